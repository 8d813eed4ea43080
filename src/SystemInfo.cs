/*
 * Holds every setting as one object marked [Serializable], as are the BeiWang and KuaiJieInfo
 * types it contains. DBHelper.LoadData fills it with defaults on a first start, and
 * DBHelper.SaveData2 writes it back.
 */
using System;
using System.Collections.Generic;

namespace PhoneManager
{
    /// <summary>
    /// The settings: DBHelper.Systems, saved to data2.bin beside the executable.
    /// </summary>
    [Serializable]
    class SystemInfo
    {
        public int Count { get; set; }
        public int TCount { get; set; }
        public bool isTs { get; set; }
        /// <summary>
        /// LoadData leaves this as an empty list rather than null on a first start, since the tests
        /// check it is empty and later add a BeiWang to it.
        /// </summary>
        public List<BeiWang> Remarks { get; set; }
        public List<string> Begin { get; set; }
        public List<string> End { get; set; }
        public List<int> Jietings { get; set; }
        public List<int> Zhenglings { get; set; }
        public List<string> TBegin { get; set; }
        public List<string> TEnd { get; set; }
        public List<int> TJietings { get; set; }
        public List<int> TZhenglings { get; set; }
        public List<string> Vedios { get; set; }
        public List<string> TVedios { get; set; }
        /// <summary>
        /// Kuai1 through Kuai6 hold six shortcuts. After a first start the tests find Kuai1 as key
        /// 65 shown as "Control + A" and Kuai6 as key 70 shown as "Control + F".
        /// </summary>
        public KuaiJieInfo Kuai1 { get; set; }
        public KuaiJieInfo Kuai2 { get; set; }
        public KuaiJieInfo Kuai3 { get; set; }
        public KuaiJieInfo Kuai4 { get; set; }
        public KuaiJieInfo Kuai5 { get; set; }
        public KuaiJieInfo Kuai6 { get; set; }
        public int zdGuanBi { get; set; }
        public int clearTime { get; set; }
        /// <summary>
        /// A first start turns Auto on and AutoYC off.
        /// </summary>
        public bool Auto { get; set; }
        public bool AutoYC { get; set; }
        public bool AutoSound { get; set; }
        public bool AutoTP { get; set; }
        public string MusicPath { get; set; }
    }
}
