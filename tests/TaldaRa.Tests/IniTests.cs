/*
 * Checks that the daily-export settings, set as properties, are stored in EvtetoApp.ini beside the
 * executable. Also checks that IniFile reads give the default for a missing key or section and
 * return a section's keys with their latest values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IniFiles;
using Xunit;

namespace TaldaRa.Tests
{
    public class IniTests
    {
        [Fact]
        public void ExportDailyProdSettingsAreKeptInEvtetoAppIni()
        {
            GV.ExportDailyProdFolderName = "/tmp/daily export";
            GV.ExportDailyProdTimeIntervalMinute = 30;
            GV.IsExportDailyProd = true;
            GV.LastExportDailyProdDate = new DateTime(2024, 12, 13);
            Assert.Equal(new DateTime(2024, 12, 13), GV.LastExportDailyProdDate);
            Assert.Equal("/tmp/daily export", GV.ExportDailyProdFolderName);
            // The interval is stored as the text "30" and IsExportDailyProd true as "1", read back
            // here through IniFile with different defaults.
            Assert.Equal("30", IniFile.IniReadValue("Settings", "ExportDailyProdTimeIntervalMinute", "15"));
            Assert.Equal("1", IniFile.IniReadValue("Settings", "EnableExportDailyProd", "0"));
            string text = File.ReadAllText(Path.Combine(Application.StartupPath, "EvtetoApp.ini"));
            Assert.Contains("[Settings]", text);
            // The folder name is kept under the key ExportDailyProdFileName in [Settings], with
            // its space unchanged.
            Assert.Contains("ExportDailyProdFileName=/tmp/daily export", text);
        }

        [Fact]
        public void MissingKeyGivesTheDefaultAndASectionListsItsKeysAndValues()
        {
            Assert.Equal("none", IniFile.IniReadValue("Settings", "NoSuchKey", "none"));
            Assert.Equal("none", IniFile.IniReadValue("NoSuchSection", "EnableExportDailyProd", "none"));

            IniFile.IniWriteValue("ListTest", "First", "1");
            IniFile.IniWriteValue("ListTest", "Second", "two words");
            // Writing First a second time replaces its value, so the section holds two keys rather
            // than three, and First reads "one".
            IniFile.IniWriteValue("ListTest", "First", "one");
            var section = IniFile.IniReadSection("ListTest");
            Assert.Equal(2, section.Count);
            Assert.Equal("one", section["First"]);
            Assert.Equal("two words", section["Second"]);
            Assert.Empty(IniFile.IniReadSection("NoSuchSection"));
        }
    }
}
