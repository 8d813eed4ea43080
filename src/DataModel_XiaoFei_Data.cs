/*
 * One DataModel_XiaoFei entry; all six properties, the amounts and the date included, are strings
 * and need parsing before arithmetic.
 */
namespace PhoneManager
{
    class DataModel_XiaoFei_Data
    {
        public string 编号 { get; set; }
        public string 服务项目 { get; set; }
        public string 服务人员 { get; set; }
        public string 收费金额 { get; set; }
        public string 消费后余额 { get; set; }
        public string 消费日期 { get; set; }
    }
}
