// Stands in for Infragistics.Win.UltraWinTabs.TabSizing: how tabs of a tab group are sized.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabSizing { Default, Normal, Fixed, Justified, EqualSize, SizeToFit }
}
