namespace WELLEVO.UpdateFactory
{
    /// <summary>
    /// Outcome of the firmware tab's check worker.
    /// </summary>
    public class CheckUpdateResult
    {
        /// <summary>
        /// True when a later firmware was found.
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// When the check ran (Constant.FORMAT_LAST_UPDATE_PRINTER).
        /// </summary>
        public string LastCheck { get; set; }

        /// <summary>
        /// Why the check failed (FirmWareUpdateUtil.result); SUCCESS when it ran but found nothing.
        /// </summary>
        public ERRORUPDATE error { get; set; } = ERRORUPDATE.SUCCESS;
    }

    /// <summary>
    /// Outcome of the firmware tab's update worker.
    /// </summary>
    public class InstallResult
    {
        /// <summary>
        /// True when the firmware helper installed the firmware.
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// Why the update failed (FirmWareUpdateUtil.result).
        /// </summary>
        public ERRORUPDATE error { get; set; }
    }
}
