// Stands in for Infragistics.Win.UltraWinTabControl.UltraTabControl: tabbed pages.
namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : UltraControlBase
    {
    }
}
