using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using WELLEVO.Entity;

namespace WELLEVO.Common
{
    public static partial class DPMUUtility
    {
        #region Firmware update state
        /// <summary>
        /// Program the printer tool keeps running beside it (DLDPHICO.exe, not part of this suite).
        /// </summary>
        private const string PROCESS_NAME_ICO = "DLDPHICO";

        /// <summary>
        /// The "printer is updating" record of the firmware update running in this session, written
        /// for other sessions by PrinterUtil.UpdateInforPrinter; IsUpdating false stops the update at
        /// its next wait point.
        /// </summary>
        public static PrinterUpdateInfor infor = new PrinterUpdateInfor();

        /// <summary>
        /// True while a firmware update downloads (it can still be cancelled).
        /// </summary>
        public static bool isRunningUpdate;

        /// <summary>
        /// True while the firmware tab checks the update server.
        /// </summary>
        public static bool isCheckForUpdate;

        /// <summary>
        /// True while the firmware helper installs and the update waits for its exit code (it can no
        /// longer be cancelled).
        /// </summary>
        public static bool isWaitingGetResult;

        /// <summary>
        /// True while the main window shows its own question, so that pages hold their messages.
        /// </summary>
        public static bool isShowMessage;

        /// <summary>
        /// Set while the firmware update may go on; the UI resets it while it asks whether to cancel,
        /// and the update waits on it between its steps.
        /// </summary>
        public static ManualResetEvent _pauseEvent = new ManualResetEvent(true);
        #endregion

        #region Firmware update helpers
        /// <summary>
        /// True when newVersion is later than currentVersion, comparing the dot-separated numbers
        /// one by one ("1.10" is later than "1.9"; a missing or unreadable number counts as 0).
        /// </summary>
        public static bool IsNeedUpdate(string currentVersion, string newVersion)
        {
            string[] current = (currentVersion ?? string.Empty).Split('.'), latest = (newVersion ?? string.Empty).Split('.');
            for (int i = 0; i < Math.Max(current.Length, latest.Length); i++)
            {
                long a = 0, b = 0;
                if (i < current.Length) long.TryParse(current[i].Trim(), out a);
                if (i < latest.Length) long.TryParse(latest[i].Trim(), out b);
                if (a != b)
                    return b > a;
            }
            return false;
        }

        /// <summary>
        /// Starts DLDPHICO.exe beside the program unless it runs already; logs when it is absent.
        /// </summary>
        public static void CallDLDPHICO()
        {
            try
            {
                if (IsProcessRunning(PROCESS_NAME_ICO))
                    return;

                var path = GetCurrentPathApp(PROCESS_NAME_ICO + Constant.FILE_TYPE_EXE);
                if (!File.Exists(path))
                {
                    LogCtrl.WritelogWarning("DPMUUtility/CallDLDPHICO/File not found: " + path);
                    return;
                }
                Process.Start(path)?.Dispose();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// True when a process of that name runs.
        /// </summary>
        public static bool IsProcessRunning(string processName)
        {
            var processes = Process.GetProcessesByName(processName);
            foreach (var process in processes)
                process.Dispose();
            return processes.Length > 0;
        }
        #endregion
    }
}
