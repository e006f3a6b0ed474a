using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.XmlHelper;

namespace WELLEVO.UpdateFactory
{
    /// <summary>
    /// Firmware update of one printer: checks the update server (AppSettings.UpdateFileInfo) for a
    /// newer firmware of the printer's model, downloads it and has the firmware helper
    /// (AppSettings.ProcessNameFW) install it.
    /// </summary>
    public class FirmWareUpdateUtil
    {
        #region Fields
        /// <summary>
        /// Why the last CheckForUpdate or RunningUpdate failed.
        /// </summary>
        public ERRORUPDATE result;

        /// <summary>
        /// The files the update server listed at the last check; null before any check.
        /// </summary>
        private List<XmlServer.File> m_files;
        #endregion

        #region Public Methods
        /// <summary>
        /// The firmware part the update of the printer (port and driver) targets: the MCU of a USB
        /// printer, the firmware of any other.
        /// </summary>
        public string FindParamVersion(string portName, string driverName)
        {
            var printer = PrinterUtil.m_printerListUtil.FirstOrDefault(item =>
                PrinterUtil.CompareValue(item.portName, portName) && PrinterUtil.CompareValue(item.driverName, driverName));
            var param = printer != null && PrinterUtil.CompareValue(printer.modeConnect, Constant.MYPRINTER_CONNECT_USB)
                ? Constant.TARGET_FIRMWARE_NAME_USB : Constant.TARGET_FIRMWARE_NAME_NETWORK;
            LogCtrl.WritelogInfo(LogMessage.FIND_PARAM + param);
            return param;
        }

        /// <summary>
        /// True when the update server offers firmware part param of the printer's model later than
        /// the printer's version (info.firmwareVersion, read from the printer first when not known
        /// yet, which blocks); gives that version and part. Uses the files of this object's last
        /// check, else the update the last check of the printer noted.
        /// </summary>
        public bool IsNeedToUpdate(UpdateFWInfomation info, ref string version, ref string param)
        {
            LogCtrl.WritelogInfo(LogMessage.IS_NEED_UPDATE_1);
            if (info != null && string.IsNullOrEmpty(info.firmwareVersion))
                PrinterUtil.GetFirmWarePrinterUtilEx(ref info, false, string.IsNullOrEmpty(param) ? FindParamVersion(info.portName, info.driverName) : param);
            if (info == null || string.IsNullOrEmpty(info.firmwareVersion))
            {
                LogCtrl.WritelogInfo(LogMessage.IS_NEED_UPDATE_2);
                return false;
            }

            var files = m_files;
            if (files == null)
            {
                var lastCheck = new LastCheckInfor();
                PrinterUtil.GetLastCheck(info, ref lastCheck);
                files = new List<XmlServer.File> { new XmlServer.File { Model = info.PrinterModelName, Param = lastCheck.latestPrefix, Version = lastCheck.latestVersion } };
            }

            var file = FindNewest(files, info, param);
            LogCtrl.WritelogInfo(LogMessage.IS_NEED_UPDATE_3);
            if (file == null || !DPMUUtility.IsNeedUpdate(info.firmwareVersion, file.Version))
                return false;

            version = file.Version;
            param = file.Param;
            return true;
        }

        /// <summary>
        /// Reads the files the update server offers (files, when given, instead), after reading the
        /// printer's firmware version into info when isReadFirmware; IsNeedToUpdate then compares.
        /// False, with result, when the server cannot be reached or the check is cancelled.
        /// </summary>
        public bool CheckForUpdate(BackgroundWorker worker, PrinterSetting printer, UpdateFWInfomation info,
            List<XmlServer.File> files, bool isReadFirmware)
        {
            result = ERRORUPDATE.SUCCESS;
            try
            {
                LogCtrl.WritelogInfo(LogMessage.CHECK_FOR_UPDATE_1 + printer.PrinterModelName);
                if (isReadFirmware)
                    PrinterUtil.GetFirmWarePrinterUtilEx(ref info, false, FindParamVersion(info.portName, info.driverName));

                files = files ?? ReadXmlServer.ReadAll();
                LogCtrl.WritelogInfo(LogMessage.CHECK_FOR_UPDATE_3);
                if (files == null)
                {
                    result = NetworkError(ERRORUPDATE.SERVER_ERROR);
                    return false;
                }
                LogCtrl.WritelogInfo(LogMessage.CHECK_FOR_UPDATE_4);

                if (IsStopped(worker, false))
                {
                    LogCtrl.WritelogInfo(LogMessage.CHECK_FOR_UPDATE_7);
                    return false;
                }
                LogCtrl.WritelogInfo(LogMessage.CHECK_FOR_UPDATE_6 + info.firmwareVersionStr);
                m_files = files;
                return true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                result = ERRORUPDATE.FAIL;
                return false;
            }
        }

