using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using DORRERIX.Common;
using DORRERIX.Model;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Communicate;

namespace DORRERIX.View
{
    /// <summary>
    /// The settings window. Its update tab lists the module updates waiting to be installed and
    /// hands them to the module update helper.
    /// </summary>
    public partial class Setting : Window
    {
        /// <summary>
        /// The module update helper, beside the tool: DLDPMTUC.exe &lt;moduleId&gt; [&lt;moduleId&gt; ...].
        /// </summary>
        private const string UPDATE_HELPER = "DLDPMTUC";

        /// <summary>
        /// Raised with true when the window opens and false when it closes.
        /// </summary>
        public static event Action<bool> EventShowOrHideOverLayUi;

        public Setting()
        {
            InitializeComponent();
            Utility.MultiLanguage(this);
            LoadModuleUpdate();
            Loaded += (s, e) => EventShowOrHideOverLayUi?.Invoke(true);
            Closed += (s, e) => EventShowOrHideOverLayUi?.Invoke(false);
        }

        private void LoadModuleUpdate()
        {
            try
            {
                var updates = new List<ModuleUpdate>();
                foreach (SoftwareINI software in SoftwareUtils.ReadAllFiles() ?? new List<SoftwareINI>())
                    if (software.SoftwareStatusDownLoad == Constant.STATUS_INSTALLER_DOWNLOAD_DONE)
                        updates.Add(new ModuleUpdate { ModuleID = software.ModuleID, Version = software.LastestVersion });
                lstModuleUpdate.ItemsSource = updates;
                IDS_INSTALL_UPDATE.IsEnabled = updates.Count > 0;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }

        /// <summary>
        /// Starts the module update helper with the IDs of the listed updates and closes.
        /// </summary>
        private void btnInstallUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var ids = ((List<ModuleUpdate>)lstModuleUpdate.ItemsSource).Select(item => "\"" + item.ModuleID + "\"");
                Process.Start(Utility.GetCurrentPathApp(UPDATE_HELPER + Constant.FILE_TYPE_EXE), string.Join(" ", ids));
                Close();
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
    }
}
