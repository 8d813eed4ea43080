/*
 * Envelope with State, Msg and a list of DataModel_Services_Data entries as Data.
 */
namespace PhoneManager
{
    class DataModel_Services
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public System.Collections.Generic.List<DataModel_Services_Data> Data { get; set; }
    }
}
