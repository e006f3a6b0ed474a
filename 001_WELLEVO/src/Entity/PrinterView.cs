using System.Collections.Generic;

namespace WELLEVO.Entity
{
    /// <summary>
    /// The printer the printer page shows (PrinterUtil.CreatePrinterView).
    /// </summary>
    public class PrinterView
    {
        /// <summary>
        /// Printer name in Windows.
        /// </summary>
        public string m_name { get; set; }

        /// <summary>
        /// Constant.MYPRINTER_CONNECT_*.
        /// </summary>
        public string m_connect { get; set; }

        public string m_printerPort { get; set; }
        public string m_printerDriver { get; set; }
        public string m_printerModel { get; set; }
        public string m_ipAddress { get; set; }
        public string m_deviceUniqueID { get; set; }

        /// <summary>
        /// Other Windows names of the same device.
        /// </summary>
        public List<string> m_lstNameOSIgnore { get; set; }
    }

    /// <summary>
    /// One printer of the printer list (MyPrinterCtrl.lstPrinterProperty); the page's printer list
    /// binds its Name.
    /// </summary>
    public class PrinterProperty
    {
        public string printerName { get; set; }
        public string driverName { get; set; }
        public string portName { get; set; }
        public string modeConnect { get; set; }
        public List<string> m_lstNameOSIgnore { get; set; }

        /// <summary>
        /// The name the printer list shows.
        /// </summary>
        public string Name
        {
            get { return printerName; }
        }
    }
}
