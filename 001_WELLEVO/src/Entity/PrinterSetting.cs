using System.Collections.Generic;

namespace WELLEVO.Entity
{
    /// <summary>
    /// One installed printer as the printer tool lists and shows it: what Windows says of it, and
    /// what was last read from the printer itself.
    /// </summary>
    public class PrinterSetting
    {
        #region From Windows
        /// <summary>
        /// Printer name in Windows.
        /// </summary>
        public string nameOS { get; set; }

        /// <summary>
        /// Model name, as the supported-printer files name it.
        /// </summary>
        public string PrinterModelName { get; set; }

        public string driverName { get; set; }
        public string portName { get; set; }

        /// <summary>
        /// Constant.MYPRINTER_CONNECT_USB, _NETWORK, _WSD or _OTHER.
        /// </summary>
        public string modeConnect { get; set; }

        public string deviceUniqueID { get; set; }
        public string ipv4Address { get; set; }
        public string ipv6Address { get; set; }

        /// <summary>
        /// Other Windows names of the same device, left out of the list.
        /// </summary>
        public List<string> lstNameOSIgnore { get; set; }
        #endregion

        #region From the supported-printer files
        /// <summary>
        /// Names of the firmware parts whose versions the vendor DLL reports.
        /// </summary>
        public List<string> firmwareVersionNameList { get; set; }

        /// <summary>
        /// The vendor DLL that talks to this model.
        /// </summary>
        public string vendorDLL { get; set; }
        #endregion

        #region From the printer
        public string printerStatus { get; set; }

        /// <summary>
        /// hrDeviceStatus (Constant.HR_DEVICE_STATUS_*).
        /// </summary>
        public int deviceStatus { get; set; }

        public string iconPath { get; set; }

        /// <summary>
        /// Constant.TRUE_VALUE when the printer has a warning, Constant.FALSE_VALUE when it has an
        /// error, Constant.COLLAPSED when it has neither.
        /// </summary>
        public string isWarning { get; set; }

        public string firmwareVerisonStr { get; set; }
        public string modelNumber { get; set; }
        public string sysLocation { get; set; }
        public List<TonerStatus> TonerStatus { get; set; }
        public List<TrayStatus> TrayStatus { get; set; }

        /// <summary>
        /// Alerts the printer reports, made ready to show by PrinterUtil.ConvertListAlertErrorString.
        /// </summary>
        public List<AlertString> lstAlert { get; set; }
        #endregion

        /// <summary>
        /// A copy whose lists are shared with this one.
        /// </summary>
        public PrinterSetting ShallowCopy()
        {
            return (PrinterSetting)MemberwiseClone();
        }
    }
}
