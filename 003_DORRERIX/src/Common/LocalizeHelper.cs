using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using WELLEVO;
using WELLEVO.Common;

namespace DORRERIX.Common
{
    /// <summary>
    /// Texts of the tool in the current UI language, read from the language files
    /// (Language\&lt;culture&gt;.txt beside the tool, lines "ID=text" taken as written, '#' starts a
    /// comment line),
    /// with English (en-US) for what a language lacks.
    /// </summary>
    public static class LocalizeHelper
    {
        /// <summary>
        /// Format of a language file's path under Folder.
        /// </summary>
        public const string LANGUAGE_FILE = @"Language\{0}.txt";

        private static readonly Dictionary<string, Dictionary<string, string>> m_files = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Folder holding the language files and the FAQ: the tool's own folder.
        /// </summary>
        public static string Folder { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The text of id; the id itself when no language file holds it.
        /// </summary>
        public static string Content(string id)
        {
            return Find(id) ?? id ?? string.Empty;
        }

        /// <summary>
        /// The text of id in the current UI language, else in English; null when neither has it.
        /// </summary>
        public static string Find(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            string text;
            if (Read(PathOf(LANGUAGE_FILE, CultureInfo.CurrentUICulture.Name)).TryGetValue(id, out text) ||
                Read(PathOf(LANGUAGE_FILE, Constant.CULTRURE_US)).TryGetValue(id, out text))
                return text;
            return null;
        }

        /// <summary>
        /// The file of the format (e.g. Constant.FORMART_RESOURCE_PATH) for the current UI language,
        /// or the English one when that language has none.
        /// </summary>
        public static string LanguageFile(string format)
        {
            var path = PathOf(format, CultureInfo.CurrentUICulture.Name);
            return File.Exists(path) ? path : PathOf(format, Constant.CULTRURE_US);
        }

        private static string PathOf(string format, string culture)
        {
            return Path.Combine(Folder, string.Format(format, culture));
        }

        /// <summary>
        /// The texts of one language file, read once; empty when the file is missing.
        /// </summary>
        private static Dictionary<string, string> Read(string file)
        {
            lock (m_files)
            {
                Dictionary<string, string> texts;
                if (m_files.TryGetValue(file, out texts))
                    return texts;
                texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                try
                {
                    if (File.Exists(file))
                    {
                        foreach (var line in File.ReadAllLines(file))
                        {
                            int split = line.IndexOf('=');
                            if (split > 0 && !line.StartsWith("#"))
                                texts[line.Substring(0, split).Trim()] = line.Substring(split + 1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogCtrl.WritelogError(ex);
                }
                return m_files[file] = texts;
            }
        }
    }

    /// <summary>
    /// Ids of the texts the printer page shows.
    /// </summary>
    public static class LocalizeID
    {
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
