using System;
using System.IO;
using System.Xml.Serialization;
using WELLEVO.Common;

namespace WELLEVO.Entity
{
    /// <summary>
    /// The user's settings shared with the suite's other programs, kept as XML in
    /// Constant.USER_SETTINGS_FILE of the user data folder.
    /// </summary>
    public class UserSettings
    {
        private static UserSettings m_instance;

        /// <summary>
        /// The settings read from the file on first use (defaults when there is none).
        /// </summary>
        public static UserSettings Instance
        {
            get { return m_instance ?? (m_instance = Load()); }
        }

        /// <summary>
        /// "1" while the printer dialog has an alert to show; the printer page sets
        /// Constant.SETTING_VALUE_0 after each status pass.
        /// </summary>
        public string NeedShowAlertInPrinterDialog { get; set; }

        /// <summary>
        /// Writes Instance to the settings file.
        /// </summary>
        public static void SaveXMLFile()
        {
            try
            {
                var path = GetFilePath();
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (var stream = File.Create(path))
                {
                    new XmlSerializer(typeof(UserSettings)).Serialize(stream, Instance);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        private static UserSettings Load()
        {
            var path = GetFilePath();
            return (File.Exists(path) ? DPMUUtility.ConvertXmlToObject<UserSettings>(path) : null) ?? new UserSettings();
        }

        private static string GetFilePath()
        {
            return Path.Combine(DPMUUtility.GetUserPath(), Constant.USER_SETTINGS_FILE);
        }
    }
}
