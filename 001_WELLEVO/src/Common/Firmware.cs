using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using WELLEVO.Entity;
using WELLEVO.XmlHelper;

namespace WELLEVO.Common
{
    /// <summary>
    /// Firmware update values kept on disk: General.Instance in the settings file's [General]
    /// section, and the firmware file the last update downloaded (m_moduleFirmware) in the
    /// [FirmwareUpdate] section of Firmware.ini, both in the user's data folder.
    /// </summary>
    public static class Firmware
    {
        #region Fields
        /// <summary>
        /// The firmware file the last update downloaded, as the server listed it (its Url names the
        /// file); null when none is recorded. Set by ReadModuleFirmware.
        /// </summary>
        public static XmlServer.File m_moduleFirmware;

        private static string SettingFile
        {
            get { return PrinterUtil.GetSettingFile(); }
        }

        private static string FirmwareFile
        {
            get { return Path.Combine(DPMUUtility.GetUserPath(), Constant.FIRMWARE_FILE); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads General.Instance from the settings file (empty values when none is saved).
        /// </summary>
        public static void ReadGeneral()
        {
            try
            {
                General.Instance.UpdateServiceLastCheck = IniFile.ReadValue(SettingFile, Constant.INITIAL_SECTION_GENERAL,
                    nameof(General.UpdateServiceLastCheck)) ?? string.Empty;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Saves General.Instance in the settings file.
        /// </summary>
        public static void WriteGeneral()
        {
            try
            {
                IniFile.WriteValue(SettingFile, Constant.INITIAL_SECTION_GENERAL, nameof(General.UpdateServiceLastCheck),
                    General.Instance.UpdateServiceLastCheck);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Reads m_moduleFirmware, the firmware file the last update downloaded, before an update
        /// starts.
        /// </summary>
        public static void ReadModuleFirmware()
        {
            try
            {
                Dictionary<string, string> keys;
                m_moduleFirmware = null;
                if (!IniFile.ReadAll(FirmwareFile).TryGetValue(Constant.FIRMWARE_UPDATE, out keys))
                    return;

                m_moduleFirmware = new XmlServer.File();
                IniFile.Fill(m_moduleFirmware, keys);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Records file as the firmware file the update downloaded (m_moduleFirmware).
        /// </summary>
        public static void WriteModuleFirmware(XmlServer.File file)
        {
            try
            {
                foreach (PropertyInfo property in typeof(XmlServer.File).GetProperties())
                    IniFile.WriteValue(FirmwareFile, Constant.FIRMWARE_UPDATE, property.Name, Convert.ToString(property.GetValue(file, null)));
                m_moduleFirmware = file;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion
    }
}
