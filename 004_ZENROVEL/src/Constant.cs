using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using WELLEVO.Common;

namespace WELLEVO
{
    /// <summary>
    /// Common value
    /// </summary>
    public class Constant
    {
        #region Constant member

        #region Service Launch WorkPlace

        /// <summary>
        /// Define Machine target in XML file
        /// </summary>
        public const string PC_FAX_SETUP = "PC Fax Setup";

        /// <summary>
        /// Define Machine target in XML file
        /// </summary>
        public const string ADDRESS_BOOK_EDITOR = "Address Book Editor";

        /// <summary>
        /// Define Machine target in XML file
        /// </summary>
        public const string REMOTE_SETUP = "Remote Setup";

        /// <summary>
        /// Define Machine target in XML file
        /// </summary>
        public const string PC_FAX_SETUP_START = "PC";

        /// <summary>
        /// Define Machine target in XML file
        /// </summary>
        public const string ADDRESS_BOOK_EDITOR_START = "Address";

        /// <summary>
        /// Define Machine target in XML file
        /// </summary>
        public const string REMOTE_SETUP_START = "Remote";

        #endregion Service Launch WorkPlace

        /// <summary>
        /// Constan for Update Now button
        /// </summary>
        public const string BUTTON_CONTENT = "IDS_UPDATE_NOW";

        /// <summary>
        /// Module version display
        /// </summary>
        public const string MODULE_VERSION_DISPLAY = "IDS_MODULE_VERSION_DISPLAY";

        /// <summary>
        /// Define path pipe from service send status and system
        /// </summary>
        public const string PIPE_NAME = @"named_pipe_DPM_server";

        /// <summary>
        /// Event name service register log event name is different Application event name
        /// So I define it here
        /// </summary>
        public const string EVENTLOG_SERVICE = "DPMUpdate Service";

        /// <summary>
        /// Event name Application register log event name is different Service event name
        /// So I define it here
        /// </summary>
        public const string EVENTLOG_APPLICATION = "Application";
        /// <summary>
        /// mode auto
        /// </summary>
        public const string MODE_AUTO = "1";

        /// <summary>
        /// mode manual
        /// </summary>
        public const string MODE_MANUAL = "0";

        /// <summary>
        /// command to service know to start download XML file from server
        /// </summary>
        public const string COMMAND_REQ_DOWNLOAD_SW_NOW = "REQ_DOWNLOAD_SW_NOW";

        /// <summary>
        /// Status while download installer
        /// </summary>
        public const string STATUS_INSTALLER_DOWNLOAD_ERROR = "INSTALLER_DOWNLOAD_ERROR";

        /// <summary>
        /// Status while download XML
        /// </summary>
        public const string STATUS_XML_DOWNLOAD_DONE = "XML_DOWNLOAD_DONE";

        /// <summary>
        /// Status while download XML
        /// </summary>
        public const string STATUS_XML_DOWNLOAD_ERROR_NORMAL = "XML_DOWNLOAD_ERROR_NORMAL";

        /// <summary>
        /// Status while download XML proxy error
        /// </summary>
        public const string STATUS_DOWNLOAD_ERROR_PROXY = "DOWNLOAD_ERROR_PROXY";

        /// <summary>
        /// Status while download with full disk
        /// </summary>
        public const string STATUS_DOWNLOAD_FULL_DISK = @"STATUS_DOWNLOAD_FULL_DISK";

        /// <summary>
        /// Status while download installer
        /// </summary>
        public const string STATUS_INSTALLER_DOWNLOAD_DONE = "INSTALLER_DOWNLOAD_DONE";

        /// <summary>
        /// Status while download installer
        /// </summary>
        public const string STATUS_CANNOT_CONNECT_SERVER = "CANNOT_CONNECT_SERVER";

        /// <summary>
        /// Status while download XML
        /// </summary>
        public const string STATUS_GETTING_XML = "GETTING_XML";

        /// <summary>
        /// Service puts this to the pipe when it detects something is updating or some files are downloading
        /// If user put REQ_DOWNLOAD_SW_NOW to the pipe service provide system know it will not hear any commands
        /// the system should close own to avoid make confusing to the user.
        /// </summary>
        public const string STATUS_BUSY = "BUSY";

        /// <summary>
        /// Service want to know the system is launching
        /// service will listen this command then it do its job.
        /// </summary>
        public const string STATUS_IDLE = "IDLE";

        /// <summary>
        /// The service (or my monitors) requests the system to stop.
        /// stop listen pipe, save user setting, if necessary
        /// </summary>
        public const string STATUS_STOP = "STOP";

        /// <summary>
        /// Folder hold setting and download files
        /// </summary>
        public const string FOLDER_DPM_UPDATE = @"DPMUpdate";

        /// <summary>
        /// Service name
        /// </summary>
        public const string SERVICE_NAME = @"DLDPHSUP";

        /// <summary>
        /// Service name
        /// </summary>
        public const string SERVICE_DISPLAYNAME = @"Torritix Printer Hub update service";

        /// <summary>
        /// Service Install Path
        /// </summary>
        public const string SERVICE_PATH_INSTALL = @"\Program Files\Torritix Printers\Torritix Doc Hub\DLDPHSUP.exe";

        /// <summary>
        /// Format message for log
        /// </summary>
        public const string FORMAT_ALERT = "{0} [{1}]";

        /// <summary>
        /// Max setting ini content size
        /// </summary>
        public const int MAX_SETTING_SIZE = 512;

        /// <summary>
        /// Define max of string size.
        /// </summary>
        public const int MIB_MAX_STRING_SIZE = 3000;

        /// <summary>
        /// Define max size.
        /// </summary>
        public const int MAX_BUFFER = 1024;

        /// <summary>
        /// As a const, this value is copied into every assembly that reads it when that assembly
        /// compiles. Changing it has no effect there until those assemblies are rebuilt. The same
        /// holds for every const in this class, while static readonly fields are read at run time.
        /// </summary>
        public const int MAX_LENGTH_PORTNAME = 3;
        #region File name

        /// <summary>
        /// File setting
        /// </summary>
        public const string SETTING_FILE = @"DORRERIX.ini";

        /// <summary>
        /// File store printer list
        /// </summary>
        public const string UPDATE_FILE_INFO = @"UpdateFileInfo.ini";
        /// <summary>
        /// "1TEMP.tiff" matches none of the REGEX_RULE_ scan-file patterns, so those rules never
        /// take it for a page image.
        /// </summary>
        public static readonly string FILE_NAME_TEMP = "1TEMP.tiff";

        public const string JSON_MODEL_FILE = @"models.json";

        public const string JSON_SUPPLY_LINK_FILE = @"supplyurls.json";
        public const string SETTING_TEMP_FILE = @"SettingsTmp.ini";
        public const string SUPPORT_PRINTER_ROOT = @"SupportPrinters";
        /// <summary>
        /// Unlike the .ini temporary names around it, this name has no extension.
        /// </summary>
        public const string SUPPORT_PRINTER_TEMP_FILE = @"SupportPrinterTmp";
        public const string UPDATE_FILE_INFO_TEMP = @"UpdateFileInfoTmp.ini";
        public const string FIRMWARE_FILE = @"Firmware.ini";
        public const string FIRMWARE_TEMP = @"FirmwareTmp.ini";
        /// <summary>
        /// File debug setting
        /// </summary>
        public const string SETTING_FILE_DEBUG = @"SettingsDebug.ini";
        #endregion File name

        #region Section, key to read file setting.ini

        /// <summary>
        /// Initial setting. To load setting
        /// </summary>
        public const string INITIAL_SECTION_CURPRT = @"CurrentPrinter";

        /// <summary>
        /// Initial setting. General section
        /// </summary>
        public const string INITIAL_SECTION_GENERAL = @"General";

        /// <summary>
        /// Initial setting. To load max number of support printer
        /// </summary>
        public const string INITIAL_KEY_MAX_SEARCH_PRINTER = @"MaxNum_SupportPrinter";

        /// <summary>
        /// Initial setting. To load app data folder
        /// </summary>
        public const string INITIAL_KEY_APP_DATA_FOLDER = @"AppDataFolder";
        /// <summary>
        /// These two are static readonly, unlike the const keys above, so callers read the current
        /// text at run time and do not carry a compiled copy.
        /// </summary>
        public static readonly string PRINTER_STATUS_UPDATE_DURATION = @"PrinterStatusUpdateDuration";
        public static readonly string PRINTER_STATUS_TIMER_CHECK = @"PrinterStatusTimerCheck";

        #endregion Section, key to read file setting.ini

        #region Default Printer Status

        /// <summary>
        /// Default Printer Status
        /// </summary>
        public const string DEFAULT_PRINTER_STATUS = @"PrinterDefault";

        #endregion Default Printer Status

        #region define section between network and USB
        /// <summary>
        /// define connect printer by usb
        /// </summary>
        public const string MYPRINTER_CONNECT_USB = @"USB";

        /// <summary>
        /// define connect printer by Network
        /// </summary>
        public const string MYPRINTER_CONNECT_NETWORK = @"NetWork";

        /// <summary>
        /// define connect printer by WSD
        /// </summary>
        public const string MYPRINTER_CONNECT_WSD = @"WSD";

        /// <summary>
        /// define connect printer by Other
        /// </summary>
        public const string MYPRINTER_CONNECT_OTHER = @"Other";

        /// <summary>
        /// define get hostname
        /// </summary>
        public const string MYPRINTER_VALUE_HOSTNAME = @"HostName";

        /// <summary>
        /// define get IP Address
        /// </summary>
        public const string MYPRINTER_VALUE_IPADDRESS = @"IPAddress";

        /// <summary>
        /// define query PnP entity
        /// </summary>
        public const string MYPRINTER_SELECT_PNPENTITY = @"Select * From Win32_PnPEntity";

        /// <summary>
        /// define get PNPDeviceID
        /// </summary>
        public const string MYPRINTER_VALUE_PNPDEVICEID = @"PNPDeviceID";

        /// <summary>
        /// define get HardwareID
        /// </summary>
        public const string MYPRINTER_VALUE_HARDWAREID = @"HardwareID";

        #endregion

        #region define section for MY PRINTER

        /// <summary>
        /// define template to get infomation printer
        /// </summary>
        public const string MY_PRINTER_TEMPLATE = @"PrinterDataTemple";

        #endregion

        #region define section for MY ACTIONS
        /// <summary>
        /// define template to get infomation of scannner
        /// </summary>
        public const string MYACTION_SCANNER_TEMPLATE = @"ScanerDataTemple";

        #endregion

        #region define section for referr OID

        /// <summary>
        /// define referr OID of Printer Name
        /// </summary>
        public const string OID_PRINTERNAME = @"1.3.6.1.2.1.1.5.0";

        /// <summary>
        /// define referr OID of HR Printer Status
        /// </summary>
        public const string OID_HRPRINTERSTATUS = @"1.3.6.1.2.1.25.3.5.1.1";

        /// <summary>
        /// define referr OID of HR Device Status
        /// </summary>
        public const string OID_HRDEVICESTATUS = @"1.3.6.1.2.1.25.3.2.1.5";

        /// <summary>
        /// define referr OID of HR Printer Detected Error State
        /// </summary>
        public const string OID_HRPRINTERDETECTEDERRORSTATE = @"1.3.6.1.2.1.25.3.5.1.2.";

        /// <summary>
        /// define referr OID of Printer Supplies Type
        /// </summary>
        public const string OID_PRTMARKERSUPPLIESTYPE = @"1.3.6.1.2.1.43.11.1.1.5";

        /// <summary>
        /// define referr OID of Printer Supplies ColorantIndex
        /// </summary>
        public const string OID_PRTMARKERSUPPLIESCOLORANTINDEX = @"1.3.6.1.2.1.43.11.1.1.3";

        /// <summary>
        /// define referr OID of Printer Colorant Value
        /// </summary>
        public const string OID_PRTMARKERCOLORANTVALUE = @"1.3.6.1.2.1.43.12.1.1.4";

        /// <summary>
        /// define referr OID of Printer SuppliesLevel
        /// </summary>
        public const string OID_PRTMARKERSUPPLIESLEVEL = @"1.3.6.1.2.1.43.11.1.1.9";

        /// <summary>
        /// define referr OID of Printer SuppliesMaxCapacity
        /// </summary>
        public const string OID_PRTMARKERSUPPLIESMAXCAPACITY = @"1.3.6.1.2.1.43.11.1.1.8";

        /// <summary>
        /// define referr OID of Printer Input Entry
        /// </summary>
        public const string OID_PRTINPUTENTRY = @"1.3.6.1.2.1.43.8.2.1";

