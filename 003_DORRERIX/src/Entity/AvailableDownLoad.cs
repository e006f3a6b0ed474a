/*
 * Carries two boolean flags, Nowait and CanDownLoad, with no logic.
 */
namespace DORRERIX.Entity
{
    public class AvailableDownLoad
    {
        public bool Nowait { get; set; }
        public bool CanDownLoad { get; set; }
    }
}
