namespace WELLEVO.Entity
{
    /// <summary>
    /// The running program's settings, read from its App.config by InitSetting.GetAppConfig().
    /// Each property is filled from the appSettings key of the same name.
    /// </summary>
    public class AppSettings
    {
        private static AppSettings m_instance;

        /// <summary>
        /// Gives the one shared instance.
        /// </summary>
        public static AppSettings CreateInstance()
        {
            return m_instance ?? (m_instance = new AppSettings());
        }

        #region Property
        /// <summary>
        /// Folder under the user's local application data that holds logs, settings and temp files.
        /// </summary>
        public string AppDataFolder { get; set; }

        /// <summary>
        /// Program name of the printer tool, as written in its log.
        /// </summary>
        public string ProcessName { get; set; }

        /// <summary>
        /// Program name of the firmware helper, started beside the printer tool.
        /// </summary>
        public string ProcessNameFW { get; set; }

        /// <summary>
        /// URL of the update server's update-info XML.
        /// </summary>
        public string UpdateFileInfo { get; set; }

        /// <summary>
        /// SNMP community used when a printer has none of its own.
        /// </summary>
        public string CommunityName { get; set; }

        /// <summary>
        /// Seconds between two refreshes of the printer status.
        /// </summary>
        public string PrinterStatusUpdateDuration { get; set; }

        /// <summary>
        /// Days between two automatic firmware checks.
        /// </summary>
        public string DashVersionCheckDuration { get; set; }

        /// <summary>
        /// "1": firmware checks are on for printers with no choice of their own.
        /// </summary>
        public string NotifyWhenFirmwareUpdateAvailable { get; set; }

        /// <summary>
        /// Module ID of the printer tool among the vendor's software modules.
        /// </summary>
        public string ModuleID { get; set; }

        /// <summary>
        /// Installed version of the printer tool.
        /// </summary>
        public string LatestVersion { get; set; }

        /// <summary>
        /// Path of the vendor's software assembly (SoftwareVendorAPI), beside the program or full.
        /// </summary>
        public string VendorAssemblyPath { get; set; }
        #endregion
    }
}
