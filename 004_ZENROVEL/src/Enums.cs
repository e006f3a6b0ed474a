/*
 * Declares the program's enumerations, which hold no logic of their own. Most members take
 * implicit values counted from zero in declaration order, so inserting or reordering members
 * changes the number behind every later member. A few enums set explicit values, which stay fixed
 * however the members move.
 */
namespace WELLEVO
{
    public enum TIMEOUTTYPE
    {
        WIDGET_REPOSITORY_ACCESS_TIMEOUT,
        BACKUP_TIMEOUT,
        GET_PRINTER_INFO_TIMEOUT,
    }

    public enum Platform
    {
        x86,
        ARM,
        x64,
        IA64,
        Unknown
    }

    internal enum IMAGE_TYPE
    {
        DEFAULT,
        PDF,
        BMP,
        TIFF,
        GIF,
        PNG,
        JPG
    }

    public enum SCANTAG
    {
        ROTATE,
        CROP,
        ENHANCE,
        RESIZE,
        SETTINGS
    }

    public enum ERRORUPDATE
    {
        FULL_DISK,
        DOWNLOAD_ERROR,
        ANOTHER_ERROR,
        SUCCESS,
        FAIL,
        JOB_IN_PROGRESS,
        SERVER_ERROR,
        CANNOT_ACCESS_NETWORK,
        PAUSE,
        CANCEL
    }

    internal enum ERRORCODE
    {
        /// <summary>
        /// Every failure is negative and success is zero, so any value below zero marks a failure.
        /// </summary>
        TIMEOUT = -3,
        NETWORK_ERROR = -2,
        ACCOUNT_INCORRECT = -1,
        SUCCESS = 0
    }

    public enum OS_SYSTEM
    {
        /// <summary>
        /// UN_KNOWN is 0, which is the default for an unset field of this type; the twenty versions
        /// that follow take 1 through 20 in declaration order.
        /// </summary>
        UN_KNOWN,
        WINDOWS_31,             // Windows 3.1
        WINDOWS_CE,             // Windows CE
        WINDOWS_95_OSR2,        // Windows 95 OSR2
        WINDOWS_95,             // Windows 95
        WINDOWS_98_SECOND_EDITION,// Windows 98 Second Edition
        WINDOWS_98,              // Windows 98
        WINDOWS_ME,              // Windows ME

        WINDOWS_NT_351,         // Windows NT 3.51
        WINDOWS_NT_40,          // Windows NT 4.0
        WINDOWS_NT_40_SERVER,   // Windows NT 4.0 Server
        WINDOWS_2000,           // Windows 2000
        WINDOWS_XP,             // Windows XP
        WINDOWS_SERVER_2003,         // Windows 2003
        WINDOWS_SERVER_2003_R2,         // Windows 2003 R2
        WINDOWS_VISTA,               // Windows Vista
        WINDOWS_SERVER_2008,         // Windows Server 2008
        WINDOWS_SERVER_2008_R2, //Windows Server 2008 R2
        WINDOWS_7,                   // Windows 7
        WINDOWS_8,          //Windows 8
        WINDOWS_SERVER_2012_R2 // Windows server 2012 r2 
    }

    public enum MessageResult
    {
        OK,
        Yes,
        No,
        Cancel,
        Retry,
        Abort,
        Ignore
    }

    public enum MessageType
    {
        OK,
        YesNo,
        OKCancel,
        RetryCancel,
        YesNoCancel,
        AbortRetryIgnore   
    }

    internal enum USERSETTINGTYPE
    {
        DASH_SETTING,
        SCAN_SETTING_DEFAULT,
        SCAN_SETTING_FAVORITE
    }

