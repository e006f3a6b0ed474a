/*
 * Hides the window, runs a firmware install through a vendor native DLL, logs the outcome and ends
 * the process with an exit code. The install loads the DLL from the path in PrinterInfor and
 * resolves exports by name. It turns each export into a delegate and calls, in order, set target
 * printer, an optional set community step and firmware download. The target and download calls
 * must return 1 to succeed, while the community result is only logged. The DLL handle is freed in
 * a finally block on every return path.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace PRIRAVIO
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Filled from the command-line arguments by App's startup handler.
        /// </summary>
        private readonly PrinterInfor m_PrinterInfor = PrinterInfor.Instance;

        #region Public Method
        public MainWindow()
        {
            try
            {
                InitializeComponent();
                // The window is hidden before any work, and Environment.Exit below ends the
                // process, so the window is never shown on the normal path.
                Hide();

                var result = ExecuteInstallFirmWare();

                // Written through the error log call whether the install succeeded or not.
                LogCtrl.WritelogError(LogMessage.MAIN_WINDOW_RESULT_EXCUTE + result);
                LogCtrl.WritelogInfo(string.Format(LogMessage.MAIN_WINDOW_APP_END_NORMALY, AppSettings.CreateInstance().ProcessNameFW));
                // Success maps to exit code 1 and failure to 0; for example, a download call
                // returning 1 yields exit code 1, and any earlier abort yields 0.
                Environment.Exit(result ? 1 : 0);
            }
            catch (Exception ex)
            {
                // Only reached if an exception escapes before Environment.Exit, in which case the
                // process is not ended here.
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Execute Install
        /// </summary>
        /// <returns></returns>
        private bool ExecuteInstallFirmWare()
        {
            // Starts at Zero so the finally block can hand it to FreeDLL even when LoadDll throws
            // or fails.
            var dllHandle = IntPtr.Zero;
            try
            {
                // Step 1: Load Dll
                LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_LOAD_DLL_INPUT + m_PrinterInfor.VendorDllPath);
                dllHandle = LoadDynamicDLL.LoadDll(m_PrinterInfor.VendorDllPath, true);
                if (dllHandle == IntPtr.Zero)
                {
                    LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_LOAD_DYNAMIC_DLL_FAIL);
                    return false;
                }

                // Step 2: Set Target Printer
                var functionSetTargetPrinter = DPMUNativeMethods.GetProcAddress(dllHandle, LoadDynamicDLL.APIPiSetTargetPrinter);
                if (functionSetTargetPrinter == IntPtr.Zero)
                {
                    LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_SET_TARGET_FAIL_FW);
                    return false;
                }

                var setTargetPrinter = (LoadDynamicDLL.PiSetTargetPrinter)Marshal.GetDelegateForFunctionPointer(functionSetTargetPrinter, typeof(LoadDynamicDLL.PiSetTargetPrinter));
                LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_SET_TARGET_INPUT_FW + m_PrinterInfor.PrinterName);
                // Only a return value of exactly 1 counts as success; 0 or any other value aborts
                // before the community and download steps.
                if (setTargetPrinter(m_PrinterInfor.PrinterName) != 1)
                {
                    LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_FUNCTION_SET_TARGET_FAIL_FW);
                    return false;
                }

                // An exact match on "1" is required; if the field is null, Equals throws, the
                // exception is caught below and the install reports false.
                if (m_PrinterInfor.IsNeedSetCommunity.Equals("1"))
                {
                    LogCtrl.WritelogError("MainWindow.xaml/ExecuteInstallFirmWare/Set community Start");
                    var functionSetCommunity = DPMUNativeMethods.GetProcAddress(dllHandle, LoadDynamicDLL.APIPiSetCommunityName);
                    // When the community is required, a missing export fails the whole install.
                    if (functionSetCommunity == IntPtr.Zero)
                    {
                        LogCtrl.WritelogError("MainWindow.xaml/ExecuteInstallFirmWare/Set community Fail");
                        return false;
                    }

                    var setCommunity = (LoadDynamicDLL.PiSetCommunityName)Marshal.GetDelegateForFunctionPointer(functionSetCommunity, typeof(LoadDynamicDLL.PiSetCommunityName));
                    // The result is logged but not checked, so the install proceeds to the
                    // download whatever value it returns.
                    int resultSetCommunity = setCommunity(m_PrinterInfor.Community);

                    LogCtrl.WritelogError(string.Format("MainWindow.xaml/ExecuteInstallFirmWare/FunctionSetCommunity {0} Result : {1}", m_PrinterInfor.Community, resultSetCommunity));
                }

                // Step 3: Download Firmware
                if (!File.Exists(m_PrinterInfor.InstallerFilePath))
                {
                    // A missing installer file fails the install before the download export is
                    // looked up.
                    LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_FILE_PATH_NOT_EXIST);
                    return false;
                }

                var functionExecuteFWDownload = DPMUNativeMethods.GetProcAddress(dllHandle, LoadDynamicDLL.APIPiExecuteFWDownload);
                if (functionExecuteFWDownload == IntPtr.Zero)
                {
                    LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_EXECUTE_FW_DOWNLOAD_FAIL);
                    return false;
                }

                var executeFWDownload = (LoadDynamicDLL.PiExecuteFWDownload)Marshal.GetDelegateForFunctionPointer(functionExecuteFWDownload, typeof(LoadDynamicDLL.PiExecuteFWDownload));
                LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_DOWNLOAD_INPUT + m_PrinterInfor.InstallerFilePath);
                // The same rule applies here as for set target: only a return value of 1 is
                // success.
                if (executeFWDownload(m_PrinterInfor.InstallerFilePath) != 1)
                {
                    LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_DOWNLOAD_FAIL);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a native delegate call, becomes a false
                // result; the finally block still frees the DLL.
                LogCtrl.WritelogError(ex);
                return false;
            }
            finally
            {
                // Free DLL from memory
                LoadDynamicDLL.FreeDLL(ref dllHandle);
            }
        }
        #endregion
    }
}
