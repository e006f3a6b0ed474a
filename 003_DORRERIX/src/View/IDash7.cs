namespace DORRERIX.View
{
    /// <summary>
    /// Contract for a view that must be set up before use.
    /// </summary>
    public interface IDash7
    {
        bool Initialize ();
    }
}
