using System.Collections.Generic;

namespace WELLEVO.Entity
{
    /// <summary>
    /// One model of the supported-printer files (SupportPrinter.ReadAllPrinterSupport): a section
    /// named by the model, one key per member.
    /// </summary>
    public class PrinterInforINI
    {
        /// <summary>
        /// Model name (the section name).
        /// </summary>
        public string modelName { get; set; }

        /// <summary>
        /// Windows driver names of the model (key DriverNames, comma separated).
        /// </summary>
        public List<string> lstDriverName { get; set; }

        /// <summary>
        /// The vendor DLL that talks to the model: a name beside the program or a full path.
        /// </summary>
        public string vendorDLL { get; set; }

        /// <summary>
        /// Module name of the model's firmware on the update server; empty when its firmware is
        /// not updated by the tool.
        /// </summary>
        public string moduleNameFW { get; set; }

        /// <summary>
        /// Names of the firmware parts whose versions the vendor DLL reports (key
        /// FirmwareVersionNames, comma separated).
        /// </summary>
        public List<string> firmwareVersionNameList { get; set; }

        /// <summary>
        /// "1": a network printer of the model takes the SNMP community the user types.
        /// </summary>
        public string isNeedSetCommunity { get; set; }

        /// <summary>
        /// "1": the model's software list comes from the vendor's software API, not the registry.
        /// </summary>
        public string isMerLinGoshawkC { get; set; }

        /// <summary>
        /// Page of the user manual; Constant.URI_LANGUAGE, URI_LOCATION and MODEL_ID_FOR_MANUAL_URL
        /// are replaced.
        /// </summary>
        public string userManualUri { get; set; }

        public string modelIdForManualUrl { get; set; }

        /// <summary>
        /// Page of the drivers; Constant.URI_LANGUAGE, URI_LOCATION and MODEL_ID_FOR_DOWNLOAD_URL
        /// are replaced.
        /// </summary>
        public string driverDownloadUri { get; set; }

        public string modelIdForDownloadUrl { get; set; }

        /// <summary>
        /// Supplies page, completed by Constant.FORMAT_URI_SUPPLY with the location, language,
        /// supplyParameter and supplySku.
        /// </summary>
        public string supplyUri { get; set; }

        public string supplyParameter { get; set; }
        public string supplySku { get; set; }
    }
}
