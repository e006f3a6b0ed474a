namespace WELLEVO.Entity
{
    /// <summary>
    /// The [General] values of the settings file, read and written by Firmware.ReadGeneral /
    /// WriteGeneral.
    /// </summary>
    public class General
    {
        public static readonly General Instance = new General();

        /// <summary>
        /// When the automatic firmware check (AutoUpdateFW) last ran, as DateTime text; empty: it
        /// runs at the next timer pass.
        /// </summary>
        public string UpdateServiceLastCheck { get; set; }
    }
}
