/*
 * At startup, loads the app configuration and clears old logs. It then copies each non-empty
 * command-line argument, treated as a module ID, into the shared Data.lstSW list that MainWindow
 * reads. Any exception is logged and swallowed.
 */
using WELLEVO;
using WELLEVO.Common;
using System;
using System.Linq;
using System.Windows;

namespace DLDPMTUC
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {

        public App()
        {

        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                // If configuration cannot load, startup stops before logs or arguments are
                // touched.
                if (!new InitSetting().GetAppConfig())
                    return;
                LogCtrl.ClearOldLog(Constant.LOG_DLDPHUC, false);

                if (e == null || !e.Args.Any())
                {
                    LogCtrl.WritelogInfo("App.xaml/Application_Startup/Not have argument");
                    return;
                }

                // Cleared first so only this run's arguments remain in the list.
                Data.lstSW.Clear();
                foreach (var item in e.Args)
                {
                    if (String.IsNullOrEmpty(item))
                        continue;

                    LogCtrl.WritelogInfo("App.xaml/Application_Startup/Module ID: " + item);

                    Data.lstSW.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
    }
}
