/*
 * Envelope with State, Msg and a list of DataModel_XiaoFei_Data entries as Data.
 */
using System.Collections.Generic;

namespace PhoneManager
{
    class DataModel_XiaoFei
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public List<DataModel_XiaoFei_Data> Data { get; set; }
    }
}
