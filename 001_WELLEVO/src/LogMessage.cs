/*
 * Holds the fixed texts the application writes to its logs, as static string fields grouped by
 * screen or component in regions, with no methods and no per-instance state. Callers read a field
 * by name, so a log line shows exactly the literal given here. Texts with {0}-style placeholders
 * are composite format strings for string.Format, which needs at least as many arguments as the
 * highest index plus one. Texts ending in ': ', '= ', '=' or '/' take a value by concatenation
 * instead. Readonly fields are set once when the type is initialized, but the rest can be
 * reassigned at run time, and every later reader then sees the new text.
 */
namespace WELLEVO
{
    /// <summary>
    /// The class is an ordinary public class, not a static one, so it can be instantiated, but an
    /// instance carries nothing: every field is static and shared by the whole process.
    /// </summary>
    public class LogMessage
    {
        #region Common
        /// <summary>
        /// Has no placeholder, so it is logged word for word and says nothing about which temporary
        /// file failed; any such detail must go in a separate entry or be appended.
        /// </summary>
        public static readonly string SCANUTILS_SAVE_TEMP_ERROR = "ScanUtils/Save/save file tmp error";

        /// <summary>
        /// Starts with a slash, unlike most path-style texts here, so a prefix without its own
        /// trailing slash joins this text with one separator between the two parts.
        /// </summary>
        public static readonly string DOCHUB_CSB_LINK = "/DocHubManagerCtrl/LoginAsync/Get CSB_LINK in AppSeting is null";
        #endregion

        #region DefaultScan

        /// <summary>
        /// Takes one argument. string.Format(DEFAULT_SCAN_SET_DATA_ERROR, 5) yields
        /// "ScanningDuplex/Set data for scan error with ErrorCode = 5". If string.Format gets no
        /// argument for {0}, it throws FormatException.
        /// </summary>
        public static readonly string DEFAULT_SCAN_SET_DATA_ERROR = "ScanningDuplex/Set data for scan error with ErrorCode = {0}";

        /// <summary>
        /// The doubled backslash is a C# escape, so the value holds a single backslash. Formatting
        /// with "tmp" and "a.jpg" gives "DefaultScanCtrl/SaveImage/path = tmp\FileName = a.jpg".
        /// Both arguments are required.
        /// </summary>
        public static readonly string DEFAULT_SCAN_SAVE_SAVE_IMAGE = "DefaultScanCtrl/SaveImage/path = {0}\\FileName = {1}";

        /// <summary>
        /// Takes the same two arguments as DEFAULT_SCAN_SAVE_SAVE_IMAGE but joins them with a
        /// forward slash, so a search that includes the separator matches only one of the two
        /// entries.
        /// </summary>
        public static readonly string DEFAULT_SCAN_SAVE_SAVE_ALL_IMAGE = "DefaultScanCtrl/SaveAllImage/path = {0}/FileName = {1}";

        /// <summary>
        /// Has no placeholder and names both local and server saving, so the text alone does not
        /// tell which destination failed.
        /// </summary>
        public static readonly string DEFAULT_SAVE_SCAN_ERROR = "DefaultScan/btnSave_Click/Save image to local or server error";

        /// <summary>
        /// Ends in '= ' with no placeholder, so the value is concatenated: appending "1" gives
        /// "DefaultScanCtrl/SetUpSettingDefault/Locate setting PC = 1".
        /// </summary>
        public static readonly string DEFAULT_SCAN_LOCATE_SETTING_PC = "DefaultScanCtrl/SetUpSettingDefault/Locate setting PC = ";

        /// <summary>
        /// Differs from DEFAULT_SCAN_LOCATE_SETTING_PC only in its last word, so a search on the
        /// shared part finds both entries.
        /// </summary>
        public static readonly string DEFAULT_SCAN_LOCATE_SETTING_DPH = "DefaultScanCtrl/SetUpSettingDefault/Locate setting DPH = ";

        /// <summary>
        /// Takes one argument, which goes before the comma:
        /// string.Format(DEFAULT_SCAN_SAVE_IMAGE_PATH, "tmp") gives
        /// "DefaultScanCtrl/SaveImage/path=tmp, Access denied".
        /// </summary>
        public static readonly string DEFAULT_SCAN_SAVE_IMAGE_PATH = "DefaultScanCtrl/SaveImage/path={0}, Access denied";

        /// <summary>
        /// A prefix for a code appended after '= '. It has no placeholder, and string.Format
        /// ignores surplus arguments, so passing it to string.Format returns it unchanged.
        /// </summary>
        public static readonly string DEFAULT_SCAN_SCAN_SPORT_CODE = "DefaultScan/btnScan_Click/ save Processing scan image/SportCode = ";
        #endregion

        #region FavoriteScanUtils, ImageProcess, ScanProcess
        /// <summary>
        /// Follows the same pattern as CALL_LOCK_CROP, but with a DefaultScan path. No space
        /// follows the equals sign, so formatting with X gives "method call =X".
        /// </summary>
        public static readonly string DEFAULT_SCAN_CALL_LOCK_CROP = "DefaultScan/Call LockCrop - method call ={0}";

        #endregion

        #region ScanUtils

        /// <summary>
        /// Has no placeholder and names the field m_FrameworkElement literally, so renaming that
        /// field elsewhere leaves this text as it is.
        /// </summary>
        public static readonly string REMOVE_CROP_ERROR = "ScanUtils/RemoveCropLayout/m_FrameworkElement=null, Can call remove crop";

        /// <summary>
        /// Pairs with LOCK_CROP_NULL. The wording "is not null" versus "check m_ScanCropping is
        /// null" is the only thing that tells the two entries apart.
        /// </summary>
        public static readonly string LOCK_CROP_NOT_NULL = "ScanUtils/LockCrop/Call lock crop: m_ScanCropping is not null";

        /// <summary>
        /// Takes one argument, with no space after the equals sign. Formatting with "Save" gives
        /// "ScanUtils/LockCrop/Method call =Save".
        /// </summary>
        public static readonly string CALL_LOCK_CROP = "ScanUtils/LockCrop/Method call ={0}";

        /// <summary>
        /// The null-side counterpart of LOCK_CROP_NOT_NULL. It shares the ScanUtils/LockCrop path
        /// with CALL_LOCK_CROP, so a search on that path returns all three.
        /// </summary>
        public static readonly string LOCK_CROP_NULL = "ScanUtils/LockCrop/Call lock crop check m_ScanCropping is null";

        /// <summary>
        /// Has the MY_ACTION_ prefix in its name, but the text points at ScanUtils/SaveTempImage,
        /// which matches the region it sits in.
        /// </summary>
        public static readonly string MY_ACTION_SAVE_IMAGE_ERROR = "ScanUtils/SaveTempImage/Save ImageProcess error";

        #endregion

        #region Rotate

        /// <summary>
        /// A prefix ending in '= ' for a code appended after it. Without a placeholder,
        /// string.Format would return it unchanged.
        /// </summary>
        public static readonly string MY_ACTION_SPORT_CODE = "Rotate/save/ CIP Processing save image false/SportCode = ";
        #endregion

        #region Enhance
        /// <summary>
        /// The path is appended right after '=' with no space: appending "a.png" gives
        /// "Enhance/ConvertImageToRGBEnhance/Convert image fail path=a.png".
        /// </summary>
        public static readonly string MY_ACTION_CONVERT_IMAGE_FAIL_PATH = "Enhance/ConvertImageToRGBEnhance/Convert image fail path=";

        /// <summary>
        /// Shares its path and its "path=" ending with MY_ACTION_CONVERT_IMAGE_FAIL_PATH; only the
        /// wording in between differs.
        /// </summary>
        public static readonly string MY_ACTION_CONVERT_IMAGE_PATH = "Enhance/ConvertImageToRGBEnhance/Convert image to rgb path=";

        /// <summary>
        /// Puts spaces around the equals sign, unlike the two texts above it, so a search for
        /// "path=" does not match this one.
        /// </summary>
        public static readonly string MY_ACTION_CIP_CONVERT_IMAGE_FAIL_PATH = "Enhance/ CIP Convert Image To Enhance Fail path = ";

        /// <summary>
        /// The error outcome for Enhance/Save. Like the start and completed texts, it has no
        /// placeholder, so entries from saves that run close together cannot be matched to each
        /// other by text alone.
        /// </summary>
        public static readonly string MY_ACTION_ENHANCE_SAVE_FILE_ERROR = "Enhance/Save/Save file error";

        /// <summary>
        /// The Crop texts CROP_SAVE_FILE_COMPLETED and CROP_SAVE_FILE_ERROR use the same wording
        /// under a Crop/Save path.
        /// </summary>
        public static readonly string MY_ACTION_ENHANCE_SAVE_FILE_COMPLETED = "Enhance/Save/Save file completed";

        /// <summary>
        /// The start marker for Enhance/Save; it has the same wording as
        /// RENTAVEX_CROP_START_SAVE_FILE, apart from the path.
        /// </summary>
        public static readonly string MY_ACTION_ENHANCE_START_SAVE_FILE = "Enhance/Save/Start save file";
        #endregion

        #region DeviceManager
        /// <summary>
        /// Has no trailing separator, so a detail appended directly runs straight on from the word
        /// "error".
        /// </summary>
        public static readonly string MY_ACTION_GET_LIST_DEVICE_ERROR = "DeviceManager/Get list Device error";

        /// <summary>
        /// A prefix for a code appended after ': ', with a space already in the text.
        /// </summary>
        public static readonly string MY_ACTION_DEVICE_MANAGER_SPORT_CODE = "DeviceManager/GetListDeviceInfor/EnumerateDevices - SportCode: ";

        /// <summary>
        /// A count is appended after '= ': appending 3 gives
        /// "DeviceManager/GetListDeviceInfor/devices = 3".
        /// </summary>
        public static readonly string MY_ACTION_COUNT_DEVICE = "DeviceManager/GetListDeviceInfor/devices = ";

        /// <summary>
        /// Has a space after the last slash, as do the two texts below it, so the component path in
        /// these entries ends with "/ " rather than "/".
        /// </summary>
        public static readonly string MY_ACTION_ARRAY_SCANNER = "DeviceManager/GetListDeviceInfor/ ArrayScannerDevice = ";

        /// <summary>
        /// Like the other GetListDeviceInfor texts, it takes its number by concatenation after '=
        /// '.
        /// </summary>
        public static readonly string MY_ACTION_TOTAL_NUMBER_SCAN = "DeviceManager/GetListDeviceInfor/ Total number scan = ";

        /// <summary>
        /// The name is appended after '= '. The OS text itself carries no quoting, so a name that
        /// contains spaces runs on to the end of the line.
        /// </summary>
        public static readonly string MY_ACTION_DEVICE_NAME_OS = "DeviceManager/GetListDeviceInfor/ Name OS = ";

        /// <summary>
        /// Begins with a space and carries no path, so it reads correctly only when appended to
        /// another text. "DeviceManager/Get list Device error" plus this text plus "12" gives
        /// "DeviceManager/Get list Device error Line Error: 12".
        /// </summary>
        public static readonly string MY_ACTION_LINE_ERROR = " Line Error: ";

        #endregion

        #region Default Scan

        /// <summary>
        /// The end marker for LoadAllImage. It shares the DefaultScan/LoadAllImage path with the
        /// start marker and with FILE_SCAN_DATA_IMAGE_INFO, so a search on that path returns all
        /// three.
        /// </summary>
        public static readonly string MY_ACTION_DEFAULT_SCAN_END_LOAD_IMAGE = "DefaultScan/LoadAllImage/End load image";

        /// <summary>
        /// The start marker that pairs with MY_ACTION_DEFAULT_SCAN_END_LOAD_IMAGE; neither carries
        /// a placeholder.
        /// </summary>
        public static readonly string MY_ACTION_DEFAULT_SCAN_START_LOAD_IMAGE = "DefaultScan/LoadAllImage/Start load image";

        /// <summary>
        /// Uses the DefaultScanCtrl path, while the two load-image markers above use DefaultScan,
        /// so a search for one path does not find the other.
        /// </summary>
        public static readonly string MY_ACTION_DEFAULT_SCAN_STOP_LOAD_SERVICE = "DefaultScanCtrl/GetListService/ Stop thread load service";

        /// <summary>
        /// Languages are appended after '=' with no space: appending "en" gives "...Save image to
        /// CSB, OCR languages=en".
        /// </summary>
        public static readonly string MY_ACTION_DEFAULT_SCAN_SAVE_IMAGE_LANGUAGE = "DefaultScanCtrl/SaveImageFromListSevice/Save image to CSB, OCR languages=";

        /// <summary>
        /// Takes one argument, the path, before ",Local OCR". There is no space after that comma,
        /// unlike DEFAULT_SCAN_SAVE_IMAGE_PATH.
        /// </summary>
        public static readonly string MY_ACTION_DEFAULT_SCAN_ACCESS_DENIED = "DefaultScanCtrl/SaveImage/path={0},Local OCR, Access denied";

        #endregion

        #region DLDPHCROP

        /// <summary>
        /// Its text sits under Crop/Save, the same path as CROP_SAVE_FILE_COMPLETED and
        /// CROP_SAVE_FILE_ERROR further down, so all three group together in a search.
        /// </summary>
        public static readonly string RENTAVEX_CROP_START_SAVE_FILE = "Crop/Save/Start save file";

        #endregion
        #region Properties FileScanData

        /// <summary>
        /// Takes two arguments and is declared without readonly.
        /// string.Format(FILE_SCAN_DATA_IMAGE_INFO, "a", "b") gives
        /// "DefaultScan/LoadAllImage/ImageInfo - image:a, image process:b".
        /// </summary>
        public static string FILE_SCAN_DATA_IMAGE_INFO = "DefaultScan/LoadAllImage/ImageInfo - image:{0}, image process:{1}";

        #endregion

        #region DeviceInfor
        /// <summary>
        /// Not readonly. A value is appended after '= ': appending 5000 gives "DeviceInfo/Connect/
        /// Connect Timer out = 5000". GET_PRINTER_INFOR_1 uses the same ending under PrinterUtil.
        /// </summary>
        public static string DEVICE_INFO_CONNECT_TIME_OUT = "DeviceInfo/Connect/ Connect Timer out = ";

        #endregion

        #region TonerStatus
        /// <summary>
        /// Each toner text is a bare "Name: {0}" pair with no path, so in a log these lines are
        /// told apart only by their name and by sitting between LOG_TONER_START and LOG_TONER_END.
        /// </summary>
        public static readonly string LOG_TONER_COLOR = "TonerColor: {0}";

        /// <summary>
        /// Takes one argument. A number passed in is formatted with the current culture, so a
        /// fractional value such as 0.5 may print with a comma on some systems.
        /// </summary>
        public static readonly string LOG_TONER_COLOR_VALUE = "TonerColorValue: {0}";

        public static readonly string LOG_TONER_COLOR_TEXT = "TonerColorText: {0}";

        public static readonly string LOG_TONER_COLOR_BAR = "TonerColorBar: {0}";

        public static readonly string LOG_TONER_COLOR_BAR_NAME = "TonerColorBarName: {0}";

        /// <summary>
        /// Takes one argument. The text adds no percent sign, so
        /// string.Format(LOG_TONER_VALUE_PERCENT, 40) gives "TonerValuePercent: 40".
        /// </summary>
        public static readonly string LOG_TONER_VALUE_PERCENT = "TonerValuePercent: {0}";

        public static readonly string LOG_TONER_BODER = "TonerBoder: {0}";

        public static readonly string LOG_TONER_BODER_THICKNESS = "TonerBorderThickness: {0}";

        /// <summary>
        /// Like the other toner texts, it takes one argument through string.Format.
        /// </summary>
        public static readonly string LOG_LABEL_TONER_COLOR = "LabelTonerColor: {0}";

        /// <summary>
        /// A bool argument formats as "True" or "False", so string.Format(LOG_VISIBLE_TONER_ALERT,
        /// true) gives "VisibleTonerAlert: True".
        /// </summary>
        public static readonly string LOG_VISIBLE_TONER_ALERT = "VisibleTonerAlert: {0}";

        public static readonly string LOG_VISIBLE_TEXT = "VisibleText: {0}";

        public static readonly string LOG_TEXT_VALUE = "TextValue: {0}";

        public static readonly string LOG_TONER_VISIBLE = "TonnerVisible: {0}";

        /// <summary>
        /// The last per-field text before LOG_TONER_END. It takes one argument like the others.
        /// </summary>
        public static readonly string LOG_PROCESSBAR_VISIBLE = "ProcessBarVisible: {0}";

        /// <summary>
        /// The banner that opens the block of toner lines; LOG_TONER_END closes it. The angle
        /// brackets are ordinary characters to string.Format, where only braces have special
        /// meaning.
        /// </summary>
        public static readonly string LOG_TONER_START = "=============List<TonerStatus>==============";

        /// <summary>
        /// The closing banner. It has no placeholder and is written as is.
        /// </summary>
        public static readonly string LOG_TONER_END = "============================================";
        #endregion

        #region Setting
        /// <summary>
        /// Has no placeholder and covers both default and favorite settings, so the entry does not
        /// say which of the two was being saved.
        /// </summary>
        public static readonly string DEFAULT_SAVE_SETTING_ERROR = "DefaultScan/SaveSetting/Save setting default or favorite error";

        /// <summary>
        /// Lower-case and without a path, unlike most texts here, so a search by component path
        /// does not find it.
        /// </summary>
        public static readonly string SET_LANGUAGE_FAIL = "set language fail";

