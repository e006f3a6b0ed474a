namespace WELLEVO.Entity
{
    /// <summary>
    /// The shared record that marks a printer (port and driver) as being updated, so that a second
    /// session refuses to update it at the same time.
    /// </summary>
    public class PrinterUpdateInfor
    {
        public string CurrentUser { get; set; }
        public bool IsUpdating { get; set; }
        public string LastTimeUpdate { get; set; }
        public string PortName { get; set; }
        public string DriverName { get; set; }
    }
}
