using System.Collections.Generic;

namespace WELLEVO.Entity
{
    /// <summary>
    /// What the firmware tab knows of the printer shown: its identity and its firmware versions.
    /// </summary>
    public class UpdateFWInfomation
    {
        public string nameOS { get; set; }
        public string PrinterModelName { get; set; }
        public string portName { get; set; }
        public string driverName { get; set; }
        public string modeConnect { get; set; }
        public string vendorDLL { get; set; }
        public List<string> firmwareVersionNameList { get; set; }

        /// <summary>
        /// Firmware version as compared with the update server's.
        /// </summary>
        public string firmwareVersion { get; set; }

        /// <summary>
        /// Firmware version as shown to the user.
        /// </summary>
        public string firmwareVersionStr { get; set; }

        public string modelVersion { get; set; }
        public string serviceTag { get; set; }
    }
}
