/*
 * Declares the named constants the program uses for settings kinds, file-browse and scan options,
 * window sizes, and the result codes of browsing, downloading, searching, saving, scanning and
 * uploading. The types hold no logic. Their numbers matter only where values are cast to or from
 * int, compared by sign, or stored. Several result enums use 0 for success and negative numbers
 * for failures, but some break that pattern, as noted on each.
 */
namespace DORRERIX
{
    internal enum APPSETTINGTYPE
    {
        CURRENT_PRINTER = 0,
        LATEST_VERSION = 1,
        GENERAL = 2,
        DEFAULT = 3,
        COMMONUPDATE = 4,
        DOCUMENTPRINTER201 = 5,
        DOCUMENTPRINTER212 = 6,
    }

    public enum BROWSEFILECOLUMN
    {
        TYPE = 1,
        NAME = 2,
        UPDATE = 3,
        SIZE = 4,
        LOCATION = 5,
    }

    public enum BROWSEFILEEMODE
    {
        THUMBNAIL = 0,
        TITLE = 1,
    }

    /// <summary>
    /// Failures are negative and SUCCESS is 0, but ERROR_NO_MORE_ITEMS is a positive 259. A sign
    /// test such as value &lt; 0 therefore does not count it as a failure.
    /// </summary>
    public enum BROWSEFILEERROR
    {
        SUCCESS = 0,
        NETWORK_ERROR = -1,
        FILE_ERROR = -2,
        FOLDER_ERROR = -4,
        ERRORS_FROM_SERVICE = -5,
        TIMEOUT_ERROR = -6,
        TOKEN_EXPIRED = -7,
        BAD_VALUE = -8,
        USER_PASS_INCORRECT = -9,
        NO_SUCH_RESOURCE = -10,
        COPY = -11,
        UPLOAD = -12,
        NETWORK_NOT_AVAILABLE = -13,
        REQUEST_CANCEL = -14,
        ERROR_NO_MORE_ITEMS = 259,
    }

    public enum BROWSEFILETYPE
    {
        LOCAL = 0,
        CSBSERVICE = 1,
    }

    /// <summary>
    /// The values are not consecutive. Casting an int that matches no member, such as 8500, gives
    /// an unnamed value rather than an error.
    /// </summary>
    public enum BrowserEmulationVersion
    {
        Default = 0,
        Version7 = 7000,
        Version8 = 8000,
        Version8Standards = 8888,
        Version9 = 9000,
        Version9Standards = 9999,
        Version10 = 10000,
        Version10Standards = 10001,
        Version11 = 11000,
        Version11Edge = 11001,
    }

    /// <summary>
    /// BROWSE_FILE and SCAN share the value 90. When converted back to a name, 90 can come out as
    /// either one, and Enum.IsDefined cannot tell which was meant.
    /// </summary>
    public enum DECODEPIXEL
    {
        BROWSE_FILE = 90,
        CHILD = 86,
        ORIGINAL = 116,
        SCAN = 90,
        DISPLAY = 1660,
    }

    public enum DEFAULT_SCAN_MODE
    {
        DEFAULT_SCAN = 0,
        FAVORITE_SCAN = 1,
        BROWSE_FILE = 2,
    }

    public enum DEFAULT_SCAN_SETTINGS
    {
        LANGUAGES = 0,
        SOURCE = 1,
        SERVICE = 2,
        SERVICE_SOURCE = 3,
        COLOR = 4,
        DOCUMENT_SIZE_OF_FEEDER = 5,
        DOCUMENT_SIZE_OF_FLATBED = 6,
        RESOLUTION = 7,
        PAGE_SIZE = 8,
        RESIZE = 9,
    }

    /// <summary>
    /// CANCEL is 1, the only positive code. A cancelled download is neither SUCCESS (0) nor one of
    /// the negative failures.
    /// </summary>
    public enum DOWNLOADERROR
    {
        CANCEL = 1,
        SUCCESS = 0,
        NETWORK_ERROR = -1,
        DOWNLOAD_ERROR = -2,
        FULL_DISK_SPACE = -3,
        DOWNLOAD_OTHER = -4,
        AUTHORIZED = -5,
        NO_SUCH_RESOURCE = -6,
    }

    public enum ENHANCEVALUE
    {
        RED = 0,
        BLUE = 1,
        GREEN = 2,
    }

    /// <summary>
    /// PROXY_REQUIRED is 1, outside the negative failure range, so a value &lt; 0 test treats it as
    /// a non-failure.
    /// </summary>
    internal enum ERRORCODE
    {
        TIMEOUT = -3,
        NETWORK_ERROR = -2,
        ACCOUNT_INCORRECT = -1,
        SUCCESS = 0,
        PROXY_REQUIRED = 1,
    }

    public enum EVENT_CHANGE_SCAN
    {
        HAVE_FAVORITE = 1,
        FAVORITE_GET_ALL_CPL = 2,
        HAVE_SCANNER = 3,
        SCANNER_GET_ALL_CPL = 4,
        DEFAULT_SCAN = 5,
    }

    internal enum FILENAME_CODE
    {
        MAX_CHARACTERS = 1,
        BAN_CHARACTERS = 2,
    }

    public enum HANDLING_STATUS
    {
        PAPDER_NOT_EXISTS = 7,
        PAPDER_EXISTS = 5,
    }

    /// <summary>
    /// DEFAULT is 0, so a field of this type that was never assigned reads as DEFAULT.
    /// </summary>
    internal enum IMAGE_TYPE
    {
        DEFAULT = 0,
        PDF = 1,
        BMP = 2,
        TIFF = 3,
        GIF = 4,
        PNG = 5,
        JPG = 6,
    }

