using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Serialization;
using DORRERIX.Entity;
using WELLEVO.Common;

namespace DORRERIX.Common
{
    /// <summary>
    /// Helpers of the printer tool: window size, texts of a page, XML (de)serialisation, paths and
    /// the state shared by its pages.
    /// </summary>
    public static class Utility
    {
        #region Shared state
        /// <summary>
        /// Printers the tool has shown, with their last status, icon and warning.
        /// </summary>
        public static ListPrinterData m_FilePrinter = new ListPrinterData();

        /// <summary>
        /// Set when the main window closes.
        /// </summary>
        public static bool isClosing;

        /// <summary>
        /// Result of the last firmware update.
        /// </summary>
        public static bool isUpdateFWSuccess;

        /// <summary>
        /// Lock panels of the printers, read and written by plug-ins (IsShowLockPanel).
        /// </summary>
        public static Dictionary<string, string> lstPrinterLockPanel = new Dictionary<string, string>();

        /// <summary>
        /// Port name, Constant.SEPERATE_PRINTER_ID and driver name of the printer being updated.
        /// </summary>
        public static string processUpdatePrinter
        {
            get { return DPMUUtility.infor.IsUpdating ? DPMUUtility.infor.PortName + WELLEVO.Constant.SEPERATE_PRINTER_ID + DPMUUtility.infor.DriverName : string.Empty; }
        }
        #endregion

        #region Window and page
        /// <summary>
        /// Maximises the window, or gives back its normal size and place (kept by WPF, and in
        /// MainInfo by the window's own handlers). Nothing is resized before a page has been
        /// switched in; isRestore only restores.
        /// </summary>
        public static void AdjustWindowSize(Window window, bool isSwitched, bool isRestore)
        {
            try
            {
                if (!isSwitched)
                    return;
                window.WindowState = isRestore || window.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
                MainInfo.CreateInstance().state = window.WindowState;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Gives each named element of the page (or window) the text whose id is its name: a
        /// TextBlock's or AccessText's text, a window's title, or the content of a label, button or
        /// check box that holds no other element. Names without a text are left as they are.
        /// </summary>
        public static bool MultiLanguage(FrameworkElement page)
        {
            try
            {
                SetText(page);
                return true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }

        private static void SetText(DependencyObject element)
        {
            var named = element as FrameworkElement;
            string text = named == null || string.IsNullOrEmpty(named.Name) ? null : LocalizeHelper.Find(named.Name);
            if (text != null)
            {
                if (element is TextBlock) ((TextBlock)element).Text = text;
                else if (element is AccessText) ((AccessText)element).Text = text;
                else if (element is Window) ((Window)element).Title = text;
                else if (element is ContentControl && (((ContentControl)element).Content == null || ((ContentControl)element).Content is string))
                    ((ContentControl)element).Content = text;
            }
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                if (child is DependencyObject)
                    SetText((DependencyObject)child);
            }
        }
        #endregion

        #region XML
        /// <summary>
        /// The object as XML without declaration and namespaces, e.g. a RequestPrinterIconName as
        /// "&lt;get&gt;&lt;request&gt;IsSupported&lt;/request&gt;&lt;iconname&gt;…&lt;/iconname&gt;&lt;/get&gt;"; null when it cannot be written.
        /// </summary>
        public static string ConvertObjectToStringXml(object obj)
        {
            try
            {
                using (var text = new StringWriter())
                {
                    Serialize(obj, XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }));
                    return text.ToString();
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return null;
            }
        }

        /// <summary>
        /// The object read from the XML text; default(T) when the text is empty or not a T.
        /// </summary>
        public static T ConvertStringXmlToObject<T>(string xml)
        {
            try
            {
                using (var text = new StringReader(xml))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(text);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return default(T);
            }
        }

        /// <summary>
        /// Writes the object as an XML file for the vendor's software API, creating its folder.
        /// </summary>
        public static bool ConvertObjectToXmlVendor(string file, object obj)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                Serialize(obj, XmlWriter.Create(file, new XmlWriterSettings { Indent = true }));
                return true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return false;
            }
        }

        private static void Serialize(object obj, XmlWriter writer)
        {
            using (writer)
            {
                var namespaces = new XmlSerializerNamespaces();
                namespaces.Add(string.Empty, string.Empty);
                new XmlSerializer(obj.GetType()).Serialize(writer, obj, namespaces);
            }
        }
        #endregion

        #region Paths and versions
        /// <summary>
        /// The user's data folder of the suite, ending with a separator.
        /// </summary>
        public static string GetUserPath()
        {
            return DPMUUtility.GetUserPath();
        }

        /// <summary>
        /// Path of name beside the tool.
        /// </summary>
        public static string GetCurrentPathApp(string name)
        {
            return DPMUUtility.GetCurrentPathApp(name);
        }

        /// <summary>
        /// Makes sure the temp folder exists under the user's data folder and gives back its name
        /// (relative to GetUserPath).
        /// </summary>
        public static string GetFolderTemp(string folder)
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(GetUserPath(), folder));
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            return folder;
        }

        /// <summary>
        /// True when newVersion is later than currentVersion, comparing the dot-separated numbers
        /// one by one ("1.10" is later than "1.9"; a missing or unreadable number counts as 0).
        /// </summary>
        public static bool IsNeedUpdate(string currentVersion, string newVersion)
        {
            return DPMUUtility.IsNeedUpdate(currentVersion, newVersion);
        }
        #endregion
    }
}