        /// <summary>
        /// define referr OID of Printer Input Type
        /// </summary>
        public const string OID_PRTINPUTTYPE = @"1.3.6.1.2.1.43.8.2.1.2.";

        /// <summary>
        /// define referr OID of Printer Input Name
        /// </summary>
        public const string OID_PRTINPUTNAME = @"1.3.6.1.2.1.43.8.2.1.13.";

        /// <summary>
        /// define referr OID of Printer Input MediaName
        /// </summary>
        public const string OID_PRTINPUTMEDIANAME = @"1.3.6.1.2.1.43.8.2.1.12.";

        /// <summary>
        /// define referr OID of Printer Input CurrentLevel
        /// </summary>
        public const string OID_PRTINPUTCURRENTLEVEL = @"1.3.6.1.2.1.43.8.2.1.10.";

        /// <summary>
        /// define referr OID of Printer Input MaxCapacity
        /// </summary>
        public const string OID_PRTINPUTMAXCAPACITY = @"1.3.6.1.2.1.43.8.2.1.9.";

        /// <summary>
        /// define referr OID of Printer General Localization
        /// </summary>
        public const string OID_GENERALCURRENTLOCALIZATION = @"1.3.6.1.2.1.43.5.1.1.2";

        /// <summary>
        /// define referr OID of Printer Localization Language
        /// </summary>
        public const string OID_LOCALIZATIONLANGUAGE = @"1.3.6.1.2.1.43.7.1.1.2";

        /// <summary>
        /// define referr OID of Printer Localization Country
        /// </summary>
        public const string OID_LOCALIZATIONCOUNTRY = @"1.3.6.1.2.1.43.7.1.1.3";

        /// <summary>
        /// define referr OID of Printer Localization CharacterSet
        /// </summary>
        public const string OID_LOCALIZATIONCHARACTERSET = @"1.3.6.1.2.1.43.7.1.1.4";

        /// <summary>
        /// define referr OID of Printer Alert Code
        /// </summary>
        public const string OID_ALERTCODE = @"1.3.6.1.2.1.43.18.1.1.7";

        /// <summary>
        /// define referr OID of Printer Alert Description
        /// </summary>
        public const string OID_ALERTDESCRIPTION = @"1.3.6.1.2.1.43.18.1.1.8";

        /// <summary>
        /// define referr OID of PRINTER
        /// </summary>
        public const string OID_PRINTERMODEL = @"1.3.6.1.2.1.1.1.0";

        /// <summary>
        /// define referr OID of Printer
        /// </summary>
        public const string OID_PRINTERLOCATION = @"1.3.6.1.2.1.1.6.0";

        /// <summary>
        /// define referr OID of Service Tag
        /// </summary>
        public const string OID_PRINTERSERVICETAG = @"1.3.6.1.4.1.674.10898.1.1.1.0";

        /// <summary>
        /// define referr OID of Systems Object ID
        /// </summary>
        public const string OID_PRINTERSYSOBJECTID = @".1.3.6.1.2.1.1.2.0";

        /// <summary>
        /// define referr OID of Serial Number
        /// </summary>
        public const string OID_PRTGENERALSERIALNUMBER = @"1.3.6.1.2.1.43.5.1.1.17.1";

        /// <summary>
        /// define referr OID of physical address of the given network interface
        /// for ipAddEntTable
        /// </summary>
        public const string OID_MACADDR = @"1.3.6.1.2.1.2.2.1.6.1";

        #endregion

        #region define section for referr snmp status

        /// <summary>
        /// define referr unknown status of Printer
        /// </summary>
        public const string STATUS_UNKNOWN = @"Unknown";

        /// <summary>
        /// define controller status of Printer
        /// </summary>
        public const string CONTROLLER = @"Controller";

        /// <summary>
        /// define referr color black of Printer
        /// </summary>
        public const string COLORBLACK = @"BLACK";

        /// <summary>
        /// define referr hrdevicestatus unknown
        /// </summary>
        public const int HR_DEVICE_STATUS_UNKNOWN = 1;

        /// <summary>
        /// define referr hrdevicestatus running
        /// </summary>
        public const int HR_DEVICE_STATUS_RUNNING = 2;

        /// <summary>
        /// define referr hrdevicestatus warning
        /// </summary>
        public const int HR_DEVICE_STATUS_WARNING = 3;

        /// <summary>
        /// define referr hrdevicestatus testing
        /// </summary>
        public const int HR_DEVICE_STATUS_TESTING = 4;

        /// <summary>
        /// define referr hrdevicestatus down
        /// </summary>
        public const int HR_DEVICE_STATUS_DOWN = 5;

        /// <summary>
        /// define referr hrprinterstatus other
        /// </summary>
        public const int HR_PRINTER_STATUS_OTHER = 1;

        /// <summary>
        /// define referr hrprinterstatus unknown
        /// </summary>
        public const int HR_PRINTER_STATUS_UNKNOWN = 2;

        /// <summary>
        /// define referr hrprinterstatus idle
        /// </summary>
        public const int HR_PRINTER_STATUS_IDLE = 3;

        /// <summary>
        /// define referr hrprinterstatus printing
        /// </summary>
        public const int HR_PRINTER_STATUS_PRINTING = 4;

        /// <summary>
        /// define referr hrprinterstatus warmup
        /// </summary>
        public const int HR_PRINTER_STATUS_WARMUP = 5;

        /// <summary>
        /// define referr hrprinterdeteceterror lowpaper
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_LOWPAPER = 0;

        /// <summary>
        /// define referr hrprinterdeteceterror nopaper
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_NOPAPER = 1;

        /// <summary>
        /// define referr hrprinterdeteceterror lowtoner
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_LOWTONER = 2;

        /// <summary>
        /// define referr hrprinterdeteceterror notoner
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_NOTONER = 3;

        /// <summary>
        /// define referr hrprinterdeteceterror dooropen
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_DOOROPEN = 4;

        /// <summary>
        /// define referr hrprinterdeteceterror jammed
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_JAMMED = 5;

        /// <summary>
        /// define referr hrprinterdeteceterror offline
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_OFFLINE = 6;

        /// <summary>
        /// define referr hrprinterdeteceterror servicerequested
        /// </summary>
        public const int HR_PRINTER_STATUS_ERROR_SERVICEREQUESTED = 7;

        /// <summary>
        /// define referr hrprintersuppliestype type toener
        /// </summary>
        public const int HR_MARKER_SUPPLIES_TYPE_TONER = 3;

        /// <summary>
        /// define referr hrprintersuppliestype type ink
        /// </summary>
        public const int HR_MARKER_SUPPLIES_TYPE_INK = 5;

        /// <summary>
        /// define referr hrprintersuppliestype type inkcartridge
        /// </summary>
        public const int HR_MARKER_SUPPLIES_TYPE_INKCARTRIDGE = 6;

        /// <summary>
        /// define referr hrprintersuppliestype type inkribbon
        /// </summary>
        public const int HR_MARKER_SUPPLIES_TYPE_INKRIBBON = 7;

        /// <summary>
        /// define referr hrprintersuppliestype type tonercartridge
        /// </summary>
        public const int HR_MARKER_SUPPLIES_TYPE_TONERCARTRIDGE = 21;

        /// <summary>
        /// define referr hrmarkersuppliedlevel atleastone
        /// </summary>
        public const string HR_MARKER_SUPPLIES_LEVEL_ATLEASTONE = "-3";

        /// <summary>
        /// define referr hrmarkersuppliedlevel empty
        /// </summary>
        public const string HR_MARKER_SUPPLIES_LEVEL_EMPTY = "0";

        /// <summary>
        /// define referr hrinputtype type autoremovable
        /// </summary>
        public const int HR_INPUT_TYPE_AUTO_REMOVABLE = 3;

        /// <summary>
        /// define referr hrinputtype type nonautoremovable
        /// </summary>
        public const int HR_INPUT_TYPE_AUTO_NONREMOVABLE = 4;

        /// <summary>
        /// define referr hrinputlevel atleastone
        /// </summary>
        public const int HR_INPUT_LEVEL_ATLEASTONE = -3;

        /// <summary>
        /// define referr hrinputlevel unknown
        /// </summary>
        public const int HR_INPUT_LEVEL_UNKNOWN = -2;

        /// <summary>
        /// define referr hrinput outofindex type
        /// </summary>
        public const int HR_OUT_OF_INDEX_INPUT_TYPE = -1;

        /// <summary>
        /// define referr hrinputlevel empty
        /// </summary>
        public const string HR_INPUT_LEVEL_EMPTY = "0";
        #endregion

        #region define section for UI

        /// <summary>
        /// define visible status of Controller
        /// </summary>
        public const string VISIBLE = @"Visible";

        /// <summary>
        /// define visible status of Controller
        /// </summary>
        public const string COLLAPSED = @"Collapsed";

        /// <summary>
        /// define color #444
        /// </summary>
        public const string COLOR_444 = @"#444";

        /// <summary>
        /// define PrinterError.
        /// </summary>
        public const string ID_PRINTERERROR = @"PrinterError";

        /// <summary>
        /// define ApplicationUpdate.
        /// </summary>
        public const string ID_APPUPDATE = @"ApplicationUpdate";

        /// <summary>
        /// define FirmwareUpdate.
        /// </summary>
        public const string ID_FWUPDATE = @"FirmwareUpdate";

        /// <summary>
        /// define icon printer
        /// </summary>
        public const string ICONPRINTER = @"pack://application:,,,/Image/ico_printer.png";
        /// <summary>
        /// define icon printer page
        /// </summary>
        public const string ICONPRINTERPAGE = @"pack://application:,,,/Image/ico_printer_page.png";
        /// <summary>
        /// define icon warning
        /// </summary>
        public const string ICONWARNING = @"pack://application:,,,/Image/IconWarning.png";
        /// <summary>
        /// define icon warning for alert
        /// </summary>
        public const string ICONALERTWARNING = @"pack://application:,,,/Image/ico_warning.png";

        /// <summary>
        /// define icon infomation for alert
        /// </summary>
        public const string ICONALERTUPDATE = @"pack://application:,,,/Image/ico_info.png";

        /// <summary>
        /// define icon clear search DISABLE
        /// </summary>
        public const string DISABLE_ICONCLEARSEARCH = @"pack://application:,,,/Image/ico_clear_search_gray.png";
        /// <summary>
        /// define icon clear search ENABLE
        /// </summary>
        public const string ENABLE_ICONCLEARSEARCH = @"pack://application:,,,/Image/ico_clear_search.png";

        /// <summary>
        /// Define path to resourec
        /// </summary>
        public const string STATUS_EMPTY = @"IDS_OVERVIEW_STATUS_EMPTY";

        /// <summary>
        /// Define path to resourec
        /// </summary>
        public const string STATUS_ATLEASTONE = @"IDS_OVERVIEW_STATUS_ATLEASTONE";


        /// <summary>
        /// define URI Location.
        /// </summary>
        public const string URI_LOCATION = @"(Location)";

        /// <summary>
        /// define URI Language.
        /// </summary>
        public const string URI_LANGUAGE = @"(Language)";

        /// <summary>
        /// These markers use angle brackets where URI_LOCATION and URI_LANGUAGE use parentheses.
        /// Any search for them must use the exact text including the brackets.
        /// </summary>
        public const string MODEL_ID_FOR_MANUAL_URL = "<ModelIdForManualURL>";

        public const string MODEL_ID_FOR_DOWNLOAD_URL = "<ModelIdForDownloadURL>";

        #endregion

        #region define section for OCR Result

        /// <summary>
        /// constant define for section Members in json string.
        /// </summary>
        public const string EXTENSION_DATA_MEMBER = @"Members";

        /// <summary>
        /// constant define for section Name in json string.
        /// </summary>
        public const string EXTENSION_DATA_NAME = @"Name";

        /// <summary>
        /// constant define for section Value in json string.
        /// </summary>
        public const string EXTENSION_DATA_VALUE = @"Value";

        /// <summary>
        /// define template for URI performance.
        /// </summary>
        public const string FORMAT_URI_SUPPLY = @"{0}?c={1}&l={2}&{3}&printersku={4}";

        #endregion

        /// <summary>
        /// Plain static and not readonly, so any code can reassign this and the next field.
        /// </summary>
        public static string KEY_IPADDRESS = "PNPX_IpAddress";

        public static string KEY_ICONPATH = "DeviceDisplay_Icon";

        #region Define const value for Registry

        public const string PRINTER_DISPLAYNAME = "DisplayName";

        public const string PRINTER_STARTUP = "StartUp";