        /// <summary>
        /// Downloads the newest firmware the server offers for the printer into the user's
        /// TempFolder\TempFolderPRT (progress 1-50, or reuses the file the last update downloaded),
        /// reports 60, then runs the firmware helper on it and waits for its exit code (1: success).
        /// False, with result, on any failure or when cancelled.
        /// </summary>
        public bool RunningUpdate(BackgroundWorker worker, PrinterSetting printer, UpdateFWInfomation info)
        {
            result = ERRORUPDATE.SUCCESS;
            try
            {
                LogCtrl.WritelogInfo(LogMessage.RUNNING_UPDATE_1);
                var files = ReadXmlServer.ReadAll();
                if (files == null)
                {
                    result = NetworkError(ERRORUPDATE.SERVER_ERROR);
                    return false;
                }

                var file = FindNewest(files, info, FindParamVersion(info.portName, info.driverName));
                if (file == null)
                {
                    LogCtrl.WritelogInfo(LogMessage.RUNNING_UPDATE_2);
                    result = ERRORUPDATE.FAIL;
                    return false;
                }

                var folder = Path.Combine(DPMUUtility.GetUserPath(), Constant.DATA_TEMP_FOLDER_PRINTER_UPDATE);
                var path = Path.Combine(folder, Path.GetFileName(new Uri(file.Url).LocalPath));
                if (IsStopped(worker, true))
                {
                    LogCtrl.WritelogInfo(LogMessage.RUNNING_UPDATE_3);
                    return false;
                }
                Directory.CreateDirectory(folder);

                var saved = Firmware.m_moduleFirmware;
                if (saved == null || saved.Url != file.Url || saved.Version != file.Version ||
                    !File.Exists(path) || new FileInfo(path).Length != file.Size)
                {
                    foreach (var old in Directory.GetFiles(folder))
                        File.Delete(old);

                    if (DPMUUtility.CheckDiskSpace(Path.GetPathRoot(folder), file.Size.ToString()))
                    {
                        LogCtrl.WritelogInfo(LogMessage.RUNNING_UPDATE_6);
                        result = ERRORUPDATE.FULL_DISK;
                        return false;
                    }

                    if (!Download(worker, file, path))
                    {
                        LogCtrl.WritelogInfo(LogMessage.RUNNING_UPDATE_7);
                        return false;
                    }
                    Firmware.WriteModuleFirmware(file);
                }

                worker.ReportProgress(60);
                if (IsStopped(worker, true) || !InstallExeFile(printer, info, path))
                {
                    LogCtrl.WritelogInfo(LogMessage.EXECUTE_2);
                    return false;
                }

                LogCtrl.WritelogInfo(LogMessage.GET_FINAL_RESULT);
                info.firmwareVersion = file.Version;
                info.firmwareVersionStr = file.Param + ":" + file.Version;
                return true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                result = ERRORUPDATE.FAIL;
                return false;
            }
        }

