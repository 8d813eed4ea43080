using System;

namespace PhoneManager
{
    /// <summary>
    /// A contact: an item of DBHelper.Records, saved to data.bin.
    /// </summary>
    [Serializable]
    class TongXuLu
    {
    }
}
