/*
 * Forwards each call to a vendor object found by reflection in the assembly that the settings
 * name, and turns any failure into false plus a log line. Call resolves the assembly path on every
 * call. It creates the vendor instance only when that path differs from the one cached in m_path,
 * and keeps the instance in m_vendor. The methods with ref parameters copy their values into
 * locals around Call, then copy them back.
 */
using System;
using System.Linq;
using System.Reflection;
using IF;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace WELLEVO.AsemblyLoader
{
    /// <summary>
    /// Calls the vendor's software assembly, loaded from AppSettings.VendorAssemblyPath (beside the
    /// program or a full path): its first public type implementing ISoftwareVendor. A missing or broken
    /// assembly makes each call false, with a log line.
    /// </summary>
    public class SoftwareVendorAPI
    {
        #region Fields
        private static readonly SoftwareVendorAPI m_current = new SoftwareVendorAPI();
        private string m_path;
        private ISoftwareVendor m_vendor;
        #endregion

        /// <summary>
        /// The one shared instance.
        /// </summary>
        public static SoftwareVendorAPI Current
        {
            get { return m_current; }
        }

        #region Public Methods
        public bool SiSetVerify(ModuleSw sw)
        {
            return Call(vendor => vendor.SiSetVerify(sw));
        }

        public bool SiSwUpdate(string path, string moduleId, ref int errorCode)
        {
            // A lambda cannot capture a ref parameter, so the value travels through a local. If
            // Call fails before the vendor runs, errorCode keeps the value it came in with.
            int code = errorCode;
            bool result = Call(vendor => vendor.SiSwUpdate(path, moduleId, ref code));
            errorCode = code;
            return result;
        }

        public bool SiGetSwList(ref string xmlPath, string key, string value)
        {
            string path = xmlPath;
            bool result = Call(vendor => vendor.SiGetSwList(ref path, key, value));
            xmlPath = path;
            return result;
        }

        public bool SiLaunchSw(string xmlPath)
        {
            return Call(vendor => vendor.SiLaunchSw(xmlPath));
        }
        #endregion

        #region Private Methods
        private bool Call(Func<ISoftwareVendor, bool> call)
        {
            try
            {
                // The path is resolved again on each call, so a changed setting takes effect
                // without a restart.
                var path = DPMUUtility.GetCurrentPathApp(AppSettings.CreateInstance().VendorAssemblyPath ?? string.Empty);
                if (path != m_path)
                {
                    // Loaded again when the setting names another assembly.
                    m_path = path;
                    // m_path is set before the load. If LoadFrom throws, later calls with the same
                    // path skip the load and only log the warning below.
                    m_vendor = null;
                    var type = Assembly.LoadFrom(path).GetExportedTypes()
                        .FirstOrDefault(x => typeof(ISoftwareVendor).IsAssignableFrom(x) && !x.IsAbstract);
                    m_vendor = type != null ? (ISoftwareVendor)Activator.CreateInstance(type) : null;
                }

                if (m_vendor == null)
                {
                    LogCtrl.WritelogWarning("SoftwareVendorAPI/Call/No vendor software API in: " + path);
                    return false;
                }
                // Exceptions thrown by the vendor's own method are also caught below and returned
                // as false.
                return call(m_vendor);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }
        #endregion
    }
}
