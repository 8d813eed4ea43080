using System.Collections.Generic;

namespace PhoneManager
{
    /// <summary>
    /// Envelope for booking rows; Data stays null unless it is set.
    /// </summary>
    class DataModel_YuYues
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public List<DataModel_YuYues_Data> Data { get; set; }
    }
}