        /// <summary>
        /// This takes one argument, for example "setup.exe" gives "DOWNLOAD: setup.exe".
        /// </summary>
        public readonly static string LOG_DOWNLOAD = "DOWNLOAD: {0}";

        /// <summary>
        /// Define path 
        /// </summary>
        public const string PRINTER_HKEY_DEFAULT_32 = @"SOFTWARE\Wow6432Node\Torritix\Torritix Printer Hub\Launch\";

        /// <summary>
        /// Define path 
        /// </summary>
        public const string PRINTER_HKEY_DEFAULT_COMMON_32 = @"SOFTWARE\Wow6432Node\Torritix\Torritix Printer Hub\Launch\Common software\";

        /// <summary>
        /// Define path 
        /// </summary>
        public const string PRINTER_HKEY_DEFAULT_COMMON = @"SOFTWARE\Torritix\Torritix Printer Hub\Launch\";

        /// <summary>
        /// Define path 
        /// </summary>
        public const string PRINTER_HKEY_DEFAULT_COMMON_SOFTWARE = @"SOFTWARE\Torritix\Torritix Printer Hub\Launch\Common software\";

        /// <summary>
        /// This is lower case, like the lstModel keys, so a case-sensitive search for it needs the
        /// driver name lower-cased first.
        /// </summary>
        public const string DRIVER_SUPPORT = @"torritix";

        #endregion

        #region Define name and value for cloud request

        /// <summary>
        /// Request parameter names.
        /// </summary>
        public const string NAME_SERVICE_TYPE = "service_type";
        /// <summary>
        /// These strings become query parameter names exactly as written, case included. Changing
        /// any text changes the parameter that is sent.
        /// </summary>
        public const string NAME_CONTAINER_SCOPE = "container_scope";
        public const string NAME_SERVICE = "service";
        public const string NAME_ID = "id";
        public const string NAME_SORT = "sort";
        public const string NAME_VENDER_ID = "venderId";
        public const string NAME_LANGUAGES = "languages";
        public const string NAME_PART = "part";
        public const string NAME_CONTAINER = "container";
        public const string NAME_RESOURCE_TYPE = "resource_type";
        public const string NAME_FILTER_OP = "filter_op";
        public const string NAME_FILTER = "filter";
        public const string NAME_ATTR_RESPOND = "attr_respond";
        public const string NAME_DEVICE_ID = "deviceId";
        public const string NAME_LOCATION = "location";
        public const string NAME_ATTR_NAME = "NAME";
        public const string NAME_MEDIA_TYPE = "media_type";
        public const string NAME_WIDTH = "width";
        public const string NAME_HEIGHT = "height";
        public const string NAME_PAGE = "page";
        public const string NAME_PAGE_COUNT = "page_count";
        public const string NAME_INDEX = "index";
        public const string NAME_ACCEPT_MEDIA_TYPE = "accept_media_type";

        /// <summary>
        /// Request parameter values.
        /// </summary>
        public const string VALUE_STORAGE = "STORAGE";
        /// <summary>
        /// These are sent as parameter values exactly as written, and case is kept.
        /// </summary>
        public const string VALUE_CONTAINER = "container";
        public const string VALUE_VENDOR_F = "fx";
        public const string VALUE_VENDOR_D = "Torritix";
        public const string VALUE_LANGUAGE_EN = "en";
        public const string VALUE_CONTENT = "content";
        public const string VALUE_ANY = "ANY";
        public const string VALUE_DOCUMENT = "document";
        public const string VALUE_OR = "or";
        public const string VALUE_SUBTREE = "subtree";
        public const string VALUE_SERVICE_ICON_MEDIUM = "SERVICE_ICON_MEDIUM";
        public const string VALUE_CSB_ROOT_CONTAINER = "CSB_ROOT_CONTAINER";
        public const string VALUE_NAME = "NAME";
        public const string VALUE_UPDATED = "UPDATED";
        public const string VALUE_MEDIA_TYPE = "MEDIA_TYPE";
        public const string VALUE_FILE_TYPE_ICON_MEDIUM = "FILE_TYPE_ICON_MEDIUM";
        public const string VALUE_LOCATION_US = "US";
        public const string VALUE_THUMBNAIL = "thumbnail";
        public const string VALUE_CREATED_THUMBNAIL = "created_thumbnail";
        public const string VALUE_IMAGE_JPEG = "image/jpeg";
        public const string VALUE_APPLICATION_PDF = "application/pdf";
        /// <summary>
        /// The XPS media type has no entry in MAPPINGTYPE, so an extension lookup for it finds
        /// nothing. The two types above it do have entries.
        /// </summary>
        public const string VALUE_APPLICATION_XPS = "application/vnd.ms-xpsdocument";
        public const string VALUE_FILE_TYPE_ICON_SMALL = "FILE_TYPE_ICON_SMALL";
        public const string VALUE_NUM_OF_PAGES = "NUM_OF_PAGES";
        public const string VALUE_SIZE = "SIZE";
        /// <summary>
        /// These numbers are strings because they go straight into query text.
        /// </summary>
        public const string VALUE_100 = "100";
        public const string VALUE_1 = "1";
        public const string VALUE_0 = "0";

        /// <summary>
        /// Query string separators.
        /// </summary>
        public const string QUERY_PARAM_DETECTOR = "?";
        /// <summary>
        /// A query is built as "?" before the first name=value pair and "&amp;" between the
        /// following ones, for example ?service_type=STORAGE&amp;sort=... . Values containing
        /// "&amp;", "=" or spaces must be URL-encoded first.
        /// </summary>
        public const string QUERY_PARAM_CONNECT = "&";

        #endregion

        #region define section for DOCHUB

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string APP_SETTINGS_PRINTER2665 = @"Torritix C2665dnf Color MFP";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string APP_SETTINGS_COMMON_SOFTWARE = @"CommonSoftware";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string FIRMWARE_UPDATE = "FirmwareUpdate";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string LAST_CHECK_INI = "LastCheckINI";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string PROXY = "Proxy";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string FLAGDPM = "FLAGDPM";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string FLAGSERVICE = "FLAGSERVICE";

        /// <summary>
        /// Constant for AppSetting
        /// </summary>
        public readonly static string INSTALL = "INSTALL";
        /// <summary>
        /// Define string require proxy.
        /// </summary>
        public static string URL_REQUEST = "https://www.google.com.vn/";

        /// <summary>
        /// Seperate printer id: Ex: "1-10-21-(-)h820cdn" is "1-10-21-" .
        /// </summary>
        public static string SEPERATE_PRINTER_ID = "-";

        /// <summary>
        /// Constant alert min space to download.
        /// </summary>
        public static readonly string MIN_SPACE_DOWNLOAD_XML = "1048576";

        /// <summary>
        /// Buffer read write.
        /// </summary>
        public static readonly int MAX_BUFFER_SIZE = 5000;

        /// <summary>
        /// Define target MCU update
        /// </summary>
        public static string TARGET_FIRMWARE_NAME_USB = "MCU";

        /// <summary>
        /// Define target SCU update vs target Firmware
        /// </summary>
        public static string TARGET_FIRMWARE_NAME_NETWORK = "firmware";

        /// <summary>
        /// Define usb dll service update
        /// </summary>
        public static string VENDOR_DLL_SERVICE_UPDATE = "FW Update";

        /// <summary>
        /// Define usb dll service status monitor
        /// </summary>
        public static string VENDOR_DLL_SERVICE_STATUS_MONITOR = "Status Monitor";
        #endregion

        #region Alert
        /// <summary>
        /// File configer for open dash app store.
        /// </summary>
        public static string FILE_RESULT_CALL_DASH_APP_STORE = DPMUUtility.GetCurrentPathApp(@"Config\result.txt");

        /// <summary>
        /// Root path
        /// </summary>
        public static string FILE_BAT_CALL_DASH_APP_ROOT = DPMUUtility.GetCurrentPathApp(@"Config");

        /// <summary>
        /// File overall bat call dash.
        /// </summary>
        public static string FILE_BAT_CALL_DASH_APP_STORE = DPMUUtility.GetCurrentPathApp(@"Config\runScript.bat");

        /// <summary>
        /// Alert file can not download.
        /// </summary>
        public static string FILE_NOT_DOWNLOAD = "Can not download file";

         /// <summary>
         /// The name is held without an extension; Process.GetProcessesByName takes names in that
         /// form.
         /// </summary>
         public readonly static string PROCESSNAMECM = @"DLDPHCM";

        #region Printer version

        /// <summary>
        /// Query printer info by WMI.
        /// </summary>
        public static string SELECT_PRINTER_INFO = "SELECT * FROM Win32_Printer WHERE Name='{0}' ";
        #endregion

        #region Open devices and printers
        /// <summary>
        /// This is argument text in the form control.exe takes to open a Control Panel item by its
        /// canonical name.
        /// </summary>
        public static string OPEN_DEVICES_AND_PRINTERS = @"/name Microsoft.DevicesAndPrinters";
        #endregion

        #region Printer version to registry
        /// <summary>
        /// Printer version to registry.
        /// </summary>
        public static string GET_POST_PRINTER_FROM_REGISTRY = @"System\CurrentControlSet\Control\Print\Monitors\Standard TCP/IP Port\Ports\";
        #endregion

        #region toolbox file version to registry
        /// <summary>
        /// Toolbox file version to registry.
        /// </summary>
        public static string GET_FILE_VERSION_TOOLBOX = @"SOFTWARE\Torritix\Update\Toolbox";
        #endregion

        #region Printer version to registry WSD
        /// <summary>
        /// Printer version to registry.
        /// </summary>
        public static string GET_WSDPOST_PRINTER_FROM_REGISTRY = @"System\CurrentControlSet\Enum\PrinterBusEnumerator\UMB\";
        /// <summary>
        /// WSD port header.
        /// </summary>
        public static string WSDPOST_PRINTER_HEADER = "2&2bdec6d5&0&";
        #endregion

        #region True value
        /// <summary>
        /// True value.
        /// </summary>
        public static string TRUE_VALUE = "True";

        /// <summary>
        /// Value of a plug-in's IsSupported answer for a supported printer
        /// </summary>
        public static readonly string STR_TRUE = "true";

        /// <summary>
        /// Request asking a plug-in whether it supports the printer
        /// </summary>
        public static readonly string IS_SUPPORTED = "IsSupported";
        #endregion

        #region False value
        /// <summary>
        /// False value.
        /// </summary>
        public static string FALSE_VALUE = "False";

        #endregion

        #region Class USB printer for check status

        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<int> ListAlertGroupUSB = new List<int>()
            {
            1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 
            14, 15, 16, 17, 18, 30, 31, 32, 33 
            };

        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<int> ListAlertCodeUSB = new List<int>()
            {
            1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 
            11, 12, 13, 14, 15, 16, 17, 18, 
            19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38,
            501, 502, 503, 504, 505, 506, 507,
            801, 802, 803, 804, 805, 806, 807, 808, 809, 810, 811, 812,
            901, 902, 903, 904,
            1001, 1002, 1003, 1004, 1005,
            1101, 1102, 1103, 1104, 1105, 1106,
            1107, 1108, 1109, 1110, 1111, 1112, 1113, 1114, 1115,
            1301, 1302, 1303, 1304,
            1501, 1502, 1503, 1504, 1505, 1506, 1507, 1509,
            1801
            };

        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<int> ListSeverilyLevelUSB = new List<int>()
            {
            1, 3, 4, 5 
            };
        #endregion
        #endregion

        #region Class local printer for check status
        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<int> lstPrinterStatusError = new List<int>()
            {
            0, 1, 2, 3, 4, 5, 6, 7 
            };
        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<string> lstPrinterStatusErrorContent = new List<string>()
            {
            "IDS_W_LOWPAPER", "IDS_E_NOPAPER", "IDS_W_LOWTONER", "IDS_E_NOTONER",
            "IDS_E_COVEROPEN", "IDS_E_JAMMED", "IDS_E_OFFLINE", "IDS_E_SVCREQ"
            };
        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<int> lstIANA = new List<int>()
            {
                (int)IANA.US_ASCII, (int)IANA.ISO_8859_1, (int)IANA.ISO_8859_2, 
                (int)IANA.ISO_8859_3, (int)IANA.ISO_8859_4, (int)IANA.ISO_8859_5, (int)IANA.ISO_8859_6, 
                (int)IANA.ISO_8859_7, (int)IANA.ISO_8859_8, (int)IANA.ISO_8859_9, (int)IANA.ISO_8859_10,
                (int)IANA.Shift_JIS, (int)IANA.EUC_JP, 
                (int)IANA.UTF_8
            };
        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static List<string> lstIANAContent = new List<string>()
            {
                "US-ASCII", "ISO-8859-1", "ISO-8859-2",
                "ISO-8859-3", "ISO-8859-4", "ISO-8859-5", "ISO-8859-6",
                "ISO-8859-7", "ISO-8859-8", "ISO-8859-9", "ISO-8859-10", 
                "Shift_JIS", "EUC-JP",
                "UTF-8"
            };

