/*
 * One entry of DataModel_Emps: a string EmpId with its EmpName.
 */
namespace PhoneManager
{
    class DataModel_Emps_Data
    {
        public string EmpId { get; set; }
        public string EmpName { get; set; }
    }
}
