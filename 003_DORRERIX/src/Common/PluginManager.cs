/*
 * Looks up plugin entries for a printer model in the local-machine registry. LoadDLLPath checks
 * each supported model string that occurs in the caller's model name, in array order, and
 * Base64-encodes it. It then asks ReadRegistry64, and if that fails ReadRegistry32, to find that
 * subkey under a plugin key. Each reader opens one registry view; GetByModelName finds the model
 * subkey and hands the still-open parent key to GetPlugin, which closes it. GetPlugin collects the
 * child key names whose "uses" value equals the requested code. Errors at every level are logged
 * and become false or an empty list.
 */
using System;
using System.Collections.Generic;
using WELLEVO.Common;
using Microsoft.Win32;


namespace DORRERIX.Common
{
    public class PluginManager
    {
        /// <summary>
        /// Created on the first read of Instance and reused on every later read.
        /// </summary>
        private static PluginManager m_Instance = null;

        public static PluginManager Instance
        {
            get { return m_Instance ?? (m_Instance = new PluginManager()); }
        }

        RegistryHive _root = RegistryHive.LocalMachine;
        string _subKey = @"Software\Torritix\Torritix Printer Management Tool\Plugins";
        string _subKey_32 = @"Software\Wow6432Node\Torritix\Torritix Printer Management Tool\Plugins";
        /// <summary>
        /// Each entry is matched case-insensitively as a substring of the caller's model name, in
        /// this order. The first entry whose registry lookup succeeds ends the search.
        /// </summary>
        string[] _modelSupport = { "e525", "e515dw", "e515dn", "e514dw", "e310dw", "h625cdw", "h825cdw", "s2825cdn", "S2815dn" };

        public List<string> LoadDLLPath(string modelName, PLUGIN_TYPE uses)
        {
            List<string> dlls = new List<string>();

            try
            {
                // SCAN maps to "0" and every other type to "1". GetPlugin compares this with the
                // string form of each plugin's "uses" value.
                string code = (uses == PLUGIN_TYPE.SCAN) ? "0" : "1";
                foreach (string model in _modelSupport)
                {
                    // A null modelName throws here. The exception is logged below and an empty
                    // list is returned.
                    if (modelName.ToLower().Contains(model.ToLower()))
                    {
                        // The subkey name is the Base64 of the UTF-8 bytes of the list entry, not
                        // of the caller's full name. Casing therefore follows the entry as written
                        // in _modelSupport, because GetByModelName compares names
                        // case-sensitively.
                        string encode64ModelName = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(model));
                        // ReadRegistry32 overwrites dlls. When both reads fail, dlls is an empty
                        // list and the loop moves on to the next matching entry.
                        bool success = ReadRegistry64(encode64ModelName, code, out dlls);
                        if (!success)
                        {
                            success = ReadRegistry32(encode64ModelName, code, out dlls);
                        }

                        if (success)
                        {
                            break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            return dlls;
        }
        /// <summary>
        /// Same steps as ReadRegistry64, but on the 32-bit view with the Wow6432Node path.
        /// lstPlugin stays empty unless GetPlugin finds a match.
        /// </summary>
        private bool ReadRegistry32(string encode64ModelName, string uses, out List<string> lstPlugin)
        {
            bool success = false;
            lstPlugin = new List<string>();
            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(_root, RegistryView.Registry32))
                {
                    if (localKey != null)
                    {
                        KeyValue keyValueData;
                        success = GetByModelName(encode64ModelName, localKey, out keyValueData, _subKey_32);
                        if (success)
                        {
                            success = GetPlugin(keyValueData, uses, out lstPlugin);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            return success;
        }
        /// <summary>
        /// Returns true only when the model subkey exists and at least one plugin under it carries
        /// the requested uses code.
        /// </summary>
        private bool ReadRegistry64(string encode64ModelName, string uses, out List<string> lstPlugin)
        {
            bool success = false;
            lstPlugin = new List<string>();
            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(_root, RegistryView.Registry64))
                {
                    if (localKey != null)
                    {
                        KeyValue keyValueData;
                        success = GetByModelName(encode64ModelName, localKey, out keyValueData, _subKey);
                        if (success)
                        {
                            success = GetPlugin(keyValueData, uses, out lstPlugin);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            return success;
        }

        /// <summary>
        /// Names are compared with case-sensitive Equals. On success, Key holds the matching name
        /// and Value holds the open Plugins key (not the model key) for GetPlugin, which closes it;
        /// otherwise the Plugins key is closed here.
        /// </summary>
        private bool GetByModelName(string encode64ModelName, RegistryKey localKey, out KeyValue keyValueData, string subKey)
        {
            bool success = false;
            keyValueData = new KeyValue();

            try
            {
                RegistryKey plugin = localKey.OpenSubKey(subKey, false);
                if (plugin != null)
                {
                    string[] subKeyName = plugin.GetSubKeyNames();
                    foreach (string key in subKeyName)
                    {
                        if (key.Equals(encode64ModelName))
                        {
                            keyValueData.Key = key;
                            keyValueData.Value = plugin;
                            success = true;
                            break;
                        }
                    }
                    if (!success)
                        plugin.Close();
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }

            return success;
        }
        /// <summary>
        /// Returns the names of the model key's child keys, not a value they hold. success becomes
        /// true as soon as one child matches, and later matches are still added.
        /// </summary>
        private bool GetPlugin(KeyValue keyValueData, string uses, out List<string> lstPlugin)
        {
            bool success = false;
            lstPlugin = new List<string>();


            try
            {
                // Disposing model here closes the Plugins key that GetByModelName left open on
                // success.
                using (RegistryKey model = keyValueData.Value as RegistryKey)
                if (model != null)
                {
                    using (RegistryKey modelkey = model.OpenSubKey(keyValueData.Key, false))
                    if (modelkey != null)
                    {
                        string[] subKeyName = modelkey.GetSubKeyNames();
                        foreach (string item in subKeyName)
                        {
                            using (RegistryKey subkey = modelkey.OpenSubKey(item, false))
                            if (subkey != null)
                            {
                                // Children without a uses value are skipped. A stored number 0
                                // matches "0" through ToString.
                                object code = subkey.GetValue("uses");
                                if (code != null && code.ToString().Equals(uses))
                                {
                                    lstPlugin.Add(item);
                                    success = true;
                                }

                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);

            }


            return success;

        }
    }

    /// <summary>
    /// Loose name/value pair. PluginManager puts an open RegistryKey in Value, while
    /// ScanButtonManagerRegistry puts registry value data there.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public object Value { get; set; }
    }
}
