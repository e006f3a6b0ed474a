/*
 * Runs with its window hidden and matches each module ID from Data.lstSW against the software
 * entries read by SoftwareUtils. It runs each matched update in list order and then exits the
 * process. Ordinary modules run synchronously, either through a launched installer or through the
 * vendor API, and their entry is deleted on success. One fixed module ID is held back and launched
 * last, because that step deletes its entry and kills this process.
 */
using WELLEVO;
using WELLEVO.AsemblyLoader;
using WELLEVO.Common;
using WELLEVO.Communicate;
using IF;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;

namespace DLDPMTUC
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Entries chosen for this run, in the order their IDs appear in Data.lstSW; a repeated ID
        /// adds the same entry twice.
        /// </summary>
        private readonly List<SoftwareINI> lstSoftware = new List<SoftwareINI>();

        public MainWindow()
        {
            try
            {
                InitializeComponent();
                this.Hide();

                var lstSoftwareini = SoftwareUtils.ReadAllFiles();
                // With no entries on disk nothing can match, so the constructor returns, and the
                // finally block still ends the process.
                if (lstSoftwareini == null || lstSoftwareini.Count <= 0)
                {
                    LogCtrl.WritelogInfo("MainWindow/Not found softwareIni");
                    return;
                }

                lstSoftware.Clear();

                foreach (var moduleid in Data.lstSW)
                {
                    if (String.IsNullOrEmpty(moduleid))
                        continue;

                    LogCtrl.WritelogInfo("MainWindow/moduleID: " + moduleid);

                    // Exact, case-sensitive match on ModuleID; IDs with no entry are skipped, and
                    // if two entries share an ID the first one read wins.
                    var val = lstSoftwareini.FirstOrDefault(x => x.ModuleID.Equals(moduleid));
                    if (val != null)
                    {
                        LogCtrl.WritelogInfo("MainWindow/Add software with moduleID: " + moduleid);

                        lstSoftware.Add(val);
                    }
                }

                ProcessUpdate();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            finally
            {
                // Runs on every path, including early returns and caught exceptions, so the
                // program ends with exit code 0 whatever the outcome.
                Environment.Exit(0);
            }
        }

        private void ProcessUpdate()
        {
            SoftwareINI dphSoftware = null;
            foreach (var software in lstSoftware)
            {
                // This one module ID is not run in the loop but remembered for the end; if several
                // entries carry it, the last one is kept.
                if (software.ModuleID.Equals("{9DAFA7E5-EE58-42C5-9FE7-F51643CF1EEF}"))
                {
                    LogCtrl.WritelogInfo("MainWindow/ProcessUpdate/Have dph update ");
                    dphSoftware = software;
                }
                else
                {
                    // The entry is deleted only when the update reports success, so a failed
                    // module keeps its entry.
                    if (StartUpdate(software))
                    {
                        LogCtrl.WritelogInfo("MainWindow/ProcessUpdate/Update Sucess. Delete sw ModuleID: " + software.ModuleID);
                        SoftwareUtils.DeleteSwIni(software.ModuleID);
                    }
                }
            }

            // Called after the loop even when no special entry was found; a null argument makes it
            // return false at once.
            StartUpdateDph(dphSoftware);
        }

        private bool StartUpdate(SoftwareINI software)
        {
            try
            {
                // IsVendorInstall of "2" or "0" means this process launches the installer itself;
                // any other value hands the update to SoftwareVendorAPI.
                if (software.IsVendorInstall.Equals("2") || software.IsVendorInstall.Equals("0"))
                {
                    if (!software.SoftwareStatusDownLoad.Equals(Constant.STATUS_INSTALLER_DOWNLOAD_DONE))
                    {
                        LogCtrl.WritelogInfo("MainWindow/StartUpdate/StatusDownload: " + software.SoftwareStatusDownLoad);
                        return false;
                    }

                    if (String.IsNullOrEmpty(software.pathEXE))
                    {
                        LogCtrl.WritelogInfo("MainWindow/StartUpdate/pathEXE: " + software.pathEXE);
                        return false;
                    }
                    // For pathEXE "D:\Apps", GetPathRoot gives "D:\", the drive checked together
                    // with software.verify; a true result from CheckDiskSpace stops the update.
                    string driveName = Path.GetPathRoot(software.pathEXE);
                    if (DPMUUtility.CheckDiskSpace(driveName, software.verify))
                    {
                        LogCtrl.WritelogWarning("MainWindow/StartUpdate/FullDisk");
                        return false;
                    }

                    ProcessStartInfo info = new ProcessStartInfo();
                    // Example: "D:\Apps", "setup" and "inst.exe" combine to
                    // "D:\Apps\setup\inst.exe".
                    info.FileName = Path.Combine(software.pathEXE, software.ExecDir, software.ExecCom);
                    LogCtrl.WritelogWarning("MainWindow/StartUpdate/FileName: " + info.FileName);

                    if (!string.IsNullOrEmpty(software.ExecPar))
                    {
                        info.Arguments = software.ExecPar;
                    }
                    LogCtrl.WritelogWarning("MainWindow/StartUpdate/Arguments: " + software.ExecPar);


                    // The verb is changed only when GetAdminRight reports no admin rights;
                    // otherwise the default verb is used.
                    if (!DPMUUtility.GetAdminRight())
                    {
                        LogCtrl.WritelogInfo("MainWindow/StartUpdate/Process not is administrator.");
                        info.Verb = Constant.RUNAS;
                    }

                    Process p = new Process();
                    p.StartInfo = info;
                    p.Start();
                    // Blocks until the installer exits; only exit code 0 counts as success, and
                    // any other code leaves the entry in place.
                    p.WaitForExit();
                    LogCtrl.WritelogInfo("MainWindow/StartUpdate/Exit code: " + p.ExitCode);
                    if (p.ExitCode == 0)
                        return true;

                    else
                        return false;
                }
                else
                {
                    LogCtrl.WritelogInfo("MainWindow/StartUpdate/module Vendor:" + software.ModuleID);

                    // Copies the fields the vendor API needs into a ModuleSw, which is passed to
                    // SiSetVerify before SiSwUpdate runs.
                    ModuleSw sw = new ModuleSw();
                    sw.ExecCom = software.ExecCom;
                    sw.ExecDir = software.ExecDir;
                    sw.ExecPar = software.ExecPar;
                    sw.ExecLog = software.ExecLog;
                    sw.ExtractPar = software.ExtractPar;
                    sw.ExtractType = software.ExtractType;
                    sw.verify = software.verify;
                    sw.moduleID = software.ModuleID;
                    SoftwareVendorAPI.Current.SiSetVerify(sw);
                    // The starting value passed by reference; it is only logged, and the boolean
                    // result alone decides success.
                    int errorCode = -100;
                    bool result = SoftwareVendorAPI.Current.SiSwUpdate(software.pathEXE, software.ModuleID, ref errorCode);
                    LogCtrl.WritelogInfo("MainWindow/StartUpdate/module Vendor update result :" + result);
                    LogCtrl.WritelogInfo("MainWindow/StartUpdate/module Vendor errorCode :" + errorCode);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as from a null field or a failed process start, is logged
                // and counted as a failed update.
                LogCtrl.WritelogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Repeats the download, path and disk checks and the launch of the installer branch of
        /// StartUpdate, but does not wait for the launched process.
        /// </summary>
        private bool StartUpdateDph(SoftwareINI software)
        {
            try
            {
                if (software == null)
                    return false;

                if (!software.SoftwareStatusDownLoad.Equals(Constant.STATUS_INSTALLER_DOWNLOAD_DONE))
                {
                    LogCtrl.WritelogInfo("MainWindow/StartUpdateDph/StatusDownload: " + software.SoftwareStatusDownLoad);
                    return false;
                }

                if (String.IsNullOrEmpty(software.pathEXE))
                {
                    LogCtrl.WritelogInfo("MainWindow/StartUpdateDph/pathEXE: " + software.pathEXE);
                    return false;
                }

                string driveName = Path.GetPathRoot(software.pathEXE);
                if (DPMUUtility.CheckDiskSpace(driveName, software.verify))
                {
                    LogCtrl.WritelogWarning("MainWindow/StartUpdateDph/FullDisk");
                    return false;
                }

                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = Path.Combine(software.pathEXE, software.ExecDir, software.ExecCom);
                LogCtrl.WritelogWarning("MainWindow/StartUpdateDph/FileName: " + info.FileName);

                if (!string.IsNullOrEmpty(software.ExecPar))
                {
                    info.Arguments = software.ExecPar;
                }
                LogCtrl.WritelogWarning("MainWindow/StartUpdateDph/Arguments: " + software.ExecPar);

                if (!DPMUUtility.GetAdminRight())
                {
                    LogCtrl.WritelogInfo("MainWindow/StartUpdateDph/Process not is administrator.");
                    info.Verb = Constant.RUNAS;
                }
                                
                Process p = new Process();
                p.StartInfo = info;
                p.Start();

                // The entry is deleted right after launch, before the installer's result is known.
                SoftwareUtils.DeleteSwIni(software.ModuleID);
                // Kill ends this process at once, so neither the return below nor the
                // constructor's finally block is reached on this path.
                Process.GetCurrentProcess().Kill();

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and false returned; ProcessUpdate ignores the result and
                // the constructor then exits.
                LogCtrl.WritelogError(ex);
                return false;
            }
        }
    }
}