    public enum MYACTION_MODE
    {
        FAVORITES_CHANGE = 0,
        SCANNER_CHANGE = 1,
        ACTION_CHANGE = 2,
    }

    public enum PLUGIN_TYPE
    {
        PRINTER = 0,
        SCAN = 1,
    }

    internal enum PRINTERMODE
    {
        USB = 0,
        NET_WORK = 1,
        OTHER = 2,
    }

    /// <summary>
    /// Unlike most result codes here, failures are positive, from 1 to 10, and 0 means success.
    /// </summary>
    public enum SAVE_SCAN_STATUS
    {
        SAVE_SCAN_SUCCESS = 0,
        SAVE_SCAN_ERROR = 1,
        FULL_DISK_SPACE = 2,
        NOT_ENOUGH_SPACE = 3,
        NETWORK_ERROR = 4,
        PERMISSION = 5,
        FOLDER_EXIST = 6,
        UPLOAD_ERROR = 7,
        LOCALOCR_DOWNLOAD_ERROR = 8,
        LOCALOCR_UPLOAD_ERROR = 9,
        OTHER = 10,
    }

    /// <summary>
    /// Seven members share their values (0, 99, 6, 10, 5, 3, 7) with the members of TIT_MSG_SCAN,
    /// so an int cast between the two enums lands on the matching title. WIA (-1) and the values
    /// from 100 up have no counterpart there.
    /// </summary>
    public enum SCANERRORCODE
    {
        WIA = -1,
        MSG_WIA_ERROR_OTHER = 0,
        MSG_WIA_ERROR_CONNECT = 99,
        MSG_CANNER_BUSY = 6,
        MSG_WIA_ERROR_DEVICE_COMMUNICATION = 10,
        MSG_WIA_ERROR_OFFLINE = 5,
        MSG_WIA_ERROR_PAPER_EMPTY = 3,
        IDS_CONTENT_INSUFFICIENT = 7,
        WIA_STOP_SCANNING = 100,
        WIA_SCANNER_STOPPED = 111,
        WIA_PAPER_EXIST = 120,
        WIA_DETECT_ERROR = 121,
        MSG_CANT_SCAN_NOW = 122,
    }

    public enum SCANNER_SUPPORTED
    {
        SCAN_COMPLETE = -15,
        GET_SUPPORT_SCAN_ERROR = -16,
    }

    public enum SCANTAG
    {
        ROTATE = 0,
        CROP = 1,
        ENHANCE = 2,
        RESIZE = 3,
        SETTINGS = 4,
        SAVEOPTION = 5,
    }

    /// <summary>
    /// Repeats SCANTAG's values 0 to 5 and adds OTHER = 6, so a SCANTAG cast to this enum keeps the
    /// same name.
    /// </summary>
    public enum SCANTAG_ACTIVE
    {
        ROTATE = 0,
        CROP = 1,
        ENHANCE = 2,
        RESIZE = 3,
        SETTINGS = 4,
        SAVEOPTION = 5,
        OTHER = 6,
    }

    /// <summary>
    /// As in DOWNLOADERROR, CANCEL is the positive 1, SUCCESS is 0 and failures run from -1 to -5.
    /// </summary>
    public enum SEARCHERROR
    {
        CANCEL = 1,
        SUCCESS = 0,
        NETWORK_ERROR = -1,
        TIMEOUT_ERROR = -2,
        BAD_VALUE = -3,
        USER_PASS_INCORRECT = -4,
        NO_SUCH_RESOURCE = -5,
    }

    public enum SERVERTYPE
    {
        NOTDEFINED = 0,
        REPOSITORY = 1,
        PRINTER = 2,
    }

    public enum TIMEOUTTYPE
    {
        WIDGET_REPOSITORY_ACCESS_TIMEOUT = 0,
        BACKUP_TIMEOUT = 1,
        GET_PRINTER_INFO_TIMEOUT = 2,
    }

    public enum TIT_MSG_SCAN
    {
        MSG_TIT_WIA_ERROR_OTHER = 0,
        MSG_TIT_WIA_ERROR_CONNECT = 99,
        MSG_HEADER_CANNER_BUSY = 6,
        MSG_TIT_WIA_ERROR_DEVICE_COMMUNICATION = 10,
        MSG_TIT_WIA_ERROR_OFFLINE = 5,
        MSG_TIT_WIA_ERROR_PAPER_EMPTY = 3,
        MSG_INSUFFICIENT_DISK_SPACE_TITLE = 7,
    }

    /// <summary>
    /// Here success is 1 and failure 0, the reverse of the codes that use 0 for success. Comparing
    /// with 0 means different things across these enums.
    /// </summary>
    public enum UPLOADERRRORS
    {
        MSG_UPLOAD_IMAGE_SUCCESS = 1,
        MSG_UPLOAD_IMAGE_NOTSUCCESS = 0,
    }

    internal enum USERSETTINGTYPE
    {
        DASH_SETTING = 0,
        SCAN_SETTING_DEFAULT = 1,
        SCAN_SETTING_FAVORITE = 2,
    }

    /// <summary>
    /// Holds two sizes rather than choices; (int)WIDTHHEIGHTMAINWINDOW.WIDTH gives 950 and HEIGHT
    /// gives 600.
    /// </summary>
    internal enum WIDTHHEIGHTMAINWINDOW
    {
        WIDTH = 950,
        HEIGHT = 600,
    }
}
