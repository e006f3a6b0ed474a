using System;
using System.Collections.Generic;
using System.IO;
using WELLEVO.Common;

namespace WELLEVO.Communicate
{
    /// <summary>
    /// The pending module update records (SoftwareINI), one file per module in
    /// "&lt;user data folder&gt;\TempFolder\TempFolderDPM\".
    /// </summary>
    public static class SoftwareUtils
    {
        private const string INI_EXTENSION = ".ini";

        /// <summary>
        /// Every record in the folder; empty when there is none, null when the folder cannot be read.
        /// </summary>
        public static List<SoftwareINI> ReadAllFiles()
        {
            try
            {
                var list = new List<SoftwareINI>();
                var folder = GetSwFolder();
                if (!Directory.Exists(folder))
                    return list;

                foreach (var file in Directory.GetFiles(folder, "*" + INI_EXTENSION))
                {
                    Dictionary<string, string> keys;
                    if (!IniFile.ReadAll(file).TryGetValue(Constant.INSTALL, out keys))
                        continue;

                    var software = new SoftwareINI { ModuleID = Path.GetFileNameWithoutExtension(file) };
                    IniFile.Fill(software, keys);
                    list.Add(software);
                }
                return list;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes the record of moduleId.
        /// </summary>
        public static void DeleteSwIni(string moduleId)
        {
            try
            {
                File.Delete(Path.Combine(GetSwFolder(), moduleId + INI_EXTENSION));
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The folder of the records.
        /// </summary>
        public static string GetSwFolder()
        {
            return Path.Combine(DPMUUtility.GetUserPath(), Constant.DATA_TEMP_FOLDER_DPM_UPDATE);
        }
    }
}