        #endregion
        #region UpdateSetting
        /// <summary>
        /// A plain sentence with no placeholder, logged as is.
        /// </summary>
        public static readonly string SHOW_MESSAGE_USER_NOT_IS_ADMIN = "Setting/ShowMessageConfirmUpdate/Process not is administrator.";

        /// <summary>
        /// Names the flag value REQ_DOWNLOAD_SW_NOW literally, so the text stays the same if that
        /// value is renamed.
        /// </summary>
        public static readonly string WRITE_REQUEST_DOWNLOAD_NOW = "Setting/Update/Save FlagDpm = REQ_DOWNLOAD_SW_NOW";

        /// <summary>
        /// Has a space after the last slash, so the path segment reads "Update/ " in the log.
        /// </summary>
        public static readonly string SHOW_MESSAGE_CONFIRM_UPDATE = "Setting/Update/ Active show message confirm installer SW";
        #endregion

        #region PrintePage
        #region StartPrinterPage
        /// <summary>
        /// Shares its prefix with NETWORK_AVAILABLE_FAILED_UPDATE_NOW; only the text in brackets
        /// differs (Check for update versus Update Now).
        /// </summary>
        public static readonly string NETWORK_AVAILABLE_FAILED = "PrinterPage.xaml/btnCheckForUpdate_Click/GetIsNetworkAvailable failed(Check for update)";

        /// <summary>
        /// Shares the btnCheckForUpdate_Click path with START_UPDATE_FIRMWARE; the words "check for
        /// update" versus "update" separate them.
        /// </summary>
        public static readonly string START_CHECK_UPDATE_FIRMWARE = "PrinterPage.xaml/btnCheckForUpdate_Click/ Start check for update firmware";

        /// <summary>
        /// The Update Now counterpart of NETWORK_AVAILABLE_FAILED.
        /// </summary>
        public static readonly string NETWORK_AVAILABLE_FAILED_UPDATE_NOW = "PrinterPage.xaml/btnCheckForUpdate_Click/GetIsNetworkAvailable failed(Update Now)";

        /// <summary>
        /// Despite its path naming the check-for-update handler, the text reports the start of a
        /// firmware update.
        /// </summary>
        public static readonly string START_UPDATE_FIRMWARE = "PrinterPage.xaml/btnCheckForUpdate_Click/ Start update firmware";

        /// <summary>
        /// Mixes the two styles: the printer is formatted into {0}, and a time is then appended
        /// after "at: ". string.Format(CHECK_NOTIFY_FOR_PRINTER, "P1") plus the time gives
        /// "...Check notify for printer:P1.Start reset UpdateServiceLastCheck at: " followed by
        /// that time.
        /// </summary>
        public static readonly string CHECK_NOTIFY_FOR_PRINTER = "PrinterPage.xaml/cbxAutoCheck_Click/Check notify for printer:{0}.Start reset UpdateServiceLastCheck at: ";

        /// <summary>
        /// Takes two arguments, the current param and then the current firmware, in that order.
        /// </summary>
        public static readonly string SELECTION_CHANGED_CURRENT_PARAM_FIRMWARE = "PrinterPage.xaml/MetroTabControl_SelectionChanged/currentparam : {0}: currentFirmware : {1}";

        /// <summary>
        /// Has no placeholder; it records only that the firmware tab was selected.
        /// </summary>
        public static readonly string FIRMWARE_SELECTED = "PrinterPage.xaml/MetroTabControl_SelectionChanged/Tab firmware is selected";

        /// <summary>
        /// Opens a block of alert.* lines that ALERT_INFO_END closes. Each line in between is a
        /// prefix with its value appended after ': '.
        /// </summary>
        public static readonly string ALERT_INFO_START = "======Alert Infor Start==========";

        /// <summary>
        /// Appending 42 gives "alert.alert_code: 42". The other alert.* prefixes work the same way.
        /// </summary>
        public static readonly string ALERT_CODE = "alert.alert_code: ";

        public static readonly string ALERT_ICON = "alert.alert_icon: ";

        public static readonly string ALERT_ID = "alert.alert_id: ";

        /// <summary>
        /// The link is appended after ': ' as a plain string, with nothing to mark where it ends.
        /// </summary>
        public static readonly string ALERT_LINK = "alert.alert_link: ";

        public static readonly string ALERT_SHOW_ME_HOW = "alert.alert_showmehow: ";

        /// <summary>
        /// Shares its start with ALERT_SHOW_ME_HOW, so a search for "alert.alert_showmehow" matches
        /// both lines.
        /// </summary>
        public static readonly string ALERT_SHOW_ME_HOW_ID = "alert.alert_showmehow_id: ";

        public static readonly string ALERT_TEXT = "alert.alert_text: ";

        /// <summary>
        /// The closing banner for the alert block, the partner of ALERT_INFO_START.
        /// </summary>
        public static readonly string ALERT_INFO_END = "======Alert Infor End============";

        /// <summary>
        /// Has no trailing separator or placeholder, so a value appended directly would run into
        /// the word "PrinterInformation".
        /// </summary>
        public static readonly string PRINTER_INFORMATION = "PrinterPage/PrinterInformation";

        /// <summary>
        /// Has no placeholder, so the entry does not name the printer.
        /// </summary>
        public static readonly string GET_CURRENT_PRINTER_FAIL = "PrinterPage/RefreshDefaultPrinter/Get current printer fail";

        /// <summary>
        /// The model name is appended after ': '. SW_PRINTER_MODEL_NAME takes the same kind of
        /// value under GetValueSoftwarePrinter.
        /// </summary>
        public static readonly string PRINTER_MODEL_NAME = "PrinterPage/PrinterModelName: ";
        #endregion

        #region RefreshSWPrinter

        /// <summary>
        /// The upper-case FALSE and SUCCESS mark the two outcomes of GetValueSoftwarePrinter; the
        /// Common texts below use the same two words.
        /// </summary>
        public static readonly string GET_VALUE_SOFTWARE_PRINTER_FAIL = "GetValueSoftwarePrinter FALSE";

        public static readonly string GET_VALUE_SOFTWARE_PRINTER_SUCCESS = "GetValueSoftwarePrinter SUCCESS";

        /// <summary>
        /// The start marker that comes before a SUCCESS or FALSE entry for the same call.
        /// </summary>
        public static readonly string START_GET_VALUE_SW_PRINTER = "Start GetValueSoftwarePrinter";

        /// <summary>
        /// Same model-name prefix as PRINTER_MODEL_NAME, but under the GetValueSoftwarePrinter
        /// path.
        /// </summary>
        public static readonly string SW_PRINTER_MODEL_NAME = "GetValueSoftwarePrinter/PrinterModelName: ";
        #endregion

        #region RefresSWCommon

        /// <summary>
        /// The Common counterpart of GET_VALUE_SOFTWARE_PRINTER_FAIL.
        /// </summary>
        public static readonly string GET_VALUE_SW_COMMON_FAIL = "GetValueSoftwareCommon FALSE";

        public static readonly string GET_VALUE_SW_COMMON_SUCCESS = "GetValueSoftwareCommon SUCCESS";

        /// <summary>
        /// The start marker for GetValueSoftwareCommon. It has no path prefix, so it sits alone as
        /// a sentence in the log.
        /// </summary>
        public static readonly string START_GET_VALUE_SW_COMMON = "Start GetValueSoftwareCommon";
        #endregion

        #region OpenExeTool
        /// <summary>
        /// Names the member m_currentPrinter.modelNumber literally, so the text stays the same if
        /// that member is renamed.
        /// </summary>
        public static readonly string CURRENT_PRINTER_MODEL_NUMBER = "PrinterPage/OpenExeTool m_currentPrinter.modelNumber: ";

        /// <summary>
        /// The OS name is appended after ': ', just as the model number is in
        /// CURRENT_PRINTER_MODEL_NUMBER.
        /// </summary>
        public static readonly string CURRENT_PRINTER_NAME_OS = "PrinterPage/OpenExeTool m_currentPrinter.nameOS: ";

        /// <summary>
        /// The arguments are appended as one string, with no quoting, so spaces inside separate
        /// arguments are not distinguishable in the log.
        /// </summary>
        public static readonly string OPEN_EXE_TOOL_ARGUMENTS = "PrinterPage/OpenExeTool arguments: ";

        /// <summary>
        /// Takes the executable path by concatenation after ': '.
        /// </summary>
        public static readonly string OPEN_EXE_TOOL_PATH_EXE = "PrinterPage/OpenExeTool path exe: ";
        #endregion

        #region ViewPrinter_MouseLeftButtonDown
        /// <summary>
        /// Takes one argument: the text that could not be turned into an IPv6 uri.
        /// </summary>
        public static readonly string FAIL_TO_CREATE_IPV6_URI = "PrinterPage.xaml/ViewPrinter_MouseLeftButtonDown/Failed to create IPv6 uri: {0}";
        #endregion

        #region Check Proxy
        /// <summary>
        /// Not readonly, like every field in this region. In source order the region runs from the
        /// completion result at the top to "Start check proxy" at the bottom; the texts carry no
        /// sequence number.
        /// </summary>
        public static string CHECK_PROXY = "PrinterPage.xaml/CheckProxy_Complete/Result :";

        /// <summary>
        /// The result is appended after ': '. MAIN_PAGE_RESULT_FINAL has the same wording under
        /// MainPage.
        /// </summary>
        public static string CHECK_PROXY_RESULT_FINAL = "PrinterPage.xaml/CheckProxyUpdate/Result Final: ";

        /// <summary>
        /// An intermediate result, appended after ': ', that is separate from the final one in
        /// CHECK_PROXY_RESULT_FINAL.
        /// </summary>
        public static string CHECK_PROXY_RESULT_AFTER_CHECK = "PrinterPage.xaml/CheckProxyUpdate/Result after check: ";

        /// <summary>
        /// Differs from CHECK_PROXY_USER_CANCEL by the words "message proxy", so searching "User
        /// Cancel" matches both.
        /// </summary>
        public static string CHECK_PROXY_RESULT_CANCEL_MESS_PROXY = "PrinterPage.xaml/CheckProxyUpdate/User Cancel message proxy";

        /// <summary>
        /// Pairs with CHECK_PROXY_PASS_THREAD_CANCEL_OR_OK, which begins with "Pass"; together they
        /// bracket a wait for the user's answer.
        /// </summary>
        public static string CHECK_PROXY_THREAD_CANCEL_OR_OK = "PrinterPage.xaml/CheckProxyUpdate/Thread main wait user OK or Cancel";

        /// <summary>
        /// The "Pass" side of the wait pair above.
        /// </summary>
        public static string CHECK_PROXY_PASS_THREAD_CANCEL_OR_OK = "PrinterPage.xaml/CheckProxyUpdate/Pass Thread main wait user OK or Cancel";

        /// <summary>
        /// Pairs with CHECK_PROXY_RESET_EVENT_WAIT; the words Set and Reset refer to the same
        /// "event Wait".
        /// </summary>
        public static string CHECK_PROXY_SET_EVENT_WAIT = "PrinterPage.xaml/CheckProxyUpdate/Set event Wait";

        public static string CHECK_PROXY_USER_CANCEL = "PrinterPage.xaml/CheckProxyUpdate/User Cancel";

        /// <summary>
        /// The OK outcome, as opposed to CHECK_PROXY_USER_CANCEL.
        /// </summary>
        public static string CHECK_PROXY_USER_CLICK_OK = "PrinterPage.xaml/CheckProxyUpdate/User input and click OK";

        public static string CHECK_PROXY_SHOW_MESS_OK = "PrinterPage.xaml/CheckProxyUpdate/Show message proxy OK";

        /// <summary>
        /// Marks the start of the proxy input prompt; CHECK_PROXY_SHOW_MESS_OK records that the
        /// prompt was shown.
        /// </summary>
        public static string CHECK_PROXY_CALL_MESS_TO_INPUT = "PrinterPage.xaml/CheckProxyUpdate/Start call message proxy to input";

        public static string CHECK_PROXY_RESET_EVENT_WAIT = "PrinterPage.xaml/CheckProxyUpdate/Reset event Wait";

        /// <summary>
        /// The result is appended right after "Result: ". It closes the span that
        /// CHECK_PROXY_START_CALL_IS_NEED_PROXY opens.
        /// </summary>
        public static string CHECK_PROXY_END_CALL_IS_NEED_PROXY = "PrinterPage.xaml/CheckProxyUpdate/End call IsNeedProxy.Result: ";

        public static string CHECK_PROXY_START_CALL_IS_NEED_PROXY = "PrinterPage.xaml/CheckProxyUpdate/Start call IsNeedProxy";

        /// <summary>
        /// Differs from MAIN_PAGE_START_CHECK_PROXY only in PrinterPage.xaml versus MainPage.xaml.
        /// </summary>
        public static string START_CHECK_PROXY = "PrinterPage.xaml/CheckProxyUpdate/Start check proxy";
        #endregion

        #region UpdateGuiTabFirmWare

        /// <summary>
        /// Names LatestServerFWversionName and LatestServerFWversion literally.
        /// </summary>
        public static string UPDATE_FIRMWARE_NO_NEED_TO_UPDATE = "PrinterPage.xaml/UpdateGuiTabFirmware/No need update.Reset LatestServerFWversionName + LatestServerFWversion";

        /// <summary>
        /// The result is appended after ': '. A bool appended by concatenation prints as "True" or
        /// "False".
        /// </summary>
        public static string UPDATE_FIRMWARE_IS_NEED_TO_UPDATE = "PrinterPage.xaml/UpdateGuiTabFirmware/Is need to update result: ";

        /// <summary>
        /// Takes two arguments, the new version and then the new param.
        /// string.Format(UPDATE_FIRMWARE_NEW_VERSION_PARAM, "2", "p") gives "...newVersion: 2: new
        /// param :p".
        /// </summary>
        public static string UPDATE_FIRMWARE_NEW_VERSION_PARAM = "PrinterPage.xaml/UpdateGuiTabFirmware/newVersion: {0}: new param :{1}";
        #endregion
        #endregion

        #region MyPrinter
        /// <summary>
        /// Not readonly. MODE_USB_IS_EMPTY holds the same text, and since C# string equality
        /// compares content, the two fields compare equal with ==.
        /// </summary>
        public static string LOAD_MY_PRINTER_LIST_USB_EMPTY = "MyPrinter/LoadMyPrinter/ list PNP mode USB is empty";
        #endregion

        #region MyActionUtils

        /// <summary>
        /// One of a pair of texts for reopening and creating the FAVORITE_SCAN form.
        /// </summary>
        public static string FAVORITE_SCAN_REOPEN_FORM = "MyAction/reopen form FAVORITE_SCAN";

        public static string FAVORITE_SCAN_CREATE_NEW_FORM = "MyAction/create new form FAVORITE_SCAN";

        public static string DEFAULT_SCAN_REOPEN_FORM = "MyAction/reopen form DefaultScan";

        /// <summary>
        /// Capitalises "Create", while FAVORITE_SCAN_CREATE_NEW_FORM uses lower-case "create", so a
        /// case-sensitive search for one misses the other.
        /// </summary>
        public static string DEFAULT_SCAN_CREATE_NEW_FORM = "MyAction/Create new form DefaultScan";
        #endregion

        #region MainPage
        /// <summary>
        /// The time is appended after ': ' in whatever form the caller converts it to.
        /// </summary>
        public static string TIME_TO_SHOW_ALERT = "MainPage.xaml/ShowAlert/Time to show alert: ";

        /// <summary>
        /// Takes three arguments. string.Format(MAIN_PAGE_SHOW_ALERT, true, false, true) gives
        /// "MainPage/ShowAlert isAppUpdate: True, isFWUpdate: False, isErrorPrt: True".
        /// </summary>
        public static string MAIN_PAGE_SHOW_ALERT = "MainPage/ShowAlert isAppUpdate: {0}, isFWUpdate: {1}, isErrorPrt: {2}";

        /// <summary>
        /// The value is appended after ':' with no space between them.
        /// </summary>
        public static string MAIN_PAGE_UPDATE_SERVICE_LAST_CHECK = "MainPage.xaml/AutoCheckUpdate/UpdateServiceLastCheck :";

        /// <summary>
        /// Ends with a space after "printer", so the printer name is appended directly.
        /// </summary>
        public static string MAIN_PAGE_ADD_ALERT = "MainPage.xaml/CheckShowAlertOnMain/Add alert update for printer ";

        /// <summary>
        /// A bare prefix with no path. CHECK_VERSION_SERVICE_2 holds the same text, and
        /// CHECK_VERSION_SERVICE_1 matches MAIN_PAGE_CURRENT_VERSION.
        /// </summary>
        public static string MAIN_PAGE_LASTEST_VERSION = "Lastest version: ";

        public static string MAIN_PAGE_CURRENT_VERSION = "Current version: ";

        /// <summary>
        /// Takes three arguments, in the order MyPrinter, MyAction, then the flag value.
        /// </summary>
        public static string MAIN_PAGE_CHECK_HAVE_PRINTER_SCANNER = "MainPage/DisplayLogin/ MyPrinter = {0} /MyAction = {1} /Flag m_IsPrinterOrScanner = {2}";

        /// <summary>
        /// Same wording as CHECK_PROXY_RESULT_FINAL but under MainPage.xaml.
        /// </summary>
        public static string MAIN_PAGE_RESULT_FINAL = "MainPage.xaml/CheckProxyUpdate/Result Final: ";

        public static string MAIN_PAGE_START_CHECK_PROXY = "MainPage.xaml/CheckProxyUpdate/Start check proxy";
        #endregion

