/*
 * Runs the update flow against a local HTTP server on a free loopback port. The server serves the
 * files copied from stubs/UpdateServer into Root, and answers 407 for any path under /auth/.
 * AppSettings.UpdateFileInfo points at the served list, so ProxyFactory, ReadXmlServer,
 * FirmWareUpdateUtil and AutoUpdateFW all reach this server. Firmware installs go to a
 * shell-script helper written by Helper. The tests drive RunningUpdate through a BackgroundWorker
 * and record its progress reports, its result and the file the helper received.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.UpdateFactory;
using WELLEVO.XmlHelper;
using Xunit;

namespace Suite.Tests
{
    /// <summary>
    /// Runs against an update server on 127.0.0.1: an HttpListener serving the files of Root (a
    /// copy of stubs/UpdateServer); paths under /auth/ answer 407.
    /// </summary>
    public class FirmwareUpdateTests : TempFolder
    {
        private readonly HttpListener m_server = new HttpListener();
        /// <summary>
        /// The port comes from FreePort when the field is initialised. The constructor adds this
        /// prefix to the listener and builds the list URL from it, so both always name the same
        /// port.
        /// </summary>
        protected readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

        public FirmwareUpdateTests()
        {
            // Walks up from the test binaries' folder, one parent at a time, until a parent holds
            // stubs/UpdateServer.
            var stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "UpdateServer")))
                stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
            // Copies only the top-level files. Nothing ends up under Root/auth, so auth/ requests
            // are answered by the 407 rule alone.
            foreach (var file in Directory.GetFiles(Path.Combine(stubs, "stubs", "UpdateServer")))
                File.Copy(file, Path.Combine(Root, Path.GetFileName(file)));

            // This is set before the listener starts, so every test in this class reads the list
            // from this instance's server.
            AppSettings.CreateInstance().UpdateFileInfo = Url + "UpdateFileInfo.xml";
            m_server.Prefixes.Add(Url);
            m_server.Start();
            // A background thread, so a listener that is still blocking cannot keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public override void Dispose()
        {
            // Closing the listener makes the blocked GetContext throw, and Serve ends through its
            // catch.
            m_server.Close();
            base.Dispose();
        }

        /// <summary>
        /// Binding port 0 makes the OS choose an unused port, which is read back before the
        /// listener is released. Tests also call this for a port with nothing listening, to make
        /// the server unreachable.
        /// </summary>
        protected static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Serve()
        {
            while (m_server.IsListening)
            {
                HttpListenerContext context;
                try { context = m_server.GetContext(); }
                catch (Exception) { return; }

                // A URL path of /UpdateFileInfo.xml maps to Root/UpdateFileInfo.xml.
                var path = Path.Combine(Root, context.Request.Url.AbsolutePath.TrimStart('/'));
                // The /auth/ check comes first, so it answers 407 whether or not a file exists.
                // Other paths get 200 with the file's bytes, or 404.
                context.Response.StatusCode = context.Request.Url.AbsolutePath.StartsWith("/auth/") ? 407 : File.Exists(path) ? 200 : 404;
                if (context.Response.StatusCode == 200)
                {
                    var bytes = File.ReadAllBytes(path);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                context.Response.Close();
            }
        }

        [Fact]
        public void ProxyCheckTellsReachedUnreachableAndCredentialsAsked()
        {
            var proxy = new ProxyFactory();
            Assert.Equal(SERVERSTATUS.SUCCESSFULLY, proxy.CheckByPassedProxy(AppSettings.CreateInstance().UpdateFileInfo));
            // A fresh free port has no listener, which gives DISCONNECTED; the auth/ path gives
            // the 407 case.
            Assert.Equal(SERVERSTATUS.DISCONNECTED, proxy.CheckProxyFromServer("http://127.0.0.1:" + FreePort() + "/UpdateFileInfo.xml"));
            Assert.Equal(SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED, proxy.CheckProxyFromServer(Url + "auth/UpdateFileInfo.xml"));
        }

        [Fact]
        public void ReadAllGivesTheListedFilesWithTheirDownloadUrl()
        {
            var file = Assert.Single(ReadXmlServer.ReadAll());
            Assert.Equal(Constant.APP_SETTINGS_PRINTER201, file.Model);
            Assert.Equal("1.20", file.Version);
            // Matching lengths show that file.Url leads to this server's copy of the listed
            // firmware.
            Assert.Equal(new FileInfo(Path.Combine(Root, "H515w_firmware_1.20.fw")).Length,
                new WebClient().DownloadData(file.Url).Length);
        }

        [Fact]
        public void LastCheckAndDownloadedFirmwareAreReadBack()
        {
            General.Instance.UpdateServiceLastCheck = "2026-01-02 03:04:05";
            Firmware.WriteGeneral();
            Firmware.WriteModuleFirmware(new XmlServer.File { Model = Constant.APP_SETTINGS_PRINTER201, Version = "1.20", Size = 120 });
            // Clears both in-memory values, so the asserts below can only pass if the Read calls
            // load them from disk.
            General.Instance.UpdateServiceLastCheck = null;
            Firmware.m_moduleFirmware = null;

            Firmware.ReadGeneral();
            Firmware.ReadModuleFirmware();
            Assert.Equal("2026-01-02 03:04:05", General.Instance.UpdateServiceLastCheck);
            // The last-check time must also be in the INI file at Root under the general section,
            // not just in memory.
            Assert.Equal("2026-01-02 03:04:05", IniFile.ReadValue(Path.Combine(Root, Constant.SETTING_FILE), Constant.INITIAL_SECTION_GENERAL, "UpdateServiceLastCheck"));
            Assert.Equal(120, Firmware.m_moduleFirmware.Size);
            Assert.Equal("1.20", Firmware.m_moduleFirmware.Version);
        }
        private UpdateFWInfomation Printer(string firmwareVersion)
        {
            return new UpdateFWInfomation { PrinterModelName = Constant.APP_SETTINGS_PRINTER201, portName = "IP_1", driverName = "d",
                vendorDLL = "vendor.dll", firmwareVersion = firmwareVersion };
        }

        /// <summary>
        /// The firmware helper where RunningUpdate looks for it: a script that copies the firmware
        /// file it is given (a Windows path, read with MONO_IOMAP) to Root/handed.fw and exits with
        /// exitCode.
        /// </summary>
        private void Helper(int exitCode)
        {
            // RunningUpdate finds the helper by this process name, at the path GetCurrentPathApp
            // gives for it.
            AppSettings.CreateInstance().ProcessNameFW = "FirmwareHelperTest";
            var path = DPMUUtility.GetCurrentPathApp("FirmwareHelperTest.exe");
            // The script takes its third argument, turns its backslashes into slashes and copies
            // that file to Root/handed.fw. The C# text yields tr '\\' / in the shell.
            File.WriteAllText(path, "#!/bin/sh\ncp \"$(echo \"$3\" | tr '\\\\' /)\" \"" + Path.Combine(Root, "handed.fw") + "\"\nexit " + exitCode + "\n");
            // The script must be executable to start as a process.
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        }

        [Fact]
        public void CheckFindsLaterFirmwareAndNoneForTheSameVersion()
        {
            // 1.20 must count as later than 1.9, although "1.9" sorts after "1.20" as plain text.
            var info = Printer("1.9");
            var firmware = new FirmWareUpdateUtil();
            // param starts as the network target name. IsNeedToUpdate takes both version and param
            // by ref, and version comes back as the server's version.
            string version = null, param = Constant.TARGET_FIRMWARE_NAME_NETWORK;
            Assert.True(firmware.CheckForUpdate(new BackgroundWorker(), new PrinterSetting(), info, null, false));
            Assert.True(firmware.IsNeedToUpdate(info, ref version, ref param));
            Assert.Equal("1.20", version);

            info.firmwareVersion = "1.20";
            Assert.False(firmware.IsNeedToUpdate(info, ref version, ref param));

            // Without a check of its own, the update the printer's last check noted counts.
            PrinterUtil.SetLastCheck(info, LASTCHECK.LATEST_PREFIX, param);
            PrinterUtil.SetLastCheck(info, LASTCHECK.LATEST_VERSION, "1.20");
            info.firmwareVersion = "1.10";
            // A new FirmWareUpdateUtil has run no CheckForUpdate. Its answer therefore comes from
            // the stored LATEST_PREFIX and LATEST_VERSION, and 1.10 against 1.20 needs an update.
            Assert.True(new FirmWareUpdateUtil().IsNeedToUpdate(info, ref version, ref param));
        }

        [Fact]
        public void UnreachableServerGivesServerError()
        {
            // Nothing listens on this port, so the check fails and result records SERVER_ERROR.
            AppSettings.CreateInstance().UpdateFileInfo = "http://127.0.0.1:" + FreePort() + "/UpdateFileInfo.xml";
            var firmware = new FirmWareUpdateUtil();
            Assert.False(firmware.CheckForUpdate(new BackgroundWorker(), new PrinterSetting(), Printer("1.9"), null, false));
            Assert.Equal(ERRORUPDATE.SERVER_ERROR, firmware.result);
        }

        [Fact]
        public void UpdateDownloadsTheFirmwareAndSucceedsByTheHelpersExitCode()
        {
            var info = Printer("1.9");
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            var progress = new List<int>();
            worker.ProgressChanged += (sender, e) => progress.Add(e.ProgressPercentage);
            // Marks an update as under way, and clears any firmware recorded as downloaded so the
            // first run downloads it.
            DPMUUtility.infor.IsUpdating = true;
            Firmware.m_moduleFirmware = null;
            var firmware = new FirmWareUpdateUtil();

            Helper(1);
            Assert.True(firmware.RunningUpdate(worker, new PrinterSetting { nameOS = "H515w" }, info));
            // The first run reports 50 and then 60. With the helper exiting 1, RunningUpdate
            // returns true.
            Assert.Equal(new[] { 50, 60 }, progress);
            // Identical bytes show the helper got the path of the file just downloaded from the
            // server.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Root, "H515w_firmware_1.20.fw")), File.ReadAllBytes(Path.Combine(Root, "handed.fw")));
            Assert.Equal("1.20", info.firmwareVersion);

            // The second run installs the file already downloaded; the helper now fails.
            Helper(0);
            Assert.False(firmware.RunningUpdate(worker, new PrinterSetting { nameOS = "H515w" }, info));
            // The second run reports only 60, one report more than before, so no download step is
            // reported.
            Assert.Equal(new[] { 50, 60, 60 }, progress);
            Assert.Equal(ERRORUPDATE.FAIL, firmware.result);
        }

        [Fact]
        public void CancelConfirmedWhilePausedStopsBeforeTheHelper()
        {
            // Cancellation must be supported for KillThread to have an effect on this worker.
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            var firmware = new FirmWareUpdateUtil();
            worker.ProgressChanged += (sender, e) =>
            {
                // Acts only on the 60 report, which comes before the helper runs.
                if (e.ProgressPercentage != 60) return;
                // As the UI does: pause while asking, then cancel and release.
                DPMUUtility._pauseEvent.Reset();
                // The release thread sets the pause event only after KillThread. RunningUpdate
                // therefore resumes already cancelled.
                new Thread(() => { Thread.Sleep(200); firmware.KillThread(worker); DPMUUtility._pauseEvent.Set(); }).Start();
            };
            DPMUUtility.infor.IsUpdating = true;
            Helper(1);

            Assert.False(firmware.RunningUpdate(worker, new PrinterSetting { nameOS = "H515w" }, Printer("1.9")));
            Assert.Equal(ERRORUPDATE.PAUSE, firmware.result);
            // No copied file means the helper never started.
            Assert.False(File.Exists(Path.Combine(Root, "handed.fw")));
        }

        [Fact]
        public void AutoCheckNotesOnlyPrintersWithAutoCheckOnAndSavesItsTime()
        {
            // Turns on the setting that AutoUpdateFW reads before it notes anything.
            AppSettings.CreateInstance().NotifyWhenFirmwareUpdateAvailable = Constant.SETTING_VALUE_1;
            PrinterUtil.m_printerListUtil = new List<PrinterSetting>
            {
                new PrinterSetting { nameOS = "A", PrinterModelName = Constant.APP_SETTINGS_PRINTER201, portName = "IP_1", driverName = "d" },
                new PrinterSetting { nameOS = "B", PrinterModelName = Constant.APP_SETTINGS_PRINTER201, portName = "USB001", driverName = "d",
                    modeConnect = Constant.MYPRINTER_CONNECT_USB }
            };
            var usb = new UpdateFWInfomation { portName = "USB001", driverName = "d" };
            // Checking is switched off only for the USB printer's port and driver.
            PrinterUtil.SetLastCheck(usb, LASTCHECK.ISENABLECHECKING, Constant.SETTING_VALUE_0);

            new AutoUpdateFW().Start(ReadXmlServer.ReadAll());
            LastCheckInfor checkedOne = new LastCheckInfor(), skipped = new LastCheckInfor();
            // Printer(null) has port IP_1 and driver d, the same keys as printer A, so it reads
            // A's last-check record.
            PrinterUtil.GetLastCheck(Printer(null), ref checkedOne);
            PrinterUtil.GetLastCheck(usb, ref skipped);
            Assert.NotEmpty(checkedOne.updateDate);
            // The USB printer, with checking off, got no update date.
            Assert.Null(skipped.updateDate);
            General.Instance.UpdateServiceLastCheck = null;
            // Reading back from the file shows Start saved its check time and did not just keep it
            // in memory.
            Firmware.ReadGeneral();
            Assert.NotEmpty(General.Instance.UpdateServiceLastCheck);
            // The USB target name is expected for USB001 with driver d.
            Assert.Equal(Constant.TARGET_FIRMWARE_NAME_USB, new FirmWareUpdateUtil().FindParamVersion("USB001", "d"));
        }
    }
}
