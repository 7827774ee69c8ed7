// Stands in for Infragistics.Shared.UltraPropPagePropertyGrid: the property grid of the vendor's
// property pages, a PropertyGrid.
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public class UltraPropPagePropertyGrid : PropertyGrid
    {
    }
}
