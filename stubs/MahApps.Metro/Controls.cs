// Stand-ins for MahApps.Metro's MetroTabControl, MetroProgressBar and ProgressRing (the real package is
// not served by the registry): the plain WPF controls, drawn by the system theme.
using System.Windows;
using System.Windows.Controls;

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// A TabControl.
    /// </summary>
    public class MetroTabControl : TabControl
    {
    }

    /// <summary>
    /// A ProgressBar.
    /// </summary>
    public class MetroProgressBar : ProgressBar
    {
    }

    /// <summary>
    /// Busy indicator: an indeterminate progress bar that runs while IsActive is true.
    /// </summary>
    public class ProgressRing : ProgressBar
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive",
            typeof(bool), typeof(ProgressRing), new PropertyMetadata(false, (d, e) => ((ProgressRing)d).IsIndeterminate = (bool)e.NewValue));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
    }
}
