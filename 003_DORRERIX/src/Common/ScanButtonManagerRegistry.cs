/*
 * Keeps a list of named settings in step with one registry key. LoadAllRegistry reads each setting
 * from the 64-bit view and falls back to the 32-bit view only if that attempt fails;
 * ApplyAllRegistry writes the settings the same way. Reading updates the KeyValue objects of
 * DefaultValue in place with stored values. Where nothing is stored yet, or the stored text equals
 * one folder path built from a shared constant, the item's own value is written instead. After
 * loading, DefaultValue therefore holds the effective settings that ApplyAllRegistry later writes
 * back. Both directions create the key when it is missing.
 */
using System;
using System.Collections.Generic;
using WELLEVO.Common;
using Microsoft.Win32;

namespace DORRERIX.Common
{
    public class ScanButtonManagerRegistry
    {
        private RegistryHive _root;
        private string _subKey;
        /// <summary>
        /// The items are the same objects as in the caller's list, so loading overwrites Value
        /// fields the caller can see.
        /// </summary>
        public List<KeyValue> DefaultValue { get; set; }

        public ScanButtonManagerRegistry(RegistryHive root, string subKey, List<KeyValue> defaultValue)
        {
            _root = root;
            _subKey = subKey;
            DefaultValue = defaultValue;
        }

        

        /// <summary>
        /// Fallback happens only on failure, meaning a logged exception or a key that could neither
        /// be opened nor created. A 64-bit success never touches the 32-bit view.
        /// </summary>
        public bool LoadAllRegistry()
        {
            if (GetValueRegistry64())
            {
                return true;
            }
            else
            {
                return GetValueRegistry32();
            }
        }
        public bool ApplyAllRegistry()
        {
            if (SetValueRegistry64())
            {
                return true;
            }
            else
            {
                return SetValueRegistry32();
            }
        }

        
        /// <summary>
        /// Opens the key writable, creating it when missing, and then writes every item. An empty
        /// DefaultValue still returns true once the key exists. An exception part way through is
        /// logged and leaves success false, with earlier items already written.
        /// </summary>
        private bool SetValueRegistry32()
        {
            bool success = false;

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(_root, RegistryView.Registry32))
                {
                    RegistryKey subkey = localKey.OpenSubKey(_subKey, true);
                    if (subkey == null)
                    {
                        subkey = localKey.CreateSubKey(_subKey);
                    }

                    if (subkey != null)
                    {
                        foreach (KeyValue item in DefaultValue)
                        {
                            subkey.SetValue(item.Key, item.Value);
                        }

                        success = true;
                        subkey.Close();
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
        /// Same as SetValueRegistry32 on the 64-bit view; ApplyAllRegistry tries this one first.
        /// </summary>
        private bool SetValueRegistry64()
        {
            bool success = false;
            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(_root, RegistryView.Registry64))
                {
                    RegistryKey subkey = localKey.OpenSubKey(_subKey, true);

                    if (subkey == null)
                    {
                        subkey = localKey.CreateSubKey(_subKey);
                    }

                    if (subkey != null)
                    {
                        foreach (KeyValue item in DefaultValue)
                        {
                            subkey.SetValue(item.Key, item.Value);
                        }

                        success = true;
                        subkey.Close();

                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }


            return success;

        }

        private bool GetValueRegistry32()
        {
            bool success = false;
            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(_root, RegistryView.Registry32))
                {
                    // Opened with write access because missing or default values are written back
                    // during the read.
                    RegistryKey subkey = localKey.OpenSubKey(_subKey, true);

                    if (subkey == null)
                    {
                        subkey = localKey.CreateSubKey(_subKey);
                    }

                    if (subkey != null)
                    {
                        object temp;
                        foreach (KeyValue item in DefaultValue)
                        {
                            temp = subkey.GetValue(item.Key);
                            // An absent value, or one whose text equals the constant folder path,
                            // is replaced by the item's current value. Any other stored value is
                            // kept and copied into the item. For example, a missing entry gets the
                            // item's value written, while a user-chosen path ends up in
                            // item.Value.
                            if (temp == null || temp.ToString().Equals(WELLEVO.Constant.SETTING_FOLDER_SBM + "Torritix Scans"))
                            {
                                subkey.SetValue(item.Key, item.Value);
                            }
                            else
                            {
                                item.Value = temp;
                            }

                        }

                        success = true;
                        subkey.Close();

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
        /// Same as GetValueRegistry32 on the 64-bit view; LoadAllRegistry tries this one first.
        /// </summary>
        private bool GetValueRegistry64()
        {
            bool success = false;
            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(_root, RegistryView.Registry64))
                {
                    RegistryKey subkey = localKey.OpenSubKey(_subKey, true);

                    if (subkey == null)
                    {
                        subkey = localKey.CreateSubKey(_subKey);
                    }

                    if (subkey != null)
                    {
                        object temp;
                        foreach (KeyValue item in DefaultValue)
                        {
                            temp = subkey.GetValue(item.Key);
                            if (temp == null || temp.ToString().Equals(WELLEVO.Constant.SETTING_FOLDER_SBM + "Torritix Scans"))
                            {
                                subkey.SetValue(item.Key, item.Value);
                            }
                            else
                            {
                                item.Value = temp;
                            }

                        }

                        success = true;
                        subkey.Close();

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
}