        #region Login
        /// <summary>
        /// The link is appended after ': '.
        /// </summary>
        public static string LOGIN_LINK_SUPPORT = "Login.xaml/OpenURL/LinkSupports: ";

        /// <summary>
        /// Has no placeholder, so the entry does not name which file failed.
        /// </summary>
        public static string LOGIN_DOWNLOAD_FAIL = "Login/DownloadFileLocalOCR: Download failed";

        public static string LOGIN_START_AUTO_LOGIN = "Login/Start Auto login";

        /// <summary>
        /// A bool appended after '=' prints as "True" or "False" with no space:
        /// "Login/LockPage/isEnabled=True".
        /// </summary>
        public static string LOGIN_IS_ENABLE = "Login/LockPage/isEnabled=";

        public static string LOGIN_START_CHECK_PROXY = "Login/CheckBypassProxy/Start check proxy";

        /// <summary>
        /// Takes one argument after '=' with no space, so formatting with true gives "...Enable
        /// check proxy =True".
        /// </summary>
        public static string LOGIN_END_CHECK_PROXY = "Login/CheckBypassProxy/Enable check proxy ={0}";

        /// <summary>
        /// Takes one argument, the url, formatted after "Url= ".
        /// </summary>
        public static string LOGIN_BYPASS_CHECK_PROXY = "Login/CheckBypassProxy/Bypass proxy - Url= {0}";

        /// <summary>
        /// Ends in a slash and nothing else, so whatever is appended becomes the last path segment.
        /// </summary>
        public static string DOWNLOAD_ALL_FILE = "Download/DownloadAllFile/";
        #endregion

        #region DefaultScanCtrl
        /// <summary>
        /// Pairs with DEFAULT_SCAN_CREATE_NEW_FALSE; only the trailing true or false differs.
        /// </summary>
        public static string DEFAULT_SCAN_CREATE_NEW_TRUE = "DefaultScan/GoBack/Create new form DefaultScan = true";

        /// <summary>
        /// Takes two arguments with no separator before {1}: string.Format(DEFAULT_SCAN_SAVE_FILE,
        /// true, 3) gives "DefaultScan/GoBack/save file exist =True/total image3".
        /// </summary>
        public static string DEFAULT_SCAN_SAVE_FILE = "DefaultScan/GoBack/save file exist ={0}/total image{1}";

        public static string DEFAULT_SCAN_CREATE_NEW_FALSE = "DefaultScan/GoBack/Create new form DefaultScan = false";

        /// <summary>
        /// Has no placeholder and records only that the call was made.
        /// </summary>
        public static string DEFAULT_SCAN_REMOVE_CROP_LAYOUT = "DefaultScan/btnScan_Click/Call RemoveCropLayout";

        /// <summary>
        /// A bool appended after '=' gives, for example,
        /// "DefaultScan/SetScanSettingToForm/tglImageEnhance=True".
        /// </summary>
        public static string DEFAULT_SCAN_IMAGE_ENHANCE = "DefaultScan/SetScanSettingToForm/tglImageEnhance=";

        /// <summary>
        /// Works the same way as DEFAULT_SCAN_IMAGE_ENHANCE, for the blank-page toggle.
        /// </summary>
        public static string DEFAULT_SCAN_BLANK_PAGE = "DefaultScan/SetScanSettingToForm/tglBlankPage=";
        #endregion

        #region BrowseFileListItem
        /// <summary>
        /// Starts with a slash, as do several other BrowseFileListItem texts, while others in the
        /// same region do not, so a search must allow for both forms.
        /// </summary>
        public static string BROWSE_FILE_SPORT_CODE = "/BrowseFileListItem/OnLoadDocumentComplete/Sport code=";

        /// <summary>
        /// Has no placeholder and records only that the load-image thread was called.
        /// </summary>
        public static string BROWSE_FILE_CALL_THREAD_LOAD_IMAGE = "/BrowseFileListItem/OnLoadDocumentComplete/Call thread load image";

        public static string BROWSE_FILE_THREAD_RE_SHOW_PAGE_START = "BrowseFileListItem/ThreadReShowPage/Start";

        /// <summary>
        /// Sits between BROWSE_FILE_THREAD_RE_SHOW_PAGE_START and BROWSE_FILE_RE_SHOW_PAGE_START by
        /// path, with ThreadReShowPage and ReShowPage as separate segments.
        /// </summary>
        public static string BROWSE_FILE_SLEEP_WHEN_INITED = "BrowseFileListItem/ThreadReShowPage/Sleep when InitThreadCompleted";

        public static string BROWSE_FILE_RE_SHOW_PAGE_START = "BrowseFileListItem/ReShowPage/Start";

        /// <summary>
        /// Has no placeholder and records only that the return was taken for the root folder.
        /// </summary>
        public static string BROWSE_FILE_RETURN_WHEN_ROOT = "BrowseFileListItem/ReShowPage/return when root folder";

        /// <summary>
        /// The folder text is appended after '='.
        /// </summary>
        public static string BROWSE_FILE_DISPLAY_CONTENT_IN_FOLDER = "/BrowseFileListItem/DisplayContentInFolder/txtFolder =";

        /// <summary>
        /// Takes one argument. An enum value such as a visibility setting formats as its member
        /// name.
        /// </summary>
        public static string BROWSE_FILE_VISIBILITY_CONTENT_IN_FOLDER = "/BrowseFileListItem/DisplayContentInFolder/txtFolder.Visibility = {0}";

        /// <summary>
        /// Ends in a slash, so the appended message becomes the last segment: appending "x" gives
        /// "BrowseFileListItem/x".
        /// </summary>
        public static string BROWSE_FILE_EXCEP_MESSAGE = "BrowseFileListItem/";

        /// <summary>
        /// Takes three arguments: file, extension and mode. With fewer than three, string.Format
        /// throws FormatException.
        /// </summary>
        public static string BROWSE_FILE_IMAGE_DETAIL = "/BrowseFileListItem/GetImage/file={0}, extension = {1},mode ={2}";

        #endregion
        #region BrowseFile
        /// <summary>
        /// Ends in a slash, so appended text becomes the last segment, as with
        /// BROWSE_FILE_EXCEP_MESSAGE.
        /// </summary>
        public static string BROWSE_FILE_ERROR_MESSAGE = "BrowseFile/";
        #endregion
        #region SwitchPage
        /// <summary>
        /// Each SwitchPage text ends in a slash, so appended text forms the final segment.
        /// </summary>
        public static string SWITCH_PAGE_SWITCH_DOWNLOAD = "SwitchDownload/";

        public static string SWITCH_PAGE_PRINTER = "SwitchPrinterPage/";

        public static string SWITCH_PAGE_DEFAULT_SCANNER = "SwitchDefaultScanner/";

        /// <summary>
        /// Its segment is "Forward/", which does not follow the Switch naming used by the other
        /// texts in this region.
        /// </summary>
        public static string SWITCH_PAGE_ERROR_MESSAGE = "Forward/";

        public static string SWITCH_PAGE_SWITCH_BROWSE_FILE = "SwitchBrowseFile/";

        public static string SWITCH_PAGE_SWITCH_MAIN = "SwitchMain/";
        #endregion
        #region DPM
        #region Start up DPM

        /// <summary>
        /// The value is appended after ': '.
        /// </summary>
        public static string SPLASH_CURRENT_LANGUAGE_LOCATION = "Splash/Initialize/ m_currentLanguageAndLocation: ";

        /// <summary>
        /// Takes one argument. Formatting with 64 gives "Windows bit: 64".
        /// </summary>
        public static string SPLASH_WINDOW_BIT = "Windows bit: {0}";

        /// <summary>
        /// Takes one argument and has no path, like SPLASH_WINDOW_BIT.
        /// </summary>
        public static string SPLASH_WINDOW_VERSION = "Windows version: {0}";

        public static string SPLASH_DPH_VERSION = "DPH version: {0}";

        /// <summary>
        /// Takes two arguments. string.Format(SPLASH_START_FROM, "App", "tmp") gives "***** App
        /// ***** App Start from Path 'tmp'.". APP_START_FROM_PATH holds the same text.
        /// </summary>
        public static string SPLASH_START_FROM = "***** {0} ***** App Start from Path '{1}'.";
        #endregion

        #region ShutDown DPM

        /// <summary>
        /// Takes one argument. MAIN_WINDOW_APP_END_NORMALY holds the same text.
        /// </summary>
        public static string MAIN_WINDOW_END_NORMAL = "***** {0} ***** App End Normally.";

        /// <summary>
        /// Pairs with MAIN_WINDOW_CONFIRM_CANCEL_UPDATE; each marks which of two messages was shown
        /// while closing.
        /// </summary>
        public static string MAIN_WINDOW_CANT_CANCEL_UPDATE = "MainWindow/MetroWindow_Closing/Show message cant cancel Update";

        public static string MAIN_WINDOW_CONFIRM_CANCEL_UPDATE = "MainWindow/MetroWindow_Closing/Show message confirm cancel Update";
        #endregion
        /// <summary>
        /// Readonly, unlike the other fields in the surrounding DPM region.
        /// </summary>
        public static readonly string MAINWINDOWN_INIT_SETTING = "/MainWindow/InitUserSettings/ can not read xml File";
        #endregion

        #region FileScanData
        public static string SET_DISPLAY_CROP_ERROR = "/FileScanData/SetDislayCrop/{0}/Line {1}";

        /// <summary>
        /// Same two-argument shape as SET_DISPLAY_CROP_ERROR: the message first, then the line
        /// number.
        /// </summary>
        public static string SET_NEW_IMAGE_ERROR = "/FileScanData/SetNewImage/{0}/Line {1}";

        /// <summary>
        /// Same shape again; only the method segment differs from SET_NEW_IMAGE_ERROR.
        /// </summary>
        public static string SET_NEW_IMAGE_TEMP_ERROR = "/FileScanData/SetNewTemp/{0}/Line {1}";
        #endregion

        #region App.config
        /// <summary>
        /// A banner with no placeholder, written as is.
        /// </summary>
        public static string APPSETTING_INFORMATION = "===========APPSETTING INFORMATION=============";
        #endregion

        #region AutoUpdateFW
        /// <summary>
        /// Takes two arguments, the printer and then the time, in that order.
        /// </summary>
        public static string AUTO_UPDATE_CHECK_UPDATE = "AutoUpdateFW/Worker_DoWork/Auto check update for printer: {0} at: {1}";

        /// <summary>
        /// The value is appended after ': '.
        /// </summary>
        public static string AUTO_UPDATE_COMPLETE = "AutoUpdateFW/Worker_DoWork/Auto update complete.Save service last update: ";
        #endregion
        #region Checkproxy
        /// <summary>
        /// Takes two arguments, with no separator before {1}: formatting with "u" and 2 gives
        /// "Checkproxy/IsNeedProxy/url :u: iSetting2".
        /// </summary>
        public static string CHECK_PROXY_IS_NEED_PROXY = "Checkproxy/IsNeedProxy/url :{0}: iSetting{1}";

        /// <summary>
        /// Pairs with CHECK_PROXY_IS_NEED_PROXY_END to bracket the response step.
        /// </summary>
        public static string CHECK_PROXY_IS_NEED_PROXY_START = "Checkproxy/IsNeedProxy/Start response";

        public static string CHECK_PROXY_IS_NEED_PROXY_END = "Checkproxy/IsNeedProxy/End response";

        /// <summary>
        /// The three numbered texts differ only in their final digit, so they mark steps by number,
        /// not by description.
        /// </summary>
        public static string CHECK_PROXY_IS_NEED_PROXY_1 = "Checkproxy/IsNeedProxy/1";

        public static string CHECK_PROXY_IS_NEED_PROXY_2 = "Checkproxy/IsNeedProxy/2";

        public static string CHECK_PROXY_IS_NEED_PROXY_3 = "Checkproxy/IsNeedProxy/3";
        #endregion

        #region MainPage
        /// <summary>
        /// Takes one argument after '= '.
        /// </summary>
        public static string CHECK_PROXY_ON_MAINPAGE_DPMT = "MainPage/CheckBypassProxy/Check proxy UpdateFileInfo = {0}";
        #endregion

        #region ImageSourceUtils

        /// <summary>
        /// Takes two arguments, the extension and then the icon size.
        /// </summary>
        public static string IMAGE_SOURCE_UTILS = "ImageSourceUtils/GetImageSourceByExtension/extension={0}-SystemIconSize={1}";

        /// <summary>
        /// Has no path, unlike IMAGE_SOURCE_UTILS, so a search for "ImageSourceUtils/" does not
        /// find it.
        /// </summary>
        public static string IMAGE_SOURCE_EXTENSION_FINISH = "Get ImageSource by extension finish";
        #endregion

        #region ScanCroping
        /// <summary>
        /// The value is appended right after '='.
        /// </summary>
        public static string SCAN_CROPING_SET_VALUE = "ScanCroping/LockThumb/Set value =";

        /// <summary>
        /// The first link of a chain: TOP_LEFT + "1" + TOP_RIGHT + "2" gives
        /// "ScanCroping/LockThumb/_crtTopLeft =1,_crtTopRight =2".
        /// </summary>
        public static string SCAN_CROPING_TOP_LEFT = "ScanCroping/LockThumb/_crtTopLeft =";

        /// <summary>
        /// Starts with a comma and has no path, so on its own it is a fragment; it continues the
        /// line begun by SCAN_CROPING_TOP_LEFT.
        /// </summary>
        public static string SCAN_CROPING_TOP_RIGHT = ",_crtTopRight =";

        public static string SCAN_CROPING_BOTTOM_LEFT = ",_crtBottomLeft =";

        public static string SCAN_CROPING_BOTTOM_RIGHT = ",_crtBottomRight =";

        /// <summary>
        /// The last comma fragment in the chain, after the four corner fragments.
        /// </summary>
        public static string SCAN_CROPING_CENTER = ",_crtCenter =";

        /// <summary>
        /// Has no path, so it reads as its own line unless appended to another text.
        /// </summary>
        public static string SCAN_MIN_RESOLUTION = "minResolution = ";
        #endregion

        #region Crop
        /// <summary>
        /// Shares the Crop/Save path with RENTAVEX_CROP_START_SAVE_FILE and CROP_SAVE_FILE_ERROR.
        /// </summary>
        public static string CROP_SAVE_FILE_COMPLETED = "Crop/Save/Save file completed";

        public static string CROP_SAVE_FILE_ERROR = "Crop/Save/Save file error";
        #endregion

        #region Utility
        /// <summary>
        /// Has no trailing separator, so appended detail runs straight on from "LoadDynamicDLL".
        /// </summary>
        public static string UTILITY_LOAD_DYNAMIC_DLL = "Utility/LoadDynamicDLL";

        public static string UTILITY_GET_ENCODER_INFO = "Utility/GetEncoderInfo";

        /// <summary>
        /// Has no placeholder, so the entry does not name the path that was refused.
        /// </summary>
        public static string UTILITY_CHECK_FILE_PATH_ACCESS = "Utility/CheckFilePathAccess/ file permission not access";
        #endregion
        #region BrowseFileListItem 

        /// <summary>
        /// Takes one argument, the error code. DOWNLOAD_CALL_SEND_MAIL and
        /// DEFAULT_SCAN_CALL_SEND_MAIL end with the same words.
        /// </summary>
        public static string BROWSE_FILE_CALL_SEND_MAIL = "BrosweFileListItem/SwitchDownload/Call send email error: error code = {0}";
        #endregion

        #region BrowseFileCtrl 
        /// <summary>
        /// Pairs with BROWSE_FILE_CONTROL_DISPLAY_TEXT_END; the two bracket DisplayTextSearch.
        /// </summary>
        public static string BROWSE_FILE_CONTROL_DISPLAY_TEXT_START = "BrowseFileCtrl/DisplayTextSearch START";

        public static string BROWSE_FILE_CONTROL_DISPLAY_TEXT_END = "BrowseFileCtrl/DisplayTextSearch END";

        #endregion

        #region BrowseFilePageCtrl
        /// <summary>
        /// One of several "stop thread" texts in this region, each told apart only by its method
        /// segment.
        /// </summary>
        public static string BROWSE_FILE_PAGE_CONTROL_STOP_THREAD = "BrowseFilePageCtrl/InitLocalNetwork stop thread";

        /// <summary>
        /// Takes two arguments, the error code and then the browse-file error.
        /// </summary>
        public static string BROWSE_FILE_PAGE_CONTROL_COPY_FILE = "BrowseFilePageCtrl/CopyLocalFile/Convert error code to browse file error : error code = {0}, browsefile error = {1}";

        public static string BROWSE_FILE_PAGE_CONTROL_GET_CHILD_DOCUMENT = "BrowseFilePageCtrl/GetChildDocument stop thread";

        public static string BROWSE_FILE_PAGE_CONTROL_GET_CURRENT_DOCUMENT = "BrowseFilePageCtrl/GetCurrentDocument stop thread";

        /// <summary>
        /// Capitalises "Stop", while the first three texts in this region use "stop", which matters
        /// for a case-sensitive search.
        /// </summary>
        public static string BROWSE_FILE_PAGE_CONTROL_INIT_CSBSEVER = "BrowseFilePageCtrl/InitCSBServer Stop thread";

        public static string BROWSE_FILE_PAGE_CONTROL_GET_CHILD_DOCUMENT_CSBSEVER = "BrowseFilePageCtrl/GetChildDocumentCSBServer Stop thread";
        #endregion

        #region DocHubManager 

