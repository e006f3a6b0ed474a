using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using WELLEVO.Entity;

namespace WELLEVO.Common
{
    /// <summary>
    /// The printer tool's helpers: printer names, the port address folder and the per-model flags
    /// of the supported-printer files.
    /// </summary>
    public static partial class DPMUUtility
    {
        #region Printer fields
        /// <summary>
        /// Culture name ("en-US") the tool shows its texts and support pages in.
        /// </summary>
        public static string m_currentLanguageAndLocation = CultureInfo.CurrentUICulture.Name;

        /// <summary>
        /// The printers MyPrinterCtrl.LoadPrinterName listed, whose vendor DLLs
        /// LoadDynamicDLL.HandleDlls loads; emptied by the printer tool afterwards.
        /// </summary>
        public static List<PrinterSetting> ListPrinter = new List<PrinterSetting>();
        #endregion

        #region Printer names
        /// <summary>
        /// Compares two printer names the way Explorer orders names ("Printer 2" before
        /// "Printer 10").
        /// </summary>
        public static int Compare(string x, string y)
        {
            return DPMUNativeMethods.StrCmpLogicalW(x, y);
        }
        #endregion

        #region Port address folder
        /// <summary>
        /// Folder holding one "&lt;printer name&gt;.txt" file with the port address of each printer.
        /// </summary>
        public static string CreatePathIPAddressFolder()
        {
            return Path.Combine(GetUserPath(), Constant.DATA_TEMP_FOLDER, Constant.MYPRINTER_VALUE_IPADDRESS);
        }

        /// <summary>
        /// Creates the folder when missing; false when it cannot be created.
        /// </summary>
        public static bool CreateIPAddressFolder(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Deletes the port address folder with its files.
        /// </summary>
        public static void DeleteIPAddressFolder()
        {
            try
            {
                var path = CreatePathIPAddressFolder();
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region Model flags
        /// <summary>
        /// True for a network printer whose model takes the community the user types (key
        /// IsNeedSetCommunity=1 of the supported-printer files).
        /// </summary>
        public static bool IsNeedSetCommunity(string modeConnect, string modelName)
        {
            var infor = PrinterUtil.GetInforPrinterFromINI(modelName);
            return PrinterUtil.CompareValue(modeConnect, Constant.MYPRINTER_CONNECT_NETWORK) &&
                infor != null && Constant.SETTING_VALUE_1.Equals(infor.isNeedSetCommunity);
        }

        /// <summary>
        /// True when the model's software list comes from the vendor's software API (key
        /// IsMerLinGoshawkC=1 of the supported-printer files).
        /// </summary>
        public static bool IsMerLinGoshawkC(string modelName)
        {
            var infor = PrinterUtil.GetInforPrinterFromINI(modelName);
            return infor != null && Constant.SETTING_VALUE_1.Equals(infor.isMerLinGoshawkC);
        }
        #endregion
    }
}
