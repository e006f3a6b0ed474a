/*
 * Keeps the tool's text ids as string constants in two groups, one for page texts and one for the
 * titles and contents of messages. Every value spells its constant's own name, and that string is
 * the key the texts are looked up by; MessageUtils, for one, passes its title and content ids to
 * LocalizeHelper.Content.
 */
namespace DORRERIX.Common
{
    /// <summary>
    /// Ids of the texts the printer page shows.
    /// </summary>
    public static class LocalizeID
    {
        /// <summary>
        /// The lookup uses the value, not the constant's name. A constant can be renamed freely,
        /// but changing its value changes which text is found.
        /// </summary>
        public const string IDS_CHECK_FOR_UPDATE = "IDS_CHECK_FOR_UPDATE";
        public const string IDS_DOWNLOADING_UPDATE = "IDS_DOWNLOADING_UPDATE";
        public const string IDS_E_OFFLINE = "IDS_E_OFFLINE";
        public const string IDS_FWU_NOUPDATE = "IDS_FWU_NOUPDATE";
        public const string IDS_INSTALLING_UPDATE = "IDS_INSTALLING_UPDATE";
        public const string IDS_LAST_CHECK = "IDS_LAST_CHECK";
        public const string IDS_MAJOR_UPDATE = "IDS_MAJOR_UPDATE";
        public const string IDS_NETWORK_MIB = "IDS_NETWORK_MIB";
        public const string IDS_PRTINFO_IPADDRES = "IDS_PRTINFO_IPADDRES";
        public const string IDS_TAKE_FEW_MINUTES = "IDS_TAKE_FEW_MINUTES";
        /// <summary>
        /// Keep the spelling as it stands, since the value is the lookup key.
        /// </summary>
        public const string IDS_UNKNOW = "IDS_UNKNOW";
        public const string IDS_UPDATE_NOW = "IDS_UPDATE_NOW";
        public const string IDS_UPDATE_SUCCESS = "IDS_UPDATE_SUCCESS";
        public const string MSG_USB_PORT = "MSG_USB_PORT";
    }

    /// <summary>
    /// Ids of the titles and texts of the tool's messages.
    /// </summary>
    public static class MessageID
    {
        /// <summary>
        /// These ids reach MessageUtils.ShowMessage as titleId or contentId. None of the values is
        /// empty, so each one asks for a text rather than showing nothing.
        /// </summary>
        public const string IDS_PRINTER_UPDATING_NEW_FW = "IDS_PRINTER_UPDATING_NEW_FW";
        public const string MSG_CONFIRM_CANCEL_UPDATE_FW_PRINTER = "MSG_CONFIRM_CANCEL_UPDATE_FW_PRINTER";
        public const string MSG_CONTENT_INSUFFICIENT = "MSG_CONTENT_INSUFFICIENT";
        public const string MSG_CONTENT_NO_LINK_PRINTER = "MSG_CONTENT_NO_LINK_PRINTER";
        public const string MSG_HEADER_JOB_IN_PROGRESS = "MSG_HEADER_JOB_IN_PROGRESS";
        public const string MSG_HEADER_UNABLE_FIND_UTLITY = "MSG_HEADER_UNABLE_FIND_UTLITY";
        public const string MSG_INSUFFICIENT_DISK_SPACE_TITLE = "MSG_INSUFFICIENT_DISK_SPACE_TITLE";
        public const string MSG_JOB_IN_PROGRESS = "MSG_JOB_IN_PROGRESS";
        public const string MSG_TIT_WIA_ERROR_OTHER = "MSG_TIT_WIA_ERROR_OTHER";
        public const string MSG_TITLE_NO_LINK_PRINTER = "MSG_TITLE_NO_LINK_PRINTER";
        public const string MSG_TITLE_WARNING = "MSG_TITLE_WARNING";
        public const string MSG_UNABLE_CONTACT_SERVER_CONTENT = "MSG_UNABLE_CONTACT_SERVER_CONTENT";
        public const string MSG_UNABLE_CONTACT_SERVER_HEADER = "MSG_UNABLE_CONTACT_SERVER_HEADER";
        public const string MSG_UNABLE_FIND_UTLITY = "MSG_UNABLE_FIND_UTLITY";
        public const string MSG_UPDATE_FIRM_WARE_ERROR = "MSG_UPDATE_FIRM_WARE_ERROR";
    }
}
