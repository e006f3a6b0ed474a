namespace IF
{
    /// <summary>
    /// The install data of one module that the module update helper hands to the vendor's software
    /// assembly (ISoftwareVendor.SiSetVerify) before asking it to install the module.
    /// </summary>
    public class ModuleSw
    {
        public string moduleID { get; set; }

        /// <summary>
        /// Installer program, in ExecDir under the folder of the downloaded files.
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
    }
}
