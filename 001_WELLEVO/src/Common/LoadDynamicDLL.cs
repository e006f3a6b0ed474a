using System;
using System.IO;
using System.Runtime.InteropServices;

namespace WELLEVO.Common
{
    /// <summary>
    /// Loads the vendor's printer DLLs by path and names the exports the suite calls.
    /// </summary>
    public static partial class LoadDynamicDLL
    {
        #region Export names
        public const string APIPiSetTargetPrinter = "PiSetTargetPrinter";
        public const string APIPiSetCommunityName = "PiSetCommunityName";
        public const string APIPiExecuteFWDownload = "PiExecuteFWDownload";
        #endregion

        #region Delegates (a string in, 1 means success)
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int PiSetTargetPrinter(string printerName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int PiSetCommunityName(string communityName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate int PiExecuteFWDownload(string firmwareFilePath);
        #endregion

        #region Load and free
        /// <summary>
        /// Loads a DLL and returns its handle, or IntPtr.Zero when it is missing or cannot be
        /// loaded. isFullPath false takes dllPath as a name beside the running program.
        /// </summary>
        public static IntPtr LoadDll(string dllPath, bool isFullPath)
        {
            try
            {
                var path = isFullPath ? dllPath : DPMUUtility.GetCurrentPathApp(dllPath ?? string.Empty);
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_LOAD_DLL_FAIL + path);
                    return IntPtr.Zero;
                }

                var handle = DPMUNativeMethods.LoadLibrary(path);
                if (handle == IntPtr.Zero)
                    LogCtrl.WritelogInfo(LogMessage.MSG_DYNAMIC_LOAD_DLL_FAIL + path);
                return handle;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Frees a DLL loaded by LoadDll and zeroes its handle; a zero handle is left alone.
        /// </summary>
        public static void FreeDLL(ref IntPtr dllHandle)
        {
            try
            {
                if (dllHandle == IntPtr.Zero)
                    return;

                DPMUNativeMethods.FreeLibrary(dllHandle);
                dllHandle = IntPtr.Zero;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion
    }
}
