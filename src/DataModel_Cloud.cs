/*
 * Envelope pairing an integer State and Msg text with a single DataModel_Cloud_Data payload.
 */
namespace PhoneManager
{
    class DataModel_Cloud
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public DataModel_Cloud_Data Data { get; set; }
    }
}
