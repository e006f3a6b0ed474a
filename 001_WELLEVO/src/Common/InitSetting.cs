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

                // Nothing is logged on success: the program names its own log only after this.
                var settings = AppSettings.CreateInstance();
                foreach (PropertyInfo property in typeof(AppSettings).GetProperties())
                {
                    var element = config.AppSettings.Settings[property.Name];
                    property.SetValue(settings, element != null ? element.Value : null, null);
                }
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
