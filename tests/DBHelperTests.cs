/*
 * Runs DBHelper.LoadData, SaveData and SaveData2 against the real settings file, the contacts
 * folder and the current user's Run registry key. The constructor removes all three before every
 * test, so each test begins as a first start. Dispose deletes only the settings file. The tests
 * cover three cases: a first start that saves defaults and registers auto-start, a first start
 * where the settings cannot be written, and a later start that reads saved data back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PhoneManager.Tests
{
    public class DBHelperTests : IDisposable
    {
        private static readonly string Settings = Path.Combine(Application.StartupPath, "data2.bin");
        /// <summary>
        /// The constructor deletes this folder with its contents, so no saved contacts carry over
        /// into a test.
        /// </summary>
        private static readonly string Contacts = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.Personal), "朗明电话语音盒通讯录数据库请勿删除");
        private const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public DBHelperTests()
        {
            // File.Delete does not throw when the file is absent, so setup also works when nothing
            // was saved before.
            File.Delete(Settings);
            if (Directory.Exists(Contacts))
            {
                Directory.Delete(Contacts, true);
            }
            using (var run = Registry.CurrentUser.CreateSubKey(Run))
            {
                // Passing false keeps DeleteValue from throwing when the auto-start value is not
                // there.
                run.DeleteValue("朗明电话语音盒", false);
            }
        }

        // data2.bin goes beside the test host, outside this project, so none is left there.
        public void Dispose()
        {
            File.Delete(Settings);
        }

        [Fact]
        public void FirstStartSavesDefaultsAndRegistersAutoStart()
        {
            DBHelper.LoadData();

            Assert.Empty(DBHelper.Records);
            var systems = DBHelper.Systems;
            Assert.Equal(65, systems.Kuai1.Key);
            Assert.Equal("Control + A", systems.Kuai1.Text);
            Assert.Equal(70, systems.Kuai6.Key);
            Assert.Equal("Control + F", systems.Kuai6.Text);
            Assert.True(systems.Auto);
            Assert.False(systems.AutoYC);
            Assert.Empty(systems.Remarks);
            Assert.Empty(systems.TZhenglings);
            Assert.True(File.Exists(Settings));
            using (var run = Registry.CurrentUser.OpenSubKey(Run))
            {
                Assert.Equal(Application.ExecutablePath, run.GetValue("朗明电话语音盒"));
            }
        }

        [Fact]
        public void FirstStartWhereSettingsCannotBeWrittenStillLoadsAndRegistersAutoStart()
        {
            // A folder in the settings file's place refuses the write even to an administrator.
            Directory.CreateDirectory(Settings);
            try
            {
                // The folder is removed in finally so that a failing LoadData still leaves the
                // path free for later tests.
                DBHelper.LoadData();
            }
            finally
            {
                Directory.Delete(Settings);
            }

            // The defaults stay in memory even though writing them to disk failed.
            Assert.Equal("Control + A", DBHelper.Systems.Kuai1.Text);
            using (var run = Registry.CurrentUser.OpenSubKey(Run))
            {
                Assert.Equal(Application.ExecutablePath, run.GetValue("朗明电话语音盒"));
            }
        }

        [Fact]
        public void LaterStartLoadsSavedContactsAndSettings()
        {
            DBHelper.LoadData();
            // Contacts go through SaveData and settings through SaveData2. Both are then set to
            // null, so the assertions pass only if LoadData reads them back from disk.
            DBHelper.Records = new List<TongXuLu> { new TongXuLu(), new TongXuLu() };
            DBHelper.SaveData();
            DBHelper.Systems.AutoYC = true;
            DBHelper.Systems.Kuai1 = new KuaiJieInfo { Key = 71, keyflags = 2, Text = "Control + G" };
            DBHelper.Systems.Remarks.Add(new BeiWang());
            DBHelper.SaveData2();
            DBHelper.Records = null;
            DBHelper.Systems = null;

            DBHelper.LoadData();

            Assert.Equal(2, DBHelper.Records.Count);
            Assert.True(DBHelper.Systems.AutoYC);
            Assert.Equal("Control + G", DBHelper.Systems.Kuai1.Text);
            Assert.Single(DBHelper.Systems.Remarks);
        }
    }
}
