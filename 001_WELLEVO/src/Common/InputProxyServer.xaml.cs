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
