using System;

namespace PhoneManager
{
    /// <summary>
    /// A shortcut key: Key is the virtual-key code, keyflags the modifier keys, Text what is shown.
    /// </summary>
    [Serializable]
    class KuaiJieInfo
    {
        public int Key { get; set; }
        public int keyflags { get; set; }
        public string Text { get; set; }
    }
}
