using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WELLEVO.Common
{
    /// <summary>
    /// Reads and writes the suite's INI files ("[section]" lines, then "key=value" lines). Section
    /// and key names compare without case. Used for the settings file, the supported-printer files
    /// and the module update records.
    /// </summary>
    public static class IniFile
    {
        private static readonly object m_lock = new object();

        /// <summary>
        /// Every section of the file with its keys and values; empty when the file does not exist.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> ReadAll(string path)
        {
            lock (m_lock)
                return Read(path);
        }

        private static Dictionary<string, Dictionary<string, string>> Read(string path)
        {
            var sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(path))
                return sections;

            Dictionary<string, string> current = null;
            foreach (var raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    var name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current))
                        sections[name] = current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    continue;
                }

                var index = line.IndexOf('=');
                if (current != null && index > 0)
                    current[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
            return sections;
        }

        /// <summary>
        /// Sets each public settable property of target from the key of its name in keys (one
        /// section of ReadAll), converted to the property's type.
        /// </summary>
        public static void Fill(object target, Dictionary<string, string> keys)
        {
            foreach (var property in target.GetType().GetProperties())
            {
                string value;
                if (property.GetSetMethod() != null && keys.TryGetValue(property.Name, out value))
                    property.SetValue(target, Convert.ChangeType(value, property.PropertyType), null);
            }
        }

        /// <summary>
        /// The value of key in section, or null when either is missing.
        /// </summary>
        public static string ReadValue(string path, string section, string key)
        {
            lock (m_lock)
            {
                Dictionary<string, string> keys;
                string value;
                return ReadAll(path).TryGetValue(section, out keys) && keys.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>
        /// Sets key in section, adding either when missing, and writes the file back (its folder is
        /// created when needed).
        /// </summary>
        public static void WriteValue(string path, string section, string key, string value)
        {
            lock (m_lock)
            {
                var sections = ReadAll(path);
                Dictionary<string, string> keys;
                if (!sections.TryGetValue(section, out keys))
                    sections[section] = keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                keys[key] = value ?? string.Empty;

                var text = new StringBuilder();
                foreach (var item in sections)
                {
                    text.Append('[').Append(item.Key).Append(']').Append(Constant.LOG_NEW_LINE);
                    foreach (var pair in item.Value)
                        text.Append(pair.Key).Append('=').Append(pair.Value).Append(Constant.LOG_NEW_LINE);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            }
        }
    }
}
