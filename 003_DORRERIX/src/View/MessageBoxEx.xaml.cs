using System;
using System.Windows;
using DORRERIX.Common;

namespace DORRERIX.View
{
    /// <summary>
    /// The tool's message box: a title, a text, OK and (OKCancel) Cancel. The main window is dimmed
    /// while it is open.
    /// </summary>
    public partial class MessageBoxEx : Window
    {
        /// <summary>
        /// Raised with true when a message box opens and false when it closes.
        /// </summary>
        public static event Action<bool> ShowOrHIdeOverlayUI;

        public MessageUtils.MessageResult Result { get; private set; } = MessageUtils.MessageResult.Cancel;

        public MessageBoxEx(MessageUtils.MessageType type, string title, string content, double width)
        {
            InitializeComponent();
            Utility.MultiLanguage(this);
            txtTitle.Text = title;
            txtTitle.Visibility = string.IsNullOrEmpty(title) ? Visibility.Collapsed : Visibility.Visible;
            txtContent.Text = content;
            IDS_CANCEL.Visibility = type == MessageUtils.MessageType.OKCancel ? Visibility.Visible : Visibility.Collapsed;
            if (width > 0)
                Width = width;
            Loaded += (s, e) => ShowOrHIdeOverlayUI?.Invoke(true);
            Closed += (s, e) => ShowOrHIdeOverlayUI?.Invoke(false);
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Result = MessageUtils.MessageResult.OK;
            Close();
        }
    }
}
