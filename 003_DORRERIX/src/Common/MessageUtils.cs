using System;
using System.Windows;
using DORRERIX.Switch_Page;
using DORRERIX.View;
using WELLEVO.Common;

namespace DORRERIX.Common
{
    /// <summary>
    /// Shows the tool's messages in a MessageBoxEx over the main window.
    /// </summary>
    public static class MessageUtils
    {
        public enum MessageType
        {
            OK,
            OKCancel
        }

        public enum MessageResult
        {
            OK,
            Cancel
        }

        /// <summary>
        /// Shows the texts of the title and content ids (an empty id shows nothing).
        /// </summary>
        public static MessageResult ShowMessage(MessageType type, string titleId, string contentId, double width)
        {
            return ShowMessage(null, type, titleId, contentId, width);
        }

        /// <summary>
        /// Shows the texts of the title and content ids over the window holding owner.
        /// </summary>
        public static MessageResult ShowMessage(DependencyObject owner, MessageType type, string titleId, string contentId, double width)
        {
            return Show(owner, type, LocalizeHelper.Content(titleId), LocalizeHelper.Content(contentId), width);
        }

        /// <summary>
        /// Shows a title and content that are already texts.
        /// </summary>
        public static MessageResult ShowMessageContent(MessageType type, string title, string content, double width)
        {
            return Show(null, type, title, content, width);
        }

        /// <summary>
        /// Cancel when the box is closed without OK, or cannot be shown.
        /// </summary>
        private static MessageResult Show(DependencyObject owner, MessageType type, string title, string content, double width)
        {
            try
            {
                var box = new MessageBoxEx(type, title, content, width);
                box.Owner = owner != null ? Window.GetWindow(owner) : SwitchPage.Current.mainWindow;
                box.ShowDialog();
                return box.Result;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return MessageResult.Cancel;
            }
        }
    }
}
