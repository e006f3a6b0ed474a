using System;
using System.Windows;
using DORRERIX.Common;
using WELLEVO;
using WELLEVO.Common;

namespace DORRERIX.View
{
    /// <summary>
    /// Shows the FAQ page beside the tool (FAQ\&lt;culture&gt;\FAQ.html) in the current UI language,
    /// or the English one.
    /// </summary>
    public partial class FAQ : Window
    {
        public FAQ()
        {
            InitializeComponent();
            Utility.MultiLanguage(this);
            try
            {
                wbFAQ.Navigate(new Uri(LocalizeHelper.LanguageFile(Constant.FORMART_RESOURCE_PATH)));
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
            }
        }
    }
}
