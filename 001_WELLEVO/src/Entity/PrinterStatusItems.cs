namespace WELLEVO.Entity
{
    /// <summary>
    /// One toner as the overview shows it (filled by MyPrinterCtrl.GetCurrentPrinterCtrl). The
    /// visibility members hold Constant.VISIBLE or Constant.COLLAPSED, the colours a brush text
    /// such as "#000000".
    /// </summary>
    public class TonerStatus
    {
        /// <summary>
        /// Colorant the printer names for this supply (prtMarkerColorantValue), e.g. "black".
        /// </summary>
        public string TonerColor { get; set; }

        /// <summary>
        /// Brush text of the colorant.
        /// </summary>
        public string TonerColorValue { get; set; }

        /// <summary>
        /// Colorant with a capital first letter, as written beside the bar.
        /// </summary>
        public string TonerColorText { get; set; }

        /// <summary>
        /// Brush of the level bar (ProgressBar Foreground).
        /// </summary>
        public string TonerColorBar { get; set; }

        public string TonerColorBarName { get; set; }

        /// <summary>
        /// Level in percent of the capacity, 0 when the printer gives no number.
        /// </summary>
        public int TonerValuePercent { get; set; }

        public string TonerBoder { get; set; }
        public string TonerBorderThickness { get; set; }

        /// <summary>
        /// Label above the bar.
        /// </summary>
        public string LabelTonerColor { get; set; }

        /// <summary>
        /// Visible when the toner is empty.
        /// </summary>
        public string VisibleTonerAlert { get; set; }

        public string VisibleText { get; set; }

        /// <summary>
        /// "45%", or the text of Constant.STATUS_ATLEASTONE / STATUS_EMPTY in the UI language when
        /// the printer gives no number.
        /// </summary>
        public string TextValue { get; set; }

        public string TonnerVisible { get; set; }
        public string ProcessBarVisible { get; set; }
    }

    /// <summary>
    /// One paper tray as the overview shows it (filled by MyPrinterCtrl.GetCurrentPrinterCtrl).
    /// The tray list has no item template, so a tray shows as its ToString().
    /// </summary>
    public class TrayStatus
    {
        /// <summary>
        /// prtInputName.
        /// </summary>
        public string TrayName { get; set; }

        /// <summary>
        /// prtInputMediaName.
        /// </summary>
        public string MediaName { get; set; }

        /// <summary>
        /// "45%", the text of Constant.STATUS_ATLEASTONE / STATUS_EMPTY in the UI language, or
        /// Constant.STATUS_UNKNOWN.
        /// </summary>
        public string TextValue { get; set; }

        public override string ToString()
        {
            return string.Format(Constant.FORMAT_ALERT, TrayName + Constant.SPACE + MediaName, TextValue);
        }
    }
}
