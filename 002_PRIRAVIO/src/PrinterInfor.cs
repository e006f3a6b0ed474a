namespace PRIRAVIO
{
    /// <summary>
    /// Entity contain printer information
    /// </summary>
    public class PrinterInfor
    {
        /// <summary>
        /// Created lazily with no locking, so it relies on all access happening on the startup
        /// thread.
        /// </summary>
        private static PrinterInfor m_instance;
        public static PrinterInfor Instance
        {
            get { return m_instance ?? (m_instance = new PrinterInfor()); }
        }

        #region Property
        /// <summary>
        /// Printer Name
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Path of Vendor dll
        /// </summary>
        public string VendorDllPath { get; set; }

        /// <summary>
        /// path of firmware file
        /// </summary>
        public string InstallerFilePath { get; set; }

        /// <summary>
        /// Whether the community must be set before the firmware download.
        /// "1" : set, "0" : not set
        /// </summary>
        public string IsNeedSetCommunity { get; set; }

        /// <summary>
        /// Community of current printer.
        /// </summary>
        public string Community { get; set; }
        #endregion
    }
}
