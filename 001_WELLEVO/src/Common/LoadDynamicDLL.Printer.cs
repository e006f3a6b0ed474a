using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using WELLEVO.Entity;

namespace WELLEVO.Common
{
    /// <summary>
    /// The printer tool's use of the vendor DLLs: each listed model's DLL is loaded once
    /// (HandleDlls) and kept until ReleaseDlls. A call targets the printer first; a DLL that does
    /// not know the printer yet gets its printer list made again and is targeted a second time.
    /// Calls are serialised, since the target is the DLL's own state.
    /// </summary>
    public static partial class LoadDynamicDLL
    {
        #region Printer export names
        public const string APIPiCreatePrinterList = "PiCreatePrinterList";
        public const string APIPiGetModelName = "PiGetModelName";
        public const string APIPiGetVersion = "PiGetVersion";
        #endregion

        #region Printer delegates (1 means success)
        /// <summary>
        /// Writes the list of the printers the DLL drives to the XML file named.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int PiCreatePrinterList(string printerListFilePath);

        /// <summary>
        /// Writes the target printer's model name into modelName (at most length characters).
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int PiGetModelName(StringBuilder modelName, int length);

        /// <summary>
        /// Writes the version of the target printer's firmware part firmwareName into version (at
        /// most length characters).
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int PiGetVersion(string firmwareName, StringBuilder version, int length);
        #endregion

        #region Printer fields
        /// <summary>
        /// Held around every target-and-call of a vendor DLL.
        /// </summary>
        internal static readonly object m_lockPrinterDll = new object();

        /// <summary>
        /// Handles of the loaded vendor DLLs by the name the supported-printer files give.
        /// </summary>
        private static readonly Dictionary<string, IntPtr> m_printerDlls = new Dictionary<string, IntPtr>(StringComparer.OrdinalIgnoreCase);
        #endregion