        /// <summary>
        /// Asks the worker's check or update to stop (it stops at its next wait point).
        /// </summary>
        public void KillThread(BackgroundWorker worker)
        {
            try
            {
                worker.CancelAsync();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// An action that returns once the worker has stopped.
        /// </summary>
        public Action IsWaiting(BackgroundWorker worker)
        {
            return () =>
            {
                while (worker.IsBusy)
                    Thread.Sleep(100);
            };
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The newest of the files for the printer's model and firmware part param; null when none.
        /// </summary>
        private static XmlServer.File FindNewest(List<XmlServer.File> files, UpdateFWInfomation info, string param)
        {
            return files.Where(file => PrinterUtil.CompareValue(file.Model, info.PrinterModelName) &&
                    PrinterUtil.CompareValue(file.Param, param) && !string.IsNullOrEmpty(file.Version))
                .Aggregate((XmlServer.File)null, (newest, file) => newest == null || DPMUUtility.IsNeedUpdate(newest.Version, file.Version) ? file : newest);
        }

        /// <summary>
        /// error, or CANNOT_ACCESS_NETWORK when the computer has no network.
        /// </summary>
        private static ERRORUPDATE NetworkError(ERRORUPDATE error)
        {
            return NetworkInterface.GetIsNetworkAvailable() ? error : ERRORUPDATE.CANNOT_ACCESS_NETWORK;
        }

        /// <summary>
        /// Waits while the UI holds the work paused (DPMUUtility._pauseEvent), then true, with result
        /// PAUSE (it was paused) or CANCEL, when the worker was cancelled or, for an update, the
        /// updating record was cleared.
        /// </summary>
        private bool IsStopped(BackgroundWorker worker, bool isUpdate)
        {
            var isPaused = !DPMUUtility._pauseEvent.WaitOne(0);
            DPMUUtility._pauseEvent.WaitOne();
            if ((worker == null || !worker.CancellationPending) && (!isUpdate || DPMUUtility.infor.IsUpdating))
                return false;

            result = isPaused ? ERRORUPDATE.PAUSE : ERRORUPDATE.CANCEL;
            return true;
        }

        /// <summary>
        /// Downloads file to path through ProxyFactory, reporting progress 1-50; false, with result,
        /// when cancelled or the download fails or is short.
        /// </summary>
        private bool Download(BackgroundWorker worker, XmlServer.File file, string path)
        {
            LogCtrl.WritelogInfo(string.Format(LogMessage.DOWNLOAD_WITH_BG_2, file.Url, path, file.Size));
            try
            {
                LogCtrl.WritelogInfo(LogMessage.DOWNLOADER_1 + file.Url);
                using (var response = ProxyFactory.CreateRequest(file.Url).GetResponse())
                using (var input = response.GetResponseStream())
                using (var output = File.Create(path))
                {
                    LogCtrl.WritelogInfo(LogMessage.DOWNLOADER_2);
                    var buffer = new byte[Constant.MAX_BUFFER_SIZE];
                    long received = 0;
                    int read, progress = 0;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (IsStopped(worker, true))
                            return false;

                        output.Write(buffer, 0, read);
                        received += read;
                        var percent = 1 + (int)(49 * received / Math.Max(received, file.Size));
                        if (percent != progress)
                            worker.ReportProgress(progress = percent);
                    }
                    LogCtrl.WritelogInfo(LogMessage.DOWNLOADER_3);
                    if (received == file.Size)
                        return true;
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            LogCtrl.WritelogInfo(LogMessage.DOWNLOAD_INSTALL);
            result = NetworkError(ERRORUPDATE.DOWNLOAD_ERROR);
            return false;
        }

        /// <summary>
        /// Runs the firmware helper beside the program with the printer's name, its vendor DLL, the
        /// firmware file, whether to set the community and the community, and waits for it: true on
        /// exit code 1. JOB_IN_PROGRESS when the helper runs already; FAIL otherwise.
        /// </summary>
        private bool InstallExeFile(PrinterSetting printer, UpdateFWInfomation info, string path)
        {
            var name = AppSettings.CreateInstance().ProcessNameFW;
            var helper = DPMUUtility.GetCurrentPathApp(name + Constant.FILE_TYPE_EXE);
            LogCtrl.WritelogInfo(LogMessage.INSTALL_EXE_FILE_2 + helper);
            if (DPMUUtility.IsProcessRunning(name))
            {
                result = ERRORUPDATE.JOB_IN_PROGRESS;
                return false;
            }

            var arguments = string.Join(Constant.SPACE, new[]
            {
                printer.nameOS,
                Path.IsPathRooted(info.vendorDLL) ? info.vendorDLL : DPMUUtility.GetCurrentPathApp(info.vendorDLL),
                path,
                DPMUUtility.IsNeedSetCommunity(info.modeConnect, info.PrinterModelName) ? Constant.SETTING_VALUE_1 : Constant.SETTING_VALUE_0,
                PrinterUtil.GetCommunityName(info.portName, info.driverName)
            }.Select(argument => "\"" + argument + "\""));
            LogCtrl.WritelogInfo(LogMessage.INSTALL_EXE_FILE_1 + arguments);

            DPMUUtility.isRunningUpdate = false;
            DPMUUtility.isWaitingGetResult = true;
            using (var process = Process.Start(new ProcessStartInfo(helper, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                if (process.ExitCode == 1)
                    return true;
            }
            result = ERRORUPDATE.FAIL;
            return false;
        }
        #endregion
    }
}
