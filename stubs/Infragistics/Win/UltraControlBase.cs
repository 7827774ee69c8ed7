// Stands in for Infragistics.Win.UltraControlBase: the common base of the vendor controls.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class UltraControlBase : Control
    {
    }
}