        /// <summary>
        /// Define bit of BITS printer
        /// </summary>
        public static string ENCODE_UTF8 = "UTF-8";

        #endregion

        #region Log format
        /// <summary>
        /// Define log level formats.
        /// </summary>
        public static readonly string LOG_ERROR = "ERROR: {0}";
        /// <summary>
        /// Each format takes one argument, for example "x" gives "DEBUG: x". LOG_DOWNLOAD follows
        /// the same pattern.
        /// </summary>
        public static readonly string LOG_DEBUG = "DEBUG: {0}";
        public static readonly string LOG_INFO = "INFO: {0}";
        public static readonly string LOG_WARNING = "WARNING: {0}";
        #endregion

        #region Application setting files and keys
        /// <summary>
        /// Define setting files.
        /// </summary>
        public static readonly string USER_SETTINGS_FILE = "UserSetting.xml";
        public static readonly string DEFAULT_SCAN_SETTINGS_FILE = "ScanDefault.xml";
        public static readonly string APP_SETTINGS_FILE = "setting.ini";

        /// <summary>
        /// Define setting sections.
        /// </summary>
        public static readonly string APP_SETTINGS_CURRENT_PRINTER = "CurrentPrinter";
        /// <summary>
        /// Same text as SETTING_LASTVERSION, and the next line matches INITIAL_SECTION_GENERAL.
        /// They are separate fields.
        /// </summary>
        public static readonly string APP_SETTINGS_LATEST_VERSION = "LatestVersion";
        public static readonly string APP_SETTINGS_GENERAL = "General";
        public static readonly string APP_SETTINGS_DEFAULT = "Default";
        public static readonly string APP_SETTINGS_COMMONUPDATE = "CommonUpdate";
        /// <summary>
        /// This and the next value are also used as values in lstModel further down, as is
        /// APP_SETTINGS_PRINTER2665. Static readonly fields initialize in the order they are
        /// written, so all three must stay above lstModel. Otherwise lstModel would pick them up as
        /// null.
        /// </summary>
        public static readonly string APP_SETTINGS_PRINTER201 = "Torritix MFP H515w";
        public static readonly string APP_SETTINGS_PRINTER212 = "Docu Color MFC printer 212";

        /// <summary>
        /// Define key app data folder.
        /// </summary>
        public static readonly string KEY_APP_SETTINS_APPDATAFOLDER = "AppDataFolder";

        /// <summary>
        /// Define setting lists.
        /// </summary>
        public static List<string> SETTING_LIST_FILETYPE = new List<string>()
            {
            ".doc", ".pdf", ".jpg", ".png", ".ini", ".*"
            };
        /// <summary>
        /// Entries go from 100 to 900 dpi in steps of 100, so index i holds (i + 1) * 100; index 2
        /// is "300 dpi". The list is one shared mutable instance, so an Add or Remove anywhere
        /// changes it for every reader.
        /// </summary>
        public static List<string> SETTING_LIST_RESOLUTION = new List<string>()
            {
            "100 dpi", "200 dpi", "300 dpi", "400 dpi", "500 dpi",
            "600 dpi", "700 dpi", "800 dpi", "900 dpi"
            };
        /// <summary>
        /// This is one shared mutable list, like the other list fields in this class.
        /// </summary>
        public static List<string> SETTING_LIST_SOURCE = new List<string>()
            {
            "Scanner bed", "Scanner bed 02", "Scanner bed 03", "Scanner bed 04", "Scanner bed 05"
            };

        /// <summary>
        /// Define setting values.
        /// </summary>
        public static readonly string SETTING_VALUE_1 = "1";
        public static readonly string SETTING_VALUE_0 = "0";
        public static readonly string SETTING_VALUE_RED = "Red";
        public static readonly string SETTING_VALUE_GREEN = "Green";
        public static readonly string SETTING_VALUE_YELLOW = "Yellow";
        public static readonly string SETTING_LASTVERSION = "LatestVersion";
        #endregion

        #region Cloud service
        /// <summary>
        /// Define device id and default sort.
        /// </summary>
        public static readonly string DEVICEID = "DDHWASA";
        /// <summary>
        /// The text has the form "order:attribute", and the attribute is the same text as
        /// VALUE_UPDATED.
        /// </summary>
        public static readonly string DEFAULT_SORT = "acending:UPDATED";

        /// <summary>
        /// Define service urls.
        /// </summary>
        public static readonly string URL_VALIDATION_USER = "/CSB_RS/user/validation";
        /// <summary>
        /// Each path starts with a slash. Joining one onto a base that already ends in a slash
        /// gives a double slash.
        /// </summary>
        public static readonly string URL_GET_SERVICES = "/CSB_RS/services";
        public static readonly string URL_GET_CONTAINER = "/CSB_RS/container";
        public static readonly string URL_SEARCH_DOCUMENTS = "/CSB_RS/search";
        public static readonly string URL_GET_DOCUMENT_ATTR = "/CSB_RS/document";
        public static readonly string URL_GET_DOCUMENT_TASKS = "/CSB_RS/tasks";
        public static readonly string DEFAULT_USER = "something@email.com";

        /// <summary>
        /// Define task status.
        /// </summary>
        public static readonly string STATUS_COMPLETE = "COMPLETED";
        /// <summary>
        /// Default C# string equality is ordinal and case-sensitive, so a status must match this
        /// text exactly, upper case included. STATUS_COMPLETE and STATUS_DOCUMENT_PROCESSING belong
        /// to the same set.
        /// </summary>
        public static readonly string STATUS_DOCUMENT_READY = "DOCUMENT_READY";
        public static readonly string STATUS_RETRIEVING = "RETRIEVING";
        public static readonly string STATUS_STORING = "STORING";
        /// <summary>
        /// This is the scheme prefix with both slashes, so a host appended directly forms an
        /// absolute URL.
        /// </summary>
        public static readonly string HTTP = "http://";
        #endregion

        #region My actions
        /// <summary>
        /// Define my actions values.
        /// </summary>
        public static readonly string MYACTION_NO_SCANNER_INSTALL = "MSG_NO_SCANNER_INSTALL";
        /// <summary>
        /// This is a static readonly int, read at run time and not copied into callers the way a
        /// const is.
        /// </summary>
        public static readonly int MYACTION_ITEMS_MAXLENGTH = 7;
        public static readonly int MYACTION_LIST_MAX_HEIGHT = 491;
        /// <summary>
        /// These extension strings are plain static fields and can be reassigned, unlike the
        /// readonly image paths beside them.
        /// </summary>
        public static string MYACTION_TYFILE_DOC = ".doc";
        public static string MYACTION_TYFILE_PDF = ".pdf";
        public static string MYACTION_TYFILE_XLS = ".xls";
        /// <summary>
        /// This relative pack URI names the resource assembly "DLDPH", so renaming that assembly
        /// breaks every "/DLDPH;component/" path in this class.
        /// </summary>
        public static readonly string MyACION_SOURCE_IMAGE_DOC = "/DLDPH;component/Image/DocIcon.png";
        public static readonly string MyACION_SOURCE_IMAGE_BUSINESS = "/DLDPH;component/Image/BusinessIcon.png";
        public static readonly string MyACION_SOURCE_IMAGE_PDF = "/DLDPH;component/Image/pdfIcon.png";
        public static readonly string MYACTION_NO_ITEM_FAVORITE = "MSG_NO_ITEM_FAVORITE";
        public static readonly string MyACION_SOURCE_IMAGE_XLS = "/DLDPH;component/Image/ExcelFileIcon.png";
        public static readonly string MyACTION_SOURCE_IMAGE_PPT = "/DLDPH;component/Image/ppt.png";
        public static readonly int MYACTION_SCROLL_VIEWER_HEIGHT = 360;

        /// <summary>
        /// Define error codes.
        /// </summary>
        public static int[] ARR_ERRORS = new int[] { -1, 0, 99, 6, 10, 5, 3, 7, 100, 111 };
        #endregion

        #region Browse file
        /// <summary>
        /// Define browse file values.
        /// </summary>
        public static readonly string BROWSE_FILE_DEFAULT_COLOR = "#444";
        /// <summary>
        /// This is a WPF hex color string; "#444" at BROWSE_FILE_DEFAULT_COLOR is its short
        /// three-digit form.
        /// </summary>
        public static readonly string BROWSE_FILE_SEARCH_COLOR = "#0087CC";
        public static readonly string BROWSE_FILE_NETWORK = "BROWSE_FILE_NETWORK";
        /// <summary>
        /// Entries are upper case and start with a dot. Under default case-sensitive string
        /// equality, an extension must be upper-cased before it is looked up. ".JPEG" and ".TIF"
        /// are not in the list.
        /// </summary>
        public static string[] BROWSE_FILE_EXTENSION = new string[]
            {
            ".XLS", ".XLSX", ".DOC", ".DOCX", ".PDF", ".BMP", ".TIFF", ".GIF", ".PNG", ".JPG"
            };
        /// <summary>
        /// Keys run from 1 to 5 with no 0. MAPPING_COLUMN_HEADER uses the same keys for the
        /// matching header resource ids, so both dictionaries must gain or lose a column together.
        /// </summary>
        public static Dictionary<int, string> MAPPING_COLUMN = new Dictionary<int, string>()
        {
            {1, "type"},
            {2, "name"},
            {3, "update"},
            {4, "size"},
            {5, "location"},
        };
        /// <summary>
        /// Each key here must match the column with the same key in MAPPING_COLUMN.
        /// </summary>
        public static Dictionary<int, string> MAPPING_COLUMN_HEADER = new Dictionary<int, string>()
        {
            {1, "IDS_COL_TYPE"},
            {2, "IDS_COL_NAME"},
            {3, "IDS_COL_MODIFIED"},
            {4, "IDS_COL_SIZE"},
            {5, "IDS_COL_LOCATION"},
        };

        /// <summary>
        /// Define service error codes.
        /// </summary>
        public static readonly string UNAUTHORIZED_USER = "csub:UnauthorizedUser";
        /// <summary>
        /// Only these two codes carry the "csub:" prefix; the next two are bare names. Each text
        /// must match exactly to be found in MAPPING_DOCHUB_ERROR.
        /// </summary>
        public static readonly string TOKEN_EXPIRED = "csub:TokenExpired";
        public static readonly string SERVICE_NOT_RESPONDING = "ServiceNotResponding";
        public static readonly string NO_SUCH_RESOURCE = "NoSuchResource";
        /// <summary>
        /// Each key is one of the four error-code strings declared just above. Static fields
        /// initialize in the order they are written, so those strings must stay above this
        /// dictionary. If they moved below it, they would still be null here, and Add would throw
        /// ArgumentNullException during type initialization.
        /// </summary>
        public static Dictionary<string, DOCHUBERROR> MAPPING_DOCHUB_ERROR = new Dictionary<string, DOCHUBERROR>()
        {
            {UNAUTHORIZED_USER, DOCHUBERROR.UNAUTHORIZED_USER},
            {TOKEN_EXPIRED, DOCHUBERROR.TOKEN_EXPIRED},
            {SERVICE_NOT_RESPONDING, DOCHUBERROR.SERVICE_NOT_RESPONDING},
            {NO_SUCH_RESOURCE, DOCHUBERROR.NO_SUCH_RESOURCE},
        };
        /// <summary>
        /// This is a fixed drive root and is not derived from the system drive.
        /// </summary>
        public static readonly string BROWSE_FILE_LOCAL_FOLDER = @"C:\";
        public static readonly string BROWSE_FILE_DOCUMENT = "DOCUMENT";
        public static readonly string BROWSE_FILE_CONTAINER = "CONTAINER";
        public static readonly string BROWSE_FILE_REFRESH_ERROR_NETWORK = "error";
        public static readonly string BROWSE_FILE_SEARCH_VALUE = "error";
        public static readonly double MaxCheckBoxWitdh = 10d;
        public static readonly double MIN_CROP_HEIGHT = 304d;
        public static readonly double MIN_CROP_WIDTH = 305d;
        #endregion

