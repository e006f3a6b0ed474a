// The tab content of the SamplePlugin stand-in: the printer's name and IP address, read through the printer page
// (IBase) each time the tab is shown.
using System.Windows;
using System.Windows.Controls;
using DLDPMTIF;

namespace SamplePlugin
{
    public class PrinterInfoView : UserControl
    {
        private readonly IBase m_base;
        private readonly TextBlock m_name = new TextBlock();
        private readonly TextBlock m_ipAddress = new TextBlock();

        public PrinterInfoView(IBase printerPage)
        {
            m_base = printerPage;
            var panel = new StackPanel { Margin = new Thickness(20) };
            panel.Children.Add(m_name);
            panel.Children.Add(m_ipAddress);
            Content = panel;
            Loaded += (sender, e) => Refresh();
        }

        /// <summary>
        /// Shows the values the page holds now ("PrinterName", "PrinterIPaddress").
        /// </summary>
        private void Refresh()
        {
            m_name.Text = "Printer: " + m_base.GetObjectsFromBase("PrinterName")[0];
            m_ipAddress.Text = "IP address: " + m_base.GetObjectsFromBase("PrinterIPaddress")[0];
        }
    }
}
