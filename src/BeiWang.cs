using System;

namespace PhoneManager
{
    /// <summary>
    /// A memo: an item of SystemInfo.Remarks.
    /// </summary>
    [Serializable]
    class BeiWang
    {
    }
}
