/*
 * Envelope whose Data holds a list of DataModel_Emps_Data entries, beside State and Msg.
 */
namespace PhoneManager
{
    class DataModel_Emps
    {
        public int State { get; set; }

        public string Msg { get; set; }

        public System.Collections.Generic.List<DataModel_Emps_Data> Data { get; set; }
    }
}