        /// <summary>
        /// Takes two arguments, the languages and then the location.
        /// </summary>
        public static string DOC_HUB_MANAGEER_SETUPSETTING = "DocHubManager/SetupSettings/Languages={0},Location={1}";
        #endregion

        #region Download
        /// <summary>
        /// Takes one argument, the error code.
        /// </summary>
        public static string DOWNLOAD_CALL_SEND_MAIL = "Download/DownloadAllFile/Call send email error: error code = {0}";
        #endregion

        #region WIA_IPA
        /// <summary>
        /// A bare property-name prefix; the value is appended after ': '.
        /// </summary>
        public static string WIA_MESSAGE_XRES = "WIA_IPS_XRES: ";

        public static string WIA_MESSAGE_BRIGHTNESS_PERCENTS = "WIA_SCAN_BRIGHTNESS_PERCENTS: ";

        public static string WIA_MESSAGE_CONTRAST_PERCENTS = "WIA_SCAN_CONTRAST_PERCENTS: ";

        /// <summary>
        /// Holds the same name as WIA_CURRENT_INTENT but without the trailing ': ', so a value
        /// appended to this one joins the name directly.
        /// </summary>
        public static string WIA_MESSAGE_CURRENT_INTENT = "WIA_CURRENT_INTENT";

        /// <summary>
        /// The value is appended after ': ', like WIA_MESSAGE_XRES.
        /// </summary>
        public static string WIA_MESSAGE_SCAN_DOCUMENT_HANDLING = "WIA_SCAN_DOCUMENT_HANDLING_CAPABILITES: ";

        /// <summary>
        /// The value is appended after '= '.
        /// </summary>
        public static string WIA_MESSAGE_SCAN_DUPLEX = "AdjustScanner/ScanningDuplex/ OS_System = ";

        /// <summary>
        /// Has no placeholder and records only that the file image was deleted when the scan was
        /// cancelled.
        /// </summary>
        public static string WIA_MESSAGE_GET_PATH_IMAGE = "AdjustScanner/onGetPathImage/Delete file image sucssess when cancel scan";

        /// <summary>
        /// Takes one argument, which is followed by "]=====" in the output.
        /// </summary>
        public static string WIA_MESSAGE_GET_PATH_IMAGE_FIRST = "======onGetPathImage PathImageTheFist = {0}]=====";

        /// <summary>
        /// A banner-style line with no placeholder.
        /// </summary>
        public static string WIA_MESSAGE_SCANNING_AGAIN = "=====onGetErrorCode Scanning again when detect error=====";

        /// <summary>
        /// The code is appended after '= ' inside an opened '['. The text itself has no closing
        /// ']'.
        /// </summary>
        public static string WIA_MESSAGE_SCANNING_ERROR_CODE = "===============[SCANING ERROR_CODE = ";

        /// <summary>
        /// The detail is appended after ':' with no space between them.
        /// </summary>
        public static string WIA_MESSAGE_VIEW_IMAGE = "AdjustScanner/ApplyImageAfterScan/view image scan error then delete image:";

        public static string WIA_MESSAGE_CALL_STOP_SCANNER = "AdjustScanner/ApplyImageAfterScan/call stop scanner:";

        /// <summary>
        /// Each of the eight bed and sheet-feed size texts is a bare name with ': ' for an appended
        /// value. The horizontal and vertical maximum and minimum texts follow one pattern.
        /// </summary>
        public static string WIA_MESSAGE_SCAN_HORIZONTAL_MAX_BED_SIZE = "WIA_HORIZONTAL_MAX_BED_SIZE: ";

        public static string WIA_MESSAGE_SCAN_VERTICAL_MAX_BED_SIZE = "WIA_VERTICAL_MAX_BED_SIZE: ";

        public static string WIA_MESSAGE_SCAN_HORIZONTAL_MIN_BED_SIZE = "WIA_HORIZONTAL_MIN_BED_SIZE: ";

        public static string WIA_MESSAGE_SCAN_VERTICAL_MIN_BED_SIZE = "WIA_VERTICAL_MIN_BED_SIZE: ";

        /// <summary>
        /// Begins the sheet-feed group. In source order the sheet-feed texts run horizontal max,
        /// horizontal min, vertical min, then vertical max.
        /// </summary>
        public static string WIA_MESSAGE_SCAN_HORIZONTAL_MAX_SHEET_FEED_SIZE = "WIA_HORIZONTAL_MAX_SHEET_FEED_SIZE: ";

        public static string WIA_MESSAGE_SCAN_HORIZONTAL_MIN_SHEET_FEED_SIZE = "WIA_HORIZONTAL_MIN_SHEET_FEED_SIZE: ";

        public static string WIA_MESSAGE_SCAN_VERTICAL_MIN_SHEET_FEED_SIZE = "WIA_VERTICAL_MIN_SHEET_FEED_SIZE: ";

        public static string WIA_MESSAGE_SCAN_VERTICAL_MAX_SHEET_FEED_SIZE = "WIA_VERTICAL_MAX_SHEET_FEED_SIZE: ";

        /// <summary>
        /// The colon-ended form of WIA_MESSAGE_CURRENT_INTENT.
        /// </summary>
        public static string WIA_CURRENT_INTENT = "WIA_CURRENT_INTENT: ";
        #endregion

        #region UC_AlertItem
        /// <summary>
        /// The path is appended after '= '.
        /// </summary>
        public static string UC_ALERT_OPEN_PDF_PATH = "UC_AlertItem.xaml/OpenPDF/pathPDF = ";

        public static string UC_ALERT_OPEN_ERROR_ID = "UC_AlertItem.xaml/OpenPDF/errorID = ";
        #endregion

        #region MyActionCtrl

        /// <summary>
        /// Takes two arguments, the scanner id and then the connect status.
        /// </summary>
        public static string CONNECT_STATUS = "MyActionCtrl/FillDataObjScanner/Connect Scanner Id:{0} and ConnectStatus:{1}";

        /// <summary>
        /// Takes two arguments, the scanner name and then the support value.
        /// </summary>
        public static string SCANNER_NAME = "MyActionCtrl/CheckInSettingINI/ScannerName={0} , DPH support={1}";
        #endregion

        #region adjScan

        /// <summary>
        /// Takes two arguments joined by " - ": formatting with 5 and "x" gives
        /// "adjScan/onGetPathImage/ErrorCode : 5 - x".
        /// </summary>
        public static string ERROR_CODE = "adjScan/onGetPathImage/ErrorCode : {0} - {1}";

        /// <summary>
        /// Differs from FAVORITE_SCAN_WITH_TYPE only in "image &gt; 0" versus "image = 0".
        /// </summary>
        public static string FAVORITE_SCAN = "Call auto scan FAVORITE_SCAN with image > 0";

        /// <summary>
        /// The third of the FAVORITE_SCAN auto-scan texts; "with thread" replaces the image
        /// condition.
        /// </summary>
        public static string FAVORITE_SCAN_THREAD = "Call auto scan FAVORITE_SCAN with thread";

        /// <summary>
        /// Takes one argument after '=' with no space.
        /// </summary>
        public static string ACTION_SETTING = "DefaultScan/ApplyActionSettingtoObj={0}";

        /// <summary>
        /// Has no placeholder, while SET_COLOR_SETTING takes the setting as {0}.
        /// </summary>
        public static string COLOR_SETTING = "DefaultScan/Call SetColorSetting";
        #endregion

        #region DefaultScanCtrl

        /// <summary>
        /// Takes one argument, the error code.
        /// </summary>
        public static string DEFAULT_SCAN_CALL_SEND_MAIL = "DefaultScan/DefaultScanCtrl_SaveImgComplete/Call send email error: error code = {0}";

        /// <summary>
        /// Takes one argument after '=' with no space.
        /// </summary>
        public static string SET_COLOR_SETTING = "DefaultScan/SetColorSetting={0}";

        /// <summary>
        /// Takes one argument and has no path.
        /// </summary>
        public static string SCAN_CLICK = "btnScan_Click={0}";

        public static string SCAN_ERROR = "Call scan error";

        /// <summary>
        /// Takes one argument, the scan type.
        /// </summary>
        public static string INIT_SCAN = "Init Scan with type={0}";

        public static string FAVORITE_SCAN_WITH_TYPE = "Call auto scan FAVORITE_SCAN with image = 0";
        #endregion

        #region FirmWareUpdateUtil

        #region LoadDynamicDLL

        #region RefreshSWPrinter

        #region GetRegistryKeyCommon
        /// <summary>
        /// Takes one argument. The three texts in this region share the
        /// GetValueSoftwareCommon/GetRegistryKeyCommon path.
        /// </summary>
        public static string MY_KEY_COMMON = "GetValueSoftwareCommon/GetRegistryKeyCommon/mykeyCommon {0}";

        public static string SUB_KEY_NAME = "GetValueSoftwareCommon/GetRegistryKeyCommon/subKeyName {0}";

        public static string KEY_COMMON_SOFTWARE = "GetValueSoftwareCommon/GetRegistryKeyCommon/keyCommonSoftware {0}";
        #endregion

        #region GetRegistryKeyPrinter
        /// <summary>
        /// Takes one argument. This is the printer-side counterpart of MY_KEY_COMMON.
        /// </summary>
        public static string MY_KEY_SOFTWARE = "GetValueSoftwarePrinter/GetRegistryKeyPrinter/mykeySoftware {0}";

        public static string SUB_KEY_PRINTER = "GetValueSoftwarePrinter/GetRegistryKeyPrinter/subkeyName {0}";

        /// <summary>
        /// Takes one argument, under the same GetRegistryKeyPrinter path as the two texts above.
        /// </summary>
        public static string KEY_ELEMENT = "GetValueSoftwarePrinter/GetRegistryKeyPrinter/keyElement {0}";
        #endregion

        #endregion

        #region RefresSWCommon

        #region GetRegistryKeyCommon

        /// <summary>
        /// The four SWCOMMON_ texts cover the 64-bit and 32-bit registry views, each with and
        /// without Wow6432Node. RegistryView is the .NET enum that selects which view a registry
        /// key is opened in.
        /// </summary>
        public static string SWCOMMON_REGISTRYKEY64 = "GetValueSoftwareCommon/Registry key with RegistryView is 64 bit";

        public static string SWCOMMON_REGISTRYKEY64_WOW64 = "GetValueSoftwareCommon/Registry key with RegistryView is 64 bit, folder registry in Wow6432Node";

        public static string SWCOMMON_REGISTRYKEY32 = "GetValueSoftwareCommon/Registry key with RegistryView is 32 bit";

        /// <summary>
        /// The 32-bit view with the Wow6432Node folder, the last of the four Common cases.
        /// </summary>
        public static string SWCOMMON_REGISTRYKEY32_WOW64 = "GetValueSoftwareCommon/Registry key with RegistryView is 32 bit, folder registry in Wow6432Node";
        #endregion

        #endregion

        #region RefreshSWPrinter

        #region GetRegistryKeyPrinter

        /// <summary>
        /// Repeats the four SWCOMMON_ cases with a GetValueSoftwarePrinter path, in the same order.
        /// </summary>
        public static string SWPRINTER_REGISTRYKEY64 = "GetValueSoftwarePrinter/Registry key with RegistryView is 64 bit";

        public static string SWPRINTER_REGISTRYKEY64_WOW64 = "GetValueSoftwarePrinter/Registry key with RegistryView is 64 bit, folder registry in Wow6432Node";

        public static string SWPRINTER_REGISTRYKEY32 = "GetValueSoftwarePrinter/Registry key with RegistryView is 32 bit";

        public static string SWPRINTER_REGISTRYKEY32_WOW64 = "GetValueSoftwarePrinter/Registry key with RegistryView is 32 bit, folder registry in Wow6432Node";
        #endregion

        #endregion

        #region Setting target
        /// <summary>
        /// The three SetTarget texts cover a failed function address, the input (appended after ':
        /// '), and a failed call result.
        /// </summary>
        public static readonly string SET_TARGET_1 = "LoadDynamicDLL/SetTarget/pAddressOfFunctionSetTarget fail.";

        /// <summary>
        /// The input is appended after ': '.
        /// </summary>
        public static readonly string SET_TARGET_2 = "LoadDynamicDLL/SetTarget/Set Target input: ";

        public static readonly string SET_TARGET_3 = "LoadDynamicDLL/SetTarget/FunctionSetTarget result fail.";

        #endregion

        #region Create Printer List
        /// <summary>
        /// The failure to load the create-printer-list function, as distinct from CREATE_PRINTER_3,
        /// where the call itself failed.
        /// </summary>
        public static readonly string CREATE_PRINTER_1 = "LoadDynamicDLL/CreatePrinterList/Load APIPiCreatePrinterList Fail.";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string CREATE_PRINTER_2 = "LoadDynamicDLL/CreatePrinterList/Path to save Printerlist XML : ";

        /// <summary>
        /// Sits in the Create Printer List region but its text names the HandleDlls path, so a
        /// search by CreatePrinterList does not find it.
        /// </summary>
        public static readonly string CREATE_PRINTER_3 = "LoadDynamicDLL/HandleDlls/PiCreatePrinterList Fail ";
        #endregion

        #region GetPrinterStatus
        /// <summary>
        /// The start marker of the GetPrinterStatus sequence; GET_PRINTER_STATUS_18 is its end
        /// marker.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_1 = "LoadDynamicDLL/GetPrinterStatus/Start GetPrinterStatus: ";

        public static readonly string GET_PRINTER_STATUS_2 = "LoadDynamicDLL/GetPrinterStatus/ Load APIPiSetLanguage Fail";

        /// <summary>
        /// The language input is appended after ': '.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_3 = "LoadDynamicDLL/GetPrinterStatus/ APIPiSetLanguage input: ";

        /// <summary>
        /// The fallback language is appended after ': '.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_4 = "LoadDynamicDLL/GetPrinterStatus/ APIPiSetLanguage Fail => Set Default language : ";

        public static readonly string GET_PRINTER_STATUS_5 = "LoadDynamicDLL/GetPrinterStatus/ Load APIPiGetPrinterStatus Fail";

        /// <summary>
        /// The file path is appended after ': '.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_6 = "LoadDynamicDLL/GetPrinterStatus/ Path to save file Printer Status : ";

        public static readonly string GET_PRINTER_STATUS_7 = "LoadDynamicDLL/GetPrinterStatus/APIPiGetPrinterStatus Fail";

        /// <summary>
        /// Covers both a conversion error and the no-information case, so the entry alone does not
        /// tell which one happened.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_8 = "LoadDynamicDLL/GetPrinterStatus/Convert file xml printer status Error or No Information";

        /// <summary>
        /// The list prefixes GET_PRINTER_STATUS_9 to 13 and 15 end in ':' with no space, so an
        /// appended value follows the colon directly.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_9 = "LoadDynamicDLL/GetPrinterStatus/listCoverInfor :";

        public static readonly string GET_PRINTER_STATUS_10 = "LoadDynamicDLL/GetPrinterStatus/listInputInfor :";

        public static readonly string GET_PRINTER_STATUS_11 = "LoadDynamicDLL/GetPrinterStatus/listOutputInfor :";

        public static readonly string GET_PRINTER_STATUS_12 = "LoadDynamicDLL/GetPrinterStatus/listStatus :";

        public static readonly string GET_PRINTER_STATUS_13 = "LoadDynamicDLL/GetPrinterStatus/listSupplies :";

        /// <summary>
        /// The status is appended after ': '.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_14 = "LoadDynamicDLL/GetPrinterStatus/Get status: ";

        public static readonly string GET_PRINTER_STATUS_15 = "LoadDynamicDLL/GetPrinterStatus/listAlert :";

        /// <summary>
        /// Toner and tray texts follow, each appending its value after ': '.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_16 = "LoadDynamicDLL/GetPrinterStatus/Get Toner: ";

        public static readonly string GET_PRINTER_STATUS_17 = "LoadDynamicDLL/GetPrinterStatus/Get tray status: ";

        /// <summary>
        /// The end marker for the GetPrinterStatus sequence.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS_18 = "LoadDynamicDLL/GetPrinterStatus/End GetPrinterStatus: ";
        #endregion

        #region CallAPI
        /// <summary>
        /// The CALL_API_n texts match the CALL_API_EX_n texts index for index, with CallAPI in
        /// place of CallAPIEx, so the same number marks the same step in both.
        /// </summary>
        public static readonly string CALL_API_1 = "LoadDynamicDLL/CallAPI/Dont have dll map name.";

        /// <summary>
        /// Takes two arguments, the printer name and then the dll found.
        /// </summary>
        public static readonly string CALL_API_2 = "LoadDynamicDLL/CallAPI/Printer name: {0} Find dll : {1}";

        public static readonly string CALL_API_3 = "LoadDynamicDLL/CallAPI/dll == zero.";

        /// <summary>
        /// Pairs with CALL_API_6; "1st" and "2nd" tell the two SetTarget calls apart.
        /// </summary>
        public static readonly string CALL_API_4 = "LoadDynamicDLL/CallAPI/Set target 1st false.";

        public static readonly string CALL_API_5 = "LoadDynamicDLL/CallAPI/Create Printerlist false.";

        public static readonly string CALL_API_6 = "LoadDynamicDLL/CallAPI/Set target 2nd false.";
        #endregion

        #region CallAPIEx
        /// <summary>
        /// The CallAPIEx counterpart of CALL_API_1.
        /// </summary>
        public static readonly string CALL_API_EX_1 = "LoadDynamicDLL/CallAPIEx/Dont have dll map name.";

        /// <summary>
        /// Takes two arguments, like CALL_API_2.
        /// </summary>
        public static readonly string CALL_API_EX_2 = "LoadDynamicDLL/CallAPIEx/Printer name: {0} Find dll : {1}";

