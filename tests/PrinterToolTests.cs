/*
 * Checks localized text lookup, version comparison, the XML messages exchanged with a printer
 * plugin, clearing a printer list and writing a launch request for the vendor.
 * LocalizeHelper.Folder and the thread's UI culture are shared state that the tests change. The
 * fields capture both when the test object is built, and Dispose puts them back before the base
 * cleanup.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using DORRERIX.Common;
using DORRERIX.Entity;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.XmlHelper;
using Xunit;

namespace Suite.Tests
{
    public class PrinterToolTests : TempFolder
    {
        private readonly CultureInfo m_culture = Thread.CurrentThread.CurrentUICulture;
        private readonly string m_folder = LocalizeHelper.Folder;

        private void WriteLanguage(string culture, params string[] lines)
        {
            // LANGUAGE_FILE is a format string that takes the culture name, and its directory is
            // created because the path may include a subfolder.
            var file = Path.Combine(Root, string.Format(LocalizeHelper.LANGUAGE_FILE, culture));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, lines);
        }

        public override void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = m_culture;
            LocalizeHelper.Folder = m_folder;
            base.Dispose();
        }

        [Fact]
        public void TextsComeInTheUiLanguageWithEnglishForWhatItLacks()
        {
            LocalizeHelper.Folder = Root;
            // Only the first '=' splits key from value, so "a|b=c|d" comes back whole.
            WriteLanguage("en-US", "# IDS_TITLE=comment", "IDS_TITLE=Printers", "IDS_LAST_CHECK=Last checked: {0}", "MAINPAGE_CRITICAL_ERROR=a|b=c|d");
            WriteLanguage("fr-FR", "IDS_TITLE=Imprimantes");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");

            // fr-FR has IDS_TITLE, while IDS_LAST_CHECK falls back to en-US. A key found in
            // neither file makes Find return null and Content return the key itself.
            Assert.Equal("Imprimantes", LocalizeHelper.Content("IDS_TITLE"));
            Assert.Equal("Last checked: {0}", LocalizeHelper.Content("IDS_LAST_CHECK"));
            Assert.Equal("a|b=c|d", LocalizeHelper.Content("MAINPAGE_CRITICAL_ERROR"));
            Assert.Null(LocalizeHelper.Find("IDS_NONE"));
            Assert.Equal("IDS_NONE", LocalizeHelper.Content("IDS_NONE"));
        }

        [Fact]
        public void VersionsCompareNumberByNumber()
        {
            // Parts compare as numbers, so 9 is less than 10. "2.1" equals "2.1.0", so no update
            // is needed, and a null current version always needs one.
            Assert.True(Utility.IsNeedUpdate("1.9.5", "1.10.0"));
            Assert.False(Utility.IsNeedUpdate("1.10.0", "1.9.5"));
            Assert.False(Utility.IsNeedUpdate("2.1", "2.1.0"));
            Assert.True(Utility.IsNeedUpdate(null, "0.1"));
        }

        [Fact]
        public void PluginAsksWhetherItSupportsThePrinter()
        {
            var request = Utility.ConvertObjectToStringXml(new RequestPrinterIconName { Request = Constant.IS_SUPPORTED, PrinterIconName = "Printer 1" });
            // The serialized message uses the element names get, request and iconname, and it
            // deserializes back as a RequestData.
            Assert.Equal("<get><request>IsSupported</request><iconname>Printer 1</iconname></get>", request);
            Assert.Equal(Constant.IS_SUPPORTED, Utility.ConvertStringXmlToObject<RequestData>(request).Request);

            Assert.Equal(Constant.STR_TRUE, Utility.ConvertStringXmlToObject<ResponseIsSupported>("<IsSupported>true</IsSupported>").Value);
            // A wrong root element or null input gives null rather than an exception.
            Assert.Null(Utility.ConvertStringXmlToObject<ResponseIsSupported>("<Supported>true</Supported>"));
            Assert.Null(Utility.ConvertStringXmlToObject<ResponseIsSupported>(null));
        }

        [Fact]
        public void ClearedPrinterListShowsNoPrinter()
        {
            var list = new ListPrinterData();
            list.Add(new FilePrinterData { m_name = "Office" });
            list.Current = new FilePrinterData { m_name = "Office", m_ipAddress = "127.0.0.1" };
            list.Clear();
            Assert.Empty(list.ListData);
            // Clear empties ListData and also resets the list's own m_name and m_ipAddress.
            Assert.Equal(new string[] { null, null }, new[] { list.m_name, list.m_ipAddress });
        }

        [Fact]
        public void LaunchRequestIsWrittenIntoANewFolderForTheVendorToRead()
        {
            // The Temp folder doesn't exist yet, so ConvertObjectToXmlVendor must create it before
            // the file can be read back.
            var file = Path.Combine(Root, "Temp", "Swlaunch.xml");
            var request = new SwLaunch();
            request.Body.swid = "tool";
            request.Body.device_info.address = "127.0.0.1";
            Assert.True(Utility.ConvertObjectToXmlVendor(file, request));
            var read = DPMUUtility.ConvertXmlToObject<SwLaunch>(file);
            Assert.Equal("tool", read.Body.swid);
            Assert.Equal("127.0.0.1", read.Body.device_info.address);
        }
    }
}
