/*
 * Checks module records, vendor installer runs, the free-disk-space check and the helper apps'
 * compiled window resources, with files kept under the TempFolder's Root. Module records are INI
 * files in SoftwareUtils.GetSwFolder(), one per module id, written under the Constant.INSTALL
 * section and parsed back by ReadAllFiles. The vendor tests set VendorAssemblyPath through
 * AppSettings.CreateInstance() before calling SoftwareVendorAPI.Current, so that setting has to
 * come first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using IF;
using WELLEVO;
using WELLEVO.AsemblyLoader;
using WELLEVO.Common;
using WELLEVO.Communicate;
using WELLEVO.Entity;
using Xunit;

namespace Suite.Tests
{
    public class ModuleUpdateTests : TempFolder
    {
        private void Record(string moduleId, string key, string value)
        {
            // The file is named after the module id, so each module gets its own file, which lets
            // DeleteSwIni remove one module without touching another.
            IniFile.WriteValue(Path.Combine(SoftwareUtils.GetSwFolder(), moduleId + ".ini"), Constant.INSTALL, key, value);
        }

        /// <summary>
        /// An installer in Root\setup that exits with code: a .cmd on Windows, a shell script elsewhere.
        /// </summary>
        private string Installer(string name, int code)
        {
            // Only Windows uses a backslash as its directory separator.
            bool windows = Path.DirectorySeparatorChar == '\\';
            var file = Path.Combine(Root, "setup", name + (windows ? ".cmd" : ".sh"));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // On Windows "exit /b" sets the batch file's exit code, and the shell script ends with
            // "exit code", so both report the given code.
            File.WriteAllText(file, windows ? "@exit /b " + code : "#!/bin/sh\nexit " + code + "\n");
            if (!windows)
                Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();
            // Only the file name is returned, because callers pair it with ExecDir "setup".
            return Path.GetFileName(file);
        }

        [Theory]
        [InlineData("PRIRAVIO")]
        [InlineData("DLDPMTUC")]
        public void HelpersWindowIsWhereTheirStartupUriLooks(string helper)
        {
            // An App.xaml with no markup of its own resolves StartupUri="MainWindow.xaml" at the assembly's root.
            var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, helper + ".exe"));
            // WPF stores compiled XAML as lowercased .baml keys in the "<name>.g.resources"
            // stream, so the assertion looks for "mainwindow.baml".
            var names = new List<string>();
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(helper + ".g.resources")))
            {
                var entry = reader.GetEnumerator();
                while (entry.MoveNext())
                    names.Add((string)entry.Key);
            }
            Assert.Contains("mainwindow.baml", names);
        }

        [Fact]
        public void RecordsAreReadBackAndDeletedOneModuleAtATime()
        {
            Record("{A}", "pathEXE", Root);
            Record("{A}", "IsVendorInstall", "1");
            Record("{A}", "SoftwareStatusDownLoad", Constant.STATUS_INSTALLER_DOWNLOAD_DONE);
            Record("{B}", "LastestVersion", "2.0");

            // The tests don't rely on the order of ReadAllFiles, so sorting puts {A} at index 0.
            var records = SoftwareUtils.ReadAllFiles().OrderBy(x => x.ModuleID).ToList();
            Assert.Equal(new[] { "{A}", "{B}" }, records.Select(x => x.ModuleID));
            Assert.Equal(Root, records[0].pathEXE);
            Assert.Equal("1", records[0].IsVendorInstall);
            Assert.Equal(Constant.STATUS_INSTALLER_DOWNLOAD_DONE, records[0].SoftwareStatusDownLoad);
            Assert.Equal("2.0", records[1].LastestVersion);

            SoftwareUtils.DeleteSwIni("{A}");
            Assert.Equal("{B}", Assert.Single(SoftwareUtils.ReadAllFiles()).ModuleID);
        }

        [Fact]
        public void VendorInstallAnswersByTheInstallersExitCode()
        {
            AppSettings.CreateInstance().VendorAssemblyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SoftwareVendor.dll");
            var sw = new ModuleSw { moduleID = "{A}", ExecDir = "setup", ExecCom = Installer("ok", 0), verify = "1" };
            // -100 is a sentinel that shows whether a call wrote the code.
            int errorCode = -100;

            // The test expects SiSwUpdate to run the installer of the sw registered here, and the
            // ExecCom change below to be seen by the second update.
            Assert.True(SoftwareVendorAPI.Current.SiSetVerify(sw));
            Assert.True(SoftwareVendorAPI.Current.SiSwUpdate(Root, "{A}", ref errorCode));
            Assert.Equal(0, errorCode);

            sw.ExecCom = Installer("fail", 3);
            Assert.False(SoftwareVendorAPI.Current.SiSwUpdate(Root, "{A}", ref errorCode));
            Assert.Equal(3, errorCode);
        }

        [Fact]
        public void NoVendorAssemblyAtTheSetPathGivesFalseAndALogLine()
        {
            AppSettings.CreateInstance().VendorAssemblyPath = Path.Combine(Root, "none.dll");
            int errorCode = -100;

            // A missing vendor assembly gives false, leaves errorCode at the sentinel and writes
            // an "ERROR: " log line.
            Assert.False(SoftwareVendorAPI.Current.SiSwUpdate(Root, "{A}", ref errorCode));
            Assert.Equal(-100, errorCode);
            Assert.Contains("ERROR: ", File.ReadAllText(LogCtrl.GetLogFilePath()));
        }

        [Fact]
        public void DiskLacksSpaceOnlyWhenVerifyAsksForMoreThanIsFree()
        {
            var drive = Path.GetPathRoot(Root);
            // "1" and an empty verify both count as enough space, while long.MaxValue is more than
            // any drive has free.
            Assert.False(DPMUUtility.CheckDiskSpace(drive, "1"));
            Assert.False(DPMUUtility.CheckDiskSpace(drive, string.Empty));
            Assert.True(DPMUUtility.CheckDiskSpace(drive, long.MaxValue.ToString()));
        }
    }
}