        public static readonly string CALL_API_EX_3 = "LoadDynamicDLL/CallAPIEx/dll == zero.";

        public static readonly string CALL_API_EX_4 = "LoadDynamicDLL/CallAPIEx/Set target 1st false.";

        public static readonly string CALL_API_EX_5 = "LoadDynamicDLL/CallAPIEx/Create Printerlist false.";

        /// <summary>
        /// The "2nd" SetTarget failure, the CallAPIEx counterpart of CALL_API_6.
        /// </summary>
        public static readonly string CALL_API_EX_6 = "LoadDynamicDLL/CallAPIEx/Set target 2nd false.";
        #endregion

        #region GetPrinterInfor
        /// <summary>
        /// Starts the GetPrinterInfor sequence that PRINTER_INFOR_10 ends. The language texts 2 to
        /// 4 use the same wording as GET_PRINTER_STATUS_2 to 4.
        /// </summary>
        public static readonly string PRINTER_INFOR_1 = "LoadDynamicDLL/GetPrinterInfor/Start GetPrinterInfor: ";

        public static readonly string PRINTER_INFOR_2 = "LoadDynamicDLL/GetPrinterInfor/ Load APIPiSetLanguage Fail";

        public static readonly string PRINTER_INFOR_3 = "LoadDynamicDLL/GetPrinterInfor/ APIPiSetLanguage input: ";

        public static readonly string PRINTER_INFOR_4 = "LoadDynamicDLL/GetPrinterInfor/ APIPiSetLanguage Fail => Set Default language : ";

        public static readonly string PRINTER_INFOR_5 = "LoadDynamicDLL/GetPrinterInfor/ Load APIPiGetPrinterInfo Fail";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string PRINTER_INFOR_6 = "LoadDynamicDLL/GetPrinterInfor/Path to save file Printer Infor : ";

        public static readonly string PRINTER_INFOR_7 = "LoadDynamicDLL/GetPrinterInfor/APIPiGetPrinterInfo Fail";

        public static readonly string PRINTER_INFOR_8 = "LoadDynamicDLL/GetPrinterInfor/Convert file xml printer status Error or No Information";

        /// <summary>
        /// The service tag is appended after ': '.
        /// </summary>
        public static readonly string PRINTER_INFOR_9 = "LoadDynamicDLL/GetPrinterInfor/Get service tag: ";

        public static readonly string PRINTER_INFOR_10 = "LoadDynamicDLL/GetPrinterInfor/End GetPrinterInfor: ";
        #endregion

        #region GetPrinterInforEx
        /// <summary>
        /// The GetPrinterInforEx texts match the GetPrinterInfor texts index for index.
        /// </summary>
        public static readonly string PRINTER_INFOR_EX_1 = "LoadDynamicDLL/GetPrinterInforEx/Start GetPrinterInfor: ";

        public static readonly string PRINTER_INFOR_EX_2 = "LoadDynamicDLL/GetPrinterInforEx/ Load APIPiSetLanguage Fail";

        public static readonly string PRINTER_INFOR_EX_3 = "LoadDynamicDLL/GetPrinterInforEx/ APIPiSetLanguage input: ";

        public static readonly string PRINTER_INFOR_EX_4 = "LoadDynamicDLL/GetPrinterInforEx/ APIPiSetLanguage Fail => Set Default language : ";

        public static readonly string PRINTER_INFOR_EX_5 = "LoadDynamicDLL/GetPrinterInforEx/ Load APIPiGetPrinterInfo Fail";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string PRINTER_INFOR_EX_6 = "LoadDynamicDLL/GetPrinterInforEx/Path to save file Printer Infor : ";

        public static readonly string PRINTER_INFOR_EX_7 = "LoadDynamicDLL/GetPrinterInforEx/APIPiGetPrinterInfo Fail";

        public static readonly string PRINTER_INFOR_EX_8 = "LoadDynamicDLL/GetPrinterInforEx/Convert file xml printer status Error or No Information";

        public static readonly string PRINTER_INFOR_EX_9 = "LoadDynamicDLL/GetPrinterInforEx/Get service tag: ";

        /// <summary>
        /// Its text names GetPrinterInfor, the same as PRINTER_INFOR_10, so a search on the text
        /// returns entries for both fields.
        /// </summary>
        public static readonly string PRINTER_INFOR_EX_10 = "LoadDynamicDLL/GetPrinterInfor/End GetPrinterInfor: ";
        #endregion

        #region GetFirmwareVersion
        /// <summary>
        /// Starts the GetFirmwareVersion sequence that GET_FIRMWARE_VERSION_7 ends.
        /// </summary>
        public static readonly string GET_FIRMWARE_VERSION_1 = "LoadDynamicDLL/GetFirmwareVersion/Start GetFirmwareVersion: ";

        public static readonly string GET_FIRMWARE_VERSION_2 = "LoadDynamicDLL/GetFirmwareVersion/Load APIPiGetVersion Fail";

        /// <summary>
        /// The input is appended after ':' with no space.
        /// </summary>
        public static readonly string GET_FIRMWARE_VERSION_3 = "LoadDynamicDLL/GetFirmwareVersion/paramFirmware Input:";

        public static readonly string GET_FIRMWARE_VERSION_4 = "LoadDynamicDLL/GetFirmwareVersion/FunctionGetVersion Input:";

        public static readonly string GET_FIRMWARE_VERSION_5 = "LoadDynamicDLL/GetFirmwareVersion/Call function FunctionGetVersion Fail";

        /// <summary>
        /// Takes two arguments, the firmware and then the version string.
        /// </summary>
        public static readonly string GET_FIRMWARE_VERSION_6 = "LoadDynamicDLL/GetFirmwareVersion/firmware: {0} : firmwareVerisonStr: {1}";

        public static readonly string GET_FIRMWARE_VERSION_7 = "LoadDynamicDLL/GetFirmwareVersion/End GetFirmwareVersion: ";
        #endregion

        #region GetFirmwareVersionEx
        /// <summary>
        /// The GetFirmwareVersionEx texts match the GetFirmwareVersion texts index for index.
        /// </summary>
        public static readonly string GET_FIRMWARE_VERSION_EX_1 = "LoadDynamicDLL/GetFirmwareVersionEx/Start GetFirmwareVersion: ";

        public static readonly string GET_FIRMWARE_VERSION_EX_2 = "LoadDynamicDLL/GetFirmwareVersionEx/Load APIPiGetVersion Fail";

        public static readonly string GET_FIRMWARE_VERSION_EX_3 = "LoadDynamicDLL/GetFirmwareVersionEx/paramFirmware Input:";

        public static readonly string GET_FIRMWARE_VERSION_EX_4 = "LoadDynamicDLL/GetFirmwareVersionEx/FunctionGetVersion Input:";

        public static readonly string GET_FIRMWARE_VERSION_EX_5 = "LoadDynamicDLL/GetFirmwareVersionEx/Call function FunctionGetVersion Fail";

        /// <summary>
        /// Takes two arguments, like GET_FIRMWARE_VERSION_6.
        /// </summary>
        public static readonly string GET_FIRMWARE_VERSION_EX_6 = "LoadDynamicDLL/GetFirmwareVersionEx/firmware: {0} : firmwareVerisonStr: {1}";

        public static readonly string GET_FIRMWARE_VERSION_EX_7 = "LoadDynamicDLL/GetFirmwareVersionEx/End GetFirmwareVersion: ";
        #endregion

        #region GetModelName
        /// <summary>
        /// Starts the GetModelName sequence that GET_MODEL_5 ends.
        /// </summary>
        public static readonly string GET_MODEL_1 = "LoadDynamicDLL/GetModelName/Start GetModelName: ";

        public static readonly string GET_MODEL_2 = "LoadDynamicDLL/GetModelName/Load APIPiGetModelName Fail";

        public static readonly string GET_MODEL_3 = "LoadDynamicDLL/GetModelName/Start Call FunctionGetModel Fail";

        /// <summary>
        /// The model name is appended after ': '.
        /// </summary>
        public static readonly string GET_MODEL_4 = "LoadDynamicDLL/GetModelName/Get model name: ";

        public static readonly string GET_MODEL_5 = "LoadDynamicDLL/GetModelName/End GetModelName: ";
        #endregion

        #region GetModelNameEx
        /// <summary>
        /// The GetModelNameEx texts match the GetModelName texts index for index.
        /// </summary>
        public static readonly string GET_MODEL_EX_1 = "LoadDynamicDLL/GetModelNameEx/Start GetModelName: ";

        public static readonly string GET_MODEL_EX_2 = "LoadDynamicDLL/GetModelNameEx/Load APIPiGetModelName Fail";

        public static readonly string GET_MODEL_EX_3 = "LoadDynamicDLL/GetModelNameEx/Start Call FunctionGetModel Fail";

        public static readonly string GET_MODEL_EX_4 = "LoadDynamicDLL/GetModelNameEx/Get model name: ";

        public static readonly string GET_MODEL_EX_5 = "LoadDynamicDLL/GetModelNameEx/End GetModelName: ";
        #endregion

        #region CompareVersion

        /// <summary>
        /// Starts the CompareVersion sequence that COMPARE_5 ends.
        /// </summary>
        public static readonly string COMPARE_1 = "LoadDynamicDLL/CompareVersion/Start CompareVersion: ";

        public static readonly string COMPARE_2 = "LoadDynamicDLL/CompareVersion/pAddressOfFunctionCompare fail.";

        /// <summary>
        /// Takes two arguments, the two inputs being compared. With only one, string.Format throws
        /// FormatException.
        /// </summary>
        public static readonly string COMPARE_3 = "LoadDynamicDLL/CompareVersion/FunctionCompare Input: {0} : {1}";

        /// <summary>
        /// The result is appended after ':' with no space.
        /// </summary>
        public static readonly string COMPARE_4 = "LoadDynamicDLL/CompareVersion/Result FunctionCompare:";

        public static readonly string COMPARE_5 = "LoadDynamicDLL/CompareVersion/End CompareVersion: ";
        #endregion

        #region CompareVersionEx
        public static readonly string MSG_DYNAMIC_DLL_START = "LoadDynamicDLL/CompareVersionEx/Start CompareVersion: ";

        public static readonly string MSG_DYNAMIC_DLL_Address = "LoadDynamicDLL/CompareVersionEx/pAddressOfFunctionCompare fail.";

        /// <summary>
        /// Unlike COMPARE_3, it has no placeholders, so inputs are appended after the colon instead
        /// of formatted in.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_COMPARE_VERSION = "LoadDynamicDLL/CompareVersionEx/FunctionCompare Input:";

        /// <summary>
        /// The result is appended after ':' with no space.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_RESULT_FUNCTION = "LoadDynamicDLL/CompareVersionEx/Result FunctionCompare:";

        public static readonly string MSG_DYNAMIC_DLL_END = "LoadDynamicDLL/CompareVersionEx/End CompareVersion: ";
        #endregion

        #region GetResult
        /// <summary>
        /// Starts the GetResult sequence that MSG_DYNAMIC_DLL_FUNCTION_GET_RESULT_2 ends.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_START_GETRESULT = "LoadDynamicDLL/GetResult/Start GetResult: ";

        public static readonly string MSG_DYNAMIC_DLL_FUNCTION_GET_RESULT = "LoadDynamicDLL/GetResult/pAddressOfFunctionGetResult fail.";

        /// <summary>
        /// The result is appended after ': '.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_FUNCTION_GET_RESULT_1 = "LoadDynamicDLL/GetResult/Result: ";

        public static readonly string MSG_DYNAMIC_DLL_FUNCTION_GET_RESULT_2 = "LoadDynamicDLL/GetResult/End GetResult: ";
        #endregion

        #region GetUpdateStatus
        /// <summary>
        /// MSG_DYNAMIC_DLL_START_GETUPDATE_STATUS holds the same text.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_GETUPDATE_STATUS_1 = "LoadDynamicDLL/GetUpdateStatus/Start GetUpdateStatus: ";

        /// <summary>
        /// The value is appended after ': '.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_GETUPDATE_STATUS = "LoadDynamicDLL/GetUpdateStatus/GetUpdateStatus success: ";

        public static readonly string MSG_DYNAMIC_DLL_END_GETUPDATE_STATUS = "LoadDynamicDLL/GetUpdateStatus/End GetUpdateStatus: ";

        public static readonly string MSG_DYNAMIC_DLL_START_GETUPDATE_STATUS = "LoadDynamicDLL/GetUpdateStatus/Start GetUpdateStatus: ";
        #endregion

        #region HandleDlls

        /// <summary>
        /// Starts the HandleDlls sequence that MSG_DYNAMIC_DLL_END_HANDLE_DLL ends.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_START_HANDLE_DLL = "LoadDynamicDLL/HandleDlls/Start HandleDlls.";

        public static readonly string MSG_DYNAMIC_DLL_FILE_PATH = "LoadDynamicDLL/HandleDlls/File path DLL: ";

        /// <summary>
        /// The dll is appended after ': '. MSG_DYNAMIC_LOAD_DLL_FAIL takes the same kind of value
        /// if loading fails.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_START_LOAD = "LoadDynamicDLL/HandleDlls/Start load DLL : ";

        public static readonly string MSG_DYNAMIC_LOAD_DLL_FAIL = "LoadDynamicDLL/HandleDlls/Load DLL Fail: ";

        /// <summary>
        /// Has two spaces before the colon, so a search for "CreatePrinterList :" with one space
        /// does not match it.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_START_API = "LoadDynamicDLL/HandleDlls/Start Load APIPiCreatePrinterList  : ";

        public static readonly string MSG_DYNAMIC_DLL_LOAD_API_FAIL = "LoadDynamicDLL/HandleDlls/Load APIPiCreatePrinterList Fail: ";

        /// <summary>
        /// The XML path is appended after ': '.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_LOAD = "LoadDynamicDLL/HandleDlls/Printerlist XML : ";

        public static readonly string MSG_DYNAMIC_DLL_END_HANDLE_DLL = "LoadDynamicDLL/HandleDlls/End HandleDlls.";
        #endregion

        #region ReleaseDlls
        /// <summary>
        /// Starts the ReleaseDlls sequence that MSG_DYNAMIC_DLL_END_RELEASE_DLL ends.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_START_RELEASE_DLL = "LoadDynamicDLL/ReleaseDlls/Start ReleaseDlls.";

        /// <summary>
        /// Each released dll is appended after ': '.
        /// </summary>
        public static readonly string MSG_DYNAMIC_DLL_RELEASE_DLL = "LoadDynamicDLL/ReleaseDlls/Release DLL: ";

        public static readonly string MSG_DYNAMIC_DLL_END_RELEASE_DLL = "LoadDynamicDLL/ReleaseDlls/End ReleaseDlls.";
        #endregion
        #endregion

        #region SerializeXML

        #region GetTopXML
        /// <summary>
        /// The start of a chain: GET_TOP_XML_1 + "a.xml" + GET_TOP_XML_3 gives
        /// "SerializeXML/GetTopXML/Start dowload top xml :a.xml: Result True".
        /// </summary>
        public static readonly string GET_TOP_XML_1 = "SerializeXML/GetTopXML/Start dowload top xml :";

        /// <summary>
        /// Starts with a colon and has no path, so it reads correctly only after GET_TOP_XML_1 and
        /// a name.
        /// </summary>
        public static readonly string GET_TOP_XML_2 = ": Result False";

        public static readonly string GET_TOP_XML_3 = ": Result True";

        /// <summary>
        /// LOG_INFORMATION_8 holds the same banner text, so the opening and closing lines of the
        /// block look identical.
        /// </summary>
        public static readonly string LOG_INFORMATION_1 = "===============Updater Server Info=============";

        /// <summary>
        /// LOG_INFORMATION_4 holds the same text.
        /// </summary>
        public static readonly string LOG_INFORMATION_2 = "Printer model Name : ";

        public static readonly string LOG_INFORMATION_3 = "Printer count module update : ";

        public static readonly string LOG_INFORMATION_4 = "Printer model Name : ";

        /// <summary>
        /// Has no trailing separator, unlike the other LOG_INFORMATION prefixes, so a value
        /// appended directly runs on from "refer".
        /// </summary>
        public static readonly string LOG_INFORMATION_5 = "Printer refer";

        public static readonly string LOG_INFORMATION_6 = "Printer description : ";

        public static readonly string LOG_INFORMATION_7 = "Printer file count : ";

        public static readonly string LOG_INFORMATION_8 = "===============Updater Server Info=============";
        #endregion

        #region GetCommonXml
        /// <summary>
        /// The file is appended after ':' with no space.
        /// </summary>
        public static readonly string GET_COMMON_1 = "SerializeXML/GetCommonXml/Download file :";
        #endregion

        #endregion

        #region SupportPrinter
        #region ReadAllPrinterSupport
        /// <summary>
        /// Pairs with READ_ALL_PRINTER_2: one is for a missing folder, the other for a folder with
        /// no support file.
        /// </summary>
        public static readonly string READ_ALL_PRINTER_1 = "SupportPrinter/ReadAllPrinterSupport/Folder support printer not exist!";

        public static readonly string READ_ALL_PRINTER_2 = "SupportPrinter/ReadAllPrinterSupport/No file support printer!";
        #endregion
        #endregion

        #region UpdateVersion

        #region Downloader
        /// <summary>
        /// The request is appended after ': '. DOWNLOADER_2 and DOWNLOADER_3 then bracket the
        /// response.
        /// </summary>
        public static readonly string DOWNLOADER_1 = "UpdateVersion/Downloader/Start Request : ";

