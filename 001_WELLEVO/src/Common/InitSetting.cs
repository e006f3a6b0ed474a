using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using WELLEVO.Entity;

namespace WELLEVO.Common
{
    /// <summary>
    /// Reads the running program's App.config into AppSettings.
    /// </summary>
    public class InitSetting
    {
        /// <summary>
        /// The configuration file read; the running program's own by default.
        /// </summary>
        public string ConfigFile { get; set; } = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        /// <summary>
        /// Fills every AppSettings property from the appSettings key of its name. Returns false when
        /// the file is missing or cannot be read.
        /// </summary>
        public bool GetAppConfig()
        {
            try
            {
                var map = new ExeConfigurationFileMap { ExeConfigFilename = ConfigFile };
                var config = File.Exists(ConfigFile) ? ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None) : null;
                if (config == null || !config.HasFile)
                {
                    LogCtrl.WritelogError(LogMessage.MAIN_WINDOW_GET_APP_CONFIG_FAIL);
                    return false;
                }

                // Filled before anything is logged, so that the log goes to the data folder they name.
                var settings = AppSettings.CreateInstance();
                var properties = typeof(AppSettings).GetProperties();
                foreach (PropertyInfo property in properties)
                {
                    var element = config.AppSettings.Settings[property.Name];
                    property.SetValue(settings, element != null ? element.Value : null, null);
                }

                LogCtrl.WritelogInfo(LogMessage.APPSETTING_INFORMATION);
                foreach (PropertyInfo property in properties)
                    LogCtrl.WritelogInfo(property.Name + ": " + property.GetValue(settings, null));
                return true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }
    }
}
