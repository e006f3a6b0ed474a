using System.ComponentModel.Composition;

using DORRERIX.Common;
using DORRERIX.Model;

using System.IO.IsolatedStorage;

namespace DORRERIX.View
{
    /// <summary>
    /// Contract for a view that must be set up before use; the attributes show MEF composition.
    /// </summary>
    public interface IDash7
    {
        bool Initialize ();
    }
}