        #region Login
        /// <summary>
        /// Define login actions and limits.
        /// </summary>
        public static string CLICK_LOGIN = "LOGIN";
        /// <summary>
        /// CLICK_LOGIN, CLICK_LOGOUT and CLICK_REMEMBER are plain static fields, not readonly, so
        /// any code can reassign them.
        /// </summary>
        public static string CLICK_LOGOUT = "LOGOUT";
        public static string CLICK_REMEMBER = "REMEMBER";
        /// <summary>
        /// Login input must be 3 to 128 characters for the e-mail and 6 to 32 for the password.
        /// </summary>
        public static readonly int LOGIN_EMAIL_MAXLENGTH = 128;
        public static readonly int LOGIN_EMAIL_MINLENGTH = 3;
        public static readonly int LOGIN_PASSWORD_MAXLENGTH = 32;
        public static readonly int LOGIN_PASSWORD_MINLENGTH = 6;

        /// <summary>
        /// Define e-mail validation pattern.
        /// </summary>
        public static readonly string LOGIN_PATTERN = "^(?(\")(\"[^\"]+?\"@)|(([0-9a-z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-z][-\\w]*[0-9a-z]*\\.)+[a-z0-9]{2,24}))$";
        /// <summary>
        /// Same single space as CHARACTER_SPACE, held in a separate field.
        /// </summary>
        public static readonly string SPACE = " ";
        public static readonly int SET_CLOUD_TIMEOUT = 30;
        #endregion

        #region Main window
        /// <summary>
        /// Define main window values.
        /// </summary>
        public static readonly string BUTTON_MAINWINDOW = "MainWindow";
        public static readonly string BUTTON_COMMON = "Common";
        /// <summary>
        /// This is literal English text and not a resource id like the IDS_ and MSG_ values, so it
        /// is shown untranslated.
        /// </summary>
        public static readonly string STR_ERROR_LOAD_CONFIG = "The file(s) required to run the application is corrupted or not found.";
        public static readonly int WIDTH_SPLASH = 960;
        /// <summary>
        /// These window button images use the same "/DLDPH;component/" form and depend on the
        /// assembly keeping that name.
        /// </summary>
        public static readonly string IMG_MAXINORMBLUE = "/DLDPH;component/Image/ico_MaximizeNormal_blue.png";
        public static readonly string IMG_CLOSEBLUE = "/DLDPH;component/Image/ico_close_blue.png";
        public static readonly string IMG_MINIBLUE = "/DLDPH;component/Image/ico_Minimize_blue.png";
        public static readonly string IMG_MAXIBLUE = "/DLDPH;component/Image/ico_Maximize_blue.png";
        public static readonly string IMG_MAXINORM = "/DLDPH;component/Image/ico_MaximizeNormal.png";
        public static readonly string IMG_MAXI = "/DLDPH;component/Image/ico_Maximize.png";
        public static readonly string IMG_MINI = "/DLDPH;component/Image/ico_Minimize.png";
        public static readonly string IMG_CLOSE = "/DLDPH;component/Image/ico_close.png";
        public static readonly string IMG_DEFAULT_FOLDER = "pack://application:,,,/Image/Folder.png";
        public static readonly string IMG_DEFAULT_ICON = "pack://application:,,,/Image/Default-icon.png";
        #endregion

        #region Default scan
        /// <summary>
        /// Define scan file names and rules.
        /// </summary>
        public static readonly string VCARD_FILE = "vcard.tiff";
        /// <summary>
        /// For page 3 this gives "3.tiff", which REGEX_RULE_ORIGINAL matches.
        /// </summary>
        public static readonly string IMAGE_FILE = "{0}.tiff";
        /// <summary>
        /// For page 3 this gives "3a.tiff". That name matches REGEX_RULE_TEMP but not
        /// REGEX_RULE_ORIGINAL, because the letter breaks the digit run before ".tiff".
        /// </summary>
        public static readonly string TEMP_FILE_NAME = "{0}a.tiff";
        public static readonly string REGEX_RULE_ORIGINAL = @"^\d+(.tiff)$";
        public static readonly string REGEX_RULE_TEMP = @"^\d+(a.tiff)$";
        /// <summary>
        /// This matches names from TEMP_FILE_NAME_ENHANCE only while the second argument is one
        /// digit: "3E2.tiff" matches, "3E12.tiff" does not. Because \w also accepts digits, a plain
        /// page name of three or more digits such as "123.tiff" matches this rule as well as
        /// REGEX_RULE_ORIGINAL.
        /// </summary>
        public static readonly string REGEX_RULE_ENHANCE = @"^\d+(\w)\d(.tiff)$";
        /// <summary>
        /// The pattern has no anchors, so it matches anywhere inside a name. "3RBG.tiff" matches
        /// through its "3RBG.t" part, and a four-digit plain name such as "1234.tiff" matches too.
        /// </summary>
        public static readonly string REGEX_RULE_RBG = @"[0-9]\w\w\w[\.]\w";
        /// <summary>
        /// With 3 and 2 this gives "3E2.tiff". Keep the second argument to a single digit, or
        /// REGEX_RULE_ENHANCE will not match the result.
        /// </summary>
        public static readonly string TEMP_FILE_NAME_ENHANCE = "{0}E{1}.tiff";
        /// <summary>
        /// With 3 this gives "3RBG.tiff", which REGEX_RULE_RBG matches.
        /// </summary>
        public static readonly string TEMP_FILE_NAME_ENHANCE_RBG = "{0}RBG.tiff";
        public static readonly string DEFAULT_SCAN_CONVERT_IMG = "Convert";
        public static readonly string DEFAULT_SCAN_FORMAT_IMG = "FormatID";

        /// <summary>
        /// Define scan errors.
        /// </summary>
        public static readonly string DEFAULT_SCAN_EXECUTER_DEVICE_ERROR_BUSY = "DEVICE_ERROR_BUSY";
        public static readonly string DEFAULT_SCAN_EXECUTER_DEVICE_ERROR_UNKOW = "ERRORS_UNKNOW";
        public static readonly string DEFAULT_SCAN_ERROR_INTER_CNT_DEVICE = "DEFAULT_SCAN_ERROR_INTERNET_CANNOT_CONNECT_TO_DEVICE";
        public static readonly string DEFAULT_SCAN_WIA_ERROR_COVER_OPEN = "WIA_ERROR_COVER_OPEN";
        public static readonly string DEFAULT_SCAN_WIA_S_NO_DEVICE_AVAILABLE = "WIA_S_NO_DEVICE_AVAILABLE";

        /// <summary>
        /// Define scan status.
        /// </summary>
        public static readonly string DEFAULT_SCAN_STATUS_NO_SCAN = "NO_SCAN";
        public static readonly string DEFAULT_SCAN_STATUS_SCANNING = "SCANNING";
        public static readonly string DEFAULT_SCAN_STATUS_SCAN_COMPLETE = "SCAN_COMPLETE";
        public static readonly string DEFAULT_SCAN_STATUS_STOPPED = "STOPPED";
        public static readonly string DEFAULT_SCAN_STATUS_UPLOADING = "UPLOADING";
        public static readonly string DEFAULT_SCAN_STATUS_SAVING = "SAVING";
        public static readonly string DEFAULT_SCAN_FROM_MACHINE = "IDS_DEFAULT_SCANNING_FROM";
        /// <summary>
        /// These three images line up with the Color, GrayScale and Black White settings below.
        /// </summary>
        public static readonly string DEFAULT_SCAN_IMG_COLOR = "pack://application:,,,/Image/ColorSetings1.png";
        public static readonly string DEFAULT_SCAN_IMG_MONOCHROME = "pack://application:,,,/Image/ColorSetings2.png";
        public static readonly string DEFAULT_SCAN_IMG_GRAYSCALE = "pack://application:,,,/Image/ColorSetings3.png";

        /// <summary>
        /// Define upload request parts.
        /// </summary>
        public static readonly string DOUBLE_HYPEN = "--";
        public static readonly string METHOD_POST = "POST";
        /// <summary>
        /// This is followed directly by BOUNDARY, giving the header value "multipart/mixed;
        /// boundary=" plus that text. The two must stay in step with the delimiters written into
        /// the body.
        /// </summary>
        public static readonly string MULTIPART_MIXED = "multipart/mixed; boundary=";
        public static readonly string ACCEPT_ALL = "*/*";
        /// <summary>
        /// Multipart bodies and HTTP headers separate lines with CRLF, so this must stay "\r\n" and
        /// not a bare "\n".
        /// </summary>
        public static readonly string BREAK_LINE = "\r\n";
        /// <summary>
        /// This is a whole header line, name included, for use inside a multipart part. APP_JSON
        /// below holds only the bare value for a request's content type.
        /// </summary>
        public static readonly string CONTENT_TYPE_APP_JSON = "Content-Type: application/json";
        public static readonly string APP_JSON = "application/json";
        public static readonly string MEDIA_TYPE = "MEDIA_TYPE";
        public static readonly string FILENAME = "FILENAME";
        public static readonly string SUBJECT_EMAIL = "NAME";
        /// <summary>
        /// The value ends with an opening double quote. Whatever name follows must be closed with a
        /// second quote to form name="...".
        /// </summary>
        public static readonly string CONTENT_DISPOSITION = "Content-Disposition: form-data; name=\"";
        /// <summary>
        /// The value ends with a space, so the media type is appended directly after it.
        /// </summary>
        public static readonly string CONTENT_TYPE = "Content-Type: ";
        /// <summary>
        /// The boundary text must not occur inside any part's content. Each part opens with
        /// BREAK_LINE, DOUBLE_HYPEN and this text, and the body closes with the same text followed
        /// by a further "--".
        /// </summary>
        public static readonly string BOUNDARY = "----------V2ymHFg03ehbqgZCaKO6jy";
        public static readonly string AUTHORIZATION = "Authorization";
        /// <summary>
        /// HTTP Basic authorization takes the form "Basic " followed by Base64 of "user:password".
        /// This text has no trailing space, so a separator must be added before the encoded
        /// credentials.
        /// </summary>
        public static readonly string BASIC = "Basic";
        /// <summary>
        /// Same text as NAME_VENDER_ID, and the next line matches NAME_SERVICE. They are separate
        /// fields and are not kept in step automatically.
        /// </summary>
        public static readonly string VENDER_ID = "venderId";
        public static readonly string NAME_SERIVCE = "service";
        public static readonly string VALUE_SCAN = "Scan";
        /// <summary>
        /// Same text as VALUE_0 and SETTING_VALUE_0, held in separate fields.
        /// </summary>
        public static readonly string VALUE_ZERO = "0";
        public static readonly string VALUE_CONTAINER_UPPER = "CONTAINER";
        public static readonly string PASSWORD = "password";

        /// <summary>
        /// Define scan properties.
        /// </summary>
        public static readonly string SCAN_PROPERTY_COLOR_VALUE = "1";
        public static readonly int DEFAULT_SCAN_PROPER_COLOR = 1;
        public static readonly int DEFAULT_SCAN_PROPER_GRAYSCALE = 2;
        public static readonly int DEFAULT_SCAN_PROPER_MONOCHROME = 4;
        public static readonly int DEFAULT_SCAN_PROPER_CONTRAST = 0;
        public static readonly int DEFAULT_SCAN_PROPER_BRIGHTNESS = 0;
        public static readonly int CUSTOM_PAGE_VALUE = 1;
        public static readonly string DEFAULT_SCAN_ERRORS_FROM_SERVICE = "MSG_ERRORS_FROM_SERVICE_HEADER";
        /// <summary>
        /// As a verbatim literal this is one backslash character, not two.
        /// </summary>
        public static readonly string DEFAULT_SCAN_DOUBLE_S = @"\";
        public static readonly string DEFAULT_SCAN_PROPER_STRING_COLOR = "Color";
        public static readonly string DEFAULT_SCAN_PROPER_STRING_GRAYSCALE = "GrayScale";
        public static readonly string DEFAULT_SCAN_PROPER_STRING_MONOCHROME = "Black White";
        public static readonly string STATUS_DOCUMENT_PROCESSING = "DOCUMENT_PROCESSING";
        /// <summary>
        /// These three hold the same text as DOUBLE_HYPEN, CONTENT_TYPE_APP_JSON and
        /// MULTIPART_MIXED but are separate fields, so changing one pair member leaves the other
        /// unchanged.
        /// </summary>
        public static readonly string DOUBLE_HYPHEN = "--";
        public static readonly string CONTENT_TYPE_APPLICATION_JSON = "Content-Type: application/json";
        public static readonly string MULTIPART_BOUDARY = "multipart/mixed; boundary=";
        #endregion

