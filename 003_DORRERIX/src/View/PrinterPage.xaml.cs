/*
 * Shows one selected printer on an overview tab (status, alerts, toner, trays), an information
 * tab, a firmware tab and plugin tabs, beside a toolbox of utilities that can be launched. The
 * constructor hands off to InitPrinterPage, which copies the chosen PrinterView into the
 * m_currentPrinter* fields and m_PrinterInfo. It then starts threads for the toolbox list, the
 * first overview load (which starts a DispatcherTimer poll) and plugin loading, and these reach
 * the controls through the Dispatcher. Firmware checks and installs run on a BackgroundWorker held
 * in m_worker and are tracked by static DPMUUtility flags that the back button and the printer
 * switch consult. Plugins query the page through string-keyed requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Microsoft.Win32;
using DORRERIX.Common;
using DORRERIX.Switch_Page;
using DORRERIX.Entity;
using DLDPMTIF;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Communicate;
using WELLEVO.Entity;
using WELLEVO.PrinterController;
using WELLEVO.UpdateFactory;
using WELLEVO.XmlHelper;

namespace DORRERIX.View
{
    /// <summary>
    /// Interaction logic for PrinterPage.xaml
    /// </summary>
    public partial class PrinterPage : Page, IDash7, IBase
    {
        #region private readonly params
        /// <summary>
        /// m_mainInfo supplies widthWin, the width passed to every message box and proxy dialog
        /// raised here. m_appSettings supplies the poll interval, the default community name, the
        /// update-file info for proxy checks, the auto-check duration and the firmware-notify
        /// default.
        /// </summary>
        private readonly MainInfo m_mainInfo = MainInfo.CreateInstance();
        private readonly AppSettings m_appSettings = AppSettings.CreateInstance();
        private PluginManager m_pluginManager = PluginManager.Instance;
        /// <summary>
        /// Gathers every IPlugin exported from every plugin folder that CheckCreatePlugin loads;
        /// AddTab reads it once, on the UI thread, after LoadPlugin has finished filling it.
        /// </summary>
        private List<IPlugin> PluginsData = new List<IPlugin>();

        /// <summary>
        /// Each ShowMessageWarning pass replaces m_alertListTmp with the alerts converted from the
        /// printer. Alerts and warnings without an alert_code go into the two NoCode lists, which
        /// are bound to the single-alert and single-warning lists; coded ones become separate
        /// UC_AlertItem controls instead.
        /// </summary>
        private List<AlertString> m_alertListTmp = new List<AlertString>();
        private readonly List<AlertString> m_alertListNoCode = new List<AlertString>();
        private readonly List<AlertString> m_warningListNoCode = new List<AlertString>();
        private readonly List<AlertString> m_alertList = new List<AlertString>();
        /// <summary>
        /// Holds the last polled printer state. RefreshDefaultPrinter replaces it with a shallow
        /// copy on each poll, SwitchPrinter replaces it with the lookup for the new name, and the
        /// firmware code receives it for checks and installs.
        /// </summary>
        public PrinterSetting m_currentPrinter = new PrinterSetting();
        /// <summary>
        /// The printer identity used for firmware queries and as the key of the per-printer
        /// last-check record, which stores the community name, the auto-check flag, the last check
        /// time and the latest version found.
        /// </summary>
        public UpdateFWInfomation m_PrinterInfo = new UpdateFWInfomation();
        public FirmWareUpdateUtil m_firmware = new FirmWareUpdateUtil();
        private MyPrinterCtrl m_myPrinterCtrl = new MyPrinterCtrl();

        /// <summary>
        /// Replaced by a fresh BackgroundWorker for each check or install, so it always refers to
        /// the latest job. ChangeDisplayPrinter and btn_back hand this instance to
        /// m_firmware.KillThread and IsWaiting to stop the job before leaving.
        /// </summary>
        private BackgroundWorker m_worker = new BackgroundWorker();

        /// <summary>
        /// The object SwitchPrinter fills for the next page to show. m_printerView, by contrast,
        /// keeps the PrinterView this page was built from and feeds the printer-information tab.
        /// </summary>
        public PrinterView printerView = new PrinterView();

        #endregion

        #region public, internal and protected params

        /// <summary>
        /// Set while a confirm or info box opened by a switch or back attempt is showing.
        /// ShowMessageError shows nothing while it is true, so a worker error cannot open a second
        /// box over the first.
        /// </summary>
        public bool m_flagShowMessage;
        /// <summary>
        /// Starts from the constructor argument and is forced to true from the second timer tick
        /// on; while it is true, each poll pass also runs the proxy check and the automatic update
        /// check.
        /// </summary>
        private bool isNeedCheckUpdate;
        /// <summary>
        /// Created by UpdateRecurring, stopped and restarted around each poll pass by
        /// CheckShowAlertOnMain, and stopped and dropped by SwitchPrinter so a replaced page stops
        /// polling.
        /// </summary>
        private DispatcherTimer m_timer;
        /// <summary>
        /// Becomes true once SwitchPrinter has run; plugins read it through the "CancelPJL" request
        /// to GetObjectsFromBase.
        /// </summary>
        private bool isSelectedPrinter;
        /// <summary>
        /// Written by CheckBypassProxy during polling. CheckProxyUpdate reads it when the user
        /// starts a firmware check and may replace it with the result of the proxy dialog.
        /// </summary>
        private SERVERSTATUS m_ServerStatus;

        /// <summary>
        /// The page's own copy of the selected printer's identity. InitPrinterPage sets all of
        /// these from the PrinterView before any background thread starts, because the software
        /// lookup, plugin requests, launch requests and polling read them. SwitchPrinter changes
        /// only the name and address, just before the page is replaced.
        /// </summary>
        public string m_currentPrinterIpAddress = string.Empty;
        public string m_currentPrinterName = string.Empty;
        public string m_currentPrinterModelName = string.Empty;

        public string m_currentPrinterDriverName = string.Empty;
        public string m_currentPrinterPortName = string.Empty;
        public string m_currentPrinterModeConnect = string.Empty;
        public string m_currentPrinterDeviceUniqueID = string.Empty;

        /// <summary>
        /// Overwritten at each step of a registry walk with the key being read, so the value logged
        /// after a successful lookup names the last key that was reached.
        /// </summary>
        private string SportCode = string.Empty;

        /// <summary>
        /// Localized texts are read once, when the page is created. m_unknowStr also serves as a
        /// value: a model number equal to it counts as unknown in OpenExeTool, and a
        /// current-version label showing it disables the firmware check button.
        /// </summary>
        private readonly string m_unknowStr = LocalizeHelper.Content(LocalizeID.IDS_UNKNOW);
        private readonly string m_updateNowStr = LocalizeHelper.Content(LocalizeID.IDS_UPDATE_NOW);
        private readonly string m_majorUpdateStr = LocalizeHelper.Content(LocalizeID.IDS_MAJOR_UPDATE);
        private readonly string m_statusNoUpdateStr = LocalizeHelper.Content(LocalizeID.IDS_FWU_NOUPDATE);
        private readonly string m_lastCheckStr = LocalizeHelper.Content(LocalizeID.IDS_LAST_CHECK);

        /// <summary>
        /// btnCheckForUpdate.Content is always set to either m_checkForUpdateStr or m_updateNowStr,
        /// and btnCheckForUpdate_Click compares the content with m_updateNowStr to choose between
        /// installing and checking.
        /// </summary>
        private readonly string m_checkForUpdateStr = LocalizeHelper.Content(LocalizeID.IDS_CHECK_FOR_UPDATE);
        private readonly string m_takeFewMinutesStr = LocalizeHelper.Content(LocalizeID.IDS_TAKE_FEW_MINUTES);
        private readonly string m_installingUpdateStr = LocalizeHelper.Content(LocalizeID.IDS_INSTALLING_UPDATE);
        private readonly string m_downloadingUpdateStr = LocalizeHelper.Content(LocalizeID.IDS_DOWNLOADING_UPDATE);
        private readonly string m_updateSuccesStr = LocalizeHelper.Content(LocalizeID.IDS_UPDATE_SUCCESS);

        /// <summary>
        /// Written by m_firmware.IsNeedToUpdate through ref parameters and always shown together as
        /// param:version; for example, a param "A" and a version "1.2" appear as "A:1.2".
        /// m_currentParam is first seeded in InitPrinterPage from the port and driver names.
        /// </summary>
        private string m_version = string.Empty;
        private string m_currentParam = string.Empty;
        /// <summary>
        /// The PrinterView the page was built from. SetInfomationPrinterDefault reads its name and
        /// ignore-list for the information tab.
        /// </summary>
        public PrinterView m_printerView = new PrinterView();

        /// <summary>
        /// The trimmed text of the last clicked toolbox entry, inserted into the "unable to find
        /// utility" message.
        /// </summary>
        private string m_toolName = string.Empty;

        /// <summary>
        /// Backs the toolbox list. InitPrinterPage clears it, and exactly one of
        /// GetSoftwareUsingVendor or GetAllSoftware appends to it.
        /// </summary>
        private List<LinkPrinter> lstLinkPrinter = new List<LinkPrinter>();

        /// <summary>
        /// Returned to plugins for the "PrinterStatus" request; it starts as "offline".
        /// </summary>
        private string m_printerStatus = "offline";
        /// <summary>
        /// Starts at -1, so the first tick raises it to 0. That tick skips the printer refresh and
        /// leaves isNeedCheckUpdate as the constructor set it; from the second tick (value 1) on,
        /// both the refresh and the update checks run.
        /// </summary>
        private int m_countTick = -1;
        /// <summary>
        /// AutoCheckUpdate starts it with the file list read from the server XML once the check
        /// interval has passed.
        /// </summary>
        private readonly AutoUpdateFW m_autoUpdate = new AutoUpdateFW();
        /// <summary>
        /// Chooses the toolbox source. True lists and launches utilities by id through the vendor
        /// software API; false reads launch entries from the registry and starts them as command
        /// lines. InitPrinterPage sets it from the model name before the software thread starts.
        /// </summary>
        private bool isNewRegistryData = true;

        /// <summary>
        /// One toolbox entry. LinkDisplay is the text shown; LinkStartUp is a software id when
        /// isNewRegistryData is true, and a registry StartUp command line otherwise.
        /// </summary>
        public class LinkPrinter
        {
            public string LinkDisplay { get; set; }
            public string LinkStartUp { get; set; }

            public LinkPrinter(string linkDisplay, string linkStartUp)
            {
                this.LinkDisplay = linkDisplay;
                this.LinkStartUp = linkStartUp;
            }

        }

        #endregion

        /// <summary>
        /// Because the event is static, OverLayUI on any page instance reaches every handler
        /// attached to it. CallSettingForm raises true before showing the modal settings dialog and
        /// false after it closes.
        /// </summary>
        public delegate void ShowOrHideOverLayUi(bool showorhide);
        public static event ShowOrHideOverLayUi EventShowOrHideOverLayUi;

        /// <summary>
        /// PluginEmail is assigned in Register when an Email plugin is registered for a USB
        /// printer, and MetroTabControl_SelectionChanged reads its view each time that tab is
        /// selected; it stays null if no such plugin was registered.
        /// </summary>
        [Import]
        private IPlugin Plugin { get; set; }
        [Import]
        private IPlugin PluginEmail { get; set; }

        #region Plug-ins
        /// <summary>
        /// InitPrinterPage attaches CheckProxy_Complete to this event. CheckProxyUpdate raises it
        /// from the proxy-check thread, so the handlers run on that thread and not on the UI
        /// thread.
        /// </summary>
        public delegate void CheckProxyComplete(SERVERSTATUS serverStatus);
        public event CheckProxyComplete CheckProxyCompleteEventHandler;

        /// <summary>
        /// WidthWin is copied from MainInfo.widthWin on each SizeChanged of the overview.
        /// </summary>
        public Window WindowOwner { get; set; }
        public double WidthWin { get; set; }
        public string PathFile { get; set; }
        public string PluginName { get; set; }

        public string GetXMLFromBase(string request)
        {
            if (String.IsNullOrEmpty(request))
            {
                throw new ArgumentNullException();
            }

            //! Convert to Request Print-Manager
            RequestData req = Utility.ConvertStringXmlToObject<RequestData>(request);
            if (req != null)
            {
                switch (req.Request)
                {
                    case "DeviceUniqueID":
                        return "<DeviceUniqueID>" + m_currentPrinterDeviceUniqueID + "</DeviceUniqueID>";
                    case "IPaddress":
                        return "<IPaddress>" + m_currentPrinterIpAddress + "</IPaddress>";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Matches the request string directly, with no XML parsing, and returns the chosen value
        /// as a one-item list. Empty input throws ArgumentNullException and an unknown key throws
        /// ArgumentOutOfRangeException, so callers must use exactly the keys below.
        /// </summary>
        public List<Object> GetObjectsFromBase(string request)
        {
            if (String.IsNullOrEmpty(request))
            {
                throw new ArgumentNullException();
            }

            //! Convert to Request Print-Manager
            List<Object> lstData = null;
            switch (request)
            {
                case "Width":
                    lstData = new List<Object>();
                    lstData.Add(m_mainInfo.widthWin);
                    break;
                case "MainWindow":
                    lstData = new List<Object>();
                    lstData.Add(SwitchPage.Current.mainWindow);
                    break;
                case "PrinterIPaddress":
                    lstData = new List<Object>();
                    lstData.Add(m_currentPrinterIpAddress);
                    break;
                case "PrinterCommunity":
                    lstData = new List<Object>();
                    // The stored community name for this printer is returned, falling back to the
                    // application default when none is stored. InitPrinterPage and
                    // SetInfomationPrinterDefault use the same fallback.
                    var lastCheck = new LastCheckInfor();
                    PrinterUtil.GetLastCheck(m_PrinterInfo, ref lastCheck);
                    if (String.IsNullOrEmpty(lastCheck.communityName))
                    {
                        lastCheck.communityName = m_appSettings.CommunityName;
                    }
                    lstData.Add(lastCheck.communityName);
                    break;
                case "PrinterPortName":
                    lstData = new List<Object>();
                    lstData.Add(m_currentPrinterPortName);
                    break;
                case "PrinterName":
                    lstData = new List<Object>();
                    lstData.Add(m_currentPrinterName);
                    break;
                case "PrinterStatus":
                    lstData = new List<Object>();
                    lstData.Add(m_printerStatus);
                    break;
                case "CurrentLanguage":
                    lstData = new List<Object>();
                    lstData.Add(DPMUUtility.m_currentLanguageAndLocation);
                    break;
                case "ModeConnect":
                    lstData = new List<Object>();
                    lstData.Add(m_currentPrinterModeConnect);
                    break;
                case "AppDataFolder":
                    lstData = new List<Object>();
                    lstData.Add(m_appSettings.AppDataFolder);
                    break;
                case "IsShowLockPanel":
                    lstData = new List<Object>();
                    // Hands out the shared Utility.lstPrinterLockPanel reference itself, so a
                    // plugin that edits it changes the state every caller sees.
                    lstData.Add(Utility.lstPrinterLockPanel);
                    break;
                case "CancelPJL":
                    lstData = new List<Object>();
                    lstData.Add(isSelectedPrinter);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return lstData;
        }

        /// <summary>
        /// Only "IsShowLockPanel" is accepted: the shared lock-panel dictionary is replaced by the
        /// first list item and true is returned. Any other key returns false and changes nothing.
        /// An empty list, or a first item that is not a Dictionary&lt;string,string&gt;, throws
        /// back to the plugin.
        /// </summary>
        public Boolean SetObjectsToBase(string request, List<Object> objectData)
        {
            switch (request)
            {
                case "IsShowLockPanel":
                    Utility.lstPrinterLockPanel = (Dictionary<string, string>)objectData[0];
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Asks the plugin manager for the printer-plugin folders registered for the current model
        /// and loads each one. A failure in the lookup ends the whole load, while per-folder
        /// failures are handled inside CheckCreatePlugin so one bad folder does not stop the
        /// others.
        /// </summary>
        private void LoadPlugin()
        {
            try
            {
                List<string> pluginLoad = this.m_pluginManager.LoadDLLPath(this.m_currentPrinterModelName, PLUGIN_TYPE.PRINTER);

                foreach (String pluginPath in pluginLoad)
                {
                    // Each entry is a folder name under the application's Plugins directory,
                    // joined with a backslash before the path is resolved.
                    String pluginFolder = Utility.GetCurrentPathApp("Plugins\\" + pluginPath);
                    LogCtrl.WritelogInfo("PrinterPage/LoadPlugin/Load plugin: =" + pluginFolder);
                    CheckCreatePlugin(pluginFolder);
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Builds a MEF container over one folder and takes every IPlugin it exports. Every plugin
        /// first receives "Path" with the folder and then "Base" with this page, so a plugin knows
        /// its folder before it can call back into the page. Only then are the plugins added to
        /// PluginsData. A folder with no exports adds nothing, and a composition error is logged
        /// and skips the folder.
        /// </summary>
        private void CheckCreatePlugin(string folderPlugin)
        {
            try
            {
                AggregateCatalog aggregateCatalog = new AggregateCatalog();
                aggregateCatalog.Catalogs.Add(new DirectoryCatalog(folderPlugin));
                CompositionContainer compositionContainer = new CompositionContainer(aggregateCatalog);

                List<IPlugin> pluginData = compositionContainer.GetExportedValues<IPlugin>().ToList();

                if (pluginData.Count() > 0)
                {
                    List<Object> objData = new List<Object>();
                    objData.Add(folderPlugin);
                    pluginData.ForEach(o =>
                    {
                        o.SetObjectsToPlugin("Path", objData);
                    });

                    List<Object> lstData = new List<Object>();
                    lstData.Add(this);
                    pluginData.ForEach(o =>
                    {
                        o.SetObjectsToPlugin("Base", lstData);
                    });
                    this.PluginsData.AddRange(pluginData);
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Runs on the UI thread, queued by AddTabPlugin after LoadPlugin returns. Register only
        /// queues each tab build on the dispatcher, so the tabs actually appear after this method
        /// returns, in the order they were queued here.
        /// </summary>
        private void AddTab()
        {
            try
            {
                // Tabs are added in the order of their sorted names; plugins that share a name
                // are registered once each, in the order they were loaded.
                List<string> pluginNames = new List<string>();
                string pluginName = string.Empty;
                foreach (IPlugin p in PluginsData)
                {
                    // Each plugin's "Name" answer must be a list whose first item is the name; a
                    // null or empty answer throws and ends AddTab for every plugin not yet
                    // handled.
                    pluginName = ((List<Object>)p.GetObjectsFromPlugin("Name"))[0].ToString();
                    pluginNames.Add(pluginName);
                }
                pluginNames.Sort();

                // A copy is searched so that a plugin taken for one name cannot be matched again
                // by a later equal name.
                List<IPlugin> pending = new List<IPlugin>(PluginsData);
                foreach (string item in pluginNames)
                {
                    foreach (IPlugin p in pending)
                    {
                        if (PrinterUtil.CompareValue(item, ((List<Object>)p.GetObjectsFromPlugin("Name"))[0].ToString()))
                        {
                            // The break right after Remove is required, because continuing to
                            // enumerate a List<T> after it has changed throws; it also limits each
                            // sorted name to one plugin.
                            pending.Remove(p);
                            Register(p);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        public void OverLayUI(bool showorhide)
        {
            if (EventShowOrHideOverLayUi != null)
            {
                EventShowOrHideOverLayUi(showorhide);
            }
        }

        /// <summary>
        /// Can be called from any thread, since all of the work is queued on the dispatcher. An
        /// unsupported plugin gets no tab. The tab's Name comes from "PluginName", while its header
        /// text and tooltip come from "Name" and "Description". WPF rejects element names that are
        /// not valid identifiers, so such a PluginName throws, is logged, and leaves that plugin
        /// without a tab.
        /// </summary>
        public void Register(IPlugin plugin)
        {
            try
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        //If Not support , return
                        if (!CheckIsSupport(plugin))
                        {
                            return;
                        }

                        //Add child's tab
                        string pluginName = ((List<Object>)plugin.GetObjectsFromPlugin("PluginName"))[0].ToString();

                        TabItem tab = new TabItem { Tag = plugin, Style = FindResource("Tab-Item") as Style, Name = pluginName };

                        StackPanel tabHeader = new StackPanel
                        {
                            Orientation = Orientation.Vertical
                        };

                        TextBlock text = new TextBlock
                        {
                            Style = FindResource("Text_tabitem_header") as Style,
                            Text = ((List<Object>)plugin.GetObjectsFromPlugin("Name"))[0].ToString(),
                            ToolTip = ((List<Object>)plugin.GetObjectsFromPlugin("Description"))[0].ToString()
                        };

                        tabHeader.Children.Add(text);
                        tab.Header = tabHeader;

                        // add For plugin USB
                        if (PrinterUtil.CompareValue(pluginName, "Email") &&
                            PrinterUtil.CompareValue(m_currentPrinterModeConnect, "USB"))
                        {
                            PluginEmail = plugin;
                        }
                        else
                        {
                            tab.Content = ((List<Object>)plugin.GetObjectsFromPlugin("View"))[0];
                        }

                        tabControl.Items.Add(tab);
                    }
                    catch (Exception ex)
                    {
                        LogCtrl.WritelogInfo(ex);
                    }
                }
                ));
            }
            catch (Exception e)
            {
                LogCtrl.WritelogInfo("PrinterPage\\Register plugin :" + e.Message);
            }
        }

        /// <summary>
        /// Only a response that parses and whose Value equals STR_TRUE counts as supported. A null
        /// request, a null parse, a null or different Value, or any exception all return false, so
        /// the plugin gets no tab.
        /// </summary>
        private bool CheckIsSupport(IPlugin plugin)
        {
            try
            {
                string request = CreateRequestIsSupport();
                if (string.IsNullOrEmpty(request))
                    return false;
                string response = plugin.GetXMLFromPlugin(request);
                ResponseIsSupported responseObj = Utility.ConvertStringXmlToObject<ResponseIsSupported>(response);
                if (responseObj != null && responseObj.Value.Equals(WELLEVO.Constant.STR_TRUE))
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
            return false;
        }

        /// <summary>
        /// Serializes the IS_SUPPORTED request with the current OS printer name, which
        /// InitPrinterPage sets before the plugin thread starts. Returns null on failure, which
        /// CheckIsSupport treats as unsupported.
        /// </summary>
        private string CreateRequestIsSupport()
        {
            try
            {
                return Utility.ConvertObjectToStringXml(new RequestPrinterIconName()
                {
                    Request = WELLEVO.Constant.IS_SUPPORTED,
                    PrinterIconName = m_currentPrinterName
                });
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
            return null;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new Printer Page.
        /// </summary>
        /// <param name="currentPrinter"></param>
        /// <param name="isNeedCheck"></param>
        public PrinterPage(PrinterView currentPrinter, Boolean isNeedCheck = false)
        {
            // With no supported printer installed, only the no-printer overlay is queued: the
            // follow-default box, the printer list and the proxy alert are hidden, and no printer
            // data, timer or thread is started. Otherwise InitPrinterPage loads everything.
            // isNeedCheck seeds isNeedCheckUpdate, so when it is true the first timer pass already
            // runs the update checks.
            try
            {
                InitializeComponent();
                isSelectedPrinter = false;
                isNeedCheckUpdate = isNeedCheck;

                if (MainWindow.m_printerListSupport.Count == 0)
                {
                    Dispatcher.BeginInvoke(new ThreadStart(() =>
                    {
                        IDS_FOLLOW_OS_DEFAULT.Visibility = Visibility.Collapsed;
                        PrinterListExpander.Visibility = Visibility.Collapsed;
                        Dp_AlertProxy.Visibility = Visibility.Collapsed;
                        wp_Overlay.Visibility = Visibility.Visible;
                        MSG_NO_PRINTER_INSTALL.Text = LocalizeHelper.Content("MSG_NO_PRINTER_INSTALL");
                    }));
                }
                else
                {
                    InitPrinterPage(currentPrinter);
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        #endregion

        #region PRIVATE METHODS

        //<summary>
        //!Check Proxy before start load.
        //</summary>
        private void CheckBypassProxy()
        {
            // Runs on the poll thread. With no network it returns and leaves m_ServerStatus
            // unchanged. Otherwise it stores the factory's bypass result, and when that result is
            // PROXY_AUTHENTICATION_REQUIRED it queues LoadErrorText to show the proxy alert on the
            // UI thread. Exceptions are only logged.
            try
            {
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    return;
                }

                var proxyFac = new ProxyFactory();
                m_ServerStatus = proxyFac.CheckByPassedProxy(m_appSettings.UpdateFileInfo);
                //! If needed authenaication, Show on GUI

                if (m_ServerStatus == SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED)
                {
                    Dispatcher.BeginInvoke(new ThreadStart(() =>
                        {
                            LoadErrorText();
                        }));
                }

            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Runs on its own thread, started from runBold_MouseLeftButtonDown. It asks the server
        /// once and, for any status other than SUCCESSFULLY, blocks this thread until a queued UI
        /// action has run. That action calls the factory again with the window width when
        /// authentication is required and stores the result back in the captured serverStatus, so
        /// the finally block decides on the post-dialog status.
        /// </summary>
        private void CheckProxyUpdatePage()
        {
            LogCtrl.WritelogInfo(LogMessage.START_CHECK_PROXY);
            // A recorded width of 0 is replaced by the default main-window width before it is used
            // to size the proxy dialog.
            m_mainInfo.widthWin = m_mainInfo.widthWin == 0 ? (int)WIDTHHEIGHTMAINWINDOW.WIDTH : m_mainInfo.widthWin;
            var proxyFac = new ProxyFactory();
            var serverStatus = proxyFac.CheckProxyFromServer(m_appSettings.UpdateFileInfo);

            try
            {
                // The event starts signalled, so an OK status never waits. The wait must stay off
                // the UI thread: the queued action is what sets the event, and blocking the
                // dispatcher here would stop that action from ever running.
                using (var _eventWait = new ManualResetEvent(true))
                {
                    //! Nếu server status là OK, không không cần ui, Mặc định là true, vì thế không reset
                    if (serverStatus != SERVERSTATUS.SUCCESSFULLY)
                    {
                        _eventWait.Reset();

                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (serverStatus == SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED)
                            {
                                //! Hiển thị UI
                                serverStatus = proxyFac.CheckProxyFromServer(m_appSettings.UpdateFileInfo, m_mainInfo.widthWin);
                            }

                            //! Hiển thị UI xong.
                            _eventWait.Set();
                        }));
                        //! Đợi UI đóng.
                        _eventWait.WaitOne();
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
            finally
            {
                // The proxy alert stays visible for any result other than OK, NOTDEFINE or a connect
                // failure.
                if (serverStatus != SERVERSTATUS.SUCCESSFULLY && serverStatus != SERVERSTATUS.NOTDEFINE &&
                    serverStatus != SERVERSTATUS.DISCONNECTED)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Dp_AlertProxy.Visibility = Visibility.Visible;
                    }));
                }
            }
        }

        /// <summary>
        /// Must run on the UI thread. The localized message is split on '|', and the pieces
        /// alternate between plain runs (even positions) and bold runs (odd positions); for
        /// example, "Sign in |here| to continue" becomes "Sign in ", bold "here" and " to
        /// continue". A message with no '|' yields one piece, so the count check adds nothing and
        /// the alert is shown empty.
        /// </summary>
        private void LoadErrorText()
        {
            tbl_AlertProxy.Inlines.Clear();
            Dp_AlertProxy.Visibility = Visibility.Visible;
            try
            {

                string[] str = LocalizeHelper.Content(Constant.MAINPAGE_CRITICAL_ERROR).Split('|');

                if (str.Count() > 1)
                {
                    for (int j = 0; j < str.Count(); j++)
                    {
                        if (j % 2 == 0)
                        {
                            var runTxt = new Run();
                            runTxt.Text = str[j];
                            tbl_AlertProxy.Inlines.Add(runTxt);
                        }

                        // Tạo một run chứa nội dung của đoạn văn khi gặp "|"
                        else
                        {
                            Run runBold = new Run();
                            runBold.FontWeight = FontWeights.Bold;
                            runBold.Text = str[j];
                            tbl_AlertProxy.Inlines.Add(runBold);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Hides the proxy alert, then repeats the proxy check on a separate named thread, because
        /// CheckProxyUpdatePage blocks while the proxy dialog is open. The alert comes back from
        /// that method's finally block for the statuses it lists.
        /// </summary>
        private void runBold_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Dispatcher.BeginInvoke(new ThreadStart(() =>
                {
                    Dp_AlertProxy.Visibility = Visibility.Collapsed;
                }));

                new Thread(new ThreadStart(() =>
                {
                    CheckProxyUpdatePage();
                })) { Name = "Thread Check Proxy" }.Start();
            }
            catch (Exception ex)
            {

                LogCtrl.WritelogError(ex);
            }

        }

        //<summary>
        //!Load all content of the printer gui.
        //</summary>
        private void LoadGUIPrinter(PrinterView printerView)
        {
            // Starts with the tray label and every community control hidden. A connect value
            // matching "NetWork" shows the network view, and shows the community fields only when
            // IsNeedSetCommunity agrees for the connect value and model. Any other connect value
            // hides the location row and relabels the address field with the USB-port text.
            try
            {
                MediaStatusLabel.Visibility = Visibility.Collapsed;
                //! Default as network printer
                IDS_COMUNITY_NAME.Visibility = Visibility.Collapsed;
                IDS_COMMUNITY_NETWORK.Visibility = Visibility.Collapsed;
                stpCommunityName.Visibility = Visibility.Collapsed;

                if (PrinterUtil.CompareValue(printerView.m_connect, "NetWork"))
                {
                    ViewPrinterNetwork.Visibility = Visibility.Visible;
                    PRTINFO_IPADDRES.Text = LocalizeHelper.Content(LocalizeID.IDS_PRTINFO_IPADDRES);

                    bool isNeedShowCommunityName =
                        DPMUUtility.IsNeedSetCommunity(printerView.m_connect, printerView.m_printerModel);

                    if (isNeedShowCommunityName)
                    {
                        IDS_COMMUNITY_NETWORK.Visibility = Visibility.Visible;
                        IDS_COMUNITY_NAME.Visibility = Visibility.Visible;
                        stpCommunityName.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    PRTINFO_LOCATION.Visibility = Visibility.Collapsed;
                    lblLocation.Visibility = Visibility.Collapsed;

                    PRTINFO_IPADDRES.Text = LocalizeHelper.Content(LocalizeID.MSG_USB_PORT);
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Runs on the "LoadPrinterOverView" thread. The slow printer query in
        /// RefreshDefaultPrinter happens there, and all display updates are then queued as one
        /// dispatcher action. Creating the DispatcherTimer inside that action ties it to the UI
        /// dispatcher, so Update_Tick later runs on the UI thread. LockPage(true) returns the page
        /// to enabled at full opacity.
        /// </summary>
        private void LoadPrinterOverView()
        {
            try
            {
                RefreshDefaultPrinter();

                Dispatcher.BeginInvoke(new ThreadStart(() =>
                {
                    borderIcon.Visibility = Visibility.Visible;
                    LoadIconPrinter(m_currentPrinter);
                    ShowMessageWarning(m_currentPrinter);
                    ShowMessageFWUpdate(m_currentPrinter);
                    DisplayPrinterStatus(m_currentPrinter);
                    UpdateTrayAndTonerStatus(m_currentPrinter);

                    // UpdateRecurring 
                    UpdateRecurring();
                    LockPage(true);
                }));
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// InitPrinterPage stops loading the page when this returns false.
        /// </summary>
        public bool Initialize()
        {
            return Utility.MultiLanguage(this);
        }

        //! Refresh this page and the current selected printer array.
        private void RefreshDefaultPrinter()
        {
            // Queries the printer by OS name and address into a fresh PrinterSetting, then stores
            // a shallow copy of it as m_currentPrinter. A failed query, or a successful one with
            // an empty status, stores the localized offline text as the status, so the display
            // never shows a blank status.
            var currentPrinter = new PrinterSetting();
            currentPrinter.nameOS = m_currentPrinterName;
            bool result = m_myPrinterCtrl.GetCurrentPrinterCtrl(ref currentPrinter, m_currentPrinterIpAddress, false);
            m_currentPrinter = currentPrinter.ShallowCopy();

            if (!result || string.IsNullOrEmpty(m_currentPrinter.printerStatus))
            {
                LogCtrl.WritelogDebug(LogMessage.GET_CURRENT_PRINTER_FAIL);
                m_currentPrinter.printerStatus = LocalizeHelper.Content(LocalizeID.IDS_E_OFFLINE);
            }
            else
            {
                LogCtrl.WritelogDebug(LogMessage.PRINTER_INFORMATION);
                PrinterUtil.LogAllPropertyOfPrinter(m_currentPrinter);
            }

            ////! Get real icon.
            PrinterUtil.GetRealIconPrinter(m_currentPrinter);

            // Status, icon and warning flag are copied into every entry of the shared
            // Utility.m_FilePrinter list whose name matches, so other views that read that list
            // see the state from this poll.
            foreach (FilePrinterData printerData in Utility.m_FilePrinter.ListData)
            {
                if (PrinterUtil.CompareValue(m_currentPrinter.nameOS, printerData.m_name))
                {
                    printerData.m_status = m_currentPrinter.printerStatus;
                    printerData.m_iconPath= m_currentPrinter.iconPath;
                    printerData.m_isWarning = m_currentPrinter.isWarning;
                }
            }
        }

        /// <summary>
        /// The clicked TextBlock's text is the tool name and its ToolTip is the launch target. An
        /// empty target shows the "unable to find utility" box in both modes. Otherwise the target
        /// is treated as a software id for the vendor API when isNewRegistryData is true, or as a
        /// command line for OpenExeTool when it is false.
        /// </summary>
        private void Software_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {

                TextBlock tbSoftware = (TextBlock)sender;
                m_toolName = tbSoftware.Text.Trim();
                string pathTool = tbSoftware.ToolTip.ToString();

                if (isNewRegistryData)
                {
                    if (string.IsNullOrEmpty(pathTool))
                    {
                        string header = LocalizeHelper.Content(MessageID.MSG_HEADER_UNABLE_FIND_UTLITY);

                        string content = String.Format(LocalizeHelper.Content(MessageID.MSG_UNABLE_FIND_UTLITY), m_toolName);
                        MessageUtils.ShowMessageContent(MessageUtils.MessageType.OK, header, content, m_mainInfo.widthWin);
                    }
                    else
                    {
                        CallApp(pathTool);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(pathTool))
                    {
                        string header = LocalizeHelper.Content(MessageID.MSG_HEADER_UNABLE_FIND_UTLITY);

                        string content = String.Format(LocalizeHelper.Content(MessageID.MSG_UNABLE_FIND_UTLITY), m_toolName);
                        MessageUtils.ShowMessageContent(MessageUtils.MessageType.OK, header, content, m_mainInfo.widthWin);
                    }
                    else
                    {
                        OpenExeTool(pathTool);
                    }
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Writes a SwLaunch request for the given id and the current printer to a timestamped XML
        /// file in the temp folder, then asks the vendor API to launch from that file. It returns
        /// false when the file cannot be written or an exception occurs, and otherwise returns the
        /// API's result.
        /// </summary>
        private bool CallApp(string swID)
        {
            try
            {
                // The millisecond timestamp gives each request its own file name, e.g. Swlaunch
                // followed by yyyyMMdd.HHmmss.fff and ".xml".
                string textRequest = LogCtrl.m_pathTempFolder + "Swlaunch" + DateTime.Now.ToString("yyyyMMdd.HHmmss.fff") + ".xml";
                SwLaunch request = new SwLaunch();
                request.Body.swid = swID;
                request.Body.device_info.model_name = m_currentPrinterModelName;
                request.Body.device_info.printer_name = m_currentPrinterName;
                request.Body.device_info.driver_name = m_currentPrinterDriverName;
                request.Body.device_info.port_name = m_currentPrinterPortName;
                // USB printers send their port name as the address and "NetWork" printers their IP
                // address; any other connect value leaves the address unset.
                switch (m_currentPrinterModeConnect)
                {
                    case "USB":
                        request.Body.device_info.address = m_currentPrinterPortName;
                        break;
                    case "NetWork":
                        request.Body.device_info.address = m_currentPrinterIpAddress;
                        break;
                    default:
                        break;
                }

                if (!Utility.ConvertObjectToXmlVendor(textRequest, request))
                {
                    return false;
                }

                return WELLEVO.AsemblyLoader.SoftwareVendorAPI.Current.SiLaunchSw(textRequest);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            return false;
        }

        private void OpenExeTool(string pathTool)
        {
            string header = LocalizeHelper.Content(MessageID.MSG_HEADER_UNABLE_FIND_UTLITY);
            string content = String.Format(LocalizeHelper.Content(MessageID.MSG_UNABLE_FIND_UTLITY), m_toolName);

            try
            {
                string pathExe = string.Empty;
                string arguments = string.Empty;

                if (pathTool.IndexOf(".exe") > -1)
                {
                    // Path.Combine with a single argument returns it unchanged, so pathExe is just
                    // the prefix up to and including ".exe", and its length marks where the
                    // arguments start.
                    pathExe = Path.Combine(pathTool.Substring(0, pathTool.IndexOf(".exe")) + ".exe");
                    arguments = pathTool.Substring(pathExe.Length, pathTool.Length - pathExe.Length);

                    LogCtrl.WritelogInfo(LogMessage.OPEN_EXE_TOOL_PATH_EXE + pathExe);
                    LogCtrl.WritelogInfo(LogMessage.OPEN_EXE_TOOL_ARGUMENTS + arguments);

                    if (arguments.Contains("$$printer$$"))
                        arguments = arguments.Replace("$$printer$$", m_currentPrinterName);

                    if (arguments.Contains("$$model$$"))
                    {
                        string modelNumber = m_currentPrinter.modelNumber;

                        LogCtrl.WritelogInfo(LogMessage.CURRENT_PRINTER_MODEL_NUMBER + modelNumber);


                        // A cached model number that is empty or equals the unknown text is
                        // fetched fresh through LoadDynamicDLL.GetModelName. If that fails, an
                        // unexpected-error box is shown and nothing is launched, rather than
                        // passing an unknown model to the tool.
                        if (string.IsNullOrEmpty(modelNumber) || PrinterUtil.CompareValue(modelNumber, m_unknowStr))
                        {
                            bool t_result = false;

                            m_currentPrinter.nameOS = m_currentPrinterName;
                            LogCtrl.WritelogInfo(LogMessage.CURRENT_PRINTER_NAME_OS + m_currentPrinter.nameOS);

                            // The lookup runs on a separate thread that is joined at once, so the
                            // click still waits for the model name before building the arguments.
                            var func = new ThreadStart(
                                () =>
                                {
                                    t_result = LoadDynamicDLL.GetModelName(ref m_currentPrinter);

                                });
                            var thread = new Thread(func);
                            thread.Start();
                            thread.Join();

                            if (t_result)
                            {
                                arguments = arguments.Replace("$$model$$", m_currentPrinter.modelNumber);
                                LogCtrl.WritelogInfo(LogMessage.CURRENT_PRINTER_MODEL_NUMBER + m_currentPrinter.modelNumber);
                            }
                            else
                            {
                                MessageUtils.ShowMessageContent(MessageUtils.MessageType.OK,
                                                         LocalizeHelper.Content(MessageID.MSG_TIT_WIA_ERROR_OTHER), LocalizeHelper.Content("MSG_UNEXPECTED_ERROR"), m_mainInfo.widthWin);
                                return;
                            }
                        }
                        else
                        {
                            arguments = arguments.Replace("$$model$$", m_currentPrinter.modelNumber);
                        }
                    }

                    var Proc = new Process
                    {
                        StartInfo =
                            {
                                FileName = pathExe,
                                Arguments = arguments
                            }
                    };
                    Proc.Start();
                }
                else
                {
                    Process.Start(pathTool);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                MessageUtils.ShowMessageContent(MessageUtils.MessageType.OK, header,
                    content, m_mainInfo.widthWin);
            }
        }

        /// <summary>
        /// Called on the "GetSoftwarePrinter" thread, but both branches queue the actual lookup on
        /// the dispatcher, so the registry or vendor calls run on the UI thread. The toolbox is
        /// bound only when the lookup succeeds with at least one entry; otherwise it keeps whatever
        /// source it had.
        /// </summary>
        private void GetSoftware(string printerModelName)
        {
            try
            {
                if (isNewRegistryData)
                {
                    Dispatcher.BeginInvoke(new ThreadStart(() =>
                    {
                        bool result = GetSoftwareUsingVendor(ref lstLinkPrinter);
                        if (result && lstLinkPrinter.Count > 0)
                        {
                            this.Lst_toolbox.ItemsSource = lstLinkPrinter;
                        }
                    }));
                }
                else
                {
                    Dispatcher.BeginInvoke(new ThreadStart(() =>
                    {
                        bool result = GetAllSoftware(printerModelName, ref lstLinkPrinter);
                        if (result && lstLinkPrinter.Count > 0)
                        {
                            this.Lst_toolbox.ItemsSource = lstLinkPrinter;
                        }
                    }));
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// The response path is passed by ref, so the vendor API may replace it before it is
        /// parsed. Entries are appended to the given list without clearing it first;
        /// InitPrinterPage clears it. A response with a null body or list throws, which is logged
        /// and returns false.
        /// </summary>
        private bool GetSoftwareUsingVendor(ref List<LinkPrinter> lstLinkPrinter)
        {
            try
            {
                String textResponse = LogCtrl.m_pathTempFolder + "Swlist" + DateTime.Now.ToString("yyyyMMdd.HHmmss.fff") + ".xml";
                if (!WELLEVO.AsemblyLoader.SoftwareVendorAPI.Current.SiGetSwList(ref textResponse, "PrinterName", m_currentPrinterName))
                {
                    return false;
                }

                List<string> lstSortPrinter = new List<string>();
                List<LinkPrinter> lstLinkPrinterNotSort = new List<LinkPrinter>();

                SwList response = DPMUUtility.ConvertXmlToObject<SwList>(textResponse);
                // Entries are kept only when they have an id and a non-empty first name. They are
                // then ordered by display name, each entry once.
                foreach (SwList.sw item in response.Body.listSw)
                {
                    if (!String.IsNullOrEmpty(item.swid) && item.swname.Count != 0 &&
                        !String.IsNullOrEmpty(item.swname[0].value))
                    {
                        LinkPrinter linkPrinter = new LinkPrinter(item.swname[0].value, item.swid);
                        lstSortPrinter.Add(item.swname[0].value);
                        lstLinkPrinterNotSort.Add(linkPrinter);
                    }
                }

                // Names are sorted with the default string comparison. Each sorted name then takes
                // the first still-unused entry that CompareValue matches; for example, entries
                // named B, A, B come out as A, B, B, with the two Bs in their original order.
                lstSortPrinter.Sort();

                foreach (string displayName in lstSortPrinter)
                {
                    foreach (LinkPrinter linkPrinter in lstLinkPrinterNotSort)
                    {
                        if (PrinterUtil.CompareValue(displayName, linkPrinter.LinkDisplay))
                        {
                            lstLinkPrinter.Add(linkPrinter);
                            lstLinkPrinterNotSort.Remove(linkPrinter);
                            break;
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
                return false;
            }
        }
        /// <summary>
        /// Common entries come first, followed by the model's own entries, in registry subkey order
        /// and without sorting. The two lookups' own results are ignored; only an exception or an
        /// empty list makes this return false.
        /// </summary>
        private bool GetAllSoftware(string printerModelName, ref List<LinkPrinter> lstLinkPrinter)
        {
            try
            {
                GetValueSoftwareCommon(ref lstLinkPrinter);
                GetValueSoftwarePrinter(printerModelName, ref lstLinkPrinter);
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
                return false;
            }
            if (lstLinkPrinter.Count == 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Tries four locations in a fixed order: the vendor's Launch\Common software key in the
        /// 64-bit registry view, its Wow6432Node form in the 64-bit view, and then both paths in
        /// the 32-bit view. It stops at the first key that opens, so entries come from one location
        /// only. Each attempt has its own catch, so an error in one attempt moves on to the next.
        /// </summary>
        private bool GetValueSoftwareCommon(ref List<LinkPrinter> lstLinkPrinter)
        {
            LogCtrl.WritelogDebug(LogMessage.START_GET_VALUE_SW_COMMON);
            try
            {
                // Each attempt passes the same literal path it opened to GetRegistryKeyCommon,
                // which reopens every subkey from that path; the two must stay identical.
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey("SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\Common software\\"))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyCommon(localKey, keyValue, ref lstLinkPrinter, "SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\Common software\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SW_COMMON_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey("SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\Common software\\"))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyCommon(localKey, keyValue, ref lstLinkPrinter, "SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\Common software\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SW_COMMON_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey("SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\Common software\\"))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyCommon(localKey, keyValue, ref lstLinkPrinter, "SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\Common software\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SW_COMMON_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey("SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\Common software\\"))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyCommon(localKey, keyValue, ref lstLinkPrinter, "SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\Common software\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SW_COMMON_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SW_COMMON_FAIL);
            return false;
        }

        /// <summary>
        /// Uses the same ordered search for a subkey named after the model. An empty model name
        /// returns false before the registry is touched. The model name becomes one path segment,
        /// and the first location that opens supplies all the entries.
        /// </summary>
        private bool GetValueSoftwarePrinter(string printerModelName, ref List<LinkPrinter> lstLinkPrinter)
        {
            LogCtrl.WritelogDebug(LogMessage.START_GET_VALUE_SW_PRINTER);
            LogCtrl.WritelogDebug(LogMessage.SW_PRINTER_MODEL_NAME + printerModelName);

            if (string.IsNullOrEmpty(printerModelName))
            {
                return false;
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey(Path.Combine("SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\", printerModelName)))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyPrinter(localKey, keyValue, ref lstLinkPrinter, printerModelName, "SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SOFTWARE_PRINTER_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey(Path.Combine("SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\", printerModelName)))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyPrinter(localKey, keyValue, ref lstLinkPrinter, printerModelName, "SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SOFTWARE_PRINTER_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey keyValue = localKey.OpenSubKey(Path.Combine("SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\", printerModelName)))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyPrinter(localKey, keyValue, ref lstLinkPrinter, printerModelName, "SOFTWARE\\Dell\\Dell Printer Hub\\Launch\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SOFTWARE_PRINTER_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }

            try
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    // This fourth attempt looks under Launch\Common software\<model> in the 32-bit
                    // view, and passes that same base path on so each subkey reopens under it.
                    using (RegistryKey keyValue = localKey.OpenSubKey(Path.Combine("SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\Common software\\", printerModelName)))
                    {
                        if (keyValue != null)
                        {
                            GetRegistryKeyPrinter(localKey, keyValue, ref lstLinkPrinter, printerModelName, "SOFTWARE\\Wow6432Node\\Dell\\Dell Printer Hub\\Launch\\Common software\\");

                            LogCtrl.WritelogDebug(SportCode);
                            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SOFTWARE_PRINTER_SUCCESS);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
            LogCtrl.WritelogDebug(LogMessage.GET_VALUE_SOFTWARE_PRINTER_FAIL);
            return false;
        }

        /// <summary>
        /// Every subkey is reopened from localKey as the base path plus the subkey name, so path
        /// must match the key that mykeyCommon was opened from. An entry needs both a non-empty
        /// DisplayName and a non-empty StartUp. A value stored as a non-string type throws
        /// InvalidCastException, which the per-subkey catch logs, so only that entry is lost.
        /// </summary>
        private void GetRegistryKeyCommon(RegistryKey localKey, RegistryKey mykeyCommon, ref List<LinkPrinter> lstLinkPrinter, string path)
        {
            SportCode = String.Format(LogMessage.MY_KEY_COMMON, mykeyCommon.Name);

            foreach (var subKey in mykeyCommon.GetSubKeyNames())
            {
                try
                {
                    SportCode = String.Format(LogMessage.SUB_KEY_NAME, subKey);
                    using (RegistryKey subKeySoftware = localKey.OpenSubKey(Path.Combine(path, subKey)))
                    {
                        if (subKeySoftware != null)
                        {
                            SportCode = String.Format(LogMessage.KEY_COMMON_SOFTWARE, subKeySoftware.Name);
                            // GetValue returns null for a missing value, and the cast keeps it
                            // null, so a missing value is skipped by the emptiness check below.
                            string displayName = (string)subKeySoftware.GetValue("DisplayName");
                            string startup = (string)subKeySoftware.GetValue("StartUp");

                            if (string.IsNullOrEmpty(displayName) || string.IsNullOrEmpty(startup))
                            {
                                continue;
                            }

                            LinkPrinter linkPrinter = new LinkPrinter(displayName, startup);
                            lstLinkPrinter.Add(linkPrinter);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogCtrl.WritelogError(e);
                }

            }
        }

        /// <summary>
        /// Works like GetRegistryKeyCommon, but reopens each subkey as base path, model name and
        /// subkey name. On OS major version 5 it also drops entries by display-name prefix, as
        /// described below.
        /// </summary>
        private void GetRegistryKeyPrinter(RegistryKey localKey, RegistryKey mykeySoftware, ref List<LinkPrinter> lstLinkPrinter, string printerModelName, string path)
        {
            SportCode = String.Format(LogMessage.MY_KEY_SOFTWARE, mykeySoftware.Name);

            foreach (var subKey in mykeySoftware.GetSubKeyNames())
            {
                try
                {
                    SportCode = String.Format(LogMessage.SUB_KEY_PRINTER, subKey);
                    using (RegistryKey subKeySoftware = localKey.OpenSubKey(Path.Combine(path, printerModelName, subKey)))
                    {
                        if (subKeySoftware != null)
                        {
                            SportCode = String.Format(LogMessage.KEY_ELEMENT, subKeySoftware.Name);

                            var displayName = ((string)subKeySoftware.GetValue("DisplayName"));
                            var startUp = ((string)subKeySoftware.GetValue("StartUp"));

                            // The version-5 rule removes any display name that starts with "PC",
                            // "Address" or "Remote"; for example, "PCL Settings" and "Remote
                            // Panel" are dropped as well as the names listed exactly.
                            if (string.IsNullOrEmpty(displayName) || string.IsNullOrEmpty(startUp))
                            {
                                continue;
                            }
                            else if (Environment.OSVersion.Version.Major == 5) // WINXP, Windows Server 2003
                            {
                                // not support ctr in xp
                                if (displayName.Equals("PC Fax Setup") || displayName.StartsWith("PC") ||
                                    displayName.Equals("Address Book Editor") ||
                                    displayName.StartsWith("Address") || displayName.Equals("Remote Setup") ||
                                    displayName.StartsWith("Remote"))
                                {
                                    continue;
                                }
                            }
                            LinkPrinter linkPrinter = new LinkPrinter(displayName, startUp);
                            lstLinkPrinter.Add(linkPrinter);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogCtrl.WritelogError(e);
                }

            }
        }

        /// <summary>
        /// Keeps WidthWin in step with the main window width recorded in MainInfo.
        /// </summary>
        private void PrinterOverview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            WidthWin = MainInfo.CreateInstance().widthWin;
        }

        /// <summary>
        /// The order of steps matters. The printer list and overlay are set up first. A failed
        /// language load stops the method before any handler is attached or thread started. All
        /// identity fields and isNewRegistryData are set before the three background threads start,
        /// because those threads read them.
        /// </summary>
        private void InitPrinterPage(PrinterView currentPrinter)
        {
            IDS_FOLLOW_OS_DEFAULT.IsChecked = PrinterUtil.GetFollowOSDefault();
            currentPrinterName_Text.Text = currentPrinter.m_name;
            currentPrinterName_Text.Tag = currentPrinter.m_lstNameOSIgnore;

            var lstPrinterData = PrinterUtil.CreateListPrinterData(currentPrinter, MyPrinterCtrl.lstPrinterProperty);
            lst_itemsPrinter.ItemsSource = lstPrinterData;
            PrinterUtil.lstHyperLink.Clear();
            lstLinkPrinter.Clear();

            LockLeftPanel(true);
            wr_error.Visibility = Visibility.Collapsed;

            wp_Overlay.Visibility = Visibility.Collapsed;

            // Fixlocalize
            txttooltips.Text = LocalizeHelper.Content(LocalizeID.IDS_NETWORK_MIB);

            // When this returns false the page stays with its list bound but without handlers,
            // printer state or polling.
            if (!Initialize())
            {
                LogCtrl.WritelogError(LogMessage.SET_LANGUAGE_FAIL);
                return;
            }

            // CheckProxy_Complete must be attached before any firmware check can start, because
            // CheckProxyUpdate only reports its result through this event.
            SizeChanged += Window_SizeChanged;
            CheckProxyCompleteEventHandler += CheckProxy_Complete;
            m_currentPrinterDriverName = currentPrinter.m_printerDriver;
            m_currentPrinterPortName = currentPrinter.m_printerPort;
            m_currentPrinterModeConnect = currentPrinter.m_connect;
            m_currentParam = m_firmware.FindParamVersion(m_currentPrinterPortName, m_currentPrinterDriverName);

            m_currentPrinterModelName = currentPrinter.m_printerModel;
            m_currentPrinterName = currentPrinter.m_name;
            m_currentPrinterIpAddress = currentPrinter.m_ipAddress;
            m_currentPrinterDeviceUniqueID = currentPrinter.m_deviceUniqueID;
            LogCtrl.WritelogDebug("PrinterPage/m_currentPrinterDriverName: " + m_currentPrinterDriverName);
            LogCtrl.WritelogDebug(LogMessage.PRINTER_MODEL_NAME + m_currentPrinterModelName);
            // With no model name, the model is taken from the first lstModel entry whose key
            // occurs in the lower-cased driver name. For example, the driver "XYZ 1234 Series"
            // becomes "xyz 1234 series" and matches a key "1234". Only the driver is lower-cased,
            // so a key containing capitals can never match.
            if (String.IsNullOrEmpty(m_currentPrinterModelName) && !String.IsNullOrEmpty(m_currentPrinterDriverName))
            {
                foreach (var item in WELLEVO.Constant.lstModel)
                {
                    if (m_currentPrinterDriverName.ToLower().Contains(item.Key))
                    {
                        m_currentPrinterModelName = item.Value;
                        break;
                    }
                }
            }
            LogCtrl.WritelogDebug(LogMessage.PRINTER_MODEL_NAME + m_currentPrinterModelName);
            //! If firmware configuration file is empty (this printer is not supported) and current printer has no firmware version => not show Tab FW
            if (IsNeedShowTabFirmware())
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    IDS_FIRMWAREUPDATE_TAB.Visibility = Visibility.Visible;
                }));
            }
            else
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    IDS_FIRMWAREUPDATE_TAB.Visibility = Visibility.Collapsed;
                }));
            }

            //! Update Printer Information
            m_PrinterInfo.nameOS = m_currentPrinterName;
            m_PrinterInfo.PrinterModelName = m_currentPrinterModelName;
            m_PrinterInfo.portName = m_currentPrinterPortName;
            m_PrinterInfo.driverName = m_currentPrinterDriverName;
            m_PrinterInfo.modeConnect = m_currentPrinterModeConnect;
            // Completes m_PrinterInfo from the printer's address through the ref parameter, before
            // the vendor DLL fallback below checks it.
            PrinterUtil.CheckPortAddressPrinter(m_currentPrinterIpAddress, ref m_PrinterInfo);

            //! Load FW Common config - If it is empty => no need to check network
            if (String.IsNullOrEmpty(m_PrinterInfo.vendorDLL))
            {
                // When no vendor DLL is known yet, the model's INI entry supplies it. Only a
                // non-null version-name list and a non-empty DLL name overwrite the existing
                // values.
                var _printerInfoINI = PrinterUtil.GetInforPrinterFromINI(m_PrinterInfo.PrinterModelName);
                if (_printerInfoINI != null)
                {
                    if (_printerInfoINI.firmwareVersionNameList != null)
                        m_PrinterInfo.firmwareVersionNameList = _printerInfoINI.firmwareVersionNameList;
                    if (!String.IsNullOrEmpty(_printerInfoINI.vendorDLL))
                        m_PrinterInfo.vendorDLL = _printerInfoINI.vendorDLL;
                }
            }

            // The password box is filled with the stored community name, or with the application
            // default when none is stored.
            var lastCheck = new LastCheckInfor();
            PrinterUtil.GetLastCheck(m_PrinterInfo, ref lastCheck);
            if (String.IsNullOrEmpty(lastCheck.communityName))
            {
                lastCheck.communityName = m_appSettings.CommunityName;
            }

            communityNamePW.Password = lastCheck.communityName;

            m_printerView = currentPrinter;
            LoadGUIPrinter(m_printerView);

            // check isMerlinGoshawkC
            isNewRegistryData = DPMUUtility.IsMerLinGoshawkC((m_currentPrinterModelName));

            // The toolbox, the overview and the plugin tabs load on three independent threads, so
            // each area fills in whenever its queued UI work runs, in no fixed order.
            var funcGetSoftware = new ThreadStart(() =>
            {
                GetSoftware(m_currentPrinterModelName);
            });

            new Thread(funcGetSoftware) { Name = "GetSoftwarePrinter" }.Start();

            var funcUpdatePage = new ThreadStart(LoadPrinterOverView);
            new Thread(funcUpdatePage) { Name = "LoadPrinterOverView" }.Start();

            IDS_PRTTAB_OVERVIEW.ToolTip = LocalizeHelper.Content("IDS_PRT_STATUS");
            IDS_PRTTAB_PRINTERINFO.ToolTip = LocalizeHelper.Content("IDS_PRTTAB_PRINTERINFOSTATUS");
            IDS_PRTTAB_FIRMWAREUPDATE.ToolTip = LocalizeHelper.Content("IDS_PRTTAB_FIRMWAREUPDATESTATUS");
            // Plugin loading reads m_currentPrinterModelName and m_currentPrinterName, which are
            // already set at this point.
            Thread threadAddTabPlugin = new Thread(AddTabPlugin);
            threadAddTabPlugin.Start();
        }

        /// <summary>
        /// An empty module name from the firmware config means the model is not supported. Before
        /// giving up, the SupportPrinters folder is re-read up to two times with no delay; for
        /// example, a model absent at first but present after the first re-read returns true on
        /// retry 0. The method returns false only when all three lookups are empty.
        /// </summary>
        private bool IsNeedShowTabFirmware()
        {

            LogCtrl.WritelogInfo("PrinterPage.xaml/IsNeedShowTabFirmware/m_currentPrinterModelName: " + m_currentPrinterModelName);
            string isSupport = PrinterUtil.GetModuleNameFW(m_currentPrinterModelName);
            LogCtrl.WritelogInfo("PrinterPage.xaml/IsNeedShowTabFirmware/isSupport: " + isSupport);
            if (String.IsNullOrEmpty(isSupport))
            {
                for (int i = 0; i < 2; i++)
                {
                    LogCtrl.WritelogInfo("PrinterPage.xaml/IsNeedShowTabFirmware/Retry read support printer: " + i);
                    var path = DPMUUtility.GetCurrentPathApp("SupportPrinters");
                    LogCtrl.WritelogInfo("PrinterPage.xaml/IsNeedShowTabFirmware/Path folder support printer: " + path);
                    SupportPrinter.ReadAllPrinterSupport(path);
                    isSupport = PrinterUtil.GetModuleNameFW(m_currentPrinterModelName);
                    LogCtrl.WritelogInfo("PrinterPage.xaml/IsNeedShowTabFirmware/isSupport after retry " + isSupport);
                    if (!String.IsNullOrEmpty(isSupport))
                    {
                        return true;
                    }
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on its own thread so assembly loading stays off the UI thread. Because LoadPlugin
        /// returns before AddTab is queued, AddTab always sees the complete PluginsData list.
        /// </summary>
        private void AddTabPlugin()
        {
            LoadPlugin();
            Dispatcher.BeginInvoke(new Action(AddTab));
        }

        /// <summary>
        /// An empty name, or the name already shown, does nothing. Otherwise the typed community
        /// name is saved against the current printer first, while m_PrinterInfo still describes it.
        /// With no firmware job active the switch is immediate; with a job active, it depends on
        /// which flag is set.
        /// </summary>
        private void ChangeDisplayPrinter(string printerName)
        {
            try
            {
                if (string.IsNullOrEmpty(printerName) || printerName.Equals(m_currentPrinterName))
                {
                    return;
                }

                SaveCommunityName();

                // Install running: the pause event is reset and the user is asked to confirm.
                // Check running: it is stopped without asking. Only waiting for a result: an
                // information box is shown and the page stays.
                if (DPMUUtility.isRunningUpdate || DPMUUtility.isWaitingGetResult ||
                    DPMUUtility.isCheckForUpdate)
                {
                    if (DPMUUtility.isRunningUpdate)
                    {
                        // The pause event is reset before the confirm box appears and set again on
                        // either answer, so the pause lasts only as long as the question is open.
                        DPMUUtility._pauseEvent.Reset();
                        m_flagShowMessage = true;
                        MessageUtils.MessageResult result = MessageUtils.ShowMessage(MessageUtils.MessageType.OKCancel, MessageID.MSG_TITLE_WARNING,
                            MessageID.MSG_CONFIRM_CANCEL_UPDATE_FW_PRINTER,
                            m_mainInfo.widthWin);
                        if (result == MessageUtils.MessageResult.OK)
                        {
                            LockPage(false);
                            m_firmware.KillThread(m_worker);
                            // After KillThread the pause is released so the worker thread is no
                            // longer held by it.
                            DPMUUtility._pauseEvent.Set();
                            var func = m_firmware.IsWaiting(m_worker);
                            // Delegate BeginInvoke runs the IsWaiting delegate on a thread-pool
                            // thread, and the callback runs there when it completes.
                            // Dispatcher.Invoke therefore moves the flag reset and the switch back
                            // to the UI thread.
                            func.BeginInvoke((IAsyncResult a) =>
                            {
                                this.Dispatcher.Invoke((Action)(() =>
                                {
                                    DPMUUtility.isRunningUpdate = false;
                                    SwitchPrinter(printerName);
                                    LockPage(true);
                                }));
                            }, null);
                        }
                        else
                        {
                            DPMUUtility._pauseEvent.Set();
                            m_flagShowMessage = false;
                        }
                    }
                    else if (DPMUUtility.isCheckForUpdate)
                    {
                        m_firmware.KillThread(m_worker);
                        var func = m_firmware.IsWaiting(m_worker);
                        func.BeginInvoke((IAsyncResult a) =>
                        {
                            this.Dispatcher.Invoke((Action)(() =>
                            {
                                DPMUUtility.isCheckForUpdate = false;
                                SwitchPrinter(printerName);
                                LockPage(true);
                            }));
                        }, null);
                    }
                    else
                    {
                        // While only a result is pending, the user is told an update is in
                        // progress and the page stays; m_flagShowMessage holds back worker
                        // messages until the box is closed.
                        m_flagShowMessage = true;
                        MessageUtils.MessageResult result =
              MessageUtils.ShowMessage(MessageUtils.MessageType.OK, string.Empty,
                  MessageID.IDS_PRINTER_UPDATING_NEW_FW,
                  m_mainInfo.widthWin);

                        if (result == MessageUtils.MessageResult.OK)
                        {
                            m_flagShowMessage = false;
                        }
                    }
                }
                else
                {
                    SwitchPrinter(printerName);
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Looks up the new printer by name. The address is taken from its port when one is found
        /// and is otherwise left empty. The result is copied into printerView, this page's timer is
        /// stopped, the printer is saved as the default, and SwitchPage is asked to show a page for
        /// it with isNeedCheck false.
        /// </summary>
        private void SwitchPrinter(string printerName)
        {
            isSelectedPrinter = true;
            m_currentPrinter = new PrinterSetting();
            m_currentPrinter = PrinterUtil.GetPrinterUtilWithName(printerName);

            string addr = string.Empty;
            // When no address is found, printerView keeps the address it already had, while
            // m_currentPrinterIpAddress below becomes empty.
            if (PrinterUtil.getPortAddress(ref addr, m_currentPrinter))
            {
                // reset printerView
                printerView.m_ipAddress = addr;
            }

            printerView.m_name = printerName;
            printerView.m_connect = m_currentPrinter.modeConnect;
            printerView.m_printerPort = m_currentPrinter.portName;
            printerView.m_printerDriver = m_currentPrinter.driverName;
            printerView.m_printerModel = m_currentPrinter.PrinterModelName;
            printerView.m_lstNameOSIgnore = m_currentPrinter.lstNameOSIgnore;
            printerView.m_deviceUniqueID = m_currentPrinter.deviceUniqueID;

            // The timer is stopped and dropped so this page no longer polls once the next page
            // takes over.
            if (m_timer != null)
            {
                m_timer.Stop();
                m_timer = null;
            }

            m_currentPrinterName = m_currentPrinter.nameOS;
            m_currentPrinterIpAddress = addr;

            //! Save printer as default
            PrinterUtil.SavePrinterDefault(m_currentPrinter);

            // isNeedCheck false means the new page waits until its second tick before running the
            // update checks.
            SwitchPage.Current.SwitchPrinterPage(printerView, false);
        }

        /// <summary>
        /// Creates the poll timer on the calling thread's dispatcher; LoadPrinterOverView calls
        /// this from a UI action. The duration is parsed as seconds using the current culture, so
        /// "1.5" reads as 1.5 under a dot-decimal culture and differently under a comma-decimal
        /// one. A value that does not parse is logged, and no timer is created.
        /// </summary>
        private void UpdateRecurring()
        {
            try
            {
                double seconds = double.Parse(m_appSettings.PrinterStatusUpdateDuration);

                m_timer = new DispatcherTimer();
                m_timer.Tick += new EventHandler(Update_Tick);
                m_timer.Start();

                m_timer.Interval = TimeSpan.FromSeconds(seconds);
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        //! Update gui every (m_appSettings.PrinterStatusUpdateDuration) seconds
        private void Update_Tick(object sender, object e)
        {
            // Runs on the UI thread. The tick count decides whether this pass refreshes the
            // printer and runs the update checks. The poll itself runs on a new thread, so
            // printer, file and network work never blocks the UI.
            try
            {
                m_countTick ++;
                if (m_countTick > 0)
                {
                    isNeedCheckUpdate = true;
                }
                new Thread(new ThreadStart(CheckShowAlertOnMain)) { Name = "ThreadShowAlert" }.Start();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Each pass first deals with software-update INI files and shows the software banner if
        /// any remain. It then runs the proxy and firmware auto-check when isNeedCheckUpdate is
        /// set, and refreshes the printer on every tick except the first. The overview is redrawn
        /// only while its tab is selected.
        /// </summary>
        private void CheckShowAlertOnMain()
        {
            try
            {
                // The timer stops while this pass runs so ticks cannot overlap. It restarts at the
                // end, also after a failed pass.
                if (m_timer != null)
                    m_timer.Stop();

                //let's go to checks the alert all printer together
                List<SoftwareINI> swIniBefore = SoftwareUtils.ReadAllFiles();
                if (swIniBefore != null)
                {
                    foreach (SoftwareINI itemSw in swIniBefore)
                    {
                        // The first INI for this application's ModuleID for which IsNeedUpdate
                        // finds nothing newer than the current version is deleted, so a stale
                        // notice does not keep the banner visible.
                        if (itemSw.ModuleID.Equals(m_appSettings.ModuleID) &&
                            !Utility.IsNeedUpdate(m_appSettings.LatestVersion, itemSw.LastestVersion))
                        {
                            SoftwareUtils.DeleteSwIni(itemSw.ModuleID);
                            break;
                        }

                    }
                    List<SoftwareINI> swIniAfter = SoftwareUtils.ReadAllFiles();

                    if (swIniAfter != null && swIniAfter.Count > 0)
                    {
                        ShowMessageSWUpdate();
                    }
                }

                // The proxy status is refreshed before the auto-check, so a later manual check in
                // CheckProxyUpdate sees the current m_ServerStatus.
                if (isNeedCheckUpdate)
                {
                    CheckBypassProxy();
                    AutoCheckUpdate();
                }

                DPMUUtility.CallDLDPHICO();

                // On the first tick (count 0) LoadPrinterOverView has just drawn the overview, so
                // the refresh is skipped.
                if (m_countTick != 0)
                {
                    RefreshDefaultPrinter();
                    Dispatcher.BeginInvoke(new ThreadStart(() =>
                    {
                        if (IDS_OVERVIEW_TAB.IsSelected)
                        {
                            LoadIconPrinter(m_currentPrinter);
                            ShowMessageWarning(m_currentPrinter);
                            ShowMessageFWUpdate(m_currentPrinter);
                            DisplayPrinterStatus(m_currentPrinter);
                            UpdateTrayAndTonerStatus(m_currentPrinter);
                        }
                    }
                    ));
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
            finally
            {
                if (m_timer != null)
                    m_timer.Start();
                // Runs after every pass, successful or not: the user setting is reset to the "0"
                // constant and written out.
                UserSettings.Instance.NeedShowAlertInPrinterDialog = Constant.SETTING_VALUE_0;
                UserSettings.SaveXMLFile();
            }
        }

        /// <summary>
        /// Runs the automatic update check only when it is due. The duration is read as days. With
        /// a stored last check, the check is skipped until that many days have passed; for example,
        /// duration "7" with a last check 3 days ago gives 3 - 7 = -4 days and returns, while 8
        /// days ago gives +1 day and proceeds. Network access and a non-empty server file list are
        /// also required.
        /// </summary>
        private void AutoCheckUpdate()
        {
            try
            {
                Firmware.ReadGeneral();

                // An empty duration turns the automatic check off entirely.
                if (string.IsNullOrEmpty(m_appSettings.DashVersionCheckDuration))
                {
                    return;
                }

                LogCtrl.WritelogInfo(LogMessage.MAIN_PAGE_UPDATE_SERVICE_LAST_CHECK + (WELLEVO.Entity.General.Instance.UpdateServiceLastCheck ?? string.Empty));

                if (!string.IsNullOrEmpty(WELLEVO.Entity.General.Instance.UpdateServiceLastCheck))
                {
                    //! Check until UpdateServiceLastCheck < updating threshold.
                    try
                    {
                        DateTime convertedDate = Convert.ToDateTime(WELLEVO.Entity.General.Instance.UpdateServiceLastCheck);

                        double value = Convert.ToDouble(m_appSettings.DashVersionCheckDuration);

                        TimeSpan t = TimeSpan.FromDays(value);
                        TimeSpan elapsedTime = DateTime.Now.Subtract(convertedDate) - t;
                        if (elapsedTime.TotalSeconds < 0)
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogCtrl.WritelogError(ex);
                        // A stored date or duration that cannot be parsed clears the last-check
                        // value in memory, and the check goes ahead instead of being blocked for
                        // good.
                        WELLEVO.Entity.General.Instance.UpdateServiceLastCheck = string.Empty;
                    }
                }

                //! Check Network
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    return;
                }

                List<XmlServer.File> lstfileWriteInfo = ReadXmlServer.ReadAll();
                if (lstfileWriteInfo == null || lstfileWriteInfo.Count == 0)
                {
                    return;
                }
                m_autoUpdate.Start(lstfileWriteInfo);
            }

            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The settings dialog opens on its alert-update tab, owned by the main window. The overlay
        /// is shown before the blocking ShowDialog call and hidden again once it returns.
        /// </summary>
        private void CallSettingForm()
        {
            try
            {
                var setting = new Setting();
                setting.IDS_ALERTUPDATE_TAB.IsSelected = true;
                OverLayUI(true);
                setting.Owner = SwitchPage.Current.mainWindow;
                setting.ShowInTaskbar = false;
                setting.ShowDialog();
                OverLayUI(false);

            }
            catch (InvalidOperationException e)
            {
                LogCtrl.WritelogError(e);
            }
        }
        #endregion

        #region GUI Methods

        /// <summary>
        /// An empty icon path shows the page-sized default icon. The generic list icon is swapped
        /// for the page-sized one, and any other path is used as it is. The error strip is hidden
        /// only when isWarning matches "Collapsed". Only argument and URI format errors are caught
        /// here.
        /// </summary>
        public void LoadIconPrinter(PrinterSetting printer)
        {
            try
            {
                if (String.IsNullOrEmpty(printer.iconPath))
                {
                    Uri u = new Uri("pack://application:,,,/Image/ico_printer_page.png", UriKind.RelativeOrAbsolute);
                    BitmapImage logo = new BitmapImage(u);
                    iconPrinterPage.Source = logo;
                }
                else
                {
                    var iconpath = (printer.iconPath == "pack://application:,,,/Image/ico_printer.png")
                                   ? "pack://application:,,,/Image/ico_printer_page.png"
                                   : printer.iconPath;
                    Uri u = new Uri(iconpath, UriKind.RelativeOrAbsolute);
                    BitmapImage logo = new BitmapImage(u);
                    iconPrinterPage.Source = logo;
                }
                // Load Icon Error
                var iconName = PrinterUtil.GetIconError(printer);

                //! Display Imagee
                Uri ui = new Uri(iconName, UriKind.RelativeOrAbsolute);
                BitmapImage logoi = new BitmapImage(ui);
                imgError.Source = logoi;

                wr_error.Visibility = PrinterUtil.CompareValue(printer.isWarning, "Collapsed") ? Visibility.Collapsed : Visibility.Visible;
            }
                #region catch ex
            catch (ArgumentException e)
            {
                LogCtrl.WritelogError(e);
            }
            catch (UriFormatException e)
            {
                LogCtrl.WritelogError(e);
            }
            #endregion
        }

        /// <summary>
        /// Must run on the UI thread. Both single lists and the coded-alert panel are always hidden
        /// or emptied first, so a null printer, or a status other than 3 or 5, leaves no stale
        /// alerts on screen.
        /// </summary>
        public void ShowMessageWarning(PrinterSetting currentPrinter)
        {
            try
            {

                #region SINGLE ALert

                LST_PRT_SINGLE_ALERT.Visibility = Visibility.Collapsed;
                LST_PRT_SINGLE_WARNING.Visibility = Visibility.Collapsed;

                ListMultiAlert.Children.Clear();

                if (currentPrinter == null)
                    return;

                // only show alert when deviceStatus = 3 or deviceStatus = 5
                if (currentPrinter.deviceStatus == 3 ||
                    currentPrinter.deviceStatus == 5)
                {
                    // 1) fill m_alertListTmp from currentPrinter
                    m_alertListTmp.Clear();
                    m_alertListNoCode.Clear();
                    m_warningListNoCode.Clear();

                    m_alertList.Clear();
                    m_warningListNoCode.Clear();


                    // 2) Fill m_alertListNoCode, m_warningListNoCode from m_alertListTmp
                    // and chech m_alertListNoCode itef with the same alert_text
                    m_alertListTmp = PrinterUtil.ConvertListAlertErrorString(currentPrinter);

                    // Each alert is logged in full. Alerts with a code get their own UC_AlertItem,
                    // using the warning template for warnings and the error template for errors.
                    // Alerts without a code are collected and shown together below.
                    foreach (AlertString alert in m_alertListTmp)
                    {
                        LogCtrl.WritelogInfo(LogMessage.ALERT_INFO_START);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_CODE + alert.alert_code);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_ICON + alert.alert_icon);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_ID + alert.alert_id);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_LINK + alert.alert_link);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_SHOW_ME_HOW + alert.alert_showmehow);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_SHOW_ME_HOW_ID + alert.alert_showmehow_id);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_TEXT + alert.alert_text);
                        LogCtrl.WritelogInfo(LogMessage.ALERT_INFO_END);
                        if (alert.isWarning)
                        {
                            if (String.IsNullOrEmpty(alert.alert_code))
                            {
                                m_warningListNoCode.Add(alert);
                            }
                            else
                            {
                                //! Show the warning info with errorCode
                                BinddingListAlert(alert, "PrinterExpanderWarning");
                            }
                        }
                        else
                        {
                            if (String.IsNullOrEmpty(alert.alert_code))
                            {
                                m_alertListNoCode.Add(alert);
                            }
                            else
                            {
                                //! Show the alert Info with errorCode
                                BinddingListAlert(alert, "PrinterExpanderError");
                            }
                        }
                    }

                    if (m_alertListNoCode.Count > 0)
                    {
                        // ItemsSource is cleared before the same list object is bound again.
                        // Re-assigning an identical reference raises no change, so the list would
                        // keep showing the previous contents.
                        LST_PRT_SINGLE_ALERT.ItemsSource = null;
                        LST_PRT_SINGLE_ALERT.Visibility = Visibility.Visible;
                        LST_PRT_SINGLE_ALERT.ItemsSource = m_alertListNoCode;
                    }
                    if (m_warningListNoCode.Count > 0)
                    {
                        LST_PRT_SINGLE_WARNING.ItemsSource = null;
                        LST_PRT_SINGLE_WARNING.Visibility = Visibility.Visible;
                        LST_PRT_SINGLE_WARNING.ItemsSource = m_warningListNoCode;
                    }

                }

                #endregion
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// The template name chooses the look of the item: PrinterExpanderWarning for warnings and
        /// PrinterExpanderError for errors.
        /// </summary>
        public void BinddingListAlert(AlertString alert, string template)
        {
            UC_AlertItem uc = new UC_AlertItem(alert, template);
            ListMultiAlert.Children.Add(uc);
        }

        /// <summary>
        /// Safe to call from any thread, because the work is queued on the dispatcher. Inside the
        /// queued action, IsNeedToUpdate runs on a new thread that is joined at once, so the UI
        /// waits for it; it also refreshes m_version and m_currentParam.
        /// </summary>
        public void ShowMessageFWUpdate(PrinterSetting currentPrinter)
        {
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                bool isNeedUpdate = false;
                var funcCheckFWUpdate = new ThreadStart(() =>
                {
                    isNeedUpdate = m_firmware.IsNeedToUpdate(m_PrinterInfo, ref m_version, ref m_currentParam);
                });
                var threadCheckFWUpdate = new Thread(funcCheckFWUpdate);
                threadCheckFWUpdate.Start();
                threadCheckFWUpdate.Join();

                // This method only ever shows the banner. Hiding it is left to
                // UpdateGuiTabFirmware, InitNoUpdate and the close button.
                if (isNeedUpdate)
                {
                    Alert_FWUpdate.Visibility = isNeedUpdate ? Visibility.Visible : Visibility.Collapsed;
                }
            }));
        }

        /// <summary>
        /// Can be called from the poll thread, since both banner controls are made visible through
        /// the dispatcher.
        /// </summary>
        public void ShowMessageSWUpdate()
        {
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {


                Alert_SWUpdate.Visibility = Visibility.Visible;
                Alert_SWUpdate_Text.Visibility = Visibility.Visible;



            }));
        }

        /// <summary>
        /// A blank status shows the localized offline text; any other status is shown trimmed.
        /// </summary>
        public void DisplayPrinterStatus(PrinterSetting currentPrinter)
        {
            printerStatus.Text = !string.IsNullOrEmpty(currentPrinter.printerStatus) ? currentPrinter.printerStatus.Trim() : LocalizeHelper.Content(LocalizeID.IDS_E_OFFLINE);
        }

        /// <summary>
        /// Null toner or tray lists are bound as empty lists so the controls clear rather than keep
        /// old items. The tray label is shown only when at least one tray is reported. Toner
        /// details are logged before binding.
        /// </summary>
        public void UpdateTrayAndTonerStatus(PrinterSetting currentPrinter)
        {
            try
            {
                List<TrayStatus> ltTrayStatus = currentPrinter.TrayStatus;
                List<TonerStatus> ltTonerStatus = currentPrinter.TonerStatus;

                if (ltTonerStatus != null)
                {
                    ShowPropertyListToner(currentPrinter.TonerStatus);
                }

                lst_toner.ItemsSource = ltTonerStatus == null ? new List<TonerStatus>() : ltTonerStatus;
                Lst_MediaStatus.ItemsSource = ltTrayStatus == null ? new List<TrayStatus>() : ltTrayStatus;

                if (ltTrayStatus != null && ltTrayStatus.Count > 0)
                {
                    MediaStatusLabel.Visibility = Visibility.Visible;
                }
                else
                {
                    MediaStatusLabel.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Logging only: every field of every toner entry is written to the info log, bracketed by
        /// start and end markers.
        /// </summary>
        private void ShowPropertyListToner(List<TonerStatus> lstToner)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.LOG_TONER_START);
                foreach (var item in lstToner)
                {
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_COLOR, item.TonerColor));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_COLOR_VALUE, item.TonerColorValue));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_COLOR_TEXT, item.TonerColorText));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_COLOR_BAR, item.TonerColorBar));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_COLOR_BAR_NAME, item.TonerColorBarName));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_VALUE_PERCENT, item.TonerValuePercent));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_BODER, item.TonerBoder));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_BODER_THICKNESS, item.TonerBorderThickness));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_LABEL_TONER_COLOR, item.LabelTonerColor));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_VISIBLE_TONER_ALERT, item.VisibleTonerAlert));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_VISIBLE_TEXT, item.VisibleText));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TEXT_VALUE, item.TextValue));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_TONER_VISIBLE, item.TonnerVisible));
                    LogCtrl.WritelogInfo(string.Format(LogMessage.LOG_PROCESSBAR_VISIBLE, item.ProcessBarVisible));
                    LogCtrl.WritelogInfo(LogMessage.LOG_TONER_END);
                }
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Fills the information tab from three sources: the name from m_printerView, model,
        /// firmware and service tag from m_PrinterInfo (just refreshed by the online firmware
        /// read), and location from m_currentPrinter. Each blank value shows the unknown text. The
        /// address label shows the port when there is no IP address.
        /// </summary>
        public void SetInfomationPrinterDefault()
        {
            try
            {
                lblPrinterName.Text = m_printerView.m_name;
                lblPrinterName.Tag = m_printerView.m_lstNameOSIgnore;

                lblModelNumber.Text = !String.IsNullOrEmpty(m_PrinterInfo.modelVersion)
                                 ? m_PrinterInfo.modelVersion.Trim()
                                 : m_unknowStr;

                lblFirmware.Text = String.IsNullOrEmpty(m_PrinterInfo.firmwareVersion)
                        ? m_unknowStr
                        : m_PrinterInfo.firmwareVersionStr ?? m_unknowStr;

                // A printer with no address (USB) shows its port under the "Port:" label.
                lblIpAddress.Text = String.IsNullOrEmpty(m_currentPrinterIpAddress) ? m_currentPrinterPortName : m_currentPrinterIpAddress;

                lblLocation.Text = !String.IsNullOrEmpty(m_currentPrinter.sysLocation)
                                 ? m_currentPrinter.sysLocation.Trim()
                                 : m_unknowStr;
                lblServiceTag.Text = !string.IsNullOrEmpty(m_PrinterInfo.serviceTag)
                                 ? m_PrinterInfo.serviceTag.Trim()
                                 : m_unknowStr;

                // The password box is emptied before the stored name is read, so a failing lookup
                // leaves it blank rather than showing the previous printer's value.
                communityNamePW.Password = string.Empty;
                var lastCheck = new LastCheckInfor();
                PrinterUtil.GetLastCheck(m_PrinterInfo, ref lastCheck);
                if (string.IsNullOrEmpty(lastCheck.communityName))
                {
                    lastCheck.communityName = m_appSettings.CommunityName;
                }
                communityNamePW.Password = lastCheck.communityName;
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        #endregion

        #region EVENT Methods

        /// <summary>
        /// Update the information based on selected tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MetroTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from selectors nested inside the tabs, such as list
            // boxes. The Source and OriginalSource check makes only this tab control's own changes
            // count.
            try
            {
                // Every real tab change saves the community name first, so a value typed on one
                // tab is stored before another tab reloads the field.
                if (e.Source is TabControl && e.OriginalSource == sender)
                {
                    SaveCommunityName();

                    if (IDS_PRINTERINFO_TAB.IsSelected || IDS_FIRMWAREUPDATE_TAB.IsSelected)
                    {
                        if (IDS_FIRMWAREUPDATE_TAB.IsSelected)
                        {
                            LogCtrl.WritelogInfo(LogMessage.FIRMWARE_SELECTED);
                            // The firmware tab reads firmware info with the offline flag and the
                            // information tab with the online flag. In both cases the read runs on
                            // a thread that is joined at once, so the tab is filled only after the
                            // read completes.
                            var funcCheckCurrentVersion = new ThreadStart(GetFirmwareOnPrinter_Offline);
                            var threadCheckCurrentVersion = new Thread(funcCheckCurrentVersion);

                            //! Update GUI
                            threadCheckCurrentVersion.Start();
                            threadCheckCurrentVersion.Join();
                            UpdateGuiTabFirmware();

                            LogCtrl.WritelogInfo(string.Format(LogMessage.SELECTION_CHANGED_CURRENT_PARAM_FIRMWARE, m_currentParam ?? string.Empty, m_PrinterInfo.firmwareVersion ?? string.Empty));

                        }
                        else
                        {
                            var funcCheckCurrentVersion = new ThreadStart(GetFirmwareOnPrinter_Online);
                            var threadCheckCurrentVersion = new Thread(funcCheckCurrentVersion);
                            //! Update GUI
                            threadCheckCurrentVersion.Start();
                            threadCheckCurrentVersion.Join();
                            SetInfomationPrinterDefault();
                        }
                    }

                    TabControl tabControl = (TabControl)sender;
                    TabItem selectedTab = (TabItem)tabControl.SelectedItem;
                    String tabname = selectedTab.Name;


                    // The Email tab on a USB printer gets its view from PluginEmail at each
                    // selection. If no such plugin was kept, PluginEmail is null and the exception
                    // is logged.
                    if (PrinterUtil.CompareValue(tabname, "Email") && PrinterUtil.CompareValue(m_currentPrinterModeConnect, "USB"))
                    {
                        selectedTab.Content = ((List<Object>)PluginEmail.GetObjectsFromPlugin("View"))[0];
                    }

                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The offline and online variants differ only in the flag passed: false here for the
        /// firmware tab, true below for the information tab.
        /// </summary>
        private void GetFirmwareOnPrinter_Offline()
        {
            PrinterUtil.GetFirmWarePrinterUtilEx(ref m_PrinterInfo, false, m_currentParam);
        }

        private void GetFirmwareOnPrinter_Online()
        {
            PrinterUtil.GetFirmWarePrinterUtilEx(ref m_PrinterInfo, true, m_currentParam);
        }

        /// <summary>
        /// Works like ChangeDisplayPrinter, with the same three cases for an active firmware job,
        /// but returns to the main page instead of switching printers.
        /// </summary>
        private void btn_back(object sender, MouseButtonEventArgs e)
        {
            try
            {
                SaveCommunityName();

                if (DPMUUtility.isRunningUpdate || DPMUUtility.isWaitingGetResult ||
                    DPMUUtility.isCheckForUpdate)
                {
                    if (DPMUUtility.isRunningUpdate)
                    {
                        DPMUUtility._pauseEvent.Reset();
                        m_flagShowMessage = true;
                        MessageUtils.MessageResult result = MessageUtils.ShowMessage(MessageUtils.MessageType.OKCancel, MessageID.MSG_TITLE_WARNING,
                            MessageID.MSG_CONFIRM_CANCEL_UPDATE_FW_PRINTER,
                            m_mainInfo.widthWin);
                        if (result == MessageUtils.MessageResult.OK)
                        {
                            LockPage(false);
                            m_firmware.KillThread(m_worker);
                            DPMUUtility._pauseEvent.Set();
                            var func = m_firmware.IsWaiting(m_worker);
                            func.BeginInvoke((IAsyncResult a) =>
                            {
                                this.Dispatcher.Invoke((Action)(() =>
                                {
                                    DPMUUtility.isRunningUpdate = false;
                                    SwitchPage.Current.SwitchMain();
                                    LockPage(true);
                                }));
                            }, null);
                        }
                        else
                        {
                            DPMUUtility._pauseEvent.Set();
                            m_flagShowMessage = false;
                        }
                    }
                    else if (DPMUUtility.isCheckForUpdate)
                    {
                        m_firmware.KillThread(m_worker);
                        var func = m_firmware.IsWaiting(m_worker);
                        func.BeginInvoke((IAsyncResult a) =>
                        {
                            this.Dispatcher.Invoke((Action)(() =>
                            {
                                DPMUUtility.isCheckForUpdate = false;
                                SwitchPage.Current.SwitchMain();
                                LockPage(true);
                            }));
                        }, null);
                    }
                    else
                    {
                        m_flagShowMessage = true;
                        MessageUtils.MessageResult result =
              MessageUtils.ShowMessage(MessageUtils.MessageType.OK, string.Empty,
                  MessageID.IDS_PRINTER_UPDATING_NEW_FW,
                  m_mainInfo.widthWin);

                        if (result == MessageUtils.MessageResult.OK)
                        {
                            m_flagShowMessage = false;
                        }
                    }
                }
                else
                {
                    SwitchPage.Current.SwitchMain();
                }
            }

            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        #region FIRMWWARE REQUEST

        /// <summary>
        /// The check button stays enabled unless the shared processUpdatePrinter id equals this
        /// printer's port name, separator and driver name joined together. Checking the box stores
        /// "1" for this printer, clears the global last-check time and writes it, so the next
        /// auto-check pass runs at once instead of waiting out the duration.
        /// </summary>
        private void cbxAutoCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                btnCheckForUpdate.IsEnabled = Utility.processUpdatePrinter != m_currentPrinter.portName + WELLEVO.Constant.SEPERATE_PRINTER_ID + m_currentPrinter.driverName;

                string isCheckedString = string.Empty;
                if (cbxAutoCheck.IsChecked == true)
                {
                    LogCtrl.WritelogInfo(string.Format(LogMessage.CHECK_NOTIFY_FOR_PRINTER, (m_currentPrinter.nameOS ?? string.Empty)) + DateTime.Now);

                    isCheckedString = Constant.SETTING_VALUE_1;

                    WELLEVO.Entity.General.Instance.UpdateServiceLastCheck = string.Empty;
                    WELLEVO.Common.Firmware.WriteGeneral();
                }
                else
                    isCheckedString = Constant.SETTING_VALUE_0;

                // The flag is stored per printer. InitTabUpdateDefault reads it back, and falls
                // back to the application default only when nothing is stored.
                PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.ISENABLECHECKING, isCheckedString);

                UpdateGuiTabFirmware();

            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The button text chooses the action: "Update now" installs, and anything else checks.
        /// Each path sets its DPMUUtility flag first, so back and switch see the job at once. Every
        /// early return, and both catch blocks, clear the flag again so the page is never stuck in
        /// a busy state.
        /// </summary>
        private void btnCheckForUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                panelAutoCheck.Visibility = Visibility.Collapsed;

                if (btnCheckForUpdate.Content.Equals(m_updateNowStr))
                {
                    LogCtrl.WritelogInfo(LogMessage.START_UPDATE_FIRMWARE);
                    DPMUUtility.isRunningUpdate = true;

                    if (!NetworkInterface.GetIsNetworkAvailable())
                    {
                        LogCtrl.WritelogInfo(LogMessage.NETWORK_AVAILABLE_FAILED_UPDATE_NOW);
                        ShowMessageError(ERRORUPDATE.CANNOT_ACCESS_NETWORK, false);

                        panelAutoCheck.Visibility = Visibility.Visible;
                        DPMUUtility.isRunningUpdate = false;
                        return;
                    }

                    Firmware.ReadModuleFirmware();
                    DPMUUtility.infor.CurrentUser = Environment.UserName;
                    DPMUUtility.infor.IsUpdating = true;
                    DPMUUtility.infor.LastTimeUpdate = DateTime.Now.ToString();
                    DPMUUtility.infor.PortName = m_currentPrinter.portName;
                    DPMUUtility.infor.DriverName = m_currentPrinter.driverName;
                    // The shared infor record is filled with user, time, port, driver and
                    // IsUpdating true before the check. If CheckPrinterIsUpdate already reports
                    // this printer as updating, a job-in-progress message is shown and nothing is
                    // started.
                    if (PrinterUtil.CheckPrinterIsUpdate(DPMUUtility.infor))
                    {
                        ShowMessageError(ERRORUPDATE.JOB_IN_PROGRESS, false);
                        panelAutoCheck.Visibility = Visibility.Visible;
                        DPMUUtility.isRunningUpdate = false;
                        return;
                    }
                    PrinterUtil.UpdateInforPrinter(DPMUUtility.infor);

                    LockLeftPanel(false);
                    // A new worker is created per install and its handlers are attached before
                    // RunWorkerAsync. Because it is started from the UI thread, ProgressChanged
                    // and RunWorkerCompleted are raised on the UI thread and may touch controls
                    // directly.
                    m_worker = new BackgroundWorker() { WorkerSupportsCancellation = true, WorkerReportsProgress = true };
                    m_worker.DoWork += InstallFirmware_DoWork;
                    m_worker.ProgressChanged += InstallFirmware_ProgressChanged;
                    m_worker.RunWorkerCompleted += InstallFirmware_RunWorkerCompleted;
                    m_worker.RunWorkerAsync();
                }
                else
                {
                    // The check path disables the button and shows the progress ring before the
                    // network test, and hands the proxy check to its own thread because it may
                    // block on the proxy dialog.
                    DPMUUtility.isCheckForUpdate = true;
                    btnCheckForUpdate.IsEnabled = false;
                    prgRing.Visibility = Visibility.Visible;
                    lblCheckingNow.Visibility = Visibility.Visible;
                    LogCtrl.WritelogInfo(LogMessage.START_CHECK_UPDATE_FIRMWARE);
                    if (!NetworkInterface.GetIsNetworkAvailable())
                    {
                        LogCtrl.WritelogInfo(LogMessage.NETWORK_AVAILABLE_FAILED);
                        ShowMessageError(ERRORUPDATE.CANNOT_ACCESS_NETWORK, false);
                        UpdateGUINetWorkError();
                        return;
                    }

                    new Thread(new ThreadStart(CheckProxyUpdate)) { Name = "Thread Check Proxy" }.Start();
                }
            }
            catch (InvalidOperationException ioe)
            {
                LogCtrl.WritelogError(ioe);
                DPMUUtility.isRunningUpdate = false;
                DPMUUtility.isCheckForUpdate = false;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                DPMUUtility.isRunningUpdate = false;
                DPMUUtility.isCheckForUpdate = false;
            }
        }

        /// <summary>
        /// Enables or disables the toolbox, the tab control and the network view together, so
        /// nothing can start another action while an install runs. Items.Refresh redraws the
        /// toolbox entries in their new state.
        /// </summary>
        private void LockLeftPanel(bool isEnable)
        {
            try
            {
                Lst_toolbox.IsEnabled = isEnable;
                Lst_toolbox.Items.Refresh();

                tabControl.IsEnabled = isEnable;

                ViewPrinterNetwork.IsEnabled = isEnable;
            }
            catch (Exception e)
            {
                LogCtrl.WritelogError(e);
            }
        }

        /// <summary>
        /// Returns at once unless the firmware tab is visible and no firmware job flag is set, so
        /// it cannot overwrite progress shown by a running job. An unknown current version disables
        /// checking. Otherwise IsNeedToUpdate, run on a joined thread, puts the tab into update-now
        /// mode or clears the stored latest prefix and version.
        /// </summary>
        public void UpdateGuiTabFirmware()
        {
            try
            {
                if (!IDS_FIRMWAREUPDATE_TAB.IsSelected || //! if current tab firmware is not selected,
                    DPMUUtility.isRunningUpdate || //! If updating firmware,
                    DPMUUtility.isCheckForUpdate || //! If checking firmware,
                    DPMUUtility.isWaitingGetResult) //! Waiting
                {
                    return;
                }

                InitTabUpdateDefault(m_PrinterInfo);

                if (String.IsNullOrEmpty(lblCurrentVersion.Text) || lblCurrentVersion.Text.Equals(m_unknowStr))
                {
                    btnCheckForUpdate.IsEnabled = false;
                    lblStatus.Visibility = Visibility.Collapsed;
                    lblLastCheck.Visibility = Visibility.Collapsed;
                    return;
                }

                var isNeedUpdate = false;
                var funcCheckCurrentVersion = new ThreadStart(() =>
                {
                    isNeedUpdate = m_firmware.IsNeedToUpdate(m_PrinterInfo, ref m_version, ref m_currentParam);
                });

                var threadCheckCurrentVersion = new Thread(funcCheckCurrentVersion);

                //! Update GUI
                threadCheckCurrentVersion.Start();
                threadCheckCurrentVersion.Join();

                LogCtrl.WritelogInfo(string.Format(LogMessage.UPDATE_FIRMWARE_NEW_VERSION_PARAM, m_version, m_currentParam));
                LogCtrl.WritelogInfo(LogMessage.UPDATE_FIRMWARE_IS_NEED_TO_UPDATE + isNeedUpdate.ToString());
                if (isNeedUpdate)
                {
                    lblNoteRestart.Visibility = Visibility.Visible;

                    btnCheckForUpdate.Visibility = Visibility.Visible;

                    lblLastCheck.Text = m_currentParam + ":" + m_version;
                    lblLastCheck.Visibility = Visibility.Visible;

                    lblStatus.Text = m_majorUpdateStr;

                    btnCheckForUpdate.Content = m_updateNowStr;

                    Alert_FWUpdate.Visibility = Visibility.Visible;
                }
                else
                {
                    Alert_FWUpdate.Visibility = Visibility.Collapsed;
                    LogCtrl.WritelogInfo(LogMessage.UPDATE_FIRMWARE_NO_NEED_TO_UPDATE);
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_PREFIX, String.Empty);
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_VERSION, String.Empty);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The auto-check box comes from the printer's stored flag, or from the application's
        /// firmware-notify default when none is stored. While it is checked, the manual check
        /// button is Hidden, which keeps its layout space. All progress controls are reset, and the
        /// last-check label appears only when a check date is stored.
        /// </summary>
        private void InitTabUpdateDefault(UpdateFWInfomation printer)
        {
            try
            {
                var lastCheck = new LastCheckInfor();

                //! Update check state label and button
                cbxAutoCheck.IsChecked = false;

                PrinterUtil.GetLastCheck(printer, ref lastCheck);

                btnCheckForUpdate.Visibility = Visibility.Visible;
                if (!String.IsNullOrEmpty(lastCheck.isChecked))
                {
                    cbxAutoCheck.IsChecked = lastCheck.isChecked.Equals(Constant.SETTING_VALUE_1);
                    btnCheckForUpdate.Visibility = (bool)cbxAutoCheck.IsChecked ? Visibility.Hidden : Visibility.Visible;
                }
                else
                {
                    cbxAutoCheck.IsChecked = m_appSettings.NotifyWhenFirmwareUpdateAvailable.Equals(Constant.SETTING_VALUE_1);
                    btnCheckForUpdate.Visibility = (bool)cbxAutoCheck.IsChecked ? Visibility.Hidden : Visibility.Visible;
                }

                btnCheckForUpdate.IsEnabled = true;
                lblStatus.Visibility = Visibility.Visible;
                panelAutoCheck.Visibility = Visibility.Visible;

                //! Install from Auto check firmware
                prgBar.Visibility = Visibility.Hidden;
                lblNote.Visibility = Visibility.Hidden;
                prgRing.Visibility = Visibility.Hidden;
                lblCheckingNow.Visibility = Visibility.Hidden;
                lblNoteRestart.Visibility = Visibility.Hidden;
                lblTimeWait.Visibility = Visibility.Hidden;
                lblDownloading.Visibility = Visibility.Hidden;
                ico_complete.Visibility = Visibility.Hidden;

                //! Tab firmware
                //! Update will fw version 
                lblCurrentVersion.Text = String.IsNullOrEmpty(m_PrinterInfo.firmwareVersion) ? m_unknowStr : m_PrinterInfo.firmwareVersionStr ?? m_unknowStr;

                //! Update current state 
                lblStatus.Text = m_statusNoUpdateStr;

                //! Update latest check
                lblLastCheck.Visibility = string.IsNullOrEmpty(lastCheck.updateDate) ? Visibility.Collapsed : Visibility.Visible;
                // m_lastCheckStr is a format string, and its first placeholder receives the stored
                // check date.
                lblLastCheck.Text = String.Format(m_lastCheckStr, lastCheck.updateDate);

                //! Update button
                btnCheckForUpdate.Content = m_checkForUpdateStr;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        // tbl_UIPage
        private void CheckProxyUpdate()
        {
            // Runs on the "Thread Check Proxy" thread. Unlike CheckProxyUpdatePage, it does not
            // ask the server again but uses m_ServerStatus from the last poll. For any non-OK
            // status it blocks until a queued UI action has run; when authentication is required,
            // that action shows the proxy dialog and stores its result. The final status is
            // reported through CheckProxyCompleteEventHandler on this thread.
            LogCtrl.WritelogInfo(LogMessage.START_CHECK_PROXY);
            m_mainInfo.widthWin = m_mainInfo.widthWin == 0 ? (int)WIDTHHEIGHTMAINWINDOW.WIDTH : m_mainInfo.widthWin;
            var proxyFac = new ProxyFactory();

            try
            {
                using (var _eventWait = new ManualResetEvent(true))
                {
                    //! Nếu server status là OK, không không cần ui, Mặc định là true, vì thế không reset
                    if (m_ServerStatus != SERVERSTATUS.SUCCESSFULLY)
                    {
                        _eventWait.Reset();

                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (m_ServerStatus == SERVERSTATUS.PROXY_AUTHENTICATION_REQUIRED)
                            {
                                //! Hiển thị UI
                                m_ServerStatus = proxyFac.CheckProxyFromServer(m_appSettings.UpdateFileInfo, m_mainInfo.widthWin);
                            }

                            //! Hiển thị UI xong.
                            _eventWait.Set();
                        }));
                        //! Đợi UI đóng.
                        _eventWait.WaitOne();
                    }
                }
                LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY_RESULT_FINAL + m_ServerStatus);

                if (CheckProxyCompleteEventHandler != null)
                {
                    CheckProxyCompleteEventHandler(m_ServerStatus);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                // When an exception occurs, NOTDEFINE is sent to the handler, which shows the
                // cannot-connect message and re-enables the check button.
                if (CheckProxyCompleteEventHandler != null)
                {
                    CheckProxyCompleteEventHandler(SERVERSTATUS.NOTDEFINE);
                }
            }
        }

        /// <summary>
        /// Runs on the proxy-check thread. A worker started from a thread with no synchronization
        /// context raises RunWorkerCompleted on a thread-pool thread, which is why
        /// WorkerCheckForUpdate_Completed sends its UI changes through the dispatcher.
        /// </summary>
        private void CheckProxy_Complete(SERVERSTATUS serverstatus)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.CHECK_PROXY + serverstatus);
                // Only a plain OK status starts the check worker. A connect failure or NOTDEFINE shows
                // the server message, and any other status only resets the buttons, leaving the
                // proxy alert to explain it.
                if (serverstatus == SERVERSTATUS.SUCCESSFULLY)
                {
                    // The check worker supports cancellation so that KillThread can stop it when
                    // the user switches printers or goes back.
                    m_worker = new BackgroundWorker() { WorkerSupportsCancellation = true };
                    m_worker.DoWork += WorkerCheckForUpdate_DoWork;
                    m_worker.RunWorkerCompleted += WorkerCheckForUpdate_Completed;
                    m_worker.RunWorkerAsync();
                }
                else if (serverstatus == SERVERSTATUS.DISCONNECTED || serverstatus == SERVERSTATUS.NOTDEFINE)
                {
                    ShowMessageError(ERRORUPDATE.SERVER_ERROR, true);
                    UpdateGUINetWorkError();
                }
                else
                {
                    UpdateGUINetWorkError();
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                DPMUUtility.isCheckForUpdate = false;
            }

        }

        /// <summary>
        /// Callable from any thread. The button reset and the isCheckForUpdate reset happen
        /// together in one queued action, so the flag stays set until the UI has actually been
        /// restored.
        /// </summary>
        private void UpdateGUINetWorkError()
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                btnCheckForUpdate.IsEnabled = true;
                prgRing.Visibility = Visibility.Hidden;
                lblCheckingNow.Visibility = Visibility.Hidden;
                panelAutoCheck.Visibility = Visibility.Visible;
                DPMUUtility.isCheckForUpdate = false;
            }));
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every UI change goes through InitHasUpdate,
        /// InitNoUpdate or a dispatched message. When an update is found, its prefix and version
        /// are stored; otherwise they are cleared. In either case the check time is stored, and the
        /// busy flag is cleared in finally.
        /// </summary>
        private void WorkerCheckForUpdate_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                var result = e.Result as CheckUpdateResult;
                if (result != null && result.Result)
                {
                    InitHasUpdate();
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_PREFIX, m_currentParam);
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_VERSION, m_version);
                }
                else
                {
                    if (result != null) ShowMessageError(result.error, true);
                    InitNoUpdate(result.LastCheck);
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_PREFIX, string.Empty);
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_VERSION, string.Empty);
                }

                PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LAST_UPDATE, result.LastCheck);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            finally
            {
                DPMUUtility.isCheckForUpdate = false;
            }
        }

        /// <summary>
        /// The check time is taken before the firmware check, so it records when the check started.
        /// Cancellation is tested before the check, so a stopped job never contacts the printer,
        /// and again after it, so a result from a stopped check is dropped. Any exception produces
        /// a FAIL result stamped with the current time.
        /// </summary>
        private void WorkerCheckForUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            //! Check all updates succeeded => Update last check and prefix
            try
            {
                string LastCheck = DateTime.Now.ToString(Constant.FORMAT_LAST_UPDATE_PRINTER);

                if (m_worker.CancellationPending ||
                    !m_firmware.CheckForUpdate(m_worker, m_currentPrinter, m_PrinterInfo, null, false) ||
                    m_worker.CancellationPending)
                {
                    // A check the page stopped itself (printer switched or page left) shows no message.
                    e.Result = new CheckUpdateResult { Result = false, LastCheck = LastCheck,
                        error = m_worker.CancellationPending ? ERRORUPDATE.SUCCESS : m_firmware.result };
                    return;
                }
                // IsNeedToUpdate also refreshes m_version and m_currentParam, which the completion
                // handler stores and the tab displays.
                e.Result = m_firmware.IsNeedToUpdate(m_PrinterInfo, ref m_version, ref m_currentParam)
                    ? new CheckUpdateResult { Result = true, LastCheck = LastCheck }
                    : new CheckUpdateResult { Result = false, LastCheck = LastCheck };
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                e.Result = new CheckUpdateResult { Result = false, LastCheck = DateTime.Now.ToString(Constant.FORMAT_LAST_UPDATE_PRINTER), error = ERRORUPDATE.FAIL };
            }


        }

        /// <summary>
        /// Queued on the UI thread. InitGuiAfterCheck queues its own action, so its button reset
        /// runs after the rest of this one. The printer's firmware version is read on a joined
        /// thread into m_currentPrinter before the labels switch to update-now mode.
        /// </summary>
        private void InitHasUpdate()
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                //! Re enable button
                InitGuiAfterCheck();

                var funcGetFirmwareVersion = new ThreadStart(() =>
                {
                    InitHasUpdate_GetFirmwareVersion();
                });

                var thread = new Thread(funcGetFirmwareVersion);
                thread.Start();
                thread.Join();

                Alert_FWUpdate.Visibility = Visibility.Visible;
                lblCurrentVersion.Text = m_currentPrinter.firmwareVerisonStr ?? m_unknowStr;

                //! Show latest release
                lblLastCheck.Text = m_currentParam + ":" + m_version;

                lblLastCheck.Visibility = Visibility.Visible;

                lblNoteRestart.Visibility = Visibility.Visible;

                lblStatus.Text = m_majorUpdateStr;

                btnCheckForUpdate.Content = m_updateNowStr;
            }));
        }

        private void InitHasUpdate_GetFirmwareVersion()
        {
            LoadDynamicDLL.GetFirmwareVersion(ref m_currentPrinter, m_currentParam);
        }

        /// <summary>
        /// Queued on the dispatcher. It restores the button and auto-check panel and clears
        /// isRunningUpdate; isCheckForUpdate is cleared by the completion handler's finally block.
        /// </summary>
        private void InitGuiAfterCheck()
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                //! Re enable button
                btnCheckForUpdate.IsEnabled = true;
                prgRing.Visibility = Visibility.Hidden;
                lblCheckingNow.Visibility = Visibility.Hidden;
                panelAutoCheck.Visibility = Visibility.Visible;
                DPMUUtility.isRunningUpdate = false;
            }));
        }

        /// <summary>
        /// Queued on the dispatcher. It shows the no-update status, hides the firmware banner, and
        /// shows the formatted last-check text only when a check time was given.
        /// </summary>
        private void InitNoUpdate(string lastCheck)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                InitGuiAfterCheck();

                lblStatus.Text = m_statusNoUpdateStr;

                lblLastCheck.Text = String.Format(m_lastCheckStr, lastCheck);
                lblLastCheck.Visibility = string.IsNullOrEmpty(lastCheck) ? Visibility.Collapsed : Visibility.Visible;

                Alert_FWUpdate.Visibility = Visibility.Collapsed;
            }));
        }

        /// <summary>
        /// Runs on a thread-pool thread. It reports 0 first, which switches the tab to the download
        /// layout. Cancellation is tested before and after RunningUpdate, and a failure or
        /// cancellation produces a false result carrying m_firmware.result.
        /// </summary>
        public void InstallFirmware_DoWork(object sender, DoWorkEventArgs e)
        {
            DPMUUtility.isRunningUpdate = true;
            m_worker.ReportProgress(0);
            if (m_worker.CancellationPending || !m_firmware.RunningUpdate(m_worker, m_currentPrinter, m_PrinterInfo) ||
                m_worker.CancellationPending)
            {
                // A PAUSE result is reported as CANCEL, because ShowMessageError shows nothing for
                // PAUSE; CANCEL falls to the generic firmware-error message.
                if (m_firmware.result == ERRORUPDATE.PAUSE)
                {
                    m_firmware.result = ERRORUPDATE.CANCEL;
                }
                e.Result = new InstallResult { Result = false, error = m_firmware.result };
                return;
            }
            e.Result = new InstallResult { Result = true };
            // Reporting 100 after success makes ProgressChanged set the download bar to 200,
            // because percentages are doubled there.
            m_worker.ReportProgress(100);
        }

        /// <summary>
        /// Shown at progress 60: the install bar replaces the download bar and the label reads as
        /// installing param:version.
        /// </summary>
        private void InitStartInstall()
        {
            prgBar.Visibility = Visibility.Visible;
            prg_Downloadding.Visibility = Visibility.Collapsed;

            lblTimeWait.Text = m_takeFewMinutesStr;

            lblDownloading.Text = m_installingUpdateStr + m_currentParam + ":" + m_version;
        }

        /// <summary>
        /// Shown at progress 0: the download bar, note and time labels replace the status,
        /// last-check and button controls, which stay hidden until InitTabUpdateDefault runs again.
        /// </summary>
        private void InitStartDownLoad()
        {
            //! Change GUI
            prgBar.Visibility = Visibility.Collapsed;
            prg_Downloadding.Visibility = Visibility.Visible;

            lblNote.Visibility = Visibility.Visible;
            lblTimeWait.Visibility = Visibility.Visible;
            lblDownloading.Visibility = Visibility.Visible;

            lblStatus.Visibility = Visibility.Hidden;
            lblLastCheck.Visibility = Visibility.Hidden;
            lblNoteRestart.Visibility = Visibility.Hidden;
            btnCheckForUpdate.Visibility = Visibility.Hidden;

            lblTimeWait.Text = m_takeFewMinutesStr;

            lblDownloading.Text = m_downloadingUpdateStr + m_currentParam + ":" + m_version;
        }

        /// <summary>
        /// Runs on the UI thread, because the install worker was started from a button click.
        /// Success shows the completed state with param:version as the new current version and
        /// clears the stored latest version. The finally block always unlocks the left panel,
        /// clears the job flags and writes the shared infor record with IsUpdating false, so
        /// CheckPrinterIsUpdate no longer reports this printer as busy.
        /// </summary>
        private void InstallFirmware_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A run that threw has no result: it is a failed update.
                var result = e.Error != null ? new InstallResult { Result = false, error = ERRORUPDATE.FAIL } : e.Result as InstallResult;
                if (result != null && result.Result)
                {
                    lblDownloading.Text = m_updateSuccesStr;
                    lblNote.Visibility = Visibility.Hidden;
                    prgBar.Visibility = Visibility.Hidden;
                    lblTimeWait.Visibility = Visibility.Hidden;
                    ico_complete.Visibility = Visibility.Visible;
                    lblCurrentVersion.Text = m_currentParam + ":" + m_version;

                    Utility.isUpdateFWSuccess = true;

                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_PREFIX, string.Empty);
                    PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.LATEST_VERSION, string.Empty);
                }
                else
                {
                    // The job flags are cleared before UpdateGuiTabFirmware runs, because that
                    // method returns at once while any of them is set.
                    if (result != null) ShowMessageError(result.error);
                    DPMUUtility.isRunningUpdate = false;
                    DPMUUtility.isWaitingGetResult = false;
                    UpdateGuiTabFirmware();
                    Utility.isUpdateFWSuccess = false;
                    panelAutoCheck.Visibility = Visibility.Visible;
                }

                // The firmware banner is re-evaluated after every install, whether it succeeded or
                // failed.
                ShowMessageFWUpdate(m_currentPrinter);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
            finally
            {
                LockLeftPanel(true);
                DPMUUtility.isRunningUpdate = false;
                DPMUUtility.isWaitingGetResult = false;

                DPMUUtility.infor.CurrentUser = Environment.UserName;
                DPMUUtility.infor.LastTimeUpdate = DateTime.Now.ToString();
                DPMUUtility.infor.PortName = m_currentPrinter.portName;
                DPMUUtility.infor.IsUpdating = false;
                DPMUUtility.infor.DriverName = m_currentPrinter.driverName;
                PrinterUtil.UpdateInforPrinter(DPMUUtility.infor);
            }
        }

        /// <summary>
        /// Maps an update error to a message header and text. With asInvoker set, the message is
        /// queued for the UI thread and suppressed at run time when another message is open or the
        /// main frame no longer shows a PrinterPage, so a late worker result does not appear over a
        /// different page. Otherwise it is shown at once unless a message is already open.
        /// </summary>
        private void ShowMessageError(ERRORUPDATE error, bool asInvoker = false)
        {
            // PAUSE is the state while the user is being asked to confirm a cancel, so it has no
            // message of its own; nor has SUCCESS, a check that ran and found no update.
            if (error == ERRORUPDATE.PAUSE || error == ERRORUPDATE.SUCCESS) return;

            var MessageIDstr = string.Empty;

            var MessageHeaderId = string.Empty;
            switch (error)
            {
                case ERRORUPDATE.FULL_DISK:
                    MessageHeaderId = MessageID.MSG_INSUFFICIENT_DISK_SPACE_TITLE;
                    MessageIDstr = MessageID.MSG_CONTENT_INSUFFICIENT;
                    break;

                case ERRORUPDATE.JOB_IN_PROGRESS:
                    MessageHeaderId = MessageID.MSG_HEADER_JOB_IN_PROGRESS;
                    MessageIDstr = MessageID.MSG_JOB_IN_PROGRESS;
                    break;

                case ERRORUPDATE.SERVER_ERROR:
                    MessageHeaderId = MessageID.MSG_UNABLE_CONTACT_SERVER_HEADER;
                    MessageIDstr = MessageID.MSG_UNABLE_CONTACT_SERVER_CONTENT;
                    break;

                // A missing network and an unreachable server show the same header and text.
                case ERRORUPDATE.CANNOT_ACCESS_NETWORK:
                    MessageHeaderId = MessageID.MSG_UNABLE_CONTACT_SERVER_HEADER;
                    MessageIDstr = MessageID.MSG_UNABLE_CONTACT_SERVER_CONTENT;
                    break;

                // Every other error, including CANCEL and FAIL, gets the generic firmware-error
                // text with an empty header.
                default:
                    MessageHeaderId = string.Empty;
                    MessageIDstr = MessageID.MSG_UPDATE_FIRM_WARE_ERROR;
                    break;
            }

            if (String.IsNullOrEmpty(MessageHeaderId) && String.IsNullOrEmpty(MessageIDstr)) return;

            if (asInvoker)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The main frame's content is compared as a string with this page's full type
                    // name, so the check holds for any PrinterPage instance, not only this one.
                    if (m_flagShowMessage || !SwitchPage.Current.mainWindow.main.Content.ToString().Equals("DORRERIX.View.PrinterPage")) return;

                    if (!DPMUUtility.isShowMessage)
                    {
                        MessageUtils.ShowMessage(this, MessageUtils.MessageType.OK, MessageHeaderId,
                                                 MessageIDstr,
                                                 m_mainInfo.widthWin);
                    }
                }));
            }
            else if (!m_flagShowMessage && !DPMUUtility.isShowMessage)
            {
                MessageUtils.ShowMessage(this, MessageUtils.MessageType.OK, MessageHeaderId,
                                         MessageIDstr,
                                         m_mainInfo.widthWin);
            }
        }

        //! Download progress + install + Show to screen
        public void InstallFirmware_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Once cancellation is requested, progress is ignored so a stopping install does not
            // redraw the tab. 0 selects the download layout and 60 the install layout. Any other
            // value sets the download bar to twice the percentage (25 becomes 50) and, when given,
            // shows UserState as the time text.
            if (!m_worker.CancellationPending)
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        InitStartDownLoad();
                        break;
                    case 60:
                        InitStartInstall();
                        break;
                    default:
                        prg_Downloadding.Value = e.ProgressPercentage * 2;
                        if (e.UserState != null)
                        {
                            lblTimeWait.Text = e.UserState.ToString();
                        }
                        break;
                }
            }
        }

        #endregion //FIRMWWARE

        /// <summary>
        /// Page width minus 270 sets the overview grid width, and a further 54 and 18 are removed
        /// for the firmware label; for example, a width of 1000 gives 730 and 658.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            GridtabOvervier.Width = this.ActualWidth - 270;
            LabelFirmwareWith.Width = this.ActualWidth - 54 - 270 - 18;
        }

        //! Btn close tab Fw

        private void btn_CloseAlertUpdateFirmWare(object sender, MouseButtonEventArgs e)
        {
            Alert_FWUpdate.Visibility = Visibility.Collapsed;
        }

        private void btn_CloseAlertUpdateSoftWare(object sender, MouseButtonEventArgs e)
        {
            Alert_SWUpdate.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Selects the tab at index 2. Plugin tabs are appended after the built-in tabs, so they do
        /// not move this index.
        /// </summary>
        private void Alert_FWUpdate_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                tabControl.SelectedIndex = 2;
            }));
        }

        private void Alert_SWUpdate_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                CallSettingForm();
            }));
        }

        /// <summary>
        /// A disabled page is also drawn at half opacity, so the lock is visible as well as
        /// enforced.
        /// </summary>
        private void LockPage(bool isEnabled)
        {
            //! Disable Printer dialog, MainWindow
            IsEnabled = isEnabled;
            Opacity = isEnabled ? 1 : 0.5;
        }

        /// <summary>
        /// Stores the password box content, even when empty, as this printer's customized community
        /// name. It is called before tab changes, printer switches and the back action.
        /// </summary>
        public void SaveCommunityName()
        {
            string communityName = communityNamePW.Password;
            PrinterUtil.SetLastCheck(m_PrinterInfo, LASTCHECK.CUSTOMIZED_COMMUNITY, communityName);
        }

        /// <summary>
        /// The page's model name is copied onto m_currentPrinter before the link lookup, because a
        /// polled PrinterSetting may carry a different or empty model.
        /// </summary>
        private void btnUserManual_Click(object sender, MouseButtonEventArgs e)
        {
            m_currentPrinter.PrinterModelName = m_currentPrinterModelName;
            PrinterUtil.GetUserManualUri(m_currentPrinter);
        }

        private void btnDriverDownload_Click(object sender, MouseButtonEventArgs e)
        {
            m_currentPrinter.PrinterModelName = m_currentPrinterModelName;
            PrinterUtil.GetDriverDownLoadUri(m_currentPrinter);
        }

        private void btnSupplies_Click(object sender, MouseButtonEventArgs e)
        {
            m_currentPrinter.PrinterModelName = m_currentPrinterModelName;
            PrinterUtil.GetSupplyUri(m_currentPrinter);
        }

        /// <summary>
        /// Opens the printer's web page. IPv4 is preferred. An IPv6 address is put in brackets,
        /// e.g. fe80::1 becomes "[fe80::1]" after the HTTP prefix, and is opened only if it forms a
        /// valid absolute URI. With neither address, a no-link message is shown.
        /// </summary>
        private void ViewPrinter_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var link = string.Empty;
            if (!string.IsNullOrEmpty(m_currentPrinter.ipv4Address))
            {
                link = Constant.HTTP + m_currentPrinter.ipv4Address;
                PrinterUtil.OpenSupportUri(link);
            }
            else if (!string.IsNullOrEmpty(m_currentPrinter.ipv6Address))
            {
                link = Constant.HTTP + "[" + m_currentPrinter.ipv6Address + "]";
                Uri uri;
                if (!Uri.TryCreate(link, UriKind.Absolute, out uri))
                {
                    LogCtrl.WritelogInfo(String.Format(LogMessage.FAIL_TO_CREATE_IPV6_URI, link));
                    return;
                }
                PrinterUtil.OpenSupportUri(uri.AbsoluteUri);
            }
            else
            {
                MessageUtils.ShowMessage(MessageUtils.MessageType.OK,
                                         MessageID.MSG_TITLE_NO_LINK_PRINTER,
                                         MessageID.MSG_CONTENT_NO_LINK_PRINTER,
                                         m_mainInfo.widthWin);
            }
        }

        /// <summary>
        /// Stores the "1" or "0" setting constant that InitPrinterPage reads back into the check
        /// box.
        /// </summary>
        private void IDS_FOLLOW_OS_DEFAULT_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IDS_FOLLOW_OS_DEFAULT.IsChecked == true)
                {
                    PrinterUtil.SetFollowOSDefault(Constant.SETTING_VALUE_1);
                }
                else
                {
                    PrinterUtil.SetFollowOSDefault(Constant.SETTING_VALUE_0);
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The clicked list entry's text is taken as the OS printer name to switch to.
        /// </summary>
        private void ItemExp_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBlock tbPrinter = (TextBlock)sender;
                string printerName = tbPrinter.Text;
                ChangeDisplayPrinter(printerName);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// The proxy alert is hidden through the dispatcher; runBold_MouseLeftButtonDown collapses
        /// the same alert when it re-runs the proxy check.
        /// </summary>
        private void closeProxyAlert_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                Dp_AlertProxy.Visibility = Visibility.Collapsed;
            }));
        }

        /// <summary>
        /// Preview (tunneling) mouse-down sees every press on the page before its target does, and
        /// collapses the printer list when the press lands outside it. A Source that is not a
        /// Visual makes source null, and the resulting exception is logged with the list left open.
        /// </summary>
        private void PrinterOverview_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Visual source = e.Source as Visual;
                if (!source.IsDescendantOf(PrinterListExpander))
                {
                    PrinterListExpander.IsExpanded = false;
                }
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        #endregion
    }
}
