namespace WELLEVO.Entity
{
    /// <summary>
    /// Per-printer values kept in the settings file, read back by the next start.
    /// </summary>
    public class LastCheckInfor
    {
        /// <summary>
        /// The printer's own SNMP community (LASTCHECK.CUSTOMIZED_COMMUNITY).
        /// </summary>
        public string communityName { get; set; }

        /// <summary>
        /// "1" when the firmware auto-check is on (LASTCHECK.ISENABLECHECKING).
        /// </summary>
        public string isChecked { get; set; }

        /// <summary>
        /// When the firmware was last checked (LASTCHECK.LAST_UPDATE).
        /// </summary>
        public string updateDate { get; set; }

        /// <summary>
        /// Firmware prefix of the update found by the last check (LASTCHECK.LATEST_PREFIX).
        /// </summary>
        public string latestPrefix { get; set; }

        /// <summary>
        /// Firmware version of the update found by the last check (LASTCHECK.LATEST_VERSION).
        /// </summary>
        public string latestVersion { get; set; }
    }

    /// <summary>
    /// Keys of the per-printer values in the settings file.
    /// </summary>
    public enum LASTCHECK
    {
        CUSTOMIZED_COMMUNITY,
        ISENABLECHECKING,
        LAST_UPDATE,
        LATEST_PREFIX,
        LATEST_VERSION
    }
}
