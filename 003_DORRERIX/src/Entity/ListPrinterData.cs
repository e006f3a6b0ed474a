/*
 * Holds the printer list and one selected printer for binding. The selection exists twice: as the
 * Current object and as this class's own mirror properties. The Current object's identity never
 * changes because the setter copies fields into it. Add and Clear swap in a new list object rather
 * than only changing the old one. All three writers take the same lock. A field added to
 * FilePrinterData needs a matching line in the Current setter, in Clear and among the mirror
 * properties.
 */
using System.Collections.Generic;
using WELLEVO.Entity;

namespace DORRERIX.Entity
{
    public class ListPrinterData : PropertyChangeBase
    {
        /// <summary>
        /// Starts empty and is only ever replaced by new lists, so it is never null within this
        /// class.
        /// </summary>
        private List<FilePrinterData> _listData = new List<FilePrinterData>();
        /// <summary>
        /// Created once and never replaced, so anyone holding it sees later selections as their
        /// fields are copied in.
        /// </summary>
        private FilePrinterData current = new FilePrinterData();
        private readonly object m_lock = new object();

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

        public string m_name { set { SetProperty(ref m_Name, value); } get { return m_Name; } }
        public string m_ipAddress { set { SetProperty(ref m_IpAddress, value); } get { return m_IpAddress; } }
        public string m_status { set { SetProperty(ref m_Status, value); } get { return m_Status; } }
        public string m_iconPath { set { SetProperty(ref m_IconPath, value); } get { return m_IconPath; } }
        public string m_connect { set { SetProperty(ref m_Connect,value); } get { return m_Connect; } }
        public string m_printerModel { set { SetProperty(ref m_PrinterModel, value); } get { return m_PrinterModel; } }
        public string m_printerDriver { set { SetProperty(ref m_PrinterDriver, value); } get { return m_PrinterDriver; } }
        public string m_printerPort { set { SetProperty(ref m_PrinterPort, value); } get { return m_PrinterPort; } }
        public string m_isWarning { set { SetProperty(ref m_IsWarning, value); } get { return m_IsWarning; } }
        public string m_iconError { set { SetProperty(ref m_IconError, value); } get { return m_IconError; } }
        public string m_deviceUniqueID { set { SetProperty(ref m_DeviceUniqueID, value); } get { return m_DeviceUniqueID; } }
        public List<string> m_lstNameOSIgnore { set { SetProperty(ref m_LstNameOSIgnore, value); } get { return m_LstNameOSIgnore; } }
        

        public List<FilePrinterData> ListData
        {
            get { return _listData; }
        }
        /// <summary>
        /// Copy-on-write: the old list object stays untouched. For example, after two Adds on an
        /// empty list ListData holds 2 items, while a reference taken after the first Add still
        /// holds 1.
        /// </summary>
        public void Add(FilePrinterData temp)
        {
            lock (m_lock)
            {
                List<FilePrinterData> tmpList = new List<FilePrinterData>();
                if (_listData != null)
                {
                    tmpList.AddRange(_listData);
                }
                tmpList.Add(temp);
                base.SetProperty(ref this._listData, tmpList);
            }
           
        }

        public FilePrinterData Current
        {
            get { return current; }
            set
            {
                lock (m_lock)
                {
                    List<FilePrinterData> tmpList = new List<FilePrinterData>();
                    if (_listData != null)
                    {
                        tmpList.AddRange(_listData);
                    }

                    // value must not be null, since its fields are read without a check.
                    // m_lstNameOSIgnore is copied by reference, so value, current and this object
                    // share one list instance.
                    current.m_name = value.m_name;
                    current.m_ipAddress = value.m_ipAddress;
                    current.m_status = value.m_status;
                    current.m_iconPath = value.m_iconPath;
                    current.m_connect = value.m_connect;
                    current.m_printerModel = value.m_printerModel;
                    current.m_printerDriver = value.m_printerDriver;
                    current.m_printerPort = value.m_printerPort;
                    current.m_isWarning = value.m_isWarning;
                    current.m_iconError = value.m_iconError;
                    current.m_lstNameOSIgnore = value.m_lstNameOSIgnore;
                    current.m_deviceUniqueID = value.m_deviceUniqueID;


                    // Mirror fields are set through the same SetProperty calls that the public
                    // setters make.
                    base.SetProperty(ref m_Name, value.m_name);
                    base.SetProperty(ref m_IpAddress, value.m_ipAddress);
                    base.SetProperty(ref m_Status, value.m_status);
                    base.SetProperty(ref m_IconPath, value.m_iconPath);
                    base.SetProperty(ref m_Connect, value.m_connect);
                    base.SetProperty(ref m_PrinterModel, value.m_printerModel);
                    base.SetProperty(ref m_PrinterDriver, value.m_printerDriver);
                    base.SetProperty(ref m_PrinterPort, value.m_printerPort);
                    base.SetProperty(ref m_IsWarning, value.m_isWarning);
                    base.SetProperty(ref m_IconError, value.m_iconError);
                    base.SetProperty(ref m_LstNameOSIgnore, value.m_lstNameOSIgnore);
                    base.SetProperty(ref m_DeviceUniqueID, value.m_deviceUniqueID);
                }


            }
        }

        /// <summary>
        /// Unlike Add, Clear empties the existing list object in place before swapping in a new
        /// empty one, so earlier ListData references become empty too.
        /// </summary>
        public void Clear()
        {
            lock (m_lock)
            {
                current.m_name = null;
                current.m_ipAddress = null;
                current.m_status = null;
                current.m_iconPath = null;
                current.m_connect = null;
                current.m_printerModel = null;
                current.m_printerDriver = null;
                current.m_printerPort = null;
                current.m_isWarning = null;
                current.m_iconError = null;
                current.m_lstNameOSIgnore = null;
                current.m_deviceUniqueID = null;
                // Mirror fields are cleared through the public properties, which route through
                // SetProperty.
                m_name = m_ipAddress = m_status = m_iconPath = m_connect = m_printerModel = null;
                m_printerDriver = m_printerPort = m_isWarning = m_iconError = m_deviceUniqueID = null;
                m_lstNameOSIgnore = null;
                List<FilePrinterData> tmpList = new List<FilePrinterData>();
                _listData.Clear();
                base.SetProperty(ref this._listData, tmpList);
            }
        }
    }
}
