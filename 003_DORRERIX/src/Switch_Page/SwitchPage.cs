using System;
using DORRERIX.View;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace DORRERIX.Switch_Page
{
    /// <summary>
    /// Shows the pages of the tool in the main window's frame.
    /// </summary>
    public class SwitchPage
    {
        private static SwitchPage m_current;

        /// <summary>
        /// The one shared instance (the main window's DataContext).
        /// </summary>
        public static SwitchPage Current
        {
            get { return m_current ?? (m_current = new SwitchPage()); }
        }

        /// <summary>
        /// True once a page has been shown in the frame.
        /// </summary>
        public static bool IsSwitched { get; private set; }

        public MainWindow mainWindow { get; set; }

        /// <summary>
        /// The printer page shown last.
        /// </summary>
        public PrinterPage PrinterPage { get; private set; }

        /// <summary>
        /// Creates the page of the printer and shows it in the frame.
        /// </summary>
        public void SwitchPrinterPage(PrinterView printerView, bool isNeedCheck)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.SWITCH_PAGE_PRINTER + printerView.m_name);
                var frame = mainWindow.main;
                // There is no way back, so the frame's journal keeps no earlier page alive.
                if (!IsSwitched)
                    frame.Navigated += (s, e) => frame.NavigationService.RemoveBackEntry();
                PrinterPage = new PrinterPage(printerView, isNeedCheck);
                frame.Navigate(PrinterPage);
                IsSwitched = true;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Shows the start page again: the page of the printer the main window opened with.
        /// </summary>
        public void SwitchMain()
        {
            LogCtrl.WritelogInfo(LogMessage.SWITCH_PAGE_SWITCH_MAIN);
            SwitchPrinterPage(mainWindow.m_defaultPrinterView, false);
        }
    }
}
