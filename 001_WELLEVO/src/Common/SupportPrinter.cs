using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WELLEVO.Entity;

namespace WELLEVO.Common
{
    /// <summary>
    /// The supported-printer files: every *.ini file of the SupportPrinters folder
    /// (Constant.SUPPORT_PRINTER_ROOT beside the printer tool) holds one section per model, named
    /// by the model, with the keys read below.
    /// </summary>
    public static class SupportPrinter
    {
        #region Fields
        /// <summary>
        /// The models read by the last ReadAllPrinterSupport.
        /// </summary>
        public static List<PrinterInforINI> m_lstPrinterSupport = new List<PrinterInforINI>();
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads every supported-printer file of folder and keeps its models in
        /// m_lstPrinterSupport (empty when the folder or its files are missing).
        /// </summary>
        public static List<PrinterInforINI> ReadAllPrinterSupport(string folder)
        {
            var lstPrinter = new List<PrinterInforINI>();
            try
            {
                if (!Directory.Exists(folder))
                {
                    LogCtrl.WritelogInfo(LogMessage.READ_ALL_PRINTER_1);
                }
                else
                {
                    var files = Directory.GetFiles(folder, "*.ini");
                    if (files.Length == 0)
                        LogCtrl.WritelogInfo(LogMessage.READ_ALL_PRINTER_2);

                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    foreach (var file in files)
                    {
                        foreach (var section in IniFile.ReadAll(file))
                            lstPrinter.Add(ReadModel(section.Key, section.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            m_lstPrinterSupport = lstPrinter;
            return lstPrinter;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// The model one of whose driver names is driverName; failing that, the model that
        /// Constant.lstModel gives for a key found in the lower-cased driver name. Null when the
        /// files name neither.
        /// </summary>
        internal static PrinterInforINI GetInforPrinterFromDriver(string driverName)
        {
            if (string.IsNullOrEmpty(driverName))
                return null;

            var infor = m_lstPrinterSupport.FirstOrDefault(item => item.lstDriverName != null &&
                item.lstDriverName.Any(name => PrinterUtil.CompareValue(name, driverName)));
            if (infor != null)
                return infor;

            foreach (var item in Constant.lstModel)
            {
                if (driverName.ToLower().Contains(item.Key))
                    return PrinterUtil.GetInforPrinterFromINI(item.Value);
            }
            return null;
        }
        #endregion

        #region Private Methods
        private static PrinterInforINI ReadModel(string modelName, Dictionary<string, string> keys)
        {
            Func<string, string> value = key =>
            {
                string text;
                return keys.TryGetValue(key, out text) ? text : null;
            };
            return new PrinterInforINI
            {
                modelName = modelName,
                lstDriverName = SplitList(value("DriverNames")),
                vendorDLL = value("VendorDLL"),
                moduleNameFW = value("ModuleNameFW"),
                firmwareVersionNameList = SplitList(value("FirmwareVersionNames")),
                isNeedSetCommunity = value("IsNeedSetCommunity"),
                isMerLinGoshawkC = value("IsMerLinGoshawkC"),
                userManualUri = value("UserManualURI"),
                modelIdForManualUrl = value("ModelIdForManualURL"),
                driverDownloadUri = value("DriverDownloadURI"),
                modelIdForDownloadUrl = value("ModelIdForDownloadURL"),
                supplyUri = value("SupplyURI"),
                supplyParameter = value("SupplyParameter"),
                supplySku = value("SupplySKU")
            };
        }

        /// <summary>
        /// The comma separated items of text; null when the key is missing.
        /// </summary>
        private static List<string> SplitList(string text)
        {
            if (text == null)
                return null;

            return text.Split(',').Select(item => item.Trim()).Where(item => item.Length > 0).ToList();
        }
        #endregion
    }
}