        #region OCR
        /// <summary>
        /// Define OCR processor and options.
        /// </summary>
        public static readonly string OCR_PROCESSR = "http://www.delldocumenthub.example/processor/ocr";
        public static readonly string OCR = "ocr";
        public static readonly string OUTPUT_FORMAT = "output_format";
        public static readonly string CORRECT_ORIENTATION = "correct_orientation";
        public static readonly string CORRECT_SKEW = "correct_skew";
        public static readonly string REMOVE_BLANK_PAGE = "remove_blank_page";
        public static readonly string LANGUAGE = "language";

        /// <summary>
        /// Define OCR languages.
        /// </summary>
        public static readonly string OCR_LANGUAGE_AUTO = "Auto";
        /// <summary>
        /// These values are repeated as literals in MAPPING_LANGUAGES, for example "nb" maps to
        /// "Norwegian". Renaming a value here does not rename it there.
        /// </summary>
        public static readonly string OCR_LANGUAGE_ENG = "English";
        public static readonly string OCR_LANGUAGE_FRE = "French";
        public static readonly string OCR_LANGUAGE_GER = "German";
        public static readonly string OCR_LANGUAGE_ITA = "Italian";
        public static readonly string OCR_LANGUAGE_SPA = "Spanish";
        public static readonly string OCR_LANGUAGE_DUT = "Dutch";
        public static readonly string OCR_LANGUAGE_DAN = "Danish";
        public static readonly string OCR_LANGUAGE_NOR = "Norwegian";
        public static readonly string OCR_LANGUAGE_SWE = "Swedish";
        #endregion

        #region Favorite and file name
        /// <summary>
        /// Define favorite and file name values.
        /// </summary>
        public static readonly string FAVORITE_NAME_DEFAULT = "Scan Setting";
        public static readonly string IMAGE_NAME_BLACKWHITE = "imageEnhanceBlackWhite";
        /// <summary>
        /// Favorite names hold at most 64 characters.
        /// </summary>
        public static readonly int FAVORITE_NAME_MAX_CHARACTERS = 64;
        /// <summary>
        /// 259 characters plus a terminating null fill the 260-character classic Windows path
        /// limit.
        /// </summary>
        public static readonly int FILENAME_MAX_CHARACTERS = 259;
        public static readonly string IDS_TEXT_PRV1 = "IDS_DEFAULTSCAN_TEXT_PREV1";
        public static readonly string IDS_TEXT_PRV2 = "IDS_DEFAULTSCAN_TEXT_PREV2";
        public static readonly string ICO = "ico";
        public static readonly string IDS_DEFAULTSCAN_VCARD = "IDS_DEFAULTSCAN_VCARD";
        #endregion

        #region Media type mapping
        /// <summary>
        /// Map extension to media type.
        /// </summary>
        public static Dictionary<string, string> MAPPINGEXTENSION = new Dictionary<string, string>()
        {
            {".pdf", "application/pdf"},
            {".jpg", "image/jpeg"},
            {".bmp", "image/bmp"},
            {".tiff", "image/tiff"},
            {".gif", "image/gif"},
            {".png", "image/png"},
        };

        /// <summary>
        /// Map language code to OCR language.
        /// </summary>
        public static Dictionary<string, string> MAPPING_LANGUAGES = new Dictionary<string, string>()
        {
            {"en", "English"},
            {"fr", "French"},
            {"de", "German"},
            {"it", "Italian"},
            {"nl", "Dutch"},
            {"es", "Spanish"},
            {"da", "Danish"},
            {"nb", "Norwegian"},
            {"sv", "Swedish"},
            {"Auto", "Auto"},
        };

        /// <summary>
        /// Map media type to extension.
        /// </summary>
        public static Dictionary<string, string> MAPPINGTYPE = new Dictionary<string, string>()
        {
            {"application/pdf", ".pdf"},
            {"image/jpeg", ".jpg"},
            {"image/bmp", ".bmp"},
            {"image/tiff", ".tiff"},
            {"image/gif", ".gif"},
            {"image/png", ".png"},
            {"application/pdf;searchable", ".pdf"},
            {"application/pdf;secured", ".pdf"},
            {"application/rtf", ".rtf"},
            {"application/vnd.openxmlformats-officedocument.wordprocessingml.document", ".docx"},
            {"application/vnd.google-apps.spreadsheet", ".xls"},
            {"application/vnd.google-apps.document", ".doc"},
            {"application/vnd.google-apps.presentation", ".ppt"},
            {"application/msword", ".doc"},
            {"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", ".xlsx"},
            {"application/vnd.ms-excel", ".xls"},
            {"application/vnd.ms-powerpoint", ".pps"},
            {"application/vnd.ms-word", ".doc"},
            {"application/vnd.sun.xml.writer", ".sxw"},
            {"application/vnd.sun.xml.impress", ".sxi"},
            {"application/vnd.sun.xml.draw", ".sxd"},
            {"application/vnd.sun.xml.calc", ".sxc"},
            {"application/vnd.oasis.opendocument.text", ".odt"},
            {"application/vnd.oasis.opendocument.spreadsheet", ".ods"},
            {"application/vnd.oasis.opendocument.presentation", ".odp"},
            {"application/vnd.oasis.opendocument.graphics", ".odg"},
            {"application/vnd.openxmlformats-officedocument.presentationml.presentation", ".pptx"},
            {"text/vcard", ".vcf"},
        };

        /// <summary>
        /// Map OCR output media type to extension.
        /// </summary>
        public static Dictionary<string, string> OCRMAPPING = new Dictionary<string, string>()
        {
            {"application/pdf;searchable", ".pdf"},
            {"application/pdf;secured", ".pdf"},
            {"application/rtf", ".rtf"},
            {"application/vnd.openxmlformats-officedocument.wordprocessingml.document", ".docx"},
            {"application/msword", ".doc"},
            {"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", ".xlsx"},
            {"application/vnd.ms-excel", ".xls"},
            {"application/vnd.ms-powerpoint", ".pps"},
            {"application/vnd.ms-word", ".doc"},
            {"application/vnd.sun.xml.writer", ".sxw"},
            {"application/vnd.sun.xml.impress", ".sxi"},
            {"application/vnd.sun.xml.draw", ".sxd"},
            {"application/vnd.sun.xml.calc", ".sxc"},
            {"application/vnd.oasis.opendocument.text", ".odt"},
            {"application/vnd.oasis.opendocument.spreadsheet", ".ods"},
            {"application/vnd.oasis.opendocument.presentation", ".odp"},
            {"application/vnd.oasis.opendocument.graphics", ".odg"},
            {"application/vnd.openxmlformats-officedocument.presentationml.presentation", ".pptx"},
            {"text/vcard", ".vcf"},
        };

        /// <summary>
        /// Image extensions.
        /// </summary>
        public static string[] extension = new string[] { ".png", ".jpeg", ".jpg", ".bmp", ".tiff", ".gif" };

        /// <summary>
        /// Supported file types.
        /// </summary>
        public static string[] TYPES = new string[] { ".doc", ".xls", ".pptx", ".rtf", ".xlsx", ".docx", ".pdf", ".jpg", ".bmp", ".tiff", ".gif", ".png", ".vcf" };
        #endregion

        #region Scan setting values
        /// <summary>
        /// Define scan setting values.
        /// </summary>
        public static readonly string ON = "ON";
        public static readonly string OFF = "OFF";
        /// <summary>
        /// Same text as OCR_LANGUAGE_AUTO and as the "Auto" key and value in MAPPING_LANGUAGES.
        /// </summary>
        public static readonly string AUTO = "Auto";
        /// <summary>
        /// This holds the bare number "300". SETTING_LIST_RESOLUTION entries carry a " dpi" suffix,
        /// so this text does not equal any list entry.
        /// </summary>
        public static readonly string Dpi_300 = "300";
        public static readonly string SERVICE_LOCAL = "PC or Network";
        public static readonly string DEFAULT_FOLDER = "Torritix Scans";
        public static readonly string DEFAULT_DOCHUB = "Torritix Document Hub";
        /// <summary>
        /// A single and a double space, kept as separate values.
        /// </summary>
        public static readonly string CHARACTER_SPACE = " ";
        public static readonly string DOUBLE_CHARACTER_SPACE = "  ";
        /// <summary>
        /// "text/vcard" maps to ".vcf" in both MAPPINGTYPE and OCRMAPPING.
        /// </summary>
        public static readonly string VCARD_MEDIA_TYPE = "text/vcard";
        public static readonly string ORIGINAL = "Original";
        public static readonly string CUSTOM = "Custom";

        /// <summary>
        /// Define page sizes in inches.
        /// </summary>
        public static readonly string PAGESIZE_A3 = "A3";
        /// <summary>
        /// Sizes are in inches, height being the longer side. Each A and B width equals the height
        /// of the next smaller size, for example A4 width 8.27 equals A5 height. At 300 dpi an A4
        /// page is about 8.27 × 300 = 2481 by 11.69 × 300 = 3507 pixels.
        /// </summary>
        public static readonly double PAGESIZE_HI_A3 = 16.53;
        public static readonly double PAGESIZE_WI_A3 = 11.69;
        public static readonly string PAGESIZE_A4 = "A4";
        public static readonly double PAGESIZE_HI_A4 = 11.69;
        public static readonly double PAGESIZE_WI_A4 = 8.27;
        public static readonly string PAGESIZE_A5 = "A5";
        public static readonly double PAGESIZE_HI_A5 = 8.27;
        public static readonly double PAGESIZE_WI_A5 = 5.82;
        public static readonly string PAGESIZE_A6 = "A6";
        public static readonly double PAGESIZE_HI_A6 = 5.82;
        public static readonly double PAGESIZE_WI_A6 = 4.13;
        public static readonly string PAGESIZE_B4 = "B4";
        public static readonly double PAGESIZE_HI_B4 = 14.33;
        public static readonly double PAGESIZE_WI_B4 = 10.12;
        public static readonly string PAGESIZE_B5 = "B5";
        public static readonly double PAGESIZE_HI_B5 = 10.12;
        public static readonly double PAGESIZE_WI_B5 = 7.16;
        public static readonly string PAGESIZE_B6 = "B6";
        public static readonly double PAGESIZE_HI_B6 = 7.16;
        public static readonly double PAGESIZE_WI_B6 = 5.04;
        public static readonly string PAGESIZE_LEGAL = "Legal";
        /// <summary>
        /// Legal is 8.5 by 14 inches and Letter 8.5 by 11, so the two share a width and differ only
        /// in height.
        /// </summary>
        public static readonly double PAGESIZE_HI_LEGAL = 14d;
        public static readonly double PAGESIZE_WI_LEGAL = 8.5;
        public static readonly string PAGESIZE_LETTER = "Letter";
        public static readonly double PAGESIZE_HI_LETTER = 11d;
        public static readonly double PAGESIZE_WI_LETTER = 8.5;

        /// <summary>
        /// Define file types and keys.
        /// </summary>
        public static readonly string PDF = ".pdf";
        /// <summary>
        /// This matches the "application/pdf;searchable" key in MAPPINGTYPE and OCRMAPPING, and
        /// both map it to ".pdf".
        /// </summary>
        public static readonly string PDF_OCR = "application/pdf;searchable";
        public static readonly string PDF_KEY = "document/pdf";
        public static readonly string PNG = ".png";
        /// <summary>
        /// PNG_KEY, TIFF_KEY, BMP_KEY and GIF_KEY are also keys of MAPPINGTYPE, each mapping back
        /// to its extension here.
        /// </summary>
        public static readonly string PNG_KEY = "image/png";
        public static readonly string JPG = ".jpg";
        public static readonly string JPG_KEY = "image/jpg";
        public static readonly string TIFF = ".tiff";
        public static readonly string TIFF_KEY = "image/tiff";
        public static readonly string BMP = ".bmp";
        public static readonly string BMP_KEY = "image/bmp";
        public static readonly string GIF = ".gif";
        public static readonly string GIF_KEY = "image/gif";
        #endregion

