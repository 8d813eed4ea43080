using System;

namespace PhoneManager
{
    /// <summary>
    /// A row of DataModel_Records.
    /// </summary>
    [Serializable]
    class LocalRecords
    {
    }
}
