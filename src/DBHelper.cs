/*
 * Holds two shared objects, a contact list and a settings object, and moves them to and from disk
 * with BinaryFormatter. LoadData must run before either object is used or saved. It reads Records
 * from data.bin in a folder under the user's documents and Systems from data2.bin beside the
 * executable, falling back to an empty list or fresh defaults. SaveData and SaveData2 each rewrite
 * one file from the whole current object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PhoneManager
{
    internal static class DBHelper
    {
        /// <summary>
        /// Null until LoadData runs.
        /// </summary>
        public static IList<TongXuLu> Records;
        public static SystemInfo Systems;

        public static void LoadData()
        {
            // Contacts go under the user's documents folder, so they are kept per user, while
            // settings sit beside the executable.
            var mydocpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = mydocpath + Path.DirectorySeparatorChar + "朗明电话语音盒通讯录数据库请勿删除";
            if (File.Exists(path + "\\data.bin"))
            {
                using (var fileStream = new FileStream(path + "\\data.bin", FileMode.Open, FileAccess.Read))
                {
                    var bin = new BinaryFormatter();
                    // The as cast yields null rather than throwing when the stored object is
                    // another type; a damaged file makes Deserialize throw, and nothing here
                    // catches it.
                    Records = bin.Deserialize(fileStream) as IList<TongXuLu>;
                }
            }
            else
            {
                Records = new List<TongXuLu>();
            }
            if (File.Exists(Application.StartupPath + "\\data2.bin"))
            {
                using (var fileStream = new FileStream(Application.StartupPath + "\\data2.bin", FileMode.Open,
                    FileAccess.Read))
                {
                    var bin = new BinaryFormatter();
                    Systems = bin.Deserialize(fileStream) as SystemInfo;
                }
            }
            else
            {
                // Runs only when data2.bin is missing. The defaults are saved and auto-start is
                // registered; once data2.bin is saved, later runs keep the saved values.
                Systems = new SystemInfo();
                // The lists start empty, not null, so callers can add to them directly.
                Systems.Count = 0;
                Systems.TCount = 0;
                Systems.isTs = false;
                Systems.Remarks = new List<BeiWang>();
                Systems.Begin = new List<string>();
                Systems.End = new List<string>();
                Systems.Jietings = new List<int>();
                Systems.Zhenglings = new List<int>();
                Systems.TBegin = new List<string>();
                Systems.TEnd = new List<string>();
                Systems.TJietings = new List<int>();
                Systems.TZhenglings = new List<int>();
                Systems.Vedios = new List<string>();
                Systems.TVedios = new List<string>();
                // Key is the virtual-key code of the letter named in Text, so keep the two in step.
                Systems.Kuai1 = new KuaiJieInfo {Key = (int)Keys.A, keyflags = 2, Text = "Control + A"};
                Systems.Kuai2 = new KuaiJieInfo {Key = (int)Keys.B, keyflags = 2, Text = "Control + B"};
                Systems.Kuai3 = new KuaiJieInfo {Key = (int)Keys.C, keyflags = 2, Text = "Control + C"};
                Systems.Kuai4 = new KuaiJieInfo {Key = (int)Keys.D, keyflags = 2, Text = "Control + D"};
                Systems.Kuai5 = new KuaiJieInfo {Key = (int)Keys.E, keyflags = 2, Text = "Control + E"};
                Systems.Kuai6 = new KuaiJieInfo {Key = (int)Keys.F, keyflags = 2, Text = "Control + F"};
                Systems.zdGuanBi = 0;
                Systems.clearTime = 0;
                Systems.Auto = true;
                Systems.AutoYC = false;
                Systems.AutoSound = true;
                Systems.AutoTP = true;
                Systems.MusicPath = "";
                // Any other IO failure escapes LoadData before AutoStart runs.
                try
                {
                    SaveData2();
                }
                catch (UnauthorizedAccessException)
                {
                    // The user may not write beside the executable: the defaults stay in memory,
                    // auto-start is still registered and the next start tries the save again.
                }
                // With its defaults this registers the executable and shows a notice if the
                // registry write fails.
                AutoStart();
            }
        }

        /// <summary>
        /// isAuto true writes the executable path as a value under the current user's Run key,
        /// which Windows starts at logon; false removes that value. Every exception is swallowed,
        /// with a message box only when showinfo is true.
        /// </summary>
        private static void AutoStart(bool isAuto = true, bool showinfo = true)
        {
            try
            {
                if (isAuto)
                {
                    var rk = Registry.CurrentUser;
                    var autoRun = rk.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    autoRun.SetValue("朗明电话语音盒", Application.ExecutablePath);
                    autoRun.Close();
                    rk.Close();
                }
                else
                {
                    var rk = Registry.CurrentUser;
                    var autoRun = rk.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    // false makes deleting an absent value a no-op instead of an error.
                    autoRun.DeleteValue("朗明电话语音盒", false);
                    autoRun.Close();
                    rk.Close();
                }
            }
            catch (Exception)
            {
                if (showinfo)
                {
                    MessageBox.Show("您需要管理员权限修改", "提示");
                }
            }
        }

        /// <summary>
        /// Creates the folder on first use; FileMode.Create truncates data.bin, so the saved list
        /// fully replaces the old one.
        /// </summary>
        public static void SaveData()
        {
            var mydocpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = mydocpath + Path.DirectorySeparatorChar + "朗明电话语音盒通讯录数据库请勿删除";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            using (var fileStream = new FileStream(path + "\\data.bin", FileMode.Create, FileAccess.Write))
            {
                var bin = new BinaryFormatter();
                bin.Serialize(fileStream, Records);
            }
        }

        /// <summary>
        /// Unlike SaveData it creates no folder and can throw when the executable's folder is not
        /// writable, which LoadData catches for the access case.
        /// </summary>
        public static void SaveData2()
        {
            using (var fileStream = new FileStream(Application.StartupPath + "\\data2.bin", FileMode.Create,
                FileAccess.Write))
            {
                var bin = new BinaryFormatter();
                bin.Serialize(fileStream, Systems);
            }
        }
    }
}
