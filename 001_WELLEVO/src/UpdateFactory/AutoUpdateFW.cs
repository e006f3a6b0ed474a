using System;
using System.Collections.Generic;
using System.Linq;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.XmlHelper;

namespace WELLEVO.UpdateFactory
{
    /// <summary>
    /// The automatic firmware check of the printer tool's timer: checks every listed printer whose
    /// auto-check is on against the files the update server offers.
    /// </summary>
    public class AutoUpdateFW
    {
        private readonly FirmWareUpdateUtil m_firmware = new FirmWareUpdateUtil();

        /// <summary>
        /// Checks each listed printer whose auto-check is on (its own choice, else
        /// AppSettings.NotifyWhenFirmwareUpdateAvailable) against files, notes in its last check the
        /// later firmware found (or none) and the time, then saves the time of this check
        /// (General.Instance.UpdateServiceLastCheck).
        /// </summary>
        public void Start(List<XmlServer.File> files)
        {
            try
            {
                foreach (var printer in PrinterUtil.m_printerListUtil.ToList())
                {
                    var info = new UpdateFWInfomation
                    {
                        nameOS = printer.nameOS,
                        PrinterModelName = printer.PrinterModelName,
                        portName = printer.portName,
                        driverName = printer.driverName,
                        modeConnect = printer.modeConnect,
                        vendorDLL = printer.vendorDLL,
                        firmwareVersionNameList = printer.firmwareVersionNameList
                    };
                    var lastCheck = new LastCheckInfor();
                    PrinterUtil.GetLastCheck(info, ref lastCheck);
                    if (!Constant.SETTING_VALUE_1.Equals(string.IsNullOrEmpty(lastCheck.isChecked) ? AppSettings.CreateInstance().NotifyWhenFirmwareUpdateAvailable : lastCheck.isChecked))
                        continue;

                    LogCtrl.WritelogInfo(string.Format(LogMessage.AUTO_UPDATE_CHECK_UPDATE, printer.nameOS, DateTime.Now));
                    if (!m_firmware.CheckForUpdate(null, printer, info, files, true))
                        continue;

                    string version = string.Empty, param = m_firmware.FindParamVersion(printer.portName, printer.driverName);
                    var isNeedUpdate = m_firmware.IsNeedToUpdate(info, ref version, ref param);
                    PrinterUtil.SetLastCheck(info, LASTCHECK.LATEST_PREFIX, isNeedUpdate ? param : string.Empty);
                    PrinterUtil.SetLastCheck(info, LASTCHECK.LATEST_VERSION, isNeedUpdate ? version : string.Empty);
                    PrinterUtil.SetLastCheck(info, LASTCHECK.LAST_UPDATE, DateTime.Now.ToString(Constant.FORMAT_LAST_UPDATE_PRINTER));
                }

                General.Instance.UpdateServiceLastCheck = DateTime.Now.ToString();
                LogCtrl.WritelogInfo(LogMessage.AUTO_UPDATE_COMPLETE + General.Instance.UpdateServiceLastCheck);
                Firmware.WriteGeneral();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
    }
}
