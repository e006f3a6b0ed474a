/*
 * Runs the main window. On construction it loads the supported printers, writes each one's port
 * address to a file, sorts the list, builds the view for the default printer and fills the shared
 * lists in MyPrinterCtrl and PrinterUtil, then opens the printer page through SwitchPage. Pages
 * and dialogs raise events that all route to one handler, which shows or hides the window overlay.
 * Moves and resizes are copied into the shared MainInfo object. Closing can be refused while a
 * firmware update runs or a result is awaited; otherwise it releases the loaded DLLs, deletes the
 * address folder and saves the community name.
 */
using DORRERIX.Common;
using DORRERIX.Entity;
using DORRERIX.Switch_Page;
using DORRERIX.View;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;
using WELLEVO.PrinterController;
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DORRERIX
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        #region define event & delegate
        public delegate void AddNewFavorite();

        /// <summary>
        /// Raised through Current_AddNewFavoriteComplete, whose null check skips the call when
        /// nothing has subscribed.
        /// </summary>
        public event AddNewFavorite AddnewFavoriteComplete;
        #endregion

        #region Property
        public object witch;

        MyPrinterCtrl m_myPrinterCtrl = new MyPrinterCtrl();

        /// <summary>
        /// Orders printers by their OS name. List.Sort is not stable, so printers with equal names
        /// need not keep the order the device-ID sort gave them.
        /// </summary>
        Comparison<PrinterSetting> comparisonPrinter = (printer1, printer2) => DPMUUtility.Compare(printer1.nameOS, printer2.nameOS);
        /// <summary>
        /// Static, so every instance shares it. ShowPrinterPageFirst fills it by ref and then
        /// replaces it with the device-ID sorted list.
        /// </summary>
        public static List<PrinterSetting> m_printerListSupport = new List<PrinterSetting>();

        /// <summary>
        /// Filled only when a printer matches the default name. Otherwise this empty PrinterView is
        /// still handed to SwitchPrinterPage.
        /// </summary>
        public PrinterView m_defaultPrinterView = new PrinterView();

        /// <summary>
        /// Receives the window position, size and maximized flag from the LocationChanged and
        /// SizeChanged handlers.
        /// </summary>
        private static MainInfo m_MainInfo = MainInfo.CreateInstance();

        /// <summary>
        /// Static field, so the path is built once, before the class is first used, not on each
        /// window creation.
        /// </summary>
        public static string m_pathTempFolder = Utility.GetUserPath() + Utility.GetFolderTemp(Constant.DATA_TEMP_FOLDER_DPM_UPDATE);

        #endregion

        #region funtion
        public MainWindow()
        {
            try
            {
                InitializeComponent();
                // Bindings in the window resolve against SwitchPage.Current.
                this.DataContext = SwitchPage.Current;

                //disable key browse foward, browse back
                System.Windows.Input.NavigationCommands.BrowseBack.InputGestures.Clear();
                // These commands are static, so clearing their gestures affects every element in
                // the application, not only this window.
                System.Windows.Input.NavigationCommands.BrowseForward.InputGestures.Clear();

                // Set before ShowPrinterPageFirst, which ends by calling
                // SwitchPage.Current.SwitchPrinterPage.
                SwitchPage.Current.mainWindow = this;
                ShowPrinterPageFirst();

                // All four sources share one handler. Whichever raises last decides whether the
                // overlay is shown.
                PrinterPage.EventShowOrHideOverLayUi += ShoworHide_OverlayUI;
                Setting.EventShowOrHideOverLayUi += ShoworHide_OverlayUI;
                MessageBoxEx.ShowOrHIdeOverlayUI += ShoworHide_OverlayUI;
                InputProxyServer.ShowOrHIdeOverlayUI += ShoworHide_OverlayUI;
                this.LocationChanged += Window_LocationChanged;
                this.SizeChanged += Window_SizeChanged;
            }
            catch (Exception ex)
            {
                // Any failure during setup is only logged and the constructor returns normally, so
                // the window can open partly set up.
                LogCtrl.WritelogError(ex);
            }
        }

        private void ShowPrinterPageFirst()
        {
            try
            {

				// Fills the shared list by ref; the rest of the method works on whatever it holds
				// afterwards.
				m_myPrinterCtrl.LoadPrinterName(ref m_printerListSupport, true);

                // With no printers, every step up to the page switch is skipped and the empty
                // default view is shown.
                if (m_printerListSupport.Count > 0)
                {
                    string IPFolder = DPMUUtility.CreatePathIPAddressFolder();
                    // If the folder cannot be created, no address files are written, but sorting
                    // and list setup still run.
                    if (DPMUUtility.CreateIPAddressFolder(IPFolder))
                    {
                        foreach (PrinterSetting printer in m_printerListSupport)
                        {
                            // One file per printer, named after its OS name (characters a file name
                            // can't hold, such as a shared printer's backslashes, become "_"), so
                            // two printers with the same nameOS write to the same file and the
                            // later write wins.
                            string fileName = string.Join("_", printer.nameOS.Split(System.IO.Path.GetInvalidFileNameChars())) + ".txt";
                            string path = System.IO.Path.Combine(IPFolder, fileName);
                            string portAddress = string.Empty;
                            // portAddress is filled by ref; if it is not set, an empty file is
                            // written.
                            PrinterUtil.getPortAddress(ref portAddress, printer);

                            // Each write has its own try, so one failed file does not stop the
                            // remaining printers.
                            try
                            {
                                System.IO.File.WriteAllText(path, portAddress);
                            }
                            catch (Exception ex)
                            {
                                LogCtrl.WritelogError(ex);
                            }
                        }
                    }
                    // First orders by device unique ID, then the name sort below sets the final
                    // order.
                    m_printerListSupport = PrinterUtil.SortPrinterListWithDeviceUniqueID(m_printerListSupport);
                    m_printerListSupport.Sort(comparisonPrinter);
                    string printerDefaultName = string.Empty;
                    m_myPrinterCtrl.GetDefaultPrinterOnListCtrl(m_printerListSupport, ref printerDefaultName);
                    foreach (PrinterSetting printer in m_printerListSupport)
                    {
                        // The break keeps only the first match. With no match, m_printerListUtil
                        // gets no printer up front and the loop below adds them all in sorted
                        // order.
                        if (PrinterUtil.CompareValue(printer.nameOS, printerDefaultName))
                        {
                            PrinterUtil.CreatePrinterView(ref m_defaultPrinterView, printer);
                            // The default printer goes first in m_printerListUtil; the loop below
                            // adds the others.
                            PrinterUtil.m_printerListUtil.Add(printer);
                            break;
                        }
                    }

                    // Cleared so the property list mirrors the current sorted printers, one entry
                    // per printer.
                    MyPrinterCtrl.lstPrinterProperty.Clear();
                    PrinterProperty printerProperty;
                    foreach (PrinterSetting printer in m_printerListSupport)
                    {
                        printerProperty = new PrinterProperty();
                        printerProperty.driverName = printer.driverName;
                        printerProperty.modeConnect = printer.modeConnect;
                        printerProperty.portName = printer.portName;
                        printerProperty.printerName = printer.nameOS;
                        printerProperty.m_lstNameOSIgnore = printer.lstNameOSIgnore;
                        MyPrinterCtrl.lstPrinterProperty.Add(printerProperty);
                        // Contains skips the default printer already added. Example: sorted A, B,
                        // C with default B gives m_printerListUtil B, A, C.
                        if (!PrinterUtil.m_printerListUtil.Contains(printer))
                            PrinterUtil.m_printerListUtil.Add(printer);
                    }

                    // Runs only when at least one printer was found.
                    LoadAllDLLToGetPrinter();
                }
                // Runs even with no printers, showing the page with the empty view.
                SwitchPage.Current.SwitchPrinterPage(m_defaultPrinterView, true);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        private void LoadAllDLLToGetPrinter()
        {
            try
            {
                // Releases any DLLs already loaded before HandleDlls loads them again.
                LoadDynamicDLL.ReleaseDlls();
                LoadDynamicDLL.HandleDlls();
                PrinterInforINI inforPrinter;
                foreach (PrinterSetting item in m_printerListSupport)
                {
                    // The INI entry is looked up by model name. A missing entry returns null and
                    // leaves the printer unchanged.
                    inforPrinter = PrinterUtil.GetInforPrinterFromINI(item.PrinterModelName);
                    if (inforPrinter != null)
                    {
                        if (inforPrinter.firmwareVersionNameList != null)
                        {
                            // Copied only when present, so a printer keeps its existing list when
                            // the INI has none. The same rule applies to vendorDLL below when it
                            // is empty.
                            item.firmwareVersionNameList = inforPrinter.firmwareVersionNameList;
                        }
                        if (!string.IsNullOrEmpty(inforPrinter.vendorDLL))
                        {
                            item.vendorDLL = inforPrinter.vendorDLL;
                        }
                    }
                }
                // The printers edited above are the same objects held in m_printerListUtil, so the
                // new values show there too.
                DPMUUtility.ListPrinter.Clear();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        private void ShoworHide_OverlayUI(bool Show)
        {
            try
            {
                if (Show)
                {
                    // The returned task is not awaited. The method returns before the overlay
                    // finishes, and the catch only sees exceptions thrown synchronously.
                    this.ShowOverlayAsync();
                }
                else
                {
                    this.HideOverlayAsync();
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        void Current_AddNewFavoriteComplete()
        {
            if (AddnewFavoriteComplete != null)
            {
                AddnewFavoriteComplete();
            }
        }

        public void Navigate(System.Windows.Controls.Page nextPage)
        {
            //Switch screen
            this.Content = nextPage;
        }

        private void Action_Setting(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            try
            {
                //show overlay
                this.ShowOverlayAsync();

                //Show gesture setting
                Setting m_setting = new Setting();
                m_setting.Owner = this;
                m_setting.ShowInTaskbar = false;
                // ShowDialog blocks until the settings window closes, so the overlay stays up for
                // exactly that time.
                m_setting.ShowDialog();

                //Hidden overlay
                this.HideOverlayAsync();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }


        private void MetroWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                string content;
                string title;

                if (DPMUUtility.isRunningUpdate || DPMUUtility.isWaitingGetResult)
                {
                    title = MessageID.MSG_TITLE_WARNING;
                    DPMUUtility.isShowMessage = true;
                    if (DPMUUtility.isRunningUpdate)
                    {
                        LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_CONFIRM_CANCEL_UPDATE);
                        content = MessageID.MSG_CONFIRM_CANCEL_UPDATE_FW_PRINTER;
                        // Reset holds threads that wait on _pauseEvent while the question is open.
                        // Both answers call Set to release them.
                        DPMUUtility._pauseEvent.Reset();
                        MessageUtils.MessageResult result = MessageUtils.ShowMessage(MessageUtils.MessageType.OKCancel,
                     title, content, this.ActualWidth);
                        if (result == MessageUtils.MessageResult.OK)
                        {
                            // Confirming stops the update, stores the printer state, and lets
                            // closing continue to the shutdown steps.
                            DPMUUtility.infor.IsUpdating = false;
                            PrinterUtil.UpdateInforPrinter(DPMUUtility.infor);
                            DPMUUtility.isShowMessage = false;
                            DPMUUtility._pauseEvent.Set();
                        }
                        else
                        {
                            // Cancelling the close keeps the window and the update running.
                            e.Cancel = true;
                            DPMUUtility.isShowMessage = false;
                            DPMUUtility._pauseEvent.Set();
                            return;
                        }
                    }
                    else
                    {
                        LogCtrl.WritelogInfo(LogMessage.MAIN_WINDOW_CANT_CANCEL_UPDATE);
                        title = string.Empty;
                        content = MessageID.IDS_PRINTER_UPDATING_NEW_FW;
                        MessageUtils.MessageResult result = MessageUtils.ShowMessage(MessageUtils.MessageType.OK,
                        title, content, this.ActualWidth);
                        if (result == MessageUtils.MessageResult.OK)
                        {
                            // While a result is awaited, acknowledging the message refuses the
                            // close. Any other result falls through to the shutdown steps.
                            e.Cancel = true;
                            DPMUUtility.isShowMessage = false;
                            return;
                        }
                    }
                }  

                // Set before the DLLs are released and the address folder is removed.
                Utility.isClosing = true;
                LoadDynamicDLL.ReleaseDlls();
				// Removes the folder of port-address files written in ShowPrinterPageFirst.
				DPMUUtility.DeleteIPAddressFolder();


                // The printer page may not exist, for example if setup failed.
                if (SwitchPage.Current.PrinterPage != null)
                {
                    SwitchPage.Current.PrinterPage.SaveCommunityName();
                }

                LogCtrl.WritelogInfo("***** " + AppSettings.CreateInstance().ProcessName + ".exe" + " ***** App End Normally.");
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        #endregion

        #region resize window

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored on every move, so MainInfo always holds the latest position.
                m_MainInfo.topWin = this.Top;
                m_MainInfo.leftWin = this.Left;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
        
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                m_MainInfo.widthWin = this.ActualWidth;
                m_MainInfo.heightWin = this.ActualHeight;
                // When maximized, the stored width and height are the maximized size, with maxWin
                // set to true.
                if (this.WindowState == WindowState.Maximized)
                {
                    m_MainInfo.maxWin = true;
                }
                else
                {
                    m_MainInfo.maxWin = false;
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        private void MaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                bool isSwitched = SwitchPage.IsSwitched;
                // Passes whether SwitchPage has switched pages, so the size adjustment depends on
                // the current page.
                Common.Utility.AdjustWindowSize(this, isSwitched, false);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }
        #endregion

        private void btn_Close(object sender, RoutedEventArgs e)
        {
            // Raises Closing, so MetroWindow_Closing can still refuse the close.
            this.Close();
        }


        //Click FAQ button
        private void gr_FAQ_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            FAQ m_FAQ = new FAQ();
            // Modal, but unlike the settings dialog it has no Owner and shows no overlay.
            m_FAQ.ShowDialog();
        }
    }
}
