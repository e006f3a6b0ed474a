namespace DORRERIX.Model
{
    /// <summary>
    /// A pending module update as the settings window lists it.
    /// </summary>
    public class ModuleUpdate
    {
        public string ModuleID { get; set; }

        public string Version { get; set; }
    }
}
