using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Win32;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace WELLEVO.PrinterController
{
    /// <summary>
    /// Reads the printers from Windows (WMI Win32_Printer, the port registry) and their state from
    /// the printers themselves: SNMP MIB through DLDPMTUTS.dll for a printer with an address,
    /// Windows' own printer state otherwise.
    /// </summary>
    public class MyPrinterCtrl
    {
        #region Fields
        /// <summary>
        /// The listed printers as the printer page offers them.
        /// </summary>
        public static List<PrinterProperty> lstPrinterProperty = new List<PrinterProperty>();

        /// <summary>
        /// Status text by hrPrinterStatus (the same numbers as Win32_Printer.PrinterStatus up to
        /// 6).
        /// </summary>
        private static readonly string[] m_statusText = { Constant.STATUS_UNKNOWN, "Other", Constant.STATUS_UNKNOWN, "Idle", "Printing", "Warming up", "Stopped" };

        /// <summary>
        /// Win32_Printer.PrinterStatus of an offline printer.
        /// </summary>
        private const int PRINTER_STATUS_OFFLINE = 7;

        /// <summary>
        /// Bar colour by colorant name.
        /// </summary>
        private static readonly Dictionary<string, string> m_tonerColor = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { Constant.COLORBLACK, "#000000" }, { "cyan", "#00AEEF" }, { "magenta", "#EC008C" }, { "yellow", "#FFF200" }
        };

        private static readonly List<int> m_tonerTypes = new List<int>
        {
            Constant.HR_MARKER_SUPPLIES_TYPE_TONER, Constant.HR_MARKER_SUPPLIES_TYPE_INK, Constant.HR_MARKER_SUPPLIES_TYPE_INKCARTRIDGE,
            Constant.HR_MARKER_SUPPLIES_TYPE_INKRIBBON, Constant.HR_MARKER_SUPPLIES_TYPE_TONERCARTRIDGE
        };
        #endregion

        #region Public Methods
        /// <summary>
        /// Refills lstPrinter (and DPMUUtility.ListPrinter) with the installed Windows printers
        /// whose driver the supported-printer files name (every printer when isSupportOnly is
        /// false), each with its model, vendor DLL, port, connection, address and device unique ID
        /// (the port address, else the port).
        /// </summary>
        public void LoadPrinterName(ref List<PrinterSetting> lstPrinter, bool isSupportOnly)
        {
            try
            {
                lstPrinter.Clear();
                DPMUUtility.ListPrinter.Clear();
                if (SupportPrinter.m_lstPrinterSupport.Count == 0)
                    SupportPrinter.ReadAllPrinterSupport(DPMUUtility.GetCurrentPathApp(Constant.SUPPORT_PRINTER_ROOT));

                using (var searcher = new ManagementObjectSearcher("SELECT Name, DriverName, PortName FROM Win32_Printer"))
                using (var printers = searcher.Get())
                {
                    foreach (ManagementBaseObject item in printers)
                    {
                        var printer = new PrinterSetting
                        {
                            nameOS = item["Name"] as string,
                            driverName = item["DriverName"] as string,
                            portName = item["PortName"] as string,
                            lstNameOSIgnore = new List<string>()
                        };
                        if (!SetModel(printer) && isSupportOnly)
                            continue;

                        printer.modeConnect = GetModeConnect(printer.portName);
                        var address = string.Empty;
                        if (PrinterUtil.getPortAddress(ref address, printer))
                        {
                            IPAddress ip;
                            if (IPAddress.TryParse(address, out ip) && ip.AddressFamily == AddressFamily.InterNetworkV6)
                                printer.ipv6Address = address;
                            else
                                printer.ipv4Address = address;
                        }
                        printer.deviceUniqueID = string.IsNullOrEmpty(address) ? printer.portName : address;
                        lstPrinter.Add(printer);
                        DPMUUtility.ListPrinter.Add(printer);
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Name of the printer to show first: the Windows default printer while "follow OS
        /// default" is on, else the one SavePrinterDefault saved, else the first listed printer (a
        /// first start has saved none). Empty for an empty list.
        /// </summary>
        public void GetDefaultPrinterOnListCtrl(List<PrinterSetting> lstPrinter, ref string printerName)
        {
            try
            {
                Func<string, bool> isListed = name => lstPrinter.Any(item => PrinterUtil.CompareValue(item.nameOS, name));
                var defaultName = PrinterUtil.GetFollowOSDefault() ? GetOSDefaultPrinter() : null;
                if (!isListed(defaultName))
                    defaultName = PrinterUtil.GetPrinterDefault();
                if (!isListed(defaultName))
                    defaultName = lstPrinter.Count > 0 ? lstPrinter[0].nameOS : string.Empty;
                printerName = defaultName;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Fills the printer named printer.nameOS with what the list knows of it and with its
        /// state: status text, device status (Constant.HR_DEVICE_STATUS_*), isWarning, icon,
        /// alerts, toner and trays; with isGetModelName, also its model from the vendor DLL. Reads
        /// the MIB at ipAddress, or Windows' state of the printer when ipAddress is empty. False
        /// when the printer does not answer or is offline.
        /// </summary>
        public bool GetCurrentPrinterCtrl(ref PrinterSetting printer, string ipAddress, bool isGetModelName)
        {
            try
            {
                var listed = PrinterUtil.GetPrinterUtilWithName(printer.nameOS);
                if (listed != null)
                {
                    printer.PrinterModelName = listed.PrinterModelName;
                    printer.driverName = listed.driverName;
                    printer.portName = listed.portName;
                    printer.modeConnect = listed.modeConnect;
                    printer.deviceUniqueID = listed.deviceUniqueID;
                    printer.ipv4Address = listed.ipv4Address;
                    printer.ipv6Address = listed.ipv6Address;
                    printer.lstNameOSIgnore = listed.lstNameOSIgnore;
                    printer.vendorDLL = listed.vendorDLL;
                    printer.firmwareVersionNameList = listed.firmwareVersionNameList;
                }
                printer.iconPath = Constant.ICONPRINTER;

                var result = string.IsNullOrEmpty(ipAddress) ? GetStatusFromWindows(printer) : GetStatusFromMib(printer, ipAddress);
                printer.isWarning = printer.deviceStatus == Constant.HR_DEVICE_STATUS_WARNING ? Constant.TRUE_VALUE :
                    printer.deviceStatus == Constant.HR_DEVICE_STATUS_DOWN ? Constant.FALSE_VALUE : Constant.COLLAPSED;
                if (result && isGetModelName)
                    LoadDynamicDLL.GetModelName(ref printer);
                return result;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Text of one OID of the printer at ipAddress; empty when it gives none.
        /// </summary>
        internal static string GetMibText(string ipAddress, string community, string oid)
        {
            try
            {
                return ToText(GetMib(ipAddress, community, oid));
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return string.Empty;
            }
        }
        #endregion

        #region Windows
        /// <summary>
        /// Takes the model, vendor DLL and firmware parts from the supported-printer files; false
        /// when they do not name the printer's driver.
        /// </summary>
        private static bool SetModel(PrinterSetting printer)
        {
            var infor = SupportPrinter.GetInforPrinterFromDriver(printer.driverName);
            if (infor == null)
            {
                var isOurs = (printer.driverName ?? string.Empty).ToLower().Contains(Constant.DRIVER_SUPPORT);
                LogCtrl.WritelogInfo(string.Format(isOurs ? LogMessage.COMPARE_DRIVER_3 : LogMessage.COMPARE_DRIVER_4, printer.nameOS, printer.driverName));
                return false;
            }

            LogCtrl.WritelogInfo(string.Format(LogMessage.COMPARE_DRIVER_2, printer.nameOS, printer.driverName));
            printer.PrinterModelName = infor.modelName;
            printer.vendorDLL = infor.vendorDLL;
            printer.firmwareVersionNameList = infor.firmwareVersionNameList;
            return true;
        }

        /// <summary>
        /// USB and WSD ports by their name, a Standard TCP/IP port (registry) as network, anything
        /// else as other.
        /// </summary>
        private static string GetModeConnect(string portName)
        {
            portName = portName ?? string.Empty;
            var prefix = portName.Substring(0, Math.Min(portName.Length, Constant.MAX_LENGTH_PORTNAME));
            if (PrinterUtil.CompareValue(prefix, Constant.MYPRINTER_CONNECT_USB))
                return Constant.MYPRINTER_CONNECT_USB;
            if (PrinterUtil.CompareValue(prefix, Constant.MYPRINTER_CONNECT_WSD))
                return Constant.MYPRINTER_CONNECT_WSD;

            using (var key = Registry.LocalMachine.OpenSubKey(Constant.GET_POST_PRINTER_FROM_REGISTRY + portName))
            {
                return key != null ? Constant.MYPRINTER_CONNECT_NETWORK : Constant.MYPRINTER_CONNECT_OTHER;
            }
        }

        private static string GetOSDefaultPrinter()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT Name FROM Win32_Printer WHERE Default = TRUE"))
            using (var printers = searcher.Get())
            {
                return printers.Cast<ManagementBaseObject>().Select(item => item["Name"] as string).FirstOrDefault();
            }
        }

        /// <summary>
        /// State of the printer as Windows keeps it: Win32_Printer.PrinterStatus and
        /// DetectedErrorState (3 low paper to 10 service requested are the error bits 0 to 7).
        /// </summary>
        private static bool GetStatusFromWindows(PrinterSetting printer)
        {
            var query = string.Format(Constant.SELECT_PRINTER_INFO, printer.nameOS.Replace("\\", "\\\\").Replace("'", "\\'"));
            using (var searcher = new ManagementObjectSearcher(query))
            using (var printers = searcher.Get())
            {
                foreach (ManagementBaseObject item in printers)
                {
                    var status = Convert.ToInt32(item["PrinterStatus"] ?? Constant.HR_PRINTER_STATUS_UNKNOWN);
                    if (status == PRINTER_STATUS_OFFLINE || true.Equals(item["WorkOffline"]))
                        return false;

                    var alerts = new List<AlertString>();
                    var errorBit = Convert.ToInt32(item["DetectedErrorState"] ?? 0) - 3;
                    if (Constant.lstPrinterStatusError.Contains(errorBit))
                        AddErrorAlert(alerts, errorBit);
                    printer.deviceStatus = alerts.Any(alert => !alert.isWarning) ? Constant.HR_DEVICE_STATUS_DOWN :
                        alerts.Count > 0 ? Constant.HR_DEVICE_STATUS_WARNING : Constant.HR_DEVICE_STATUS_RUNNING;
                    SetStatus(printer, status, alerts);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region MIB
        /// <summary>
        /// State of the printer from its MIB: system group, hrDeviceStatus, hrPrinterStatus, the
        /// alert table (else hrPrinterDetectedErrorState), the marker supplies and the inputs.
        /// </summary>
        private static bool GetStatusFromMib(PrinterSetting printer, string ipAddress)
        {
            var community = PrinterUtil.GetCommunityName(printer.portName, printer.driverName);
            // macAddress, sysOID, sysDescr, sysName, sysLocation, hrDeviceDescr, sysUpTime
            var info = Enumerable.Range(0, 7).Select(i => new StringBuilder(Constant.MIB_MAX_STRING_SIZE)).ToArray();
            DPMUNativeMethods.Printer_GetInfo_From_Address(ipAddress, community, info[0], info[1], info[2], info[3], info[4], info[5], info[6]);
            LogCtrl.WritelogInfo(string.Format(LogMessage.GET_PRINTER_INFOR_3, printer.nameOS, info[1], info[2], info[3], info[4], info[5]));
            if (info[1].Length == 0)
                return false;

            printer.sysLocation = info[4].ToString();
            printer.deviceStatus = ToInt(GetMib(ipAddress, community, Constant.OID_HRDEVICESTATUS + ".1"), Constant.HR_DEVICE_STATUS_UNKNOWN);
            var status = ToInt(GetMib(ipAddress, community, Constant.OID_HRPRINTERSTATUS + ".1"), Constant.HR_PRINTER_STATUS_UNKNOWN);

            var alerts = WalkMib(ipAddress, community, Constant.OID_ALERTDESCRIPTION).Select(item => new AlertString
            {
                alert_text = ToText(item.Value),
                isWarning = printer.deviceStatus != Constant.HR_DEVICE_STATUS_DOWN
            }).Where(alert => alert.alert_text.Length > 0).ToList();
            var errorState = GetMib(ipAddress, community, Constant.OID_HRPRINTERDETECTEDERRORSTATE + "1");
            if (alerts.Count == 0 && errorState != null && errorState.Length > 0)
            {
                foreach (var bit in Constant.lstPrinterStatusError.Where(bit => (errorState[0] & (0x80 >> bit)) != 0))
                    AddErrorAlert(alerts, bit);
            }
            SetStatus(printer, status, alerts);
            printer.TonerStatus = GetToner(ipAddress, community);
            printer.TrayStatus = GetTray(ipAddress, community);
            return true;
        }

        private static List<TonerStatus> GetToner(string ipAddress, string community)
        {
            var lstToner = new List<TonerStatus>();
            foreach (var supply in WalkMib(ipAddress, community, Constant.OID_PRTMARKERSUPPLIESTYPE))
            {
                if (!m_tonerTypes.Contains(ToInt(supply.Value, 0)))
                    continue;

                var level = ToInt(GetMib(ipAddress, community, Constant.OID_PRTMARKERSUPPLIESLEVEL + "." + supply.Key), Constant.HR_INPUT_LEVEL_UNKNOWN);
                var max = ToInt(GetMib(ipAddress, community, Constant.OID_PRTMARKERSUPPLIESMAXCAPACITY + "." + supply.Key), Constant.HR_INPUT_LEVEL_UNKNOWN);
                var colorant = ToInt(GetMib(ipAddress, community, Constant.OID_PRTMARKERSUPPLIESCOLORANTINDEX + "." + supply.Key), 0);
                var color = GetMibText(ipAddress, community, Constant.OID_PRTMARKERCOLORANTVALUE + "." + supply.Key.Split('.')[0] + "." + colorant);
                lstToner.Add(CreateToner(color, level, max));
            }
            return lstToner;
        }

        private static TonerStatus CreateToner(string color, int level, int max)
        {
            string colorValue;
            if (!m_tonerColor.TryGetValue(color, out colorValue))
                colorValue = Constant.COLOR_444;
            var name = color.Length > 0 ? char.ToUpper(color[0]) + color.Substring(1) : color;
            var hasLevel = level >= 0 && max > 0;
            return new TonerStatus
            {
                TonerColor = color,
                TonerColorValue = colorValue,
                TonerColorText = name,
                TonerColorBar = colorValue,
                TonerColorBarName = name,
                TonerValuePercent = hasLevel ? Math.Min(100, level * 100 / max) : 0,
                TonerBoder = Constant.COLOR_444,
                TonerBorderThickness = Constant.VALUE_1,
                LabelTonerColor = name,
                VisibleTonerAlert = level.ToString() == Constant.HR_MARKER_SUPPLIES_LEVEL_EMPTY ? Constant.VISIBLE : Constant.COLLAPSED,
                VisibleText = Constant.VISIBLE,
                TextValue = GetLevelText(level, max),
                TonnerVisible = Constant.VISIBLE,
                ProcessBarVisible = hasLevel ? Constant.VISIBLE : Constant.COLLAPSED
            };
        }

        private static List<TrayStatus> GetTray(string ipAddress, string community)
        {
            var lstTray = new List<TrayStatus>();
            foreach (var input in WalkMib(ipAddress, community, Constant.OID_PRTINPUTTYPE.TrimEnd('.')))
            {
                var type = ToInt(input.Value, Constant.HR_OUT_OF_INDEX_INPUT_TYPE);
                if (type != Constant.HR_INPUT_TYPE_AUTO_REMOVABLE && type != Constant.HR_INPUT_TYPE_AUTO_NONREMOVABLE)
                    continue;

                lstTray.Add(new TrayStatus
                {
                    TrayName = GetMibText(ipAddress, community, Constant.OID_PRTINPUTNAME + input.Key),
                    MediaName = GetMibText(ipAddress, community, Constant.OID_PRTINPUTMEDIANAME + input.Key),
                    TextValue = GetLevelText(ToInt(GetMib(ipAddress, community, Constant.OID_PRTINPUTCURRENTLEVEL + input.Key), Constant.HR_INPUT_LEVEL_UNKNOWN),
                        ToInt(GetMib(ipAddress, community, Constant.OID_PRTINPUTMAXCAPACITY + input.Key), Constant.HR_INPUT_LEVEL_UNKNOWN))
                });
            }
            return lstTray;
        }

        /// <summary>
        /// Value of one OID: the octets of a string, the big-endian bytes of a number; null when
        /// the printer gives none (DLDPMTUTS returns 0 on success).
        /// </summary>
        private static byte[] GetMib(string ipAddress, string community, string oid)
        {
            var data = new byte[Constant.MIB_MAX_STRING_SIZE];
            var length = data.Length;
            if (DPMUNativeMethods.Printer_GetMib_From_Address(ipAddress, community, oid, data, ref length) != 0 || length <= 0)
                return null;
            return data.Take(length).ToArray();
        }

        /// <summary>
        /// Every OID under rootOid with its value, by the part after rootOid ("1.3").
        /// </summary>
        private static List<KeyValuePair<string, byte[]>> WalkMib(string ipAddress, string community, string rootOid)
        {
            var lstValue = new List<KeyValuePair<string, byte[]>>();
            var oid = rootOid;
            while (true)
            {
                var nextOid = new StringBuilder(Constant.MAX_BUFFER);
                var data = new byte[Constant.MIB_MAX_STRING_SIZE];
                var length = data.Length;
                if (DPMUNativeMethods.Printer_GetNextMib_From_Address(ipAddress, community, oid, nextOid, data, ref length) != 0)
                    break;

                var next = nextOid.ToString().TrimStart('.');
                if (!next.StartsWith(rootOid + ".") || next == oid)
                    break;

                lstValue.Add(new KeyValuePair<string, byte[]>(next.Substring(rootOid.Length + 1), data.Take(Math.Max(0, Math.Min(length, data.Length))).ToArray()));
                oid = next;
            }
            return lstValue;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The alert of an hrPrinterDetectedErrorState bit (Constant.lstPrinterStatusErrorContent);
        /// low paper and low toner are warnings.
        /// </summary>
        private static void AddErrorAlert(List<AlertString> alerts, int bit)
        {
            var id = Constant.lstPrinterStatusErrorContent[bit];
            alerts.Add(new AlertString
            {
                alert_id = id,
                alert_text = LocalizeHelper.Content(id),
                isWarning = bit == Constant.HR_PRINTER_STATUS_ERROR_LOWPAPER || bit == Constant.HR_PRINTER_STATUS_ERROR_LOWTONER
            });
        }

        /// <summary>
        /// Status text: the first alert, else the printer status.
        /// </summary>
        private static void SetStatus(PrinterSetting printer, int status, List<AlertString> alerts)
        {
            printer.lstAlert = alerts;
            printer.printerStatus = alerts.Count > 0 ? alerts[0].alert_text :
                status >= 0 && status < m_statusText.Length ? m_statusText[status] : Constant.STATUS_UNKNOWN;
            LogCtrl.WritelogInfo(LogMessage.GET_PRINTER_STATUS + printer.printerStatus);
        }

        /// <summary>
        /// "45%" of a level and capacity; the Constant status ids for a level that is not a number.
        /// </summary>
        private static string GetLevelText(int level, int max)
        {
            if (level.ToString() == Constant.HR_MARKER_SUPPLIES_LEVEL_ATLEASTONE)
                return LocalizeHelper.Content(Constant.STATUS_ATLEASTONE);
            if (level.ToString() == Constant.HR_MARKER_SUPPLIES_LEVEL_EMPTY)
                return LocalizeHelper.Content(Constant.STATUS_EMPTY);
            return level > 0 && max > 0 ? Math.Min(100, level * 100 / max) + "%" : Constant.STATUS_UNKNOWN;
        }

        private static string ToText(byte[] data)
        {
            return data == null ? string.Empty : Encoding.UTF8.GetString(data).TrimEnd('\0').Trim();
        }

        private static int ToInt(byte[] data, int defaultValue)
        {
            if (data == null || data.Length == 0)
                return defaultValue;

            long value = (sbyte)data[0];
            for (var i = 1; i < data.Length && i < 5; i++)
                value = (value << 8) | data[i];
            return (int)value;
        }
        #endregion
    }
}