    public enum TIT_MSG_SCAN
    {
        /// <summary>
        /// Each value here has a SCANERRORCODE member with the same number (for example, 6 for busy
        /// and 99 for connect), so the same int cast to either enum lands on the matching member.
        /// </summary>
        MSG_TIT_WIA_ERROR_OTHER = 0,
        MSG_TIT_WIA_ERROR_CONNECT = 99,
        MSG_TIT_WIA_ERROR_BUSY = 6,
        MSG_TIT_WIA_ERROR_DEVICE_COMMUNICATION = 10,
        MSG_TIT_WIA_ERROR_OFFLINE = 5,
        MSG_TIT_WIA_ERROR_PAPER_EMPTY = 3,
        MSG_INSUFFICIENT_DISK_SPACE_TITLE = 7
    }

    public enum SCANERRORCODE
    {
        /// <summary>
        /// MSG_WIA at -1 has no partner in TIT_MSG_SCAN; casting -1 to that enum gives a value with
        /// no named member.
        /// </summary>
        MSG_WIA = -1,
        MSG_WIA_ERROR_OTHER = 0,
        MSG_WIA_ERROR_CONNECT = 99,
        MSG_WIA_ERROR_BUSY = 6,
        MSG_WIA_ERROR_DEVICE_COMMUNICATION = 10,
        MSG_WIA_ERROR_OFFLINE = 5,
        MSG_WIA_ERROR_PAPER_EMPTY = 3,
        MSG_INSUFFICIENT_DISK_SPACE_CONTENT = 7
    }

    internal enum PRINTERMODE
    {
        USB,
        NET_WORK,
        OTHER,
    }

    internal enum WIDTHHEIGHTMAINWINDOW
    {
        /// <summary>
        /// Both values are explicit, so casting the members to int yields 1024 and 768.
        /// </summary>
        WIDTH = 1024,
        HEIGHT = 768
    }
    public enum ENHANCEVALUE
    {
        /// <summary>
        /// The order is RED, BLUE, GREEN as 0, 1, 2, so BLUE is 1 and GREEN is 2; this differs from
        /// red-green-blue order.
        /// </summary>
        RED = 0,
        BLUE = 1,
        GREEN = 2
    }

    public enum SCANNER_SUPPORTED
    {
        /// <summary>
        /// All codes are negative, and no member takes -14 between GET_DOC_FEED_COMPLETE and
        /// SCAN_COMPLETE.
        /// </summary>
        GET_COLORS_COMPLETE = -10,
        GET_RES_COMPLETE = -11,
        GET_DOC_FLAT_COMPLETE = -12,
        GET_DOC_FEED_COMPLETE = -13,
        SCAN_COMPLETE = -15
    }

    public enum SAVE_SCAN_STATUS
    {
        SAVE_SCAN_SUCCESS,
        SAVE_SCAN_ERROR,
        FULL_DISK_SPACE,
        NOT_ENOUGH_SPACE,
        PERMISSION,
        OTHER
    }

    public enum SERVERSTATUS
    {
        /// <summary>
        /// NOTDEFINE is 0, which is the default value of an unset SERVERSTATUS.
        /// </summary>
        NOTDEFINE,
        SUCCESSFULLY,
        FALSE,
        ACCESSERROR,
        FILENOTEXIST,
        WRONG_USERNAME_OR_PASSWORD,
        UNAUTHORIZED,
        NORMAL_CONNECTION,
        FORBIDDEN,
        FILE_NOT_NEED_TOBE_DOWNLOAD,
        FILE_NEED_TOBE_DOWNLOAD,
        DISCONNECTED,
        CLIENT_ERROR,
        SERVER_ERROR,
        PROXY_AUTHENTICATION_REQUIRED
    }

    public enum SERVERTYPE
    {
        NOTDEFINED,
        REPOSITORY,
        PRINTER,
    }

    public enum DOCHUBERROR
    {
        /// <summary>
        /// SUCCESS is 0, and each error has its own positive number from 1 to 5.
        /// </summary>
        SUCCESS = 0,
        UNAUTHORIZED_USER = 1,
        TOKEN_EXPIRED = 2,
        SERVICE_NOT_RESPONDING = 3,
        NO_SUCH_RESOURCE = 4,
        USER_PASS_INCORRECT = 5,
    }
}
