/*
 * Covers how PrinterUtil stores and reads per-printer data under Root. Last-check values are kept
 * per port and driver, and an updating record is shared across users. Alert texts are turned into
 * codes and message ids, and printers that share a deviceUniqueID are merged. The tests also cover
 * reading support-printer INI files, either the shipped set or files written here, and keeping a
 * saved default printer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.PrinterController;
using Xunit;

namespace Suite.Tests
{
    public class PrinterDataTests : TempFolder
    {
        private static UpdateFWInfomation Printer(string port, string driver)
        {
            // The port and driver name are the keys under which the last-check values are kept.
            return new UpdateFWInfomation { portName = port, driverName = driver };
        }

        private static PrinterSetting Listed(string name, string device)
        {
            return new PrinterSetting { nameOS = name, deviceUniqueID = device, driverName = "D", portName = "P" };
        }

        [Fact]
        public void LastCheckValuesAreReadBackPerPrinter()
        {
            // Both printers have the same driver but different ports, so their values must stay
            // apart.
            PrinterUtil.SetLastCheck(Printer("USB001", "Torritix MFP H515w"), LASTCHECK.CUSTOMIZED_COMMUNITY, "secret");
            PrinterUtil.SetLastCheck(Printer("USB001", "Torritix MFP H515w"), LASTCHECK.ISENABLECHECKING, "1");
            PrinterUtil.SetLastCheck(Printer("IP_127.0.0.1", "Torritix MFP H515w"), LASTCHECK.LAST_UPDATE, "01-02-2024 10:00");
            PrinterUtil.SetLastCheck(Printer("IP_127.0.0.1", "Torritix MFP H515w"), LASTCHECK.LATEST_VERSION, "2.0");

            var usb = new LastCheckInfor();
            PrinterUtil.GetLastCheck(Printer("USB001", "Torritix MFP H515w"), ref usb);
            var network = new LastCheckInfor();
            PrinterUtil.GetLastCheck(Printer("IP_127.0.0.1", "Torritix MFP H515w"), ref network);

            Assert.True(File.Exists(Path.Combine(Root, Constant.SETTING_FILE)));
            // A field never set for a printer reads back as null.
            Assert.Equal(new[] { "secret", "1", null }, new[] { usb.communityName, usb.isChecked, usb.updateDate });
            Assert.Equal(new[] { null, "01-02-2024 10:00", "2.0" }, new[] { network.communityName, network.updateDate, network.latestVersion });
        }

        [Fact]
        public void AlertCodeTakesTheMessageOfItsCartridge()
        {
            var alerts = PrinterUtil.ConvertListAlertErrorString(new PrinterSetting
            {
                lstAlert = new List<AlertString> { new AlertString { alert_text = "Cartridge not detected 093-971" } }
            });
            // The code is taken from the end of the alert text, and the message id names the
            // cartridge condition.
            Assert.Equal("093-971", alerts[0].alert_code);
            Assert.Equal("MSG_CONTENT_MAGENTA_CARTRIDGE_NOT_DETECTED", alerts[0].alert_id);
        }

        [Fact]
        public void PrintersOfOneDeviceAreListedOnceAndTheShownOneIsLeftOut()
        {
            var sorted = PrinterUtil.SortPrinterListWithDeviceUniqueID(new List<PrinterSetting>
            {
                Listed("Office", "127.0.0.1"), Listed("Desk", "USB001"), Listed("Office (copy 1)", "127.0.0.1"), Listed("File", null)
            });
            // The printer without a device id comes first, then the others in list order. The copy
            // is not listed on its own.
            Assert.Equal(new[] { "File", "Office", "Desk" }, sorted.Select(item => item.nameOS));
            // The copy is folded into Office's ignore list.
            Assert.Equal(new[] { "Office (copy 1)" }, sorted[1].lstNameOSIgnore);

            var view = new PrinterView();
            PrinterUtil.CreatePrinterView(ref view, sorted[1]);
            var properties = sorted.Select(item => new PrinterProperty { printerName = item.nameOS }).ToList();
            var shown = PrinterUtil.CreateListPrinterData(view, properties);

            // Office is left out because the view already shows it.
            Assert.Equal(new[] { "File", "Desk" }, shown.Select(item => item.Name));
        }

        [Fact]
        public void ShippedSupportedPrinterFileNamesEveryModelOfTheTool()
        {
            var folder = new DirectoryInfo(System.AppDomain.CurrentDomain.BaseDirectory);
            // Climbs from the binaries' folder to the one holding the shipped support-printer
            // data.
            while (!Directory.Exists(Path.Combine(folder.FullName, "003_DORRERIX")))
                folder = folder.Parent;
            SupportPrinter.ReadAllPrinterSupport(Path.Combine(folder.FullName, "003_DORRERIX", Constant.SUPPORT_PRINTER_ROOT));

            // Every model in Constant.lstModel needs a vendor DLL, firmware version names and a
            // firmware module name.
            foreach (var model in Constant.lstModel.Values)
            {
                var infor = PrinterUtil.GetInforPrinterFromINI(model);
                Assert.False(string.IsNullOrEmpty(infor.vendorDLL), model);
                Assert.NotEmpty(infor.firmwareVersionNameList);
                Assert.NotEmpty(PrinterUtil.GetModuleNameFW(model));
            }
            // For this model, a community is needed on a network connection but not over USB.
            Assert.True(DPMUUtility.IsNeedSetCommunity(Constant.MYPRINTER_CONNECT_NETWORK, Constant.APP_SETTINGS_PRINTER2665));
            Assert.False(DPMUUtility.IsNeedSetCommunity(Constant.MYPRINTER_CONNECT_USB, Constant.APP_SETTINGS_PRINTER2665));
        }

        [Fact]
        public void ModelsAreMatchedFromTheFilesReadAndUnknownOnesAreNot()
        {
            var folder = Path.Combine(Root, Constant.SUPPORT_PRINTER_ROOT);
            // Each INI file gets one section named by its model, holding a single key.
            IniFile.WriteValue(Path.Combine(folder, "a.ini"), "Model A", "ModuleNameFW", "FW_A");
            IniFile.WriteValue(Path.Combine(folder, "b.ini"), "Model B", "VendorDLL", "b.dll");
            SupportPrinter.ReadAllPrinterSupport(folder);

            // The lookup ignores case, so "model a" finds "Model A".
            Assert.Equal("FW_A", PrinterUtil.GetModuleNameFW("model a"));
            Assert.Equal("b.dll", PrinterUtil.GetInforPrinterFromINI("Model B").vendorDLL);
            // A key that is absent gives a null list from GetInforPrinterFromINI and an empty
            // string from GetModuleNameFW. An unknown model gives null.
            Assert.Null(PrinterUtil.GetInforPrinterFromINI("Model B").firmwareVersionNameList);
            Assert.Equal(string.Empty, PrinterUtil.GetModuleNameFW("Model B"));
            Assert.Null(PrinterUtil.GetInforPrinterFromINI("Model C"));

            SupportPrinter.ReadAllPrinterSupport(Path.Combine(Root, "missing"));
            // Reading a folder that does not exist drops the models read before.
            Assert.Null(PrinterUtil.GetInforPrinterFromINI("Model A"));
        }

        [Fact]
        public void UpdatingRecordWrittenByOneUserIsSeenByAnother()
        {
            // Two users with the same port and driver. Only the first writes an updating record.
            var alice = new PrinterUpdateInfor { CurrentUser = "alice", IsUpdating = true, PortName = "USB001", DriverName = "Torritix MFP H515w" };
            var bob = new PrinterUpdateInfor { CurrentUser = "bob", PortName = "USB001", DriverName = "Torritix MFP H515w" };
            PrinterUtil.UpdateInforPrinter(alice);

            Assert.True(PrinterUtil.CheckPrinterIsUpdate(bob));
            // A user's own record does not count as the printer being updated, and a different
            // port is not affected.
            Assert.False(PrinterUtil.CheckPrinterIsUpdate(alice));
            Assert.False(PrinterUtil.CheckPrinterIsUpdate(new PrinterUpdateInfor { CurrentUser = "bob", PortName = "USB002", DriverName = "Torritix MFP H515w" }));

            alice.IsUpdating = false;
            PrinterUtil.UpdateInforPrinter(alice);
            // Once the record is written with IsUpdating false, the other user no longer sees the
            // printer as being updated.
            Assert.False(PrinterUtil.CheckPrinterIsUpdate(bob));
        }

        [Fact]
        public void SavedPrinterIsShownFirstUntilItIsNoLongerListed()
        {
            var list = new List<PrinterSetting> { Listed("Office", "1"), Listed("Desk", "2") };
            string name = null;
            PrinterUtil.SavePrinterDefault(list[1]);
            // The saved default is picked while it is still in the list.
            new MyPrinterCtrl().GetDefaultPrinterOnListCtrl(list, ref name);
            Assert.Equal("Desk", name);

            list.RemoveAt(1);
            new MyPrinterCtrl().GetDefaultPrinterOnListCtrl(list, ref name);
            // Once the saved printer is gone, the first listed printer is picked.
            Assert.Equal("Office", name);
        }
    }
}