        public static readonly string DOWNLOADER_2 = "UpdateVersion/Downloader/Start Response";

        public static readonly string DOWNLOADER_3 = "UpdateVersion/Downloader/End Response";
        #endregion

        #region CompareDriverName
        /// <summary>
        /// Takes two arguments, the printer and then the driver name.
        /// string.Format(COMPARE_DRIVER_1, "P1", "D1") gives "Ignore Printer: P1 because have
        /// DriverName: D1 is in Black List Driver".
        /// </summary>
        public static readonly string COMPARE_DRIVER_1 = "Ignore Printer: {0} because have DriverName: {1} is in Black List Driver";

        public static readonly string COMPARE_DRIVER_2 = "Show Printer: {0} because have DriverName: {1} is Supported by DPM";

        /// <summary>
        /// Takes the same two arguments as the other CompareDriverName texts.
        /// </summary>
        public static readonly string COMPARE_DRIVER_3 = "Start Check Step 2,3 Printer: {0} because have DriverName: {1} DO NOT Supported by DPM";

        public static readonly string COMPARE_DRIVER_4 = "Ignore Printer: {0} because have DriverName: {1} DO NOT Contains DRIVER_SUPPORT";
        #endregion

        #region CheckNetworkUSBInList
        /// <summary>
        /// Takes two arguments; the second is wrapped in single quotes in the output.
        /// </summary>
        public static readonly string CHECK_NETWORK_USB_1 = "Show NetWorkPrinter: {0} because have SysOID: '{1}' is supported by DPM";

        public static readonly string CHECK_NETWORK_USB_2 = "Ignore NetWorkPrinter: {0} because have SysOID: '{1}' DO NOT support by DPM";

        /// <summary>
        /// Takes the same two arguments as the network texts, with SysHardwareID in place of
        /// SysOID.
        /// </summary>
        public static readonly string CHECK_NETWORK_USB_3 = "Show USBPrinter: {0} because have SysHardwareID: '{1}' is supported by DPM";

        public static readonly string CHECK_NETWORK_USB_4 = "Ignore USBPrinter: {0} because have SysHardwareID: '{1}' DO NOT support by DPM";
        #endregion
        #region CheckAddress
        /// <summary>
        /// Begins with a space and CHECK_ADDRESS_2 holds the same text; the port is appended after
        /// '= '.
        /// </summary>
        public static readonly string CHECK_ADDRESS_1 = " get IPAddress from FunctionDiscovery false with port = ";

        public static readonly string CHECK_ADDRESS_2 = " get IPAddress from FunctionDiscovery false with port = ";
        #endregion
        #endregion

        #region PrinterUtil

        #region GetPrinterInfo Async

        /// <summary>
        /// The timeout is appended after '= '.
        /// </summary>
        public static readonly string GET_PRINTER_INFOR_1 = "PrinterUtil/GetPrinterInfo/ Connect Timer out = ";

        /// <summary>
        /// Takes four arguments: printer, port, community, then connect result.
        /// </summary>
        public static readonly string GET_PRINTER_INFOR_2 = "GetPrinterInfo/Printer: {0} have port: {1} with community: {2} Connect is: {3}";

        /// <summary>
        /// Takes six arguments, {0} to {5}. With fewer than six, string.Format throws
        /// FormatException.
        /// </summary>
        public static readonly string GET_PRINTER_INFOR_3 = "GetPrinterInfo/Printer: {0} sysOID: {1} sysDescr: {2} sysName: {3} sysLocation: {4} hrDeviceDescr: {5}";
        #endregion

        #region LogAllProperties
        /// <summary>
        /// Opens a block that LOG_ALL_PROPERTIES_3 closes; LOG_ALL_PROPERTIES_2 takes the printer
        /// name in between.
        /// </summary>
        public static readonly string LOG_ALL_PROPERTIES_1 = "===========PRINTER INFORMATION START=============";

        public static readonly string LOG_ALL_PROPERTIES_2 = "PrinterName: ";

        public static readonly string LOG_ALL_PROPERTIES_3 = "===========PRINTER INFORMATION END===============";
        #endregion

        #region CheckDuration
        /// <summary>
        /// Takes two arguments, the show time and then the duration.
        /// </summary>
        public static readonly string CHECK_DURATION_1 = "CheckDurationTime/ TimeShow: {0}, DurationTime: {1}";

        public static readonly string CHECK_DURATION_2 = "CheckDurationTime/ TimeNow: {0}";

        /// <summary>
        /// Takes one argument, the difference between now and the show time.
        /// </summary>
        public static readonly string CHECK_DURATION_3 = "CheckDurationTime/ TimeNow - TimeShow: {0}";
        #endregion

        #region GetRealIcon
        /// <summary>
        /// The source is appended after ': '.
        /// </summary>
        public static readonly string GET_REAL_ICON_1 = "GetRealIconPrinter from: ";

        public static readonly string FUNC_DISCOVERY_1 = "Result get icon: ";

        public static readonly string FUNC_DISCOVERY_2 = "Result path icon: ";
        #endregion

        #region ExtractImage
        /// <summary>
        /// The width is appended after ': '.
        /// </summary>
        public static readonly string EXTRACT_IMAGE = "PrinterUtil/ExtractImage/Width icon printer: ";
        #endregion

        #region SetLastCheck
        /// <summary>
        /// Has no placeholder, so the entry does not say which item failed to save.
        /// </summary>
        public static readonly string SET_LAST_CHECK = "PrinterUtil/SetLastCheck/ save info from UpdateInfoINI fail";
        #endregion

        #region OpenSupportUri
        public static readonly string SUPPORT_URI = "PrinterUtil/OpenSupportUri/Culture infor: ";
        #endregion

        #region GetModelRepresentationURI
        /// <summary>
        /// Takes two arguments, the OID and then the model.
        /// </summary>
        public static readonly string GET_MODEL_REPRESENTATION = "PrinterUtil/GetModelRepresentationURL/OID: {0} :model: {1}";
        #endregion

        #region GetSupplyUri
        /// <summary>
        /// Its text names GetSupplyUri, although the field and the link it reports are for the user
        /// manual.
        /// </summary>
        public static readonly string USER_MANUAL_URI = "PrinterUtil/GetSupplyUri/Link GetUserManualUri: ";
        #endregion

        #region GetDriverDownLoad
        /// <summary>
        /// The two DriverDownLoad texts take the culture and then the link, each appended after ':
        /// '.
        /// </summary>
        public static readonly string DRIVER_DOWNLOAD_1 = "PrinterUtil/GetDriverDownLoadUri/Culture infor: ";

        public static readonly string DRIVER_DOWNLOAD_2 = "PrinterUtil/GetDriverDownLoadUri/Link driver and download: ";
        #endregion

        #region GetSupplyUri
        /// <summary>
        /// Same pattern as the DriverDownLoad texts, for supply links.
        /// </summary>
        public static readonly string SUPPLY_URI_1 = "PrinterUtil/GetSupplyUri/Culture infor: ";

        public static readonly string SUPPLY_URI_2 = "PrinterUtil/GetSupplyUri/Link Supply: ";
        #endregion

        #region GetModuleName
        /// <summary>
        /// The value is appended after ':' with no space.
        /// </summary>
        public static readonly string GET_MODULE_FW_1 = "PrinterUtil/GetModuleNameFW/modelNameCurrent :";

        public static readonly string GET_MODULE_FW_2 = "PrinterUtil/GetModuleNameFW/moduleName :";
        #endregion

        #region GetLanguageDPH
        /// <summary>
        /// TALNORA_GET_DPH_LANG holds the same text.
        /// </summary>
        public static readonly string GET_LANGUAGE_DPH = "PrinterUtil/GetLanguageDPH/lang =";
        #endregion

        #region GetPrinterStatus
        /// <summary>
        /// GET_TONER_4 holds the same text.
        /// </summary>
        public static readonly string GET_PRINTER_STATUS = "PrinterUtil/GetPrinterStatus/status :";
        #endregion

        #region GetAlertDescription
        /// <summary>
        /// The value is appended after ':' with no space, as in the three texts below.
        /// </summary>
        public static readonly string GET_ALERT_DESCRIPTION_1 = "PrinterUtil/GetAlertDescription/alert_group :";

        public static readonly string GET_ALERT_DESCRIPTION_2 = "PrinterUtil/GetAlertDescription/alert_code :";

        /// <summary>
        /// Differs from GET_ALERT_DESCRIPTION_4 by one letter in the level name, so each text
        /// matches only its own spelling in a search.
        /// </summary>
        public static readonly string GET_ALERT_DESCRIPTION_3 = "PrinterUtil/GetAlertDescription/severily_level :";

        public static readonly string GET_ALERT_DESCRIPTION_4 = "PrinterUtil/GetAlertDescription/severity_level :";
        #endregion

        #region GetTonner
        /// <summary>
        /// The three GetTonner texts take type, color and supply status in turn, each appended
        /// after ':'.
        /// </summary>
        public static readonly string GET_TONER_1 = "PrinterUtil/GetTonner/type :";

        public static readonly string GET_TONER_2 = "PrinterUtil/GetTonner/color :";

        public static readonly string GET_TONER_3 = "PrinterUtil/GetTonner/supply_status :";

        public static readonly string GET_TONER_4 = "PrinterUtil/GetPrinterStatus/status :";
        #endregion
        #endregion
        #region FirmWareUpdateUtil
        /// <summary>
        /// Has no placeholder, so the entry does not say which input was null or empty.
        /// </summary>
        public static readonly string DOWNLOAD_WITH_BG_1 = "FirmWareUpdateUtil/DownloadWithBW/Input null or empty";

        /// <summary>
        /// Takes three arguments: the input file, the output file, then the size.
        /// </summary>
        public static readonly string DOWNLOAD_WITH_BG_2 = "FirmWareUpdateUtil/DownloadWithBW/sFileInExe: {0} :sFileOutExe: {1} :size : {2}";

        /// <summary>
        /// Has no placeholder and names both conditions, iSize &lt;= 0 and strRemote = null, in one
        /// text.
        /// </summary>
        public static readonly string DOWNLOAD_WITH_BG_3 = "FirmWareUpdateUtil/DownloadWithBW/iSize <= 0 and strRemote = null";

        /// <summary>
        /// Has no separator after the member name, so an appended value runs straight on.
        /// </summary>
        public static readonly string CHECK_FOR_UPDATE_1 = "FirmWareUpdateUtil/CheckForUpdate/m_currentPrinterModelName";

        public static readonly string CHECK_FOR_UPDATE_2 = "FirmWareUpdateUtil/CheckForUpdate/moduleName";

        public static readonly string CHECK_FOR_UPDATE_3 = "FirmWareUpdateUtil/CheckForUpdate/Download xml end";

        /// <summary>
        /// Comes after CHECK_FOR_UPDATE_3 in the source; the two differ by "end" versus "success".
        /// </summary>
        public static readonly string CHECK_FOR_UPDATE_4 = "FirmWareUpdateUtil/CheckForUpdate/Download xml success";

        public static readonly string CHECK_FOR_UPDATE_5 = "FirmWareUpdateUtil/CheckForUpdate/m_currentPrinter.modelNumber";

        /// <summary>
        /// The mapping detail is appended after ':'.
        /// </summary>
        public static readonly string CHECK_FOR_UPDATE_6 = "FirmWareUpdateUtil/CheckForUpdate/Mapping modelversion with printerdependent server:";

        public static readonly string CHECK_FOR_UPDATE_7 = "FirmWareUpdateUtil/CheckForUpdate/Cancel or insert new printer infor fail.";

        /// <summary>
        /// The URL is appended after '=' with no space.
        /// </summary>
        public static readonly string CHECK_FOR_UPDATE_8 = "FirmWareUpdateUtil/CheckForUpdate/xml has new version . URL exe =";

        public static readonly string ADD_NEW_PRINTER = "FirmWareUpdateUtil/AddNewPrinter/Printer null or empty.";

        /// <summary>
        /// The param is appended after ': '.
        /// </summary>
        public static readonly string FIND_PARAM = "FirmWareUpdateUtil/FindParamVersion/Param: ";

        /// <summary>
        /// Bracketed by IS_NEED_UPDATE_1 (START) and IS_NEED_UPDATE_3 (END).
        /// </summary>
        public static readonly string IS_NEED_UPDATE_1 = "FirmWareUpdateUtil/IsNeedToUpdate/START.";

        public static readonly string IS_NEED_UPDATE_2 = "FirmWareUpdateUtil/IsNeedToUpdate/Input null or empty.";

        public static readonly string IS_NEED_UPDATE_3 = "FirmWareUpdateUtil/IsNeedToUpdate/END.";

        /// <summary>
        /// GET_FILE_INFOR_1 to 3 take a value after ':'. GET_FILE_INFOR_4 to 7, 9 and 10 record
        /// which checks passed.
        /// </summary>
        public static readonly string GET_FILE_INFOR_1 = "FirmWareUpdateUtil/GetFileInfor/languageID :";

        public static readonly string GET_FILE_INFOR_2 = "FirmWareUpdateUtil/GetFileInfor/architecture :";

        public static readonly string GET_FILE_INFOR_3 = "FirmWareUpdateUtil/GetFileInfor/operatingSystem :";

        public static readonly string GET_FILE_INFOR_4 = "FirmWareUpdateUtil/GetFileInfor/pass check module_name :";

        public static readonly string GET_FILE_INFOR_5 = "FirmWareUpdateUtil/GetFileInfor/pass check operatingSystem";

        public static readonly string GET_FILE_INFOR_6 = "FirmWareUpdateUtil/GetFileInfor/pass check architecture";

        public static readonly string GET_FILE_INFOR_7 = "FirmWareUpdateUtil/GetFileInfor/pass check languageID";

        /// <summary>
        /// Takes two arguments, the param name and then the version string.
        /// </summary>
        public static readonly string GET_FILE_INFOR_8 = "FirmWareUpdateUtil/GetFileInfor/FunctionCompare result fail.param name : {0} :versionStr: {1}";

        public static readonly string GET_FILE_INFOR_9 = "FirmWareUpdateUtil/GetFileInfor/pass check EvaluateExclude";

        public static readonly string GET_FILE_INFOR_10 = "FirmWareUpdateUtil/GetFileInfor/pass check EvaluateInclude";

        /// <summary>
        /// Takes three arguments. EVALUATE_INCLUDE_1 holds the same text, and both name
        /// EvaluateInclude.
        /// </summary>
        public static readonly string EVALUATE_EXCLUDE_1 = "FirmWareUpdateUtil/EvaluateInclude/updatecmp: {0} :name: {1} :value: {2}";

        /// <summary>
        /// The result is appended after ':' with no space.
        /// </summary>
        public static readonly string EVALUATE_EXCLUDE_2 = "FirmWareUpdateUtil/EvaluateInclude/result compare exclude :";

        /// <summary>
        /// Takes the same three arguments as EVALUATE_EXCLUDE_1.
        /// </summary>
        public static readonly string EVALUATE_INCLUDE_1 = "FirmWareUpdateUtil/EvaluateInclude/updatecmp: {0} :name: {1} :value: {2}";

        public static readonly string EVALUATE_INCLUDE_2 = "FirmWareUpdateUtil/EvaluateInclude/result updatecmp:";

        /// <summary>
        /// Has no placeholder, so the entry does not say which input was null or empty.
        /// </summary>
        public static readonly string GET_MODULE_INFOR = "FirmWareUpdateUtil/GetModuleInfo/Input null or empty";

        /// <summary>
        /// One of seven RunningUpdate texts, each naming one stage or failure with no placeholder.
        /// </summary>
        public static readonly string RUNNING_UPDATE_1 = "FirmWareUpdateUtil/RunningUpdate/Get information from server again.";

        public static readonly string RUNNING_UPDATE_2 = "FirmWareUpdateUtil/RunningUpdate/Input null or empty.";

        public static readonly string RUNNING_UPDATE_3 = "FirmWareUpdateUtil/RunningUpdate/Cancel or CreateFolderTemp Fail.";

        public static readonly string RUNNING_UPDATE_4 = "FirmWareUpdateUtil/RunningUpdate/ExecuteUpdate when have file firmware fail.";

        public static readonly string RUNNING_UPDATE_5 = "FirmWareUpdateUtil/RunningUpdate/Cancel or delete old file fail.";

        /// <summary>
        /// Has no placeholder, so the entry does not name the drive or the space that was needed.
        /// </summary>
        public static readonly string RUNNING_UPDATE_6 = "FirmWareUpdateUtil/RunningUpdate/Full disk space.";

        public static readonly string RUNNING_UPDATE_7 = "FirmWareUpdateUtil/RunningUpdate/Cancel or donwload install error";

        public static readonly string GET_FINAL_RESULT = "FirmWareUpdateUtil/GetFinalResult/Update success.";

        /// <summary>
        /// Takes one argument. TIMER_2 holds the same text.
        /// </summary>
        public static readonly string TIMER_1 = "FirmWareUpdateUtil/OnTimedEvent/FirmwareUpdateCheckStatusDuration: {0}";

        public static readonly string TIMER_2 = "FirmWareUpdateUtil/OnTimedEvent/FirmwareUpdateCheckStatusDuration: {0}";

        /// <summary>
        /// The four ON_TIME_EVENT texts below take values after ': ' or ':' where they end with a
        /// colon.
        /// </summary>
        public static readonly string ON_TIME_EVENT_1 = "FirmWareUpdateUtil/OnTimedEvent/FunctionCompare timeout successfull";

