using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using WELLEVO;
using WELLEVO.Common;
using WELLEVO.Entity;

namespace DORRERIX.View
{
    /// <summary>
    /// One printer alert with an error code, drawn by the named template of the application's
    /// resources (PrinterExpanderWarning or PrinterExpanderError), whose link text is the resource
    /// IDS_SHOW_ME_HOW.
    /// </summary>
    public partial class UC_AlertItem : UserControl
    {
        private readonly AlertString m_alert;

        public UC_AlertItem(AlertString alert, string template)
        {
            InitializeComponent();
            m_alert = alert;
            Resources["IDS_SHOW_ME_HOW"] = LocalizeHelper.Content("IDS_SHOW_ME_HOW");
            alertContent.ContentTemplate = TryFindResource(template) as DataTemplate;
            alertContent.Content = alert;
        }

        /// <summary>
        /// The alert's "show me how" link opens its PDF (alert_link).
        /// </summary>
        private void ShowMeHow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LogCtrl.WritelogInfo(LogMessage.UC_ALERT_OPEN_ERROR_ID + m_alert.alert_showmehow_id);
                LogCtrl.WritelogInfo(LogMessage.UC_ALERT_OPEN_PDF_PATH + m_alert.alert_link);
                Process.Start(m_alert.alert_link);
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
    }
}
