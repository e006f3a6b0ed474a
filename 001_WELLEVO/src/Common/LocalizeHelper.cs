using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace WELLEVO.Common
{
    /// <summary>
    /// Texts of the suite in the current UI language, read from the language files
    /// (Language\&lt;culture&gt;.txt beside the program, lines "ID=text" taken as written, '#' starts a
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
        /// Folder holding the language files and the FAQ: the running program's own folder.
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
}
