using System;
using System.Windows;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace DORRERIX
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private readonly InitSetting m_InitSetting = new InitSetting();

        #region Event
        /// <summary>
        /// Reads App.config before StartupUri opens MainWindow. Without readable settings the tool
        /// stops here: StartupUri would still open the window after a Shutdown call.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                // Get Config from App.config file
                if (!m_InitSetting.GetAppConfig())
                {
                    Environment.Exit(1);
                }

                LogCtrl.ClearOldLog(Constant.LOG_DASH, false);
                var processName = AppSettings.CreateInstance().ProcessName ?? string.Empty;
                LogCtrl.WritelogInfo(string.Format(LogMessage.APP_START_FROM_PATH, processName, DPMUUtility.GetCurrentPathApp(processName)));
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion
    }
}
