using System;
using System.IO;
using System.Security.Principal;
using System.Xml.Serialization;

namespace WELLEVO.Common
{
    public static partial class DPMUUtility
    {
        #region Software update
        /// <summary>
        /// True when drive has less free space than verify (bytes; none when empty) asks for.
        /// </summary>
        public static bool CheckDiskSpace(string drive, string verify)
        {
            long need;
            long.TryParse(verify, out need);
            return new DriveInfo(drive).AvailableFreeSpace < need;
        }

        /// <summary>
        /// True when the process runs elevated (as an administrator).
        /// </summary>
        public static bool GetAdminRight()
        {
            using (var identity = WindowsIdentity.GetCurrent())
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// The T that XmlSerializer reads from file; default(T), logged, when the file cannot be read.
        /// </summary>
        public static T ConvertXmlToObject<T>(string file)
        {
            try
            {
                using (var stream = File.OpenRead(file))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return default(T);
            }
        }
        #endregion
    }
}
