/*
 * Record for one printer: name, address, status, icons, model, driver, port, a unique device id
 * and a list of names. Every public setter passes its private field by reference to the base
 * class's SetProperty.
 */
using System.Collections.Generic;
using WELLEVO.Entity;

namespace DORRERIX.Entity
{
    public class FilePrinterData : PropertyChangeBase
    {
        private string m_Name;
        private string m_IpAddress;
        private string m_Status;
        private string m_IconPath;
        private string m_Connect;
        private string m_PrinterModel;
        private string m_PrinterDriver;
        private string m_PrinterPort;
        private string m_IsWarning;
        private string m_IconError;
        private string m_DeviceUniqueID;
        private List<string> m_LstNameOSIgnore;

        /// <summary>
        /// The public properties differ from their fields only in case. ListPrinterData copies each
        /// one by hand, so a new property here needs matching lines there.
        /// </summary>
        public string m_name { set { SetProperty(ref m_Name, value); } get { return m_Name; } }
        public string m_ipAddress { set { SetProperty(ref m_IpAddress, value); } get { return m_IpAddress; } }
        public string m_status { set { SetProperty(ref m_Status, value); } get { return m_Status; } }
        public string m_iconPath { set { SetProperty(ref m_IconPath, value); } get { return m_IconPath; } }
        public string m_connect { set { SetProperty(ref m_Connect, value); } get { return m_Connect; } }
        public string m_printerModel { set { SetProperty(ref m_PrinterModel, value); } get { return m_PrinterModel; } }
        public string m_printerDriver { set { SetProperty(ref m_PrinterDriver, value); } get { return m_PrinterDriver; } }
        public string m_printerPort { set { SetProperty(ref m_PrinterPort, value); } get { return m_PrinterPort; } }
        public string m_isWarning { set { SetProperty(ref m_IsWarning, value); } get { return m_IsWarning; } }
        public string m_iconError { set { SetProperty(ref m_IconError, value); } get { return m_IconError; } }
        public string m_deviceUniqueID { set { SetProperty(ref m_DeviceUniqueID, value); } get { return m_DeviceUniqueID; } }
        public List<string> m_lstNameOSIgnore { set { SetProperty(ref m_LstNameOSIgnore, value); } get { return m_LstNameOSIgnore; } }
    }
}
