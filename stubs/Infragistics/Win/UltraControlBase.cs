// Stands in for Infragistics.Win.UltraControlBase: the common base of the vendor controls.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class UltraControlBase : Control
    {
        /// <summary>The vendor controls take a transparent back colour.</summary>
        protected UltraControlBase() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
    }
}