        public static readonly string ON_TIME_EVENT_2 = "FirmWareUpdateUtil/OnTimedEvent/FunctionGetResult fail.";

        /// <summary>
        /// The value is appended after ': '.
        /// </summary>
        public static readonly string ON_TIME_EVENT_3 = "FirmWareUpdateUtil/OnTimedEvent/FunctionGetResult value: ";

        public static readonly string ON_TIME_EVENT_4 = "FirmWareUpdateUtil/OnTimedEvent/pAddressOfFunctionGetUpdateStatus fail.";

        /// <summary>
        /// The value is appended after ':' with no space.
        /// </summary>
        public static readonly string ON_TIME_EVENT_5 = "FirmWareUpdateUtil/OnTimedEvent/FunctionGetUpdateStatus value:";

        public static readonly string DOWNLOAD_INSTALL = "FirmWareUpdateUtil/DownLoadInstall/Download error.";

        /// <summary>
        /// Has no placeholder and records the timeout cancel only.
        /// </summary>
        public static readonly string EXECUTE_1 = "FirmWareUpdateUtil/Execute/Over TimeOut, Cancel process update";

        public static readonly string EXECUTE_2 = "FirmWareUpdateUtil/Execute/Cancel or InstallExeFile fail.";

        /// <summary>
        /// Takes one argument. EXECUTE_4 holds the same text, and both name RunningUpdate although
        /// they are called EXECUTE_.
        /// </summary>
        public static readonly string EXECUTE_3 = "FirmWareUpdateUtil/RunningUpdate/FirmwareUpdateTimeout: {0}";

        public static readonly string EXECUTE_4 = "FirmWareUpdateUtil/RunningUpdate/FirmwareUpdateTimeout: {0}";

        public static readonly string EXECUTE_5 = "FirmWareUpdateUtil/RunningUpdate/Final result after install not increase.";

        /// <summary>
        /// The arguments are appended after ': ' without quoting.
        /// </summary>
        public static readonly string INSTALL_EXE_FILE_1 = "FirmWareUpdateUtil/InstallExeFile/arguments: ";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string INSTALL_EXE_FILE_2 = "FirmWareUpdateUtil/InstallExeFile/Path PRIRAVIO: ";
        #endregion

        #region UpdateSW

        /// <summary>
        /// Takes one argument, the server url.
        /// </summary>
        public static readonly string DOWNLOAD_XML_1 = "UpdateSW/DownLoadXml urlServer: {0}";

        /// <summary>
        /// Takes one argument, the server status.
        /// </summary>
        public static readonly string DOWNLOAD_XML_2 = "UpdateSW/DownLoadXml serverStatus: {0}";
        #endregion

        #region ServiceUpdate
        /// <summary>
        /// The ServiceUpdate texts here repeat the FirmWareUpdateUtil GetFileInfor wording, with
        /// ServiceUpdate as the path.
        /// </summary>
        public static readonly string GET_FILE_INFOR_SW_1 = "ServiceUpdate/GetFileInfor/pass check operatingSystem";

        public static readonly string GET_FILE_INFOR_SW_2 = "ServiceUpdate/GetFileInfor/pass check architecture";

        public static readonly string GET_FILE_INFOR_SW_3 = "ServiceUpdate/GetFileInfor/pass check languageID";

        public static readonly string GET_FILE_INFOR_SW_4 = "ServiceUpdate/GetFileInfor/pass check EvaluateExclude";

        public static readonly string GET_FILE_INFOR_SW_5 = "ServiceUpdate/GetFileInfor/pass check EvaluateInclude";

        /// <summary>
        /// Takes two arguments, update_cmp and then value.
        /// </summary>
        public static readonly string EVALUATE_INCLUDE_SW_1 = "ServiceUpdate/EvaluateInclude/update_cmp: {0} :value: {1}";

        /// <summary>
        /// The bool is appended after ': ', so it prints "True" or "False".
        /// </summary>
        public static readonly string EVALUATE_INCLUDE_SW_2 = "ServiceUpdate/EvaluateInclude/isvalid : ";

        /// <summary>
        /// Takes two arguments, like EVALUATE_INCLUDE_SW_1, with ex_cmp as the first label.
        /// </summary>
        public static readonly string EVALUATE_EXCLUDE_SW_1 = "ServiceUpdate/EvaluateExclude/ex_cmp: {0} :value: {1}";

        public static readonly string EVALUATE_EXCLUDE_SW_2 = "ServiceUpdate/EvaluateExclude/isvalid : ";

        /// <summary>
        /// The same text as MAIN_PAGE_CURRENT_VERSION.
        /// </summary>
        public static readonly string CHECK_VERSION_SERVICE_1 = "Current version: ";

        public static readonly string CHECK_VERSION_SERVICE_2 = "Lastest version: ";
        #endregion
        #endregion

        #region NORMERIA

        #region NORMERIA

        /// <summary>
        /// Takes one argument, the path that was not found.
        /// </summary>
        public static readonly string SYDELIA_FILE_NOT_FOUND = "NORMERIA/m_CallInstall_Elapsed/Do not process setup error because path file not found: {0}";

        /// <summary>
        /// Takes two arguments: the run state, then the user login value.
        /// </summary>
        public static readonly string DPM_RUN_AND_USER_LOGIN = "DPH run is: {0}, Userlogin is: {1}";

        public static readonly string PATH_INSTALLER = "Path installer is : {0}";

        /// <summary>
        /// Takes one argument, the installer path.
        /// </summary>
        public static readonly string CALL_INSTALLER = "NORMERIA/StartCallInstaller start with path is: {0}";

        /// <summary>
        /// Has no placeholder.
        /// </summary>
        public static readonly string NOT_IS_ADMINISTRATOR = "NORMERIA/StartCallInstaller/ user not is administrator.";

        /// <summary>
        /// Pairs with SYDELIA_END to bracket the install.
        /// </summary>
        public static readonly string SYDELIA_START = "NORMERIA/StartCallInstaller start install.";

        public static readonly string SYDELIA_END = "NORMERIA/StartCallInstaller end install.";

        /// <summary>
        /// Takes one argument, the working mode.
        /// </summary>
        public static readonly string SYDELIA_WORKING_MODE = "NORMERIA/Working mode: {0}";

        public static readonly string SYDELIA_EXCLUDE_VERSION_DPH = "ExcludeVersionDPH: {0}";

        /// <summary>
        /// Has no path separator; it names the NORMERIA call in plain words.
        /// </summary>
        public static readonly string MAIN_WINDOW_INITIALIZE_FAIL = "NORMERIA Localize.Initialize: Fail";

        public static readonly string MAIN_WINDOW_GET_APP_CONFIG_FAIL = "NORMERIA InitSetting.GetAppConfig(): Fail";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string MAIN_WINDOW_WRITE_LOG_IN_PATH = "NORMERIA write log in path : ";

        #endregion
        #endregion

        #region PRIRAVIO
        #region App
        /// <summary>
        /// The same text as SPLASH_START_FROM, with the same two arguments.
        /// </summary>
        public static readonly string APP_START_FROM_PATH = "***** {0} ***** App Start from Path '{1}'.";

        /// <summary>
        /// The count is appended after ': '.
        /// </summary>
        public static readonly string APP_STARTUP_ARGUMENT_COUNT = "App.xaml/Application_Startup/Argument count: ";

        public static readonly string APP_STARTUP_PRINTER_NAME = "App.xaml/Application_Startup/PrinterName: ";

        public static readonly string APP_STARTUP_VENDOR_DLL_PATH = "App.xaml/Application_Startup/VendorDllPath: ";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string APP_STARTUP_INSTALLER_FILE_PATH = "App.xaml/Application_Startup/InstallerFilePath: ";

        /// <summary>
        /// The input is appended after ':' with no space.
        /// </summary>
        public static readonly string MAIN_WINDOW_DOWNLOAD_INPUT = "MainWindow.xaml/ExecuteInstallFirmWare/FunctionExecuteFWDownload Input :";

        public static readonly string MAIN_WINDOW_DOWNLOAD_FAIL = "MainWindow.xaml/ExecuteInstallFirmWare/FunctionExecuteFWDownload fail.";

        /// <summary>
        /// The result is appended after ': '.
        /// </summary>
        public static readonly string MAIN_WINDOW_RESULT_EXCUTE = "MainWindow.xaml/MainWindow/Result execute: ";

        /// <summary>
        /// The same text as MAIN_WINDOW_END_NORMAL.
        /// </summary>
        public static readonly string MAIN_WINDOW_APP_END_NORMALY = "***** {0} ***** App End Normally.";

        #endregion

        #region LoadDynamicDLL
        /// <summary>
        /// The input is appended after ':' with no space.
        /// </summary>
        public static readonly string MAIN_WINDOW_LOAD_DLL_INPUT = "MainWindow.xaml/ExecuteInstallFirmWare/LoadDLLMappingPrinter Input :";

        public static readonly string MAIN_WINDOW_LOAD_DYNAMIC_DLL_FAIL = "MainWindow.xaml/ExecuteInstallFirmWare/LoadDynamicPrinterDLL fail.";
        #endregion

        #region SetTarget
        /// <summary>
        /// The three SetTarget texts here use the ExecuteInstallFirmWare path; the GetAlertDes set
        /// further down repeats them under another path.
        /// </summary>
        public static readonly string MAIN_WINDOW_SET_TARGET_FAIL_FW = "MainWindow.xaml/ExecuteInstallFirmWare/pAddressOfFunctionSetTarget fail.";

        public static readonly string MAIN_WINDOW_SET_TARGET_INPUT_FW = "MainWindow.xaml/ExecuteInstallFirmWare/FunctionSetTarget Input :";

        public static readonly string MAIN_WINDOW_FUNCTION_SET_TARGET_FAIL_FW = "MainWindow.xaml/ExecuteInstallFirmWare/FunctionSetTarget fail.";
        #endregion

        #region ExecuteFWDownload
        /// <summary>
        /// Has no placeholder, so the entry does not name the missing path.
        /// </summary>
        public static readonly string MAIN_WINDOW_FILE_PATH_NOT_EXIST = "MainWindow.xaml/ExecuteInstallFirmWare/FilePathExe not exist.";

        public static readonly string MAIN_WINDOW_EXECUTE_FW_DOWNLOAD_FAIL = "MainWindow.xaml/ExecuteInstallFirmWare/pAddressOfFunctionExecuteFWDownload fail.";
        #endregion
        #endregion

        #region TALBETIX
        /// <summary>
        /// Pairs with LOCALIZE_INITIALIZE_SUCCESS; only Fail and Success differ.
        /// </summary>
        public static readonly string LOCALIZE_INITIALIZE_FAIL = "TALBETIX.exe Localize.Initialize: Fail";

        public static readonly string LOCALIZE_INITIALIZE_SUCCESS = "TALBETIX.exe Localize.Initialize: Success";

        /// <summary>
        /// Pairs with INIT_GET_APPCONFIG_SUCCESS in the same way.
        /// </summary>
        public static readonly string INIT_GET_APPCONFIG_FAIL = "TALBETIX.exe InitSetting.GetAppConfig(): Fail";

        public static readonly string INIT_GET_APPCONFIG_SUCCESS = "TALBETIX.exe InitSetting.GetAppConfig(): Success";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string WRITE_LOG_IN_PATH = "TALBETIX.exe write log in path: ";

        /// <summary>
        /// Takes one argument, because the app name is fixed in the text, while APP_START_FROM_PATH
        /// takes the name as {0}. Formatting with "tmp" gives "***** TALBETIX.exe ***** App Start
        /// from Path 'tmp'.".
        /// </summary>
        public static readonly string TALNORA_START_FROM = "***** TALBETIX.exe ***** App Start from Path '{0}'.";

        /// <summary>
        /// TALNORA_DELETE_ALERT_FROM holds the same text.
        /// </summary>
        public static readonly string TALNORA_DELETE_ALERT_INI_FROM = "***** TALBETIX.exe ***** Delete Alert.ini from Path '{0}'.";

        /// <summary>
        /// The same text as LOAD_MY_PRINTER_LIST_USB_EMPTY.
        /// </summary>
        public static readonly string MODE_USB_IS_EMPTY = "MyPrinter/LoadMyPrinter/ list PNP mode USB is empty";

        /// <summary>
        /// Takes two arguments, the printer name and then the vendor dll.
        /// </summary>
        public static readonly string DEFAULT_PRINTER_NAME = "CheckPrinterStatus/Default Printer Name: {0} use vendorDLL: {1}";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string ALERT_ERROR_PRINTER_NAME = "AlertError.ini/PrinterName: {0}";

        /// <summary>
        /// Takes one argument; a bool prints as "True" or "False".
        /// </summary>
        public static readonly string ALERT_ERROR_IS_SHOW_SETTING = "AlertError.ini/IsShowSettingAlert: {0}";
        #region MainWindow

        /// <summary>
        /// The input is appended after ':' with no space.
        /// </summary>
        public static readonly string LOAD_DLL_PRINTER_INPUT = "MainWindow.xaml/GetAlertDes/LoadDLLMappingPrinter Input :";

        public static readonly string LOAD_DYNAMIC_PRINTER_DLL_FAIL = "MainWindow.xaml/GetAlertDes/LoadDynamicPrinterDLL fail.";

        /// <summary>
        /// The GetAlertDes counterpart of MAIN_WINDOW_SET_TARGET_FAIL_FW.
        /// </summary>
        public static readonly string MAIN_WINDOW_SET_TARGET_FAIL = "MainWindow.xaml/GetAlertDes/pAddressOfFunctionSetTarget fail.";

        public static readonly string MAIN_WINDOW_SET_TARGET_INPUT = "MainWindow.xaml/GetAlertDes/FunctionSetTarget Input :";

        public static readonly string MAIN_WINDOW_FUNCTION_SET_TARGET_FAIL = "MainWindow.xaml/GetAlertDes/FunctionSetTarget fail.";

        public static readonly string MAIN_WINDOW_SETTING_LANGUAGE_FAIL = "MainWindow.xaml/GetAlertDes/ Load APIPiSetLanguage Fail";

        /// <summary>
        /// The language input is appended after ': '.
        /// </summary>
        public static readonly string MAIN_WINDOW_SETTING_LANGUAGE_INPUT = "MainWindow.xaml/GetAlertDes/ APIPiSetLanguage input: ";

        /// <summary>
        /// The fallback language is appended after ': '.
        /// </summary>
        public static readonly string MAIN_WINDOW_SET_DEFAULT_LANGUAGE = "MainWindow.xaml/GetAlertDes/ APIPiSetLanguage Fail => Set Default language : ";

        public static readonly string MAIN_WINDOW_GET_PRINTER_STATUS_FAIL = "MainWindow.xaml/GetAlertDes/ Load APIPiGetPrinterStatus Fail";

        /// <summary>
        /// A bare word with no path or separator, as opposed to a log sentence.
        /// </summary>
        public static readonly string MAIN_WINDOW_CONST_PRINTER_STATUS = "PrinterStatus";

        /// <summary>
        /// A .NET custom date and time pattern. The dots are literal, and every part is
        /// zero-padded, so the output is always 19 characters (8, a dot, 6, a dot, 3), and ordering
        /// by text matches ordering by time.
        /// </summary>
        public static readonly string MAIN_WINDOW_FORMAT_DATE = "yyyyMMdd.HHmmss.fff";

        /// <summary>
        /// Includes the leading dot, so appending it needs no separator: "PrinterStatus" + ".xml"
        /// gives "PrinterStatus.xml".
        /// </summary>
        public static readonly string MAIN_WINDOW_CONST_XML_EXTEND = ".xml";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string MAIN_WINDOW_FILE_PRINTER_STATUS = "MainWindow.xaml/GetAlertDes/File Printer Status : ";
        #endregion

        #region GetPrinterStatus
        /// <summary>
        /// The GetAlertDes counterpart of GET_PRINTER_STATUS_7.
        /// </summary>
        public static readonly string TALNORA_GET_PRINTER_STATUS_FAIL = "MainWindow.xaml/GetAlertDes/APIPiGetPrinterStatus Fail";

        /// <summary>
        /// Covers both a conversion error and the no-information case, as GET_PRINTER_STATUS_8
        /// does.
        /// </summary>
        public static readonly string TALNORA_CONVERT_FILE_XML_ERROR = "MainWindow.xaml/GetAlertDes/Convert file xml printer status Error or No Information";

        /// <summary>
        /// The value is appended after '=' with no space.
        /// </summary>
        public static readonly string TALNORA_CURRENT_LANGUAGE_LOCATION = "PrinterUtil/GetLanguageDPH/m_currentLanguageAndLocation =";

        public static readonly string TALNORA_GET_DPH_LANG = "PrinterUtil/GetLanguageDPH/lang =";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string TALNORA_LIST_ALERT_FROM_PRINTER = "List Alert get from Printer: {0}";

        public static readonly string TALNORA_LIST_ALERT_SHOW_BALLON = "List Alert to show Ballon: {0}";

        /// <summary>
        /// Takes two arguments: the alert list, then the last time it was shown.
        /// </summary>
        public static readonly string TALNORA_LIST_ALERT_INI = "List Alert in INI: {0} show last time: {1}";

        public static readonly string TALNORA_DELETE_ALERT_FROM = "***** TALBETIX.exe ***** Delete Alert.ini from Path '{0}'.";

        /// <summary>
        /// Unlike MAIN_WINDOW_END_NORMAL, it takes no argument and ends in lower-case "app end
        /// normally" without a full stop.
        /// </summary>
        public static readonly string TALNORA_END_NORMAL = "***** TALBETIX.exe ***** app end normally";
        #endregion
        #endregion

