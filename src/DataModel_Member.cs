/*
 * Envelope with State, Msg and a list of DataModel_Member_Data entries as Data.
 */
using System.Collections.Generic;

namespace PhoneManager
{
    class DataModel_Member
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public List<DataModel_Member_Data> Data { get; set; }
    }
}
