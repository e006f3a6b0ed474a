namespace WELLEVO.Entity
{
    /// <summary>
    /// One alert of the printer shown on the overview (PrinterUtil.ConvertListAlertErrorString).
    /// </summary>
    public class AlertString
    {
        /// <summary>
        /// The vendor error code ("016-355") found in the alert text and named by
        /// Constant.errorList; empty for an alert without code.
        /// </summary>
        public string alert_code { get; set; }

        /// <summary>
        /// Image of the alert: Constant.ICONALERTWARNING for a warning, Constant.ICONWARNING for an
        /// error.
        /// </summary>
        public string alert_icon { get; set; }

        /// <summary>
        /// Text id of the alert: the Constant.errorList message of its code, or the
        /// Constant.lstPrinterStatusErrorContent id of an error bit.
        /// </summary>
        public string alert_id { get; set; }

        /// <summary>
        /// Path of the code's "show me how" PDF (Constant.FORMART_PATH_PDF) when the tool ships
        /// one; empty otherwise.
        /// </summary>
        public string alert_link { get; set; }

        /// <summary>
        /// Constant.VISIBLE when alert_link names a PDF, Constant.COLLAPSED otherwise.
        /// </summary>
        public string alert_showmehow { get; set; }

        /// <summary>
        /// Name of the "show me how" PDF (the alert code) when there is one.
        /// </summary>
        public string alert_showmehow_id { get; set; }

        /// <summary>
        /// The printer's own description of the alert; the text of alert_id in the UI language when
        /// the printer gives only an error bit.
        /// </summary>
        public string alert_text { get; set; }

        /// <summary>
        /// True for a warning (the printer still prints), false for an error.
        /// </summary>
        public bool isWarning { get; set; }
    }
}
