// Stand-in for MahApps.Metro's MetroWindow (the real package is not served by the registry):
// a plain WPF Window whose overlay dims and disables its content while a dialog is open.
using System.Threading.Tasks;
using System.Windows;

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// Window with an overlay: ShowOverlayAsync dims and disables the content, HideOverlayAsync restores it.
    /// </summary>
    public class MetroWindow : Window
    {
        /// <summary>
        /// Dims the window's content and stops input to it.
        /// </summary>
        public Task ShowOverlayAsync()
        {
            SetOverlay(true);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Restores the window's content.
        /// </summary>
        public Task HideOverlayAsync()
        {
            SetOverlay(false);
            return Task.CompletedTask;
        }

        private void SetOverlay(bool show)
        {
            var content = Content as UIElement;
            if (content == null)
                return;
            content.Opacity = show ? 0.5 : 1;
            content.IsEnabled = !show;
        }
    }
}