        #region Printer Public Methods
        /// <summary>
        /// Loads the vendor DLL of each printer of DPMUUtility.ListPrinter and has it make its
        /// printer list.
        /// </summary>
        public static void HandleDlls()
        {
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_START_HANDLE_DLL);
            try
            {
                lock (m_lockPrinterDll)
                {
                    foreach (var vendorDll in DPMUUtility.ListPrinter.Select(item => item.vendorDLL).Where(item => !string.IsNullOrEmpty(item)).Distinct(StringComparer.OrdinalIgnoreCase))
                    {
                        if (m_printerDlls.ContainsKey(vendorDll))
                            continue;

                        var handle = GetPrinterDll(vendorDll);
                        if (handle != IntPtr.Zero)
                            CreatePrinterList(handle, vendorDll);
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_END_HANDLE_DLL);
        }

        /// <summary>
        /// Frees every vendor DLL loaded for the printers.
        /// </summary>
        public static void ReleaseDlls()
        {
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_START_RELEASE_DLL);
            lock (m_lockPrinterDll)
            {
                foreach (var item in m_printerDlls.ToList())
                {
                    LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_RELEASE_DLL + item.Key);
                    var handle = item.Value;
                    FreeDLL(ref handle);
                }
                m_printerDlls.Clear();
            }
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_END_RELEASE_DLL);
        }

        /// <summary>
        /// Reads the printer's model name from its vendor DLL into printer.modelNumber.
        /// </summary>
        public static bool GetModelName(ref PrinterSetting printer)
        {
            LogCtrl.WritelogInfo(LogMessage.GET_MODEL_1 + printer.nameOS);
            try
            {
                lock (m_lockPrinterDll)
                {
                    var handle = SetTargetPrinter(printer);
                    if (handle == IntPtr.Zero)
                        return false;

                    var getModel = GetFunction<PiGetModelName>(handle, APIPiGetModelName);
                    if (getModel == null)
                    {
                        LogCtrl.WritelogInfo(LogMessage.GET_MODEL_2);
                        return false;
                    }

                    var model = new StringBuilder(Constant.MAX_BUFFER);
                    if (getModel(model, model.Capacity) != 1)
                    {
                        LogCtrl.WritelogInfo(LogMessage.GET_MODEL_3);
                        return false;
                    }
                    printer.modelNumber = model.ToString();
                    LogCtrl.WritelogInfo(LogMessage.GET_MODEL_4 + printer.modelNumber);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
            finally
            {
                LogCtrl.WritelogInfo(LogMessage.GET_MODEL_5 + printer.nameOS);
            }
        }

        /// <summary>
        /// Reads the version of the firmware part param (each part of firmwareVersionNameList when
        /// param is empty) into printer.firmwareVerisonStr as "part:version", parts separated by a
        /// space.
        /// </summary>
        public static bool GetFirmwareVersion(ref PrinterSetting printer, string param)
        {
            var versions = ReadFirmwareVersions(printer, param);
            if (versions.Count == 0)
                return false;

            printer.firmwareVerisonStr = string.Join(Constant.SPACE, versions.Select(item => item.Key + ":" + item.Value));
            return true;
        }
        #endregion

        #region Printer Internal Methods
        /// <summary>
        /// Part name and version of the firmware part param (each part of
        /// printer.firmwareVersionNameList when param is empty) as the vendor DLL reports them.
        /// </summary>
        internal static List<KeyValuePair<string, string>> ReadFirmwareVersions(PrinterSetting printer, string param)
        {
            var versions = new List<KeyValuePair<string, string>>();
            LogCtrl.WritelogInfo(LogMessage.GET_FIRMWARE_VERSION_1 + printer.nameOS);
            LogCtrl.WritelogInfo(LogMessage.GET_FIRMWARE_VERSION_3 + param);
            try
            {
                lock (m_lockPrinterDll)
                {
                    var handle = SetTargetPrinter(printer);
                    if (handle == IntPtr.Zero)
                        return versions;

                    var getVersion = GetFunction<PiGetVersion>(handle, APIPiGetVersion);
                    if (getVersion == null)
                    {
                        LogCtrl.WritelogInfo(LogMessage.GET_FIRMWARE_VERSION_2);
                        return versions;
                    }

                    var names = string.IsNullOrEmpty(param) ? printer.firmwareVersionNameList ?? new List<string>() : new List<string> { param };
                    foreach (var name in names)
                    {
                        LogCtrl.WritelogInfo(LogMessage.GET_FIRMWARE_VERSION_4 + name);
                        var version = new StringBuilder(Constant.MAX_BUFFER);
                        if (getVersion(name, version, version.Capacity) != 1)
                        {
                            LogCtrl.WritelogInfo(LogMessage.GET_FIRMWARE_VERSION_5);
                            continue;
                        }
                        LogCtrl.WritelogInfo(string.Format(LogMessage.GET_FIRMWARE_VERSION_6, name, version));
                        versions.Add(new KeyValuePair<string, string>(name, version.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            LogCtrl.WritelogInfo(LogMessage.GET_FIRMWARE_VERSION_7 + printer.nameOS);
            return versions;
        }
        #endregion

        #region Printer DLL helpers
        /// <summary>
        /// The handle of a vendor DLL, loaded on first use (a name beside the program, or a full
        /// path); zero when it cannot be loaded.
        /// </summary>
        private static IntPtr GetPrinterDll(string vendorDll)
        {
            IntPtr handle;
            if (m_printerDlls.TryGetValue(vendorDll, out handle))
                return handle;

            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_FILE_PATH + vendorDll);
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_START_LOAD + vendorDll);
            handle = LoadDll(vendorDll, Path.IsPathRooted(vendorDll));
            if (handle != IntPtr.Zero)
                m_printerDlls[vendorDll] = handle;
            return handle;
        }

        /// <summary>
        /// Has the DLL write its printer list into the temp folder.
        /// </summary>
        private static bool CreatePrinterList(IntPtr handle, string vendorDll)
        {
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_START_API + vendorDll);
            var createPrinterList = GetFunction<PiCreatePrinterList>(handle, APIPiCreatePrinterList);
            if (createPrinterList == null)
            {
                LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_LOAD_API_FAIL + vendorDll);
                return false;
            }

            var path = LogCtrl.m_pathTempFolder + Path.GetFileNameWithoutExtension(vendorDll) + LogMessage.MAIN_WINDOW_CONST_XML_EXTEND;
            LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_DLL_LOAD + path);
            Directory.CreateDirectory(LogCtrl.m_pathTempFolder);
            if (createPrinterList(path) != 1)
            {
                LogCtrl.WritelogInfo(LogMessage.CREATE_PRINTER_3 + vendorDll);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes the printer the target of its vendor DLL (setting the community the user typed
        /// when the model takes one) and gives the DLL's handle; zero when that fails. Callers hold
        /// m_lockPrinterDll until their call of the DLL is done.
        /// </summary>
        internal static IntPtr SetTargetPrinter(PrinterSetting printer)
        {
            if (string.IsNullOrEmpty(printer.vendorDLL))
            {
                LogCtrl.WritelogInfo(LogMessage.CALL_API_1);
                return IntPtr.Zero;
            }

            LogCtrl.WritelogInfo(string.Format(LogMessage.CALL_API_2, printer.nameOS, printer.vendorDLL));
            var handle = GetPrinterDll(printer.vendorDLL);
            if (handle == IntPtr.Zero)
            {
                LogCtrl.WritelogInfo(LogMessage.CALL_API_3);
                return IntPtr.Zero;
            }

            var setTarget = GetFunction<PiSetTargetPrinter>(handle, APIPiSetTargetPrinter);
            if (setTarget == null)
            {
                LogCtrl.WritelogInfo(LogMessage.SET_TARGET_1);
                return IntPtr.Zero;
            }

            LogCtrl.WritelogInfo(LogMessage.SET_TARGET_2 + printer.nameOS);
            if (setTarget(printer.nameOS) != 1)
            {
                LogCtrl.WritelogInfo(LogMessage.CALL_API_4);
                if (!CreatePrinterList(handle, printer.vendorDLL))
                {
                    LogCtrl.WritelogInfo(LogMessage.CALL_API_5);
                    return IntPtr.Zero;
                }
                if (setTarget(printer.nameOS) != 1)
                {
                    LogCtrl.WritelogInfo(LogMessage.CALL_API_6);
                    return IntPtr.Zero;
                }
            }

            var setCommunity = GetFunction<PiSetCommunityName>(handle, APIPiSetCommunityName);
            if (setCommunity != null && DPMUUtility.IsNeedSetCommunity(printer.modeConnect, printer.PrinterModelName))
                setCommunity(PrinterUtil.GetCommunityName(printer.portName, printer.driverName));
            return handle;
        }

        /// <summary>
        /// The export name of the DLL as a T, or null when the DLL has none.
        /// </summary>
        internal static T GetFunction<T>(IntPtr handle, string name) where T : class
        {
            var address = DPMUNativeMethods.GetProcAddress(handle, name);
            return address == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer(address, typeof(T)) as T;
        }
        #endregion
    }
}
