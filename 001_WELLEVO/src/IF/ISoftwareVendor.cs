namespace IF
{
    /// <summary>
    /// What the vendor's software assembly implements. WELLEVO.AsemblyLoader.SoftwareVendorAPI loads the
    /// assembly from AppSettings.VendorAssemblyPath and calls its first public type implementing this.
    /// </summary>
    public interface ISoftwareVendor
    {
        /// <summary>
        /// Takes the install data of the module the next SiSwUpdate installs.
        /// </summary>
        bool SiSetVerify(ModuleSw sw);

        /// <summary>
        /// Installs moduleId from the downloaded files in path; errorCode gets the install's result.
        /// </summary>
        bool SiSwUpdate(string path, string moduleId, ref int errorCode);

        /// <summary>
        /// Writes the installed software for the device whose key is value (key "PrinterName": the
        /// printer's name) as SwList XML to xmlPath.
        /// </summary>
        bool SiGetSwList(ref string xmlPath, string key, string value);

        /// <summary>
        /// Starts the software the SwLaunch XML at xmlPath names.
        /// </summary>
        bool SiLaunchSw(string xmlPath);
    }
}
