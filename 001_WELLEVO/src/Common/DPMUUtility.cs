using System;
using System.IO;
using WELLEVO.Entity;

namespace WELLEVO.Common
{
    /// <summary>
    /// Helpers shared by every program of the suite.
    /// </summary>
    public static partial class DPMUUtility
    {
        #region Paths
        /// <summary>
        /// Path of name beside the running program.
        /// </summary>
        public static string GetCurrentPathApp(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        /// <summary>
        /// The user's data folder of the suite (AppSettings.AppDataFolder under the local
        /// application data), ending with a separator.
        /// </summary>
        public static string GetUserPath()
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                AppSettings.CreateInstance().AppDataFolder ?? string.Empty);
            return folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }
        #endregion
    }
}
