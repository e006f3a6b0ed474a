namespace WELLEVO.Entity
{
    /// <summary>
    /// One toner as the overview shows it (filled by MyPrinterCtrl.GetCurrentPrinterCtrl).
    /// </summary>
    public class TonerStatus
    {
    }

    /// <summary>
    /// One paper tray as the overview shows it (filled by MyPrinterCtrl.GetCurrentPrinterCtrl).
    /// </summary>
    public class TrayStatus
    {
    }
}
