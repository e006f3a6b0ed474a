/*
 * Reads the app configuration, clears the old firmware log and logs the start path. It then copies
 * five positional command-line arguments into the shared PrinterInfor singleton, in this order:
 * printer name, vendor DLL path, installer file path, community flag and community. MainWindow
 * reads them from the same instance. Startup stops at the first empty argument, or when there are
 * fewer than five, so later fields stay null.
 */
using System.Linq;
using WELLEVO.Common;
using WELLEVO;
using System;
using System.Windows;

namespace PRIRAVIO
{
    public partial class App : Application
    {
        /// <summary>
        /// The same singleton MainWindow reads, so anything not assigned here reaches the install
        /// step as null.
        /// </summary>
        private readonly PrinterInfor m_PrinterInfor = PrinterInfor.Instance;
        private readonly InitSetting m_InitSetting = new InitSetting();

        #region Event
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Any exception is logged and swallowed, so startup goes on with whichever fields were
            // already assigned.
            try
            {
                // Get Config from App.config file
                if (!m_InitSetting.GetAppConfig())
                    return;
                //Clear Old log fw
                LogCtrl.ClearOldLog(Constant.LOG_DLDPHFW, true);
                //Log start from path
                var currentPath = DPMUUtility.GetCurrentPathApp(WELLEVO.Entity.AppSettings.CreateInstance().ProcessNameFW ?? string.Empty) ?? string.Empty;
                LogCtrl.WritelogInfo(string.Format(LogMessage.APP_START_FROM_PATH, (WELLEVO.Entity.AppSettings.CreateInstance().ProcessNameFW ?? string.Empty), currentPath));

                LogCtrl.WritelogInfo(LogMessage.APP_STARTUP_ARGUMENT_COUNT + e.Args.Count());

                // With fewer than five arguments, no field is assigned at all; for example, four
                // arguments leave PrinterName null as well.
                if (e.Args.Count() < 5)
                    return;

                // Get Printer Name
                if (string.IsNullOrEmpty(e.Args[0]))
                    return;

                m_PrinterInfor.PrinterName = e.Args[0];
                LogCtrl.WritelogInfo(LogMessage.APP_STARTUP_PRINTER_NAME + e.Args[0]);

                // Get Vendor DLL Path
                if (string.IsNullOrEmpty(e.Args[1]))
                    return;

                m_PrinterInfor.VendorDllPath = e.Args[1];
                LogCtrl.WritelogInfo(LogMessage.APP_STARTUP_VENDOR_DLL_PATH + e.Args[1]);
                // Get Installer File Path
                if (string.IsNullOrEmpty(e.Args[2]))
                    return;

                m_PrinterInfor.InstallerFilePath = e.Args[2];
                LogCtrl.WritelogInfo(LogMessage.APP_STARTUP_INSTALLER_FILE_PATH + e.Args[2]);
                // Get Is Need Set Community
                if (string.IsNullOrEmpty(e.Args[3]))
                    return;

                // Kept as the raw string; MainWindow compares it exactly against "1", so values
                // such as "true" or "01" skip the community step.
                m_PrinterInfor.IsNeedSetCommunity = e.Args[3];
                LogCtrl.WritelogInfo("App.xaml/Application_Startup/Is Need Set Community: " + e.Args[3]);
                // Get Community
                if (string.IsNullOrEmpty(e.Args[4]))
                    return;

                // Only reached when all four earlier arguments were non-empty.
                m_PrinterInfor.Community = e.Args[4];
                LogCtrl.WritelogInfo("App.xaml/Application_Startup/Community: " + e.Args[4]);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion
    }
}
