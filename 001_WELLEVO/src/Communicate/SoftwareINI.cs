namespace WELLEVO.Communicate
{
    /// <summary>
    /// One pending module update as its download left it: the file "&lt;ModuleID&gt;.ini" in the
    /// update-record folder (SoftwareUtils), section INSTALL, one key per settable property, of the same name.
    /// </summary>
    public class SoftwareINI
    {
        #region Property
        /// <summary>
        /// Module ID of the software: the record's file name.
        /// </summary>
        public string ModuleID { get; internal set; }

        /// <summary>
        /// Version the download brings.
        /// </summary>
        public string LastestVersion { get; set; }

        /// <summary>
        /// Folder of the downloaded files.
        /// </summary>
        public string pathEXE { get; set; }

        /// <summary>
        /// Installer program, in ExecDir under pathEXE, started with ExecPar.
        /// </summary>
        public string ExecCom { get; set; }
        public string ExecDir { get; set; }
        public string ExecPar { get; set; }
        public string ExecLog { get; set; }
        public string ExtractType { get; set; }
        public string ExtractPar { get; set; }

        /// <summary>
        /// Free disk space, in bytes, the install needs.
        /// </summary>
        public string verify { get; set; }

        /// <summary>
        /// "0" or "2": the helper runs the installer itself; anything else: the vendor's assembly installs.
        /// </summary>
        public string IsVendorInstall { get; set; }

        /// <summary>
        /// Constant.STATUS_INSTALLER_DOWNLOAD_DONE once the download is complete.
        /// </summary>
        public string SoftwareStatusDownLoad { get; set; }
        #endregion
    }
}
