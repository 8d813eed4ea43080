/*
 * Envelope with State and Msg whose Data is a list of LocalRecords items.
 */
using System.Collections.Generic;

namespace PhoneManager
{
    class DataModel_Records
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public List<LocalRecords> Data { get; set; }
    }
}
