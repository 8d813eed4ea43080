/*
 * One DataModel_Member entry; every field, Amount included, is a string, so numeric use needs
 * parsing first.
 */
namespace PhoneManager
{
    class DataModel_Member_Data
    {
        public string CardId { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Amount { get; set; }
        public string ShopName { get; set; }
        public string CloudUser { get; set; }
    }
}
