/*
 * One DataModel_Services entry; ServiceId is held as a string here.
 */
namespace PhoneManager
{
    class DataModel_Services_Data
    {
        public string ServiceId { get; set; }
        public string ServiceName { get; set; }
    }
}
