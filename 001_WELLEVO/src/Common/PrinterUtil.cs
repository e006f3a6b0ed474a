using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using WELLEVO.Entity;
using WELLEVO.PrinterController;

namespace WELLEVO.Common
{
    /// <summary>
    /// The printer tool's printer data: the listed printers, what the settings file remembers of
    /// them, their alerts and icons, the supported-printer data of their models, and the shared
    /// record of the printer being updated.
    /// </summary>
    public static class PrinterUtil
    {
        #region Fields
        /// <summary>
        /// The printers the printer tool lists.
        /// </summary>
        public static List<PrinterSetting> m_printerListUtil = new List<PrinterSetting>();

        /// <summary>
        /// Links of the printer list; the page clears them when it lists the printers again.
        /// </summary>
        public static List<string> lstHyperLink = new List<string>();
        #endregion

        #region Printer list
        /// <summary>
        /// Equal texts, case ignored.
        /// </summary>
        public static bool CompareValue(string value1, string value2)
        {
            return string.Equals(value1, value2, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The printers ordered by device unique ID, keeping one Windows printer per device: the
        /// other names of a device go into lstNameOSIgnore of the one kept (the first listed).
        /// </summary>
        public static List<PrinterSetting> SortPrinterListWithDeviceUniqueID(List<PrinterSetting> lstPrinter)
        {
            try
            {
                var result = new List<PrinterSetting>();
                foreach (var printer in lstPrinter.OrderBy(item => item.deviceUniqueID ?? string.Empty, StringComparer.OrdinalIgnoreCase))
                {
                    var device = string.IsNullOrEmpty(printer.deviceUniqueID) ? null :
                        result.FirstOrDefault(item => CompareValue(item.deviceUniqueID, printer.deviceUniqueID));
                    if (device != null)
                    {
                        device.lstNameOSIgnore.Add(printer.nameOS);
                        continue;
                    }
                    printer.lstNameOSIgnore = printer.lstNameOSIgnore ?? new List<string>();
                    result.Add(printer);
                }
                return result;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return lstPrinter;
            }
        }

        /// <summary>
        /// Fills view with the printer to show.
        /// </summary>
        public static void CreatePrinterView(ref PrinterView view, PrinterSetting printer)
        {
            view.m_name = printer.nameOS;
            view.m_connect = printer.modeConnect;
            view.m_printerPort = printer.portName;
            view.m_printerDriver = printer.driverName;
            view.m_printerModel = printer.PrinterModelName;
            view.m_ipAddress = GetAddress(printer);
            view.m_deviceUniqueID = printer.deviceUniqueID;
            view.m_lstNameOSIgnore = printer.lstNameOSIgnore;
        }

        /// <summary>
        /// The printers the page's printer list offers: every printer but the one shown.
        /// </summary>
        public static List<PrinterProperty> CreateListPrinterData(PrinterView currentPrinter, List<PrinterProperty> lstPrinterProperty)
        {
            var lstData = new List<PrinterProperty>();
            foreach (var item in lstPrinterProperty)
            {
                if (CompareValue(item.printerName, currentPrinter.m_name))
                    continue;

                lstData.Add(item);
            }
            return lstData;
        }

        /// <summary>
        /// The listed printer of that Windows name, or null.
        /// </summary>
        public static PrinterSetting GetPrinterUtilWithName(string printerName)
        {
            return m_printerListUtil.FirstOrDefault(item => CompareValue(item.nameOS, printerName));
        }

        /// <summary>
        /// The address of the printer's port: the host or IP address of a Standard TCP/IP port
        /// (registry), the IP address of a WSD printer (Function Discovery). False for other ports
        /// or when none is found.
        /// </summary>
        public static bool getPortAddress(ref string address, PrinterSetting printer)
        {
            try
            {
                if (CompareValue(printer.modeConnect, Constant.MYPRINTER_CONNECT_NETWORK))
                {
                    using (var key = Registry.LocalMachine.OpenSubKey(Constant.GET_POST_PRINTER_FROM_REGISTRY + printer.portName))
                    {
                        if (key == null)
                            return false;

                        var ipAddress = key.GetValue(Constant.MYPRINTER_VALUE_IPADDRESS) as string;
                        address = (string.IsNullOrEmpty(ipAddress) ? key.GetValue(Constant.MYPRINTER_VALUE_HOSTNAME) as string : ipAddress) ?? string.Empty;
                    }
                }
                else if (CompareValue(printer.modeConnect, Constant.MYPRINTER_CONNECT_WSD))
                {
                    var ipAddress = new StringBuilder(Constant.MAX_BUFFER);
                    if (!DPMUNativeMethods.getIpAddress(printer.nameOS, Constant.KEY_IPADDRESS, ipAddress))
                    {
                        LogCtrl.WritelogInfo(printer.nameOS + LogMessage.CHECK_ADDRESS_1 + printer.portName);
                        return false;
                    }
                    address = ipAddress.ToString();
                }
                return !string.IsNullOrEmpty(address);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Takes the vendor DLL and firmware parts of the listed printer at ipAddress (by name when
        /// ipAddress is empty) into printer; false when no listed printer matches.
        /// </summary>
        public static bool CheckPortAddressPrinter(string ipAddress, ref UpdateFWInfomation printer)
        {
            var name = printer.nameOS;
            var listed = m_printerListUtil.FirstOrDefault(item => string.IsNullOrEmpty(ipAddress)
                ? CompareValue(item.nameOS, name) : CompareValue(GetAddress(item), ipAddress));
            if (listed == null)
                return false;

            printer.vendorDLL = listed.vendorDLL;
            printer.firmwareVersionNameList = listed.firmwareVersionNameList;
            return true;
        }

        /// <summary>
        /// Writes every property of the printer to the log.
        /// </summary>
        public static void LogAllPropertyOfPrinter(PrinterSetting printer)
        {
            LogCtrl.WritelogDebug(LogMessage.LOG_ALL_PROPERTIES_1);
            LogCtrl.WritelogDebug(LogMessage.LOG_ALL_PROPERTIES_2 + printer.nameOS);
            foreach (var property in typeof(PrinterSetting).GetProperties())
            {
                var value = property.GetValue(printer, null);
                var list = value as IEnumerable;
                LogCtrl.WritelogDebug(property.Name + ": " + (list != null && !(value is string) ? string.Join(", ", list.Cast<object>()) : value));
            }
            LogCtrl.WritelogDebug(LogMessage.LOG_ALL_PROPERTIES_3);
        }
        #endregion

        #region Settings file
        /// <summary>
        /// Reads the printer's values (section "LastCheckINI-&lt;port&gt;-&lt;driver&gt;" of the settings
        /// file) into lastCheck; a value never saved stays null.
        /// </summary>
        public static void GetLastCheck(UpdateFWInfomation printer, ref LastCheckInfor lastCheck)
        {
            try
            {
                Dictionary<string, string> keys;
                if (!IniFile.ReadAll(GetSettingFile()).TryGetValue(GetLastCheckSection(printer), out keys))
                    return;

                string value;
                lastCheck.communityName = keys.TryGetValue(LASTCHECK.CUSTOMIZED_COMMUNITY.ToString(), out value) ? value : null;
                lastCheck.isChecked = keys.TryGetValue(LASTCHECK.ISENABLECHECKING.ToString(), out value) ? value : null;
                lastCheck.updateDate = keys.TryGetValue(LASTCHECK.LAST_UPDATE.ToString(), out value) ? value : null;
                lastCheck.latestPrefix = keys.TryGetValue(LASTCHECK.LATEST_PREFIX.ToString(), out value) ? value : null;
                lastCheck.latestVersion = keys.TryGetValue(LASTCHECK.LATEST_VERSION.ToString(), out value) ? value : null;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Saves one of the printer's values in the settings file.
        /// </summary>
        public static void SetLastCheck(UpdateFWInfomation printer, LASTCHECK key, string value)
        {
            try
            {
                IniFile.WriteValue(GetSettingFile(), GetLastCheckSection(printer), key.ToString(), value);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(LogMessage.SET_LAST_CHECK);
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// True while the tool shows the Windows default printer first.
        /// </summary>
        public static bool GetFollowOSDefault()
        {
            return Constant.SETTING_VALUE_1.Equals(ReadSetting(Constant.DEFAULT_PRINTER_STATUS));
        }

        /// <summary>
        /// Saves "1" (follow the Windows default printer) or "0".
        /// </summary>
        public static void SetFollowOSDefault(string value)
        {
            WriteSetting(Constant.DEFAULT_PRINTER_STATUS, value);
        }

        /// <summary>
        /// Saves the printer as the one to show first.
        /// </summary>
        public static void SavePrinterDefault(PrinterSetting printer)
        {
            WriteSetting(Constant.APP_SETTINGS_DEFAULT, printer.nameOS);
        }

        /// <summary>
        /// Name of the printer SavePrinterDefault saved, or null.
        /// </summary>
        internal static string GetPrinterDefault()
        {
            return ReadSetting(Constant.APP_SETTINGS_DEFAULT);
        }

        /// <summary>
        /// The SNMP community of the printer: the one the user saved for it, else
        /// AppSettings.CommunityName.
        /// </summary>
        internal static string GetCommunityName(string portName, string driverName)
        {
            var lastCheck = new LastCheckInfor();
            GetLastCheck(new UpdateFWInfomation { portName = portName, driverName = driverName }, ref lastCheck);
            return string.IsNullOrEmpty(lastCheck.communityName) ? AppSettings.CreateInstance().CommunityName : lastCheck.communityName;
        }
        #endregion

        #region Printer updating record
        /// <summary>
        /// True when the shared record marks the port and driver as being updated by another
        /// user.
        /// </summary>
        public static bool CheckPrinterIsUpdate(PrinterUpdateInfor infor)
        {
            try
            {
                var file = GetUpdateInforFile();
                var section = GetUpdateInforSection(infor);
                return bool.TrueString.Equals(IniFile.ReadValue(file, section, nameof(PrinterUpdateInfor.IsUpdating)), StringComparison.OrdinalIgnoreCase) &&
                    !CompareValue(IniFile.ReadValue(file, section, nameof(PrinterUpdateInfor.CurrentUser)), infor.CurrentUser);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the record of the port and driver (IsUpdating false clears the mark) into
        /// Constant.UPDATE_FILE_INFO of the all-users data folder, where every session reads it.
        /// </summary>
        public static void UpdateInforPrinter(PrinterUpdateInfor infor)
        {
            try
            {
                var file = GetUpdateInforFile();
                var section = GetUpdateInforSection(infor);
                IniFile.WriteValue(file, section, nameof(PrinterUpdateInfor.CurrentUser), infor.CurrentUser);
                IniFile.WriteValue(file, section, nameof(PrinterUpdateInfor.IsUpdating), infor.IsUpdating.ToString());
                IniFile.WriteValue(file, section, nameof(PrinterUpdateInfor.LastTimeUpdate), infor.LastTimeUpdate);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region Alerts and icons
        /// <summary>
        /// The printer's alerts ready to show, each text once: an alert whose text holds a code of
        /// Constant.errorList takes that code, its message id and its "show me how" PDF when the
        /// tool ships one.
        /// </summary>
        public static List<AlertString> ConvertListAlertErrorString(PrinterSetting printer)
        {
            var lstAlert = new List<AlertString>();
            foreach (var alert in printer.lstAlert ?? new List<AlertString>())
            {
                if (lstAlert.Exists(item => CompareValue(item.alert_text, alert.alert_text)))
                    continue;

                alert.alert_icon = alert.isWarning ? Constant.ICONALERTWARNING : Constant.ICONWARNING;
                alert.alert_showmehow = Constant.COLLAPSED;
                var code = Regex.Match(alert.alert_text ?? string.Empty, @"\d{3}-\d{3}").Value;
                string messageId;
                if (code.Length > 0 && Constant.errorList.TryGetValue(code, out messageId))
                {
                    alert.alert_code = code;
                    alert.alert_id = messageId;
                    var pdf = DPMUUtility.GetCurrentPathApp(string.Format(Constant.FORMART_PATH_PDF, code));
                    if (File.Exists(pdf))
                    {
                        alert.alert_link = pdf;
                        alert.alert_showmehow = Constant.VISIBLE;
                        alert.alert_showmehow_id = code;
                    }
                }
                lstAlert.Add(alert);
            }
            return lstAlert;
        }

        /// <summary>
        /// Image laid over the printer icon: the warning one for a warning, the error one
        /// otherwise (hidden while isWarning is Constant.COLLAPSED).
        /// </summary>
        public static string GetIconError(PrinterSetting printer)
        {
            return CompareValue(printer.isWarning, Constant.TRUE_VALUE) ? Constant.ICONALERTWARNING : Constant.ICONWARNING;
        }

        /// <summary>
        /// Points iconPath at a PNG of the printer's own Windows icon (Function Discovery's
        /// DeviceDisplay_Icon), made once in Constant.DATA_TEMP_FOLDER_ICON; iconPath is left as it
        /// is when Windows has none.
        /// </summary>
        public static void GetRealIconPrinter(PrinterSetting printer)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.GET_REAL_ICON_1 + printer.nameOS);
                var fileName = new string((printer.nameOS ?? string.Empty).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                var file = Path.Combine(Constant.DATA_TEMP_FOLDER_ICON, fileName + Constant.PNG);
                if (!File.Exists(file))
                {
                    var iconPath = new StringBuilder(Constant.MAX_BUFFER);
                    var result = DPMUNativeMethods.getIconPath(printer.nameOS, Constant.KEY_ICONPATH, iconPath);
                    LogCtrl.WritelogInfo(LogMessage.FUNC_DISCOVERY_1 + result);
                    LogCtrl.WritelogInfo(LogMessage.FUNC_DISCOVERY_2 + iconPath);
                    if (!result || iconPath.Length == 0 || !ExtractImage(iconPath.ToString(), file))
                        return;
                }
                printer.iconPath = file;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region Supported printers
        /// <summary>
        /// Firmware module name of the model; empty when the supported-printer files give none.
        /// </summary>
        public static string GetModuleNameFW(string modelName)
        {
            LogCtrl.WritelogInfo(LogMessage.GET_MODULE_FW_1 + modelName);
            var infor = GetInforPrinterFromINI(modelName);
            var moduleName = infor == null ? string.Empty : infor.moduleNameFW ?? string.Empty;
            LogCtrl.WritelogInfo(LogMessage.GET_MODULE_FW_2 + moduleName);
            return moduleName;
        }

        /// <summary>
        /// What the supported-printer files say of the model, or null for a model they do not
        /// name.
        /// </summary>
        public static PrinterInforINI GetInforPrinterFromINI(string modelName)
        {
            return SupportPrinter.m_lstPrinterSupport.FirstOrDefault(item => CompareValue(item.modelName, modelName));
        }

        /// <summary>
        /// Reads the printer's firmware version (part param, or every part when param is empty)
        /// from its vendor DLL: firmwareVersion is the version of the first part,
        /// firmwareVersionStr "part:version" of each; both empty when none can be read. With
        /// isGetPrinterInfor, also the model (modelVersion) and, for a network printer, the
        /// service tag (MIB).
        /// </summary>
        public static void GetFirmWarePrinterUtilEx(ref UpdateFWInfomation printer, bool isGetPrinterInfor, string param)
        {
            try
            {
                var setting = new PrinterSetting
                {
                    nameOS = printer.nameOS,
                    PrinterModelName = printer.PrinterModelName,
                    portName = printer.portName,
                    driverName = printer.driverName,
                    modeConnect = printer.modeConnect,
                    vendorDLL = printer.vendorDLL,
                    firmwareVersionNameList = printer.firmwareVersionNameList
                };
                var versions = LoadDynamicDLL.ReadFirmwareVersions(setting, param);
                printer.firmwareVersion = versions.Count > 0 ? versions[0].Value : string.Empty;
                printer.firmwareVersionStr = string.Join(Constant.SPACE, versions.Select(item => item.Key + ":" + item.Value));
                if (!isGetPrinterInfor)
                    return;

                printer.modelVersion = LoadDynamicDLL.GetModelName(ref setting) ? setting.modelNumber : string.Empty;
                var listed = GetPrinterUtilWithName(printer.nameOS);
                var address = listed == null ? string.Empty : GetAddress(listed);
                printer.serviceTag = string.IsNullOrEmpty(address) ? string.Empty :
                    MyPrinterCtrl.GetMibText(address, GetCommunityName(printer.portName, printer.driverName), Constant.OID_PRINTERSERVICETAG);
                LogCtrl.WritelogInfo(LogMessage.PRINTER_INFOR_9 + printer.serviceTag);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region Support pages
        /// <summary>
        /// Opens the model's user manual page; gives the link opened (empty when the model has
        /// none).
        /// </summary>
        public static string GetUserManualUri(PrinterSetting printer)
        {
            var infor = GetInforPrinterFromINI(printer.PrinterModelName);
            if (infor == null || string.IsNullOrEmpty(infor.userManualUri))
                return string.Empty;

            var link = ReplaceCulture(infor.userManualUri).Replace(Constant.MODEL_ID_FOR_MANUAL_URL, infor.modelIdForManualUrl);
            LogCtrl.WritelogInfo(LogMessage.USER_MANUAL_URI + link);
            OpenSupportUri(link);
            return link;
        }

        /// <summary>
        /// Opens the model's driver download page; gives the link opened (empty when the model has
        /// none).
        /// </summary>
        public static string GetDriverDownLoadUri(PrinterSetting printer)
        {
            var infor = GetInforPrinterFromINI(printer.PrinterModelName);
            LogCtrl.WritelogInfo(LogMessage.DRIVER_DOWNLOAD_1 + DPMUUtility.m_currentLanguageAndLocation);
            if (infor == null || string.IsNullOrEmpty(infor.driverDownloadUri))
                return string.Empty;

            var link = ReplaceCulture(infor.driverDownloadUri).Replace(Constant.MODEL_ID_FOR_DOWNLOAD_URL, infor.modelIdForDownloadUrl);
            LogCtrl.WritelogInfo(LogMessage.DRIVER_DOWNLOAD_2 + link);
            OpenSupportUri(link);
            return link;
        }

        /// <summary>
        /// Opens the model's supplies page (Constant.FORMAT_URI_SUPPLY); gives the link opened
        /// (empty when the model has none).
        /// </summary>
        public static string GetSupplyUri(PrinterSetting printer)
        {
            var infor = GetInforPrinterFromINI(printer.PrinterModelName);
            LogCtrl.WritelogInfo(LogMessage.SUPPLY_URI_1 + DPMUUtility.m_currentLanguageAndLocation);
            if (infor == null || string.IsNullOrEmpty(infor.supplyUri))
                return string.Empty;

            var culture = SplitCulture();
            var link = string.Format(Constant.FORMAT_URI_SUPPLY, infor.supplyUri, culture[1], culture[0], infor.supplyParameter, infor.supplySku);
            LogCtrl.WritelogInfo(LogMessage.SUPPLY_URI_2 + link);
            OpenSupportUri(link);
            return link;
        }

        /// <summary>
        /// Opens the link in the user's browser.
        /// </summary>
        public static void OpenSupportUri(string link)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.SUPPORT_URI + DPMUUtility.m_currentLanguageAndLocation);
                Process.Start(link);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The suite's settings file in the user data folder.
        /// </summary>
        internal static string GetSettingFile()
        {
            return Path.Combine(DPMUUtility.GetUserPath(), Constant.SETTING_FILE);
        }

        private static string ReadSetting(string key)
        {
            try
            {
                return IniFile.ReadValue(GetSettingFile(), Constant.APP_SETTINGS_CURRENT_PRINTER, key);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return null;
            }
        }

        private static void WriteSetting(string key, string value)
        {
            try
            {
                IniFile.WriteValue(GetSettingFile(), Constant.APP_SETTINGS_CURRENT_PRINTER, key, value);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        private static string GetLastCheckSection(UpdateFWInfomation printer)
        {
            return Constant.LAST_CHECK_INI + Constant.SEPERATE_PRINTER_ID + printer.portName + Constant.SEPERATE_PRINTER_ID + printer.driverName;
        }

        /// <summary>
        /// The shared record file, in the all-users application data (AppSettings.AppDataFolder).
        /// </summary>
        private static string GetUpdateInforFile()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                AppSettings.CreateInstance().AppDataFolder ?? string.Empty, Constant.UPDATE_FILE_INFO);
        }

        /// <summary>
        /// "&lt;port&gt;-&lt;driver&gt;", the key the printer tool marks an updating printer with.
        /// </summary>
        private static string GetUpdateInforSection(PrinterUpdateInfor infor)
        {
            return infor.PortName + Constant.SEPERATE_PRINTER_ID + infor.DriverName;
        }

        /// <summary>
        /// The printer's IPv4 address or host name, else its IPv6 address.
        /// </summary>
        private static string GetAddress(PrinterSetting printer)
        {
            return string.IsNullOrEmpty(printer.ipv4Address) ? printer.ipv6Address : printer.ipv4Address;
        }

        /// <summary>
        /// Language and location of m_currentLanguageAndLocation ("en-US" gives "en", "US").
        /// </summary>
        private static string[] SplitCulture()
        {
            var parts = (DPMUUtility.m_currentLanguageAndLocation ?? string.Empty).Split('-');
            return new[] { parts[0], parts.Length > 1 ? parts[parts.Length - 1] : Constant.VALUE_LOCATION_US };
        }

        private static string ReplaceCulture(string uri)
        {
            var culture = SplitCulture();
            return uri.Replace(Constant.URI_LANGUAGE, culture[0]).Replace(Constant.URI_LOCATION, culture[1]);
        }

        /// <summary>
        /// Saves as PNG the icon "file,index" names (a negative index is a resource id).
        /// </summary>
        private static bool ExtractImage(string iconLocation, string file)
        {
            var index = iconLocation.LastIndexOf(',');
            int iconIndex;
            if (index < 0 || !int.TryParse(iconLocation.Substring(index + 1), out iconIndex))
                return false;

            IntPtr large, small;
            if (DPMUNativeMethods.ExtractIconEx(Environment.ExpandEnvironmentVariables(iconLocation.Substring(0, index)), iconIndex, out large, out small, 1) <= 0 || large == IntPtr.Zero)
                return false;

            try
            {
                var image = Imaging.CreateBitmapSourceFromHIcon(large, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                LogCtrl.WritelogInfo(LogMessage.EXTRACT_IMAGE + image.PixelWidth);
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(image));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (var stream = File.Create(file))
                {
                    encoder.Save(stream);
                }
                return true;
            }
            finally
            {
                DPMUNativeMethods.DestroyIcon(large);
                if (small != IntPtr.Zero)
                    DPMUNativeMethods.DestroyIcon(small);
            }
        }
        #endregion
    }
}
