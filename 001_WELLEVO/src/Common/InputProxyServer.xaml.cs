using System;
using System.Windows;

namespace WELLEVO.Common
{
    /// <summary>
    /// Asks the user for the proxy's user name and password (ProxyFactory.CheckProxyFromServer).
    /// While it is open, the main window shows its overlay (ShowOrHIdeOverlayUI).
    /// </summary>
    public partial class InputProxyServer : Window
    {
        /// <summary>
        /// Raised with true when the dialog opens and with false when it closes.
        /// </summary>
        public static event Action<bool> ShowOrHIdeOverlayUI;

        /// <summary>
        /// The dialog, as wide as the main window (width).
        /// </summary>
        public InputProxyServer(double width)
        {
            InitializeComponent();
            // Texts in the UI language: each element's name is its id in the language files.
            Title = IDS_LINK_ENTER_PROXY.Text = LocalizeHelper.Content(nameof(IDS_LINK_ENTER_PROXY));
            IDS_PROXY_USER_NAME.Text = LocalizeHelper.Content(nameof(IDS_PROXY_USER_NAME));
            IDS_PROXY_PASSWORD.Text = LocalizeHelper.Content(nameof(IDS_PROXY_PASSWORD));
            IDS_OK.Content = LocalizeHelper.Content(nameof(IDS_OK));
            IDS_CANCEL.Content = LocalizeHelper.Content(nameof(IDS_CANCEL));
            Width = width;
            if (Application.Current != null && Application.Current.MainWindow != this)
                Owner = Application.Current.MainWindow;
            Loaded += (sender, e) => ShowOrHIdeOverlayUI?.Invoke(true);
            Closed += (sender, e) => ShowOrHIdeOverlayUI?.Invoke(false);
        }

        public string UserName
        {
            get { return txtUserName.Text; }
        }

        public string Password
        {
            get { return txtPassword.Password; }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