        #region Temp folders and update info
        /// <summary>
        /// Define temp folders.
        /// </summary>
        public static readonly string FOLDER_TEMP_SCAN = @"DPMProto\";
        /// <summary>
        /// The trailing backslash lets a file name be appended directly.
        /// </summary>
        public static string DATA_TEMP_FOLDER = "TempFolder";
        public static string DATA_TEMP_FILE_SAVED = "Saved";
        /// <summary>
        /// These paths repeat the "TempFolder" text instead of using DATA_TEMP_FOLDER, so renaming
        /// one does not rename the others. Each path ends in a backslash, so a file name can be
        /// appended directly.
        /// </summary>
        public static string DATA_TEMP_FOLDER_DPM_UPDATE = @"TempFolder\TempFolderDPM\";
        public static string DATA_TEMP_FOLDER_PRINTER_UPDATE = @"TempFolder\TempFolderPRT\";
        /// <summary>
        /// The trailing backslash lets a log file name be appended directly.
        /// </summary>
        public static string DATA_TEMP_FOLDER_LOG = @"Log\";
        /// <summary>
        /// This runs once, when the class is first initialized. If GetUserPath throws, the type
        /// initializer fails and every static member of Constant then throws
        /// TypeInitializationException. The second argument is relative, so Path.Combine appends it
        /// to the user path and keeps the trailing backslash.
        /// </summary>
        public static string DATA_TEMP_FOLDER_ICON = Path.Combine(DPMUUtility.GetUserPath(), @"Temp\TempFolderIcon\");
        /// <summary>
        /// Unlike the line above, this has no trailing backslash, so a file name must be joined
        /// with Path.Combine and not by plain concatenation.
        /// </summary>
        public static string DATA_TEMP_FOLDER_ICON_WIN8 = Path.Combine(DPMUUtility.GetUserPath(), @"Temp\TempFolderIcon\ICON_WIN_8");

        /// <summary>
        /// Define installer values.
        /// </summary>
        public static string FILE_EXE = "exe";
        /// <summary>
        /// The trailing space lets further arguments be appended straight after "/auto".
        /// </summary>
        public static string FILE_ARGUMENTS = "/auto ";
        public static string FILE_SETUP_EXE = "setup.exe";

        /// <summary>
        /// Define update info keys.
        /// </summary>
        public static string APP_LAST_VERSION = "APP_VERSION";
        /// <summary>
        /// Upper-case keys. The camel-case pair at LAST_VERSION_PRINTER and LAST_UPDATE_PRINTER are
        /// different keys, so data written under one is not found under the other.
        /// </summary>
        public static string APP_LAST_UPDATE = "APP_LAST_UPDATE";
        public static string PRINTER_LAST_VERSION = "PRINTER_VERSION";
        public static string PRINTER_LAST_UPDATE = "PRINTER_LAST_UPDATE";
        public static string LAST_VERSION_PRINTER = "lastVersionPrinter";
        public static string LAST_UPDATE_PRINTER = "lastUpdatePrinter";
        #endregion

        #region Setting alert
        /// <summary>
        /// Define setting Alert When Printer Error.
        /// </summary>
        public static readonly string SETTING_ALERT_WHEN_PRINTER_ERROR = "SettingAlertWhenPrinterError";

        /// <summary>
        /// Define setting Automatically Check For Update.
        /// </summary>
        public static readonly string SETTING_AUTOMATICALLY_CHECK_FOR_UPDATE = "SettingAutomaticallyCheckForUpdate";
        #endregion

        #region Community name value
        /// <summary>
        /// Define community name
        /// </summary>
        public static readonly string COMMUNITY_NAME = "CommunityName";

        /// <summary>
        /// Localisation id of the alert shown when the update server cannot be reached
        /// </summary>
        public static readonly string MAINPAGE_CRITICAL_ERROR = "MAINPAGE_CRITICAL_ERROR";

        /// <summary>
        /// Folder that holds the scan button manager's default scan folder
        /// </summary>
        public static readonly string SETTING_FOLDER_SBM = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\";

        /// <summary>
        /// Model name by a key found in the lower-cased driver name
        /// </summary>
        public static Dictionary<string, string> lstModel = new Dictionary<string, string>()
        {
            {"h515w", APP_SETTINGS_PRINTER201},
            {"mfc printer 212", APP_SETTINGS_PRINTER212},
            {"c2665dnf", APP_SETTINGS_PRINTER2665},
            {"e525w", "Torritix E525w Color MFP"},
        };
        #endregion
        #region Method Get Version
        /// <summary>
        /// Define file version hkey
        /// </summary>
        public readonly static string FILEVERSION_HKEY = @"HKEY";

        /// <summary>
        /// Define file version hkey local machine.
        /// </summary>
        public readonly static string FILEVERSION_HKEY_LOCAL_MACHINE = @"HKEY_LOCAL_MACHINE\";

        /// <summary>
        /// Define file version get version.
        /// </summary>
        public readonly static string FILEVERSION_GET_VERSION = @"GetVersion";

        /// <summary>
        /// Define file version get file version.
        /// </summary>
        public readonly static string FILEVERSION_GET_FILEVERSION = @"FileVersion";

        /// <summary>
        /// Define file get version key
        /// </summary>
        public readonly static string FILEVERSION_GET_VERSIONKEY = @"VersionKey";
        #endregion

        #region Message Alert for printer error

        #region Definition Message Alert
        /// <summary>
        /// Each value equals its field name. These fields are mutable statics, but errorList keeps
        /// the values they held when the class initialized.
        /// </summary>
        public static string MSG_CONTENT_PRINTER_ERROR = "MSG_CONTENT_PRINTER_ERROR";
        public static string MSG_CONTENT_FW_ERROR = "MSG_CONTENT_FW_ERROR";
        public static string MSG_CONTENT_PRINTER_ERROR_COMMUNICATE = "MSG_CONTENT_PRINTER_ERROR_COMMUNICATE";
        public static string MSG_CONTENT_PRINTER_ERROR_PRCESSING = "MSG_CONTENT_PRINTER_ERROR_PRCESSING";
        public static string MSG_CONTENT_NO_PAPER_ERROR = "MSG_CONTENT_NO_PAPER_ERROR";
        public static string MSG_CONTENT_PAPER_SIZE_MISMATCH = "MSG_CONTENT_PAPER_SIZE_MISMATCH";
        public static string MSG_CONTENT_BLACK_CARTRIDGE_NOT_DETECTED = "MSG_CONTENT_BLACK_CARTRIDGE_NOT_DETECTED";
        public static string MSG_CONTENT_CYAN_CARTRIDGE_NOT_DETECTED = "MSG_CONTENT_CYAN_CARTRIDGE_NOT_DETECTED";
        public static string MSG_CONTENT_YALLOW_CARTRIDGE_NOT_DETECTED = "MSG_CONTENT_YALLOW_CARTRIDGE_NOT_DETECTED"; 
        public static string MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED = "MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED";
        public static string MSG_CONTENT_BLACK_CARTRIDGE_NOT_DETECTED_TURNOFF = "MSG_CONTENT_BLACK_CARTRIDGE_NOT_DETECTED_TURNOFF"; 
        public static string MSG_CONTENT_CYAN_CARTRIDGE_NOT_DETECTED_TURNOFF = "MSG_CONTENT_CYAN_CARTRIDGE_NOT_DETECTED_TURNOFF"; 
        public static string MSG_CONTENT_YALLOW_CARTRIDGE_NOT_DETECTED_TURNOFF = "MSG_CONTENT_YALLOW_CARTRIDGE_NOT_DETECTED_TURNOFF"; 
        public static string MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED_TURNOFF = "MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED_TURNOFF"; 
        public static string MSG_CONTENT_PRINTER_JAM_COVER = "MSG_CONTENT_PRINTER_JAM_COVER"; 
        public static string MSG_CONTENT_PRINTER_JAM = "MSG_CONTENT_PRINTER_JAM"; 
        public static string MSG_CONTENT_PRINTER_FEEDER_COVER_OPEND = "MSG_CONTENT_PRINTER_FEEDER_COVER_OPEND"; 
        public static string MSG_CONTENT_PRINTER_PAPER_JAM_DOCUMENT_FEEDER = "MSG_CONTENT_PRINTER_PAPER_JAM_DOCUMENT_FEEDER"; 
        public static string MSG_CONTENT_REPLACE_BLACK_CARTRIDGE = "MSG_CONTENT_REPLACE_BLACK_CARTRIDGE"; 
        public static string MSG_CONTENT_REPLACE_CYAN_CARTRIDGE = "MSG_CONTENT_REPLACE_CYAN_CARTRIDGE"; 
        public static string MSG_CONTENT_REPLACE_MAGENTA_CARTRIDGE = "MSG_CONTENT_REPLACE_MAGENTA_CARTRIDGE"; 
        public static string MSG_CONTENT_REAR_COVER_OPEN = "MSG_CONTENT_REAR_COVER_OPEN"; 
        public static string MSG_CONTENT_BLACK_TONER_LOW = "MSG_CONTENT_BLACK_TONER_LOW"; 
        public static string MSG_CONTENT_MAGENTA_TONER_LOW = "MSG_CONTENT_MAGENTA_TONER_LOW"; 
        public static string MSG_CONTENT_YALLOW_TONER_LOW = "MSG_CONTENT_YALLOW_TONER_LOW"; 
        public static string MSG_CONTENT_COLOR_TONER_DESITY = "MSG_CONTENT_COLOR_TONER_DESITY"; 
        public static string MSG_CONTENT_INCOMPATIBLE_BLACK = "MSG_CONTENT_INCOMPATIBLE_BLACK"; 
        public static string MSG_CONTENT_INCOMPATIBLE_YALLOW = "MSG_CONTENT_INCOMPATIBLE_YALLOW"; 
        public static string MSG_CONTENT_INCOMPATIBLE_MAGENTA = "MSG_CONTENT_INCOMPATIBLE_MAGENTA"; 
        public static string MSG_CONTENT_INCOMPATIBLE_CYAN = "MSG_CONTENT_INCOMPATIBLE_CYAN"; 
        public static string MSG_CONTENT_IMAGE_ERROR_PRCESSING = "MSG_CONTENT_IMAGE_ERROR_PRCESSING";
        #endregion

        #region Dictionary define
        /// <summary>
        /// Static fields initialize in the order they are written, so every MSG_CONTENT_ field used
        /// here must stay above this dictionary or its value here would be null. The dictionary
        /// keeps the string each field held at that moment, so assigning a MSG_CONTENT_ field later
        /// does not change what a code maps to. The initializer calls Add, so a repeated code
        /// throws ArgumentException while the class initializes, and every static member of
        /// Constant then fails for the rest of the process. Many codes may share one message.
        /// </summary>
        public static Dictionary<string, string> errorList = new Dictionary<string, string>()
        {
            {"016-355", MSG_CONTENT_PRINTER_ERROR},
            {"016-354", MSG_CONTENT_PRINTER_ERROR},
            {"016-370", MSG_CONTENT_PRINTER_ERROR},
            {"134-211", MSG_CONTENT_PRINTER_ERROR},
            {"117-366", MSG_CONTENT_PRINTER_ERROR},
            {"016-317", MSG_CONTENT_PRINTER_ERROR},
            {"016-315", MSG_CONTENT_PRINTER_ERROR},
            {"062-360", MSG_CONTENT_PRINTER_ERROR},
            {"024-360", MSG_CONTENT_PRINTER_ERROR},
            {"016-393", MSG_CONTENT_PRINTER_ERROR},
            {"016-395", MSG_CONTENT_PRINTER_ERROR},
            {"117-331", MSG_CONTENT_PRINTER_ERROR},
            {"117-332", MSG_CONTENT_PRINTER_ERROR},
            {"117-333", MSG_CONTENT_PRINTER_ERROR},
            {"117-334", MSG_CONTENT_PRINTER_ERROR},
            {"016-374", MSG_CONTENT_PRINTER_ERROR},
            {"016-375", MSG_CONTENT_PRINTER_ERROR},
            {"016-376", MSG_CONTENT_PRINTER_ERROR},
            {"010-354", MSG_CONTENT_PRINTER_ERROR},
            {"003-340", MSG_CONTENT_PRINTER_ERROR},
            {"124-333", MSG_CONTENT_PRINTER_ERROR},
            {"001-360", MSG_CONTENT_PRINTER_ERROR},
            {"009-654", MSG_CONTENT_PRINTER_ERROR},
            {"003-356", MSG_CONTENT_PRINTER_ERROR},
            {"010-377", MSG_CONTENT_PRINTER_ERROR},
            {"006-370", MSG_CONTENT_PRINTER_ERROR},
            {"191-310", MSG_CONTENT_PRINTER_ERROR},
            {"016-744", MSG_CONTENT_FW_ERROR},
            {"016-745", MSG_CONTENT_FW_ERROR},
            {"016-344", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-339", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-338", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-920", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-921", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-377", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-347", MSG_CONTENT_PRINTER_ERROR_COMMUNICATE},
            {"016-749", MSG_CONTENT_PRINTER_ERROR_PRCESSING},
            {"016-720", MSG_CONTENT_PRINTER_ERROR_PRCESSING},
            {"016-701", MSG_CONTENT_IMAGE_ERROR_PRCESSING},
            {"117-350", "unknown"},
            {"024-914", MSG_CONTENT_NO_PAPER_ERROR},
            {"024-969", MSG_CONTENT_PAPER_SIZE_MISMATCH},
            {"093-973", MSG_CONTENT_BLACK_CARTRIDGE_NOT_DETECTED},
            {"093-972", MSG_CONTENT_CYAN_CARTRIDGE_NOT_DETECTED},
            {"093-971", MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED},
            {"093-970", MSG_CONTENT_YALLOW_CARTRIDGE_NOT_DETECTED},
            {"009-363", MSG_CONTENT_BLACK_CARTRIDGE_NOT_DETECTED_TURNOFF},
            {"009-362", MSG_CONTENT_CYAN_CARTRIDGE_NOT_DETECTED_TURNOFF},
            {"009-361", MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED_TURNOFF},
            {"009-360", MSG_CONTENT_YALLOW_CARTRIDGE_NOT_DETECTED_TURNOFF},
            {"077-105", MSG_CONTENT_PRINTER_JAM_COVER},
            {"077-104", MSG_CONTENT_PRINTER_JAM_COVER},
            {"077-102", MSG_CONTENT_PRINTER_JAM_COVER},
            {"077-101", MSG_CONTENT_PRINTER_JAM_COVER},
            {"077-100", MSG_CONTENT_PRINTER_JAM_COVER},
            {"077-900", MSG_CONTENT_PRINTER_JAM_COVER},
            {"075-100", MSG_CONTENT_PRINTER_JAM},
            {"005-301", MSG_CONTENT_PRINTER_FEEDER_COVER_OPEND},
            {"005-121", MSG_CONTENT_PRINTER_PAPER_JAM_DOCUMENT_FEEDER},
            {"093-933", MSG_CONTENT_REPLACE_BLACK_CARTRIDGE},
            {"093-932", MSG_CONTENT_REPLACE_CYAN_CARTRIDGE},
            {"093-931", MSG_CONTENT_REPLACE_MAGENTA_CARTRIDGE},
            {"093-930", MSG_CONTENT_REPLACE_BLACK_CARTRIDGE},
            {"077-300", MSG_CONTENT_REAR_COVER_OPEN},
            {"093-922", MSG_CONTENT_BLACK_TONER_LOW},
            {"093-921", MSG_CONTENT_BLACK_TONER_LOW},
            {"093-920", MSG_CONTENT_MAGENTA_TONER_LOW},
            {"093-919", MSG_CONTENT_YALLOW_TONER_LOW},
            {"092-910", MSG_CONTENT_COLOR_TONER_DESITY},                        
            {"093-426", string.Empty},
            {"093-425", string.Empty},
            {"093-424", string.Empty},
            {"093-423", string.Empty},
            {"093-963", MSG_CONTENT_INCOMPATIBLE_BLACK},
            {"093-962", MSG_CONTENT_INCOMPATIBLE_CYAN},
            {"093-961", MSG_CONTENT_INCOMPATIBLE_MAGENTA},
            {"093-960", MSG_CONTENT_INCOMPATIBLE_YALLOW},
         };   
        #endregion
        #endregion

        #region List of PDF show me how
        /// <summary>
        /// With argument X this gives the relative path ShowMeHow\X.pdf.
        /// </summary>
        public static string FORMART_PATH_PDF = @"ShowMeHow\{0}.pdf";
        #endregion

        #region All path format
        /// <summary>
        /// Format resource ofr each culture
        /// </summary>
        public static string FORMART_RESOURCE_PATH = @"FAQ\{0}\FAQ.html";

        #endregion

        #region List of culture get supporte.
        /// <summary>
        /// With FORMART_RESOURCE_PATH this culture gives FAQ\en-US\FAQ.html.
        /// </summary>
        public static string CULTRURE_US = "en-US";

        #endregion

        #region define file type
        /// <summary>
        /// define file type .exe
        /// </summary>
        public readonly static string FILE_TYPE_EXE = ".exe";
        /// <summary>
        /// define file type .msi
        /// </summary>
        public readonly static string FILE_TYPE_MSI = ".msi";
        #endregion

        #region Menu context text
        /// <summary>
        /// Context menu text exit
        /// </summary>
        public readonly static string MENU_CONTEXT_EXIT = "Exit";
        #endregion

        #region Alert Message define
        /// <summary>
        /// has no window
        /// </summary>
        public readonly static string HAS_NO_WINDOW = @"window parameter is null.";
        #endregion

        #region Name of Thread
        /// <summary>
        /// Thread Call DASH.
        /// </summary>
        public readonly static string THREAD_CALL_DASH = "Thread Call Dash";

        /// <summary>
        /// Thread Open show me how pdf.
        /// </summary>
        public readonly static string THREAD_OPEN_PDF = "Thread Open pdf show me how";

        /// <summary>
        /// Thread Check Status Default Printer.
        /// </summary>
        public readonly static string THREAD_CHECK_PRINTER_STATUS = "Thread Check Status Default Printer";
        #endregion

        #region Time for balloon show
        /// <summary>
        /// Define time for show balloon
        /// </summary>
        public readonly static int TIME_OUT_SHOW_BALOON = 5000;
        #endregion

        #region File extenstion and define name in log.
        /// <summary>
        /// Define log file type
        /// </summary>
        public readonly static string LOG_FILE_TYPE = @".txt";
        /// <summary>
        /// Define space
        /// </summary>
        public readonly static string LOG_SPACE = @"   ";
        /// <summary>
        /// Define new line
        /// </summary>
        public readonly static string LOG_NEW_LINE = "\r\n";
        /// <summary>
        /// Define separte
        /// </summary>
        public readonly static string LOG_SEPERATE = "_";
        /// <summary>
        /// Define dash log
        /// </summary>
        public readonly static string LOG_DASH = @"DPHLogfile";
        /// <summary>
        /// Define service log
        /// </summary>
        public readonly static string LOG_SERVICE = @"DLDPHSUPLogfile";
        /// <summary>
        /// Define CM log
        /// </summary>
        public readonly static string LOG_CM = @"DLDPHCMLogfile";
        /// <summary>
        /// Define status log
        /// </summary>
        public readonly static string LOG_DPM_PRINTER_STATUS = @"DPMPrinterStatus";
        /// <summary>
        /// Define update log
        /// </summary>
        public readonly static string LOG_DPM_UPDATE = @"DPMUpdate";

        /// <summary>
        /// Log name of the firmware helper
        /// </summary>
        public readonly static string LOG_DLDPHFW = @"DLDPHFWLogfile";

        /// <summary>
        /// Log name of the module update helper
        /// </summary>
        public readonly static string LOG_DLDPHUC = @"DLDPHUCLogfile";
        /// <summary>
        /// Define format message
        /// </summary>
        public readonly static string LOG_FORMAT_MESSAGE = @"{0}/{1}/{2}/Line {3}";
        #endregion

        #region Define enum
        /// <summary>
        /// Define IANET bit.
        /// </summary>
        public enum IANA : int
        {
            /// <summary>
            /// Define US_ASCII
            /// </summary>
            US_ASCII = 3,

            /// <summary>
            /// Define ISO_8859_1
            /// </summary>
            ISO_8859_1 = 4,

            /// <summary>
            /// Define ISO_8859_2
            /// </summary>
            ISO_8859_2 = 5,

            /// <summary>
            /// Define ISO_8859_3
            /// </summary>
            ISO_8859_3 = 6,

            /// <summary>
            /// Define ISO_8859_4
            /// </summary>
            ISO_8859_4 = 7,

            /// <summary>
            /// Define ISO_8859_5
            /// </summary>
            ISO_8859_5 = 8,

            /// <summary>
            /// Define ISO_8859_6
            /// </summary>
            ISO_8859_6 = 9,

            /// <summary>
            /// Define ISO_8859_7
            /// </summary>
            ISO_8859_7 = 10,

            /// <summary>
            /// Define ISO_8859_8
            /// </summary>
            ISO_8859_8 = 11,

            /// <summary>
            /// Define ISO_8859_9
            /// </summary>
            ISO_8859_9 = 12,

            /// <summary>
            /// Define ISO_8859_10
            /// </summary>
            ISO_8859_10 = 13,

            /// <summary>
            /// Define Shift_JIS
            /// </summary>
            Shift_JIS = 17,

            /// <summary>
            /// Define EUC_JP
            /// </summary>
            EUC_JP = 18,

            /// <summary>
            /// Define UTF_8
            /// </summary>
            UTF_8 = 106
        }
        #endregion

        #region Define Service Action ID

        
       
        /// <summary>
        /// These codes are zero-padded strings compared as text, so "1" never equals "001".
        /// </summary>
        public static string SERVICE_SPORTCODE_000 = "000";
        public static string SERVICE_SPORTCODE_001 = "001";
        public static string SERVICE_SPORTCODE_001_1 = "001-1";
        public static string SERVICE_SPORTCODE_001_2 = "001-2";
        public static string SERVICE_SPORTCODE_002 = "002";
        public static string SERVICE_SPORTCODE_002_1 = "002_1";
        public static string SERVICE_SPORTCODE_002_2 = "002_2";
        public static string SERVICE_SPORTCODE_003 = "003";
        public static string SERVICE_SPORTCODE_003_1 = "003_1";
        public static string SERVICE_SPORTCODE_003_2 = "003_2";
        public static string SERVICE_SPORTCODE_004 = "004";
        public static string SERVICE_SPORTCODE_005 = "005";
        public static string SERVICE_SPORTCODE_005_1 = "005_1";
        public static string SERVICE_SPORTCODE_006 = "006";
        public static string SERVICE_SPORTCODE_007 = "007";
        public static string SERVICE_SPORTCODE_007_1 = "007_1";
        public static string SERVICE_SPORTCODE_007_2 = "007_2";
        public static string SERVICE_SPORTCODE_008 = "008";
        #endregion

        #region Printer status update
        /// <summary>
        /// Define Format last update printer.
        /// </summary>
        public static string FORMAT_LAST_UPDATE_PRINTER = "dd-MM-yyyy HH:mm";
        #endregion

        #region Define key value for app store
        /// <summary>
        /// Format data time update.
        /// </summary>
        public static string FORMAT_DATETIME = "yyyyMMdd";

        /// <summary>
        /// Format version application.
        /// </summary>
        public static string FORMAT_VERSION = "version";

        /// <summary>
        /// Format last update dmp.
        /// </summary>
        public static string FORMAT_LASTUPDATEDMP = "lastUpdateDMP";
        #endregion

        #region Define api
        /// <summary>
        /// Thread Service.
        /// </summary>
        public static string THREAD_SERVICE_NAME = "threadService";
        #endregion
        #region install application and install service

        /// <summary>
        /// Define runas argument
        /// </summary>
        public static string RUNAS = "runas";

        /// <summary>
        /// Define slience for generate log
        /// </summary>
        public static string SLIENCE_LOG_AUTO = "/s";

        /// <summary>
        /// Path file imageres.dll in system32
        /// </summary>
        public static string IMAGERESDLL = Path.Combine(Environment.SystemDirectory, "imageres.dll");

        /// <summary>
        /// Path file shell32.dll in system32
        /// </summary>
        public static string SHELL32DLL = Path.Combine(Environment.SystemDirectory, "shell32.dll");
        /// <summary>
        /// Index file imageres.dll to get icon.
        /// </summary>
        public const string IMAGERESDLL_INDEX = "51";

        /// <summary>
        /// Index file shell32.dll to get icon. 
        /// </summary>
        public const string SHELL32DLL_INDEX = "17";

        /// <summary>
        /// Window service name
        /// </summary>
        public static string SCAN_SERVICE_NAME = "stisvc";

        /// <summary>
        /// SCAN STOP SCANNING FILE ROOT
        /// </summary>
        public static string STOP_SCANNING_ROOT = DPMUUtility.GetCurrentPathApp(@"Config");

        /// <summary>
        /// Stop received scanning from glf
        /// </summary>
        public static string STOP_SCANNING_BAT = DPMUUtility.GetCurrentPathApp(@"Config\stopScanning.bat");

        /// <summary>
        /// SCAN RESTART SCANNING FILE ROOT
        /// </summary>
        public static string RESTART_SCANNING_ROOT = DPMUUtility.GetCurrentPathApp(@"Config");

        /// <summary>
        /// Restart received scanning
        /// </summary>
        public static string RESTART_SCANNING_BAT = DPMUUtility.GetCurrentPathApp(@"Config\restartScanning.bat");

        /// <summary>
        /// Define registry internet explorer root key
        /// </summary>
        public static string InternetExplorerRootKey = @"Software\Microsoft\Internet Explorer";
        /// <summary>
        /// Define registry browser emulation key
        /// </summary>
        public static string BrowserEmulationKey = InternetExplorerRootKey + @"\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";

        #endregion
        #endregion
    }
}