        #region SERVICE DPM

        /// <summary>
        /// Has no placeholder.
        /// </summary>
        public static readonly string SERVICE_UPDATE_STATUS_SAVE_DATA = "Service/ServiceWorking/save information software fail";

        /// <summary>
        /// The status is appended after ': '.
        /// </summary>
        public static readonly string SERVICE_UPDATE_ONSTART = "ServiceUpdate/ONSTART ServiceStatus: ";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_TURN = "StartUpdateSoftware/START_TURN: {0}";

        /// <summary>
        /// Takes one argument; a bool prints as "True" or "False".
        /// </summary>
        public static readonly string SERVICE_UPDATE_WORKING_FIRST = "ServiceUpdate/ServiceWorking is first: {0}";

        public static readonly string SERVICE_UPDATE_WORKING_MODE = "ServiceWorking with mode: {0}";

        /// <summary>
        /// Has no placeholder; the count of five is part of the text.
        /// </summary>
        public static readonly string SERVICE_UPDATE_EXTRA_FAIL_5 = "Extra installer file fail 5 turn. ReStart job";

        public static readonly string SERVICE_UPDATE_RESTART_WORKING = "Start service wroking to check request from DPH";

        /// <summary>
        /// Pairs with SERVICE_UPDATE_END_DELETE_OLD_FOLDER to bracket the deletion.
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_DELETE_OLD_FOLDER = "ServiceUpdate/CheckDPHUpdate START delete folder old version DPH";

        public static readonly string SERVICE_UPDATE_END_DELETE_OLD_FOLDER = "ServiceUpdate/CheckDPHUpdate END delete folder old version DPH";

        public static readonly string SERVICE_UPDATE_START_GET_SETTING = "ServiceUpdate/Start/ get setting error";

        public static readonly string SERVICE_UPDATE_START_SERVICE = "ServiceUpdate/StartService/ Start";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_FREEZETIME = "ServiceUpdate/StartService/ Start Freeze Time : {0}";

        public static readonly string SERVICE_UPDATE_STOP_SERVICE = "ServiceUpdate/StopJob/ Stop";

        public static readonly string SERVICE_UPDATE_END_SERVICE = "ServiceUpdate/StartService/ End";

        /// <summary>
        /// Takes one argument; the "7 day" wording is part of the text.
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_UPDATE_SW = "Total time check update 7 day is: {0}";

        public static readonly string SERVICE_UPDATE_STATUS = "Service status: ";

        /// <summary>
        /// Takes one argument, followed by " ." in the output: formatting with true gives "Silence:
        /// True .".
        /// </summary>
        public static readonly string SERVICE_UPDATE_SILENCE = "Silence: {0} .";

        public static readonly string SERVICE_UPDATE_NOT_REQUEST_INSTALL = "Service do not work because have not request install by DPM";

        public static readonly string SERVICE_UPDATE_NOT_REWORK = "Service do not rework because is checking mode silence";

        /// <summary>
        /// One of three version-state texts that have no path, along with
        /// SERVICE_UPDATE_LASTEST_IS_INSTALL and SERVICE_UPDATE_NOT_EXIT_VERSION_UPDATE.
        /// </summary>
        public static readonly string SERVICE_UPDATE_CONTINUE_UPDATE = "Version not lastest version. Will continue update";

        public static readonly string SERVICE_UPDATE_LASTEST_IS_INSTALL = "Version lastest is installed";

        public static readonly string SERVICE_UPDATE_NOT_EXIT_VERSION_UPDATE = "Not exits lastest version";

        /// <summary>
        /// The CheckDPHUpdate texts that follow each record one step that succeeded, with no
        /// placeholder.
        /// </summary>
        public static readonly string SERVICE_UPDATE_INIT_SUCCESS = "ServiceUpdate/CheckDPHUpdate InitlizeService success";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_XML_SUCCESS = "ServiceUpdate/CheckDPHUpdate DownLoadXML success";

        public static readonly string SERVICE_UPDATE_CHECK_UPDATE = "ServiceUpdate/CheckDPHUpdate CheckUpdate success";

        public static readonly string SERVICE_UPDATE_MODE_IS_NULL = "ServiceUpdate/CheckDPHUpdate mode update is Null Or Empty";

        /// <summary>
        /// A bare word, not a log sentence. If it is compared with == or string.Equals without a
        /// comparer, the check is ordinal and case-sensitive, so "auto" would not match.
        /// </summary>
        public static readonly string SERVICE_UPDATE_MODE_AUTO = "Auto";

        /// <summary>
        /// Also a bare word; the same case-sensitivity rule applies when it is compared.
        /// </summary>
        public static readonly string SERVICE_UPDATE_MODE_MANUAL = "Manual";

        /// <summary>
        /// Takes one argument, the work mode.
        /// </summary>
        public static readonly string SERVICE_UPDATE_MODE = "ServiceUpdate/CheckDPHUpdate mode work is: {0}";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_INSTALLER_SUCCESS = "ServiceUpdate/CheckDPHUpdate DownloadInstallerFile success";

        /// <summary>
        /// The software name is appended after '= '; SERVICE_UPDATE_DOWNLOAD_SOFTWARE_SUCCESS works
        /// the same way.
        /// </summary>
        public static readonly string SERVICE_UPDATE_DOWNLOAD_SOFTWARE_ERROR = "ServiceWorking processing download software error. Name of software = ";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_SOFTWARE_SUCCESS = "ServiceWorking processing download software SUCCESS. Name of software = ";

        /// <summary>
        /// Names the status INSTALLER_DOWNLOAD_DONE literally.
        /// </summary>
        public static readonly string SERVICE_UPDATE_DOWNLOAD_INSTALLER_STATUS_DONE = "ServiceUpdate/CheckDPHUpdate service status: INSTALLER_DOWNLOAD_DONE";

        public static readonly string SERVICE_UPDATE_EXTRA_SUCCESS = "ServiceUpdate/CheckDPHUpdate ExtraExe Success";

        public static readonly string SERVICE_UPDATE_STATUS_IDLE = "ServiceUpdate/CheckDPHUpdate service is idle";


        #region Timer

        #region DownLoadXML
        /// <summary>
        /// Pairs with SERVICE_UPDATE_END_TIMER_DOWNLOAD_XML.
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_TIMER_DOWNLOAD_XML = "Start timer download xml";

        public static readonly string SERVICE_UPDATE_END_TIMER_DOWNLOAD_XML = "End timer download xml";

        /// <summary>
        /// One of four DownLoadXML outcome texts: required proxy, disconnect, fail and success.
        /// </summary>
        public static readonly string SERVICE_UPDATE_DOWNLOAD_DOWNLOAD_XML_REQUIRED_PROXY = "ServiceUpdate/DownLoadXML is required proxy";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_DOWNLOAD_XML_IS_DISCONECT = "ServiceUpdate/DownLoadXML is disconnect";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_DOWNLOAD_XML_FAIL = "ServiceUpdate/DownLoadXML is fail";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_DOWNLOAD_XML_SUCCESS = "ServiceUpdate/DownLoadXML is success";
        #endregion

        #region DownloadInstaller
        /// <summary>
        /// Uses "Start", while its partner SERVICE_UPDATE_END_TIMER_INSTALL uses upper-case "END".
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_TIMER_INSTALL = "Start timer download installer";

        public static readonly string SERVICE_UPDATE_END_TIMER_INSTALL = "END timer download installer";

        /// <summary>
        /// Names all three of fileServer, fileLocal and fileSize, so the entry does not say which
        /// one was null or empty.
        /// </summary>
        public static readonly string SERVICE_UPDATE_FILE_IS_NULL = "ServiceUpdate/DownloadInstallerFile fileServer/fileLocal/fileSize is null or empty";

        public static readonly string SERVICE_UPDATE_FILE_INSTALL_EXIT = "ServiceUpdate/DownloadInstallerFile file installer is exit";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_FILE_INSTALL_SUCCESS = "ServiceUpdate/DownloadInstallerFile is success";

        public static readonly string SERVICE_UPDATE_DOWNLOAD_FILE_INSTALL_FAIL = "ServiceUpdate/DownloadInstallerFile is fail";
        #endregion

        #region CheckFlagDPM
        /// <summary>
        /// Pairs with SERVICE_UPDATE_TIMER_END_CHECK_FLAG_DPM.
        /// </summary>
        public static readonly string SERVICE_UPDATE_TIMER_START_CHECK_FLAG_DPM = "Start timer check DPM Flag";

        public static readonly string SERVICE_UPDATE_TIMER_END_CHECK_FLAG_DPM = "End timer check DPM Flag";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_UPDATE_RATE_REDOWNLOAD = "Rate ReDownload: {0}";
        #endregion

        #region ExtraFileInstaller
        /// <summary>
        /// Pairs with SERVICE_UPDATE_TIMER_END_EXTRA_FILE.
        /// </summary>
        public static readonly string SERVICE_UPDATE_TIMER_START_EXTRA_FILE = "Start timer Extra file";

        public static readonly string SERVICE_UPDATE_TIMER_END_EXTRA_FILE = "End timer Extra file";

        /// <summary>
        /// Takes one argument. SERVICE_UPDATE_FILE_EXTRA takes the same kind of value.
        /// </summary>
        public static readonly string SERVICE_UPDATE_FILE_NOT_EXTRA = "ServiceUpdate/ExtraExe File not extra: {0}";

        /// <summary>
        /// Takes one argument, the installer path.
        /// </summary>
        public static readonly string SERVICE_UPDATE_PATH_FILE_INSTALL = "ServiceUpdate/ExtraExe Path file installer: {0}";

        public static readonly string SERVICE_UPDATE_NO_FILE_INSTALL = "ServiceUpdate/ExtraExe Not exits file installer";
        #endregion

        #region CheckInSlienceMode
        /// <summary>
        /// Pairs with SERVICE_UPDATE_END_TIMER_CHECK_SLIENCE.
        /// </summary>
        public static readonly string SERVICE_UPDATE_START_TIMER_CHECK_SLIENCE = "Start timer check Slience mode";

        public static readonly string SERVICE_UPDATE_END_TIMER_CHECK_SLIENCE = "End timer check Slience mode";
        #endregion

        #endregion

        #region CheckUpdate
        /// <summary>
        /// The three CheckUpdate texts name their failing step and have no placeholder.
        /// </summary>
        public static readonly string SERVICE_UPDATE_CHECK_UPDATE_XML_FAIL = "ServiceUpdate/CheckUpdate get xml fail";

        public static readonly string SERVICE_UPDATE_CHECK_UPDATE_INI_FAIL = "ServiceUpdate/CheckUpdate get DPM ini fail";

        public static readonly string SERVICE_UPDATE_WRITE_COMMON_SW_FAIL = "ServiceUpdate/CheckUpdate write common software fail";
        #endregion

        #region GetFileInfor

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_UPDATE_OPERATING_SYSTEM = "ServiceUpdate/GetFileInfor Operating system: {0}";

        /// <summary>
        /// Takes two arguments, the current and then the latest version. The LT text below uses the
        /// same order, and only the comparison sign differs.
        /// </summary>
        public static readonly string SERVICE_UPDATE_VERSION_GT = "ServiceUpdate/GetFileInfor Current version: {0} > Lastest version: {1}";

        public static readonly string SERVICE_UPDATE_VERSION_LT = "ServiceUpdate/GetFileInfor Current version: {0} < Lastest version: {1}";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_UPDATE_LIST_LASTEST_VERSION = "ServiceUpdate/GetFileInfor List lastest version: {0}";
        #endregion

        #region CheckInSilente
        /// <summary>
        /// Has no placeholder.
        /// </summary>
        public static readonly string SERVICE_UPDATE_STATUS_MODE = "Have not new version, stop timer check mode Silence";
        #endregion

        /// <summary>
        /// The five "Service stop job" texts differ only in the ServiceWorking step they name.
        /// </summary>
        public static readonly string SERVICE_STOP_JOB_KILL_CHECKFLAGDPH = "Service stop job. ServiceWorking/CheckFlagDPH Fail.";

        public static readonly string SERVICE_STOP_JOB_KILL_DOWNLOAD_INSTALLER = "Service stop job. ServiceWorking/DownLoadInstallerService Fail.";

        public static readonly string SERVICE_STOP_JOB_KILL_DOWNLOAD_XML = "Service stop job. ServiceWorking/DownLoadXMLService Fail.";

        public static readonly string SERVICE_STOP_JOB_KILL_EXTRAFILE = "Service stop job. ServiceWorking/CheckExtraFile Fail.";

        public static readonly string SERVICE_STOP_JOB_KILL_CHECKSILENCE = "Service stop job. ServiceWorking/CheckSilence Fail.";

        /// <summary>
        /// Takes one argument; a DateTime argument is formatted with the current culture.
        /// </summary>
        public static readonly string SERVICE_DATE_LAST_CHECK = "SERVICE_DATE_LAST_CHECK: {0}";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_DOWN_ON_MODE = "Download file installer on mode: {0}";

        public static readonly string SERVICE_REQUEST_FLAG_DPM = "Request DPM: {0}";

        /// <summary>
        /// Takes one argument.
        /// </summary>
        public static readonly string SERVICE_SILENCE_MODE = "SILENCE_MODE = {0}";

        /// <summary>
        /// The five user-session texts have no placeholder and no path.
        /// </summary>
        public static readonly string USER_RESTART_COMPUTER = "User restart computer";

        public static readonly string USER_REMOTE_DISCONNECT = "User remote computer disconnect";

        public static readonly string USER_LOGOFF_COMPUTER = "User logoff computer";

        public static readonly string USER_LOGIN = "User login computer";

        public static readonly string USER_LOCK_COMPUTER = "User lock computer";

        /// <summary>
        /// The value is appended after '= '.
        /// </summary>
        public static readonly string SERVICE_FREEZE_TIME = "ServiceStartFreezeTime = ";

        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string LOG_PATH = "DORSAREX.exe write log in path: ";

        public static readonly string DOWNLOAD_XML_START = "DOWNLOAD XML START";

        /// <summary>
        /// Takes one argument, the code.
        /// </summary>
        public static readonly string STATUS_DOWNLOAD_XML = "UpdateSW/DownLoadXml/ Status download Xml sportCode = {0}";

        /// <summary>
        /// Takes one argument; a bool prints as "True" or "False".
        /// </summary>
        public static readonly string CHECK_UPDATE_VERSION = "UpdateSW/CheckUpdate/ Have newest version = {0}";

        /// <summary>
        /// Takes one argument, the code.
        /// </summary>
        public static readonly string STATUS_DOWNLOAD_INSTALLER = "UpdateSW/DownloadInstallerFile/ status download SportCode = {0}";

        public static readonly string START_EXTRA_FILE = "Start ExtraFileInstaller and ReadUpdateInfo";

        public static readonly string DELETE_FOLDER_FAIL = "Delete folder fail when disk full";

        /// <summary>
        /// Takes one argument, the folder name.
        /// </summary>
        public static readonly string DELETE_OLD_FOLDER_NAME = "Delete folder old version DPH: {0}";

        /// <summary>
        /// Not readonly, unlike its neighbours in this region. It takes one argument.
        /// </summary>
        public static string DELETE_FOLDER_SOFTWARE = "Delete folder software: {0}";

        #endregion

        #region STARTUP DPM
        /// <summary>
        /// The path is appended after ': '.
        /// </summary>
        public static readonly string PATH_FOLDER_USER_SETTING = "InitSetting/InitUserSettings/Path folder User Setting : ";

        public static readonly string PATH_FILE_INI = "InitSetting/GetAppConfig/Path file INI : ";

        /// <summary>
        /// The temp setting path is appended after ': '.
        /// </summary>
        public static readonly string PATH_FILE_INI_TMP = "InitSetting/GetAppConfig/Path file temp setting INI : ";

        public static readonly string MSG_DECODE_ERROR = "InitSetting/GetAppConfig/Decode settingINI error!";

        public static readonly string MSG_TOTAL_PRINTER_SUPPORT = "InitSetting/GetAppConfig/Total printer support : ";

        /// <summary>
        /// Takes two arguments, in the order exception then url.
        /// </summary>
        public static readonly string MSG_IS_NEED_PROXY = "IsProxy/IsNeedProxy Exception: {0} when connect with url: {1}";

        /// <summary>
        /// Takes one argument, the status code.
        /// </summary>
        public static readonly string MSG_IS_NEED_PROXY_STATUS_CODE = "IsProxy/IsNeedProxy ResponStatusCode: {0}";

        public static readonly string SERVICE_UPDATE_FILE_EXTRA = "ServiceUpdate/ExtraExe File extra: {0}";

        /// <summary>
        /// Takes one argument, the count: formatting with 2 gives "Server have 2 new version can
        /// update".
        /// </summary>
        public static readonly string SERVICE_UPDATE_NUMBER_VERSION = "Server have {0} new version can update";

        #endregion 

        #region CheckSoftware
        /// <summary>
        /// Not readonly, like the two texts below. It takes one argument, the url.
        /// </summary>
        public static string CHECK_SOFTWARE_1 = "Download/CheckSoftware/url top xml: {0}";

        /// <summary>
        /// Has no placeholder; it pairs with CHECK_SOFTWARE_3, which is for the case where the top
        /// xml is null.
        /// </summary>
        public static string CHECK_SOFTWARE_2 = "Download/CheckSoftware/Url is empty.";

        public static string CHECK_SOFTWARE_3 = "Download/CheckSoftware/Top xml is null.";
        #endregion
    }
}
