/*
 * Checks that LogCtrl writes lines to Root/Log/<name>_<yyyyMMdd>.txt and that ClearOldLog deletes
 * files by program name and by day. Also checks that InitSetting.GetAppConfig fills AppSettings
 * from a config file, and returns false on a broken or missing one.
 */
using System;
using System.IO;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;
using Xunit;

namespace Suite.Tests
{
    public class LibraryCoreTests : TempFolder
    {
        private string LogFile(string name, string day)
        {
            // The log file name is the program name, an underscore and the day, such as
            // Helper_20000101.txt.
            return Path.Combine(Root, "Log", name + "_" + day + ".txt");
        }

        [Fact]
        public void LogLinesGoToTheProgramsLog()
        {
            // With true, ClearOldLog removes today's log too, so the file holds only the two lines
            // below.
            LogCtrl.ClearOldLog(Constant.LOG_DLDPHFW, true);
            LogCtrl.WritelogInfo("step one");
            try { throw new InvalidOperationException("boom"); }
            catch (Exception ex) { LogCtrl.WritelogError(ex); }

            var lines = File.ReadAllLines(LogFile(Constant.LOG_DLDPHFW, DateTime.Now.ToString("yyyyMMdd")));
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("INFO: step one", lines[0]);
            // The error line holds the class, method and message, separated by slashes, followed
            // by Line.
            Assert.Contains("ERROR: LibraryCoreTests/LogLinesGoToTheProgramsLog/boom/Line", lines[1]);
        }

        [Fact]
        public void ClearOldLogKeepsTodaysLogOnlyWhenAsked()
        {
            string today = LogFile("Helper", DateTime.Now.ToString("yyyyMMdd")), old = LogFile("Helper", "20000101"), other = LogFile("Other", "20000101");
            Directory.CreateDirectory(Path.GetDirectoryName(today));
            foreach (var file in new[] { today, old, other })
                File.WriteAllText(file, "x");

            // With false, only the older day's file for this name is deleted.
            LogCtrl.ClearOldLog("Helper", false);
            Assert.True(File.Exists(today));
            Assert.False(File.Exists(old));

            LogCtrl.ClearOldLog("Helper", true);
            Assert.False(File.Exists(today));
            // Files of another program name are never touched.
            Assert.True(File.Exists(other));
        }

        [Fact]
        public void AppSettingsAreFilledFromTheConfigFile()
        {
            var config = Path.Combine(Root, "app.config");
            // A minimal config with three keys. ModuleID is left out on purpose, so it stays null.
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                "<add key=\"AppDataFolder\" value=\"" + Root + "\" /><add key=\"ProcessNameFW\" value=\"PRIRAVIO\" /><add key=\"UpdateFileInfo\" value=\"http://127.0.0.1/info.xml\" />" +
                "</appSettings></configuration>");

            Assert.True(new InitSetting { ConfigFile = config }.GetAppConfig());
            Assert.Equal("PRIRAVIO", AppSettings.CreateInstance().ProcessNameFW);
            Assert.Equal("http://127.0.0.1/info.xml", AppSettings.CreateInstance().UpdateFileInfo);
            Assert.Null(AppSettings.CreateInstance().ModuleID);
        }

        [Fact]
        public void GetAppConfigIsFalseOnAnUnreadableOrMissingFile()
        {
            var config = Path.Combine(Root, "broken.config");
            // Truncated XML, which cannot be parsed.
            File.WriteAllText(config, "<configuration><appSettings><add key=");

            Assert.False(new InitSetting { ConfigFile = config }.GetAppConfig());
            Assert.False(new InitSetting { ConfigFile = Path.Combine(Root, "none.config") }.GetAppConfig());
        }
    }
}
