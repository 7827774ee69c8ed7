// Stands in for the grid setting enums of Infragistics.Win.UltraWinGrid (and the mask mode of
// Infragistics.Win.UltraWinMaskedEdit) that the forms' designer code sets.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No, Yes, FixedAddRowOnTop }
    public enum AllowRowSummaries { Default, False, True, SingleSummary }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText }
    public enum ColumnSizingArea { Default, EntireColumn }
    public enum ColumnStyle { Default, CurrencyNonNegative }
    public enum ExcludeFromColumnChooser { Default, False, True }
    public enum HeaderClickAction { Default, SortMulti }
    public enum RowSelectorHeaderStyle { Default, ColumnChooserButton }
    public enum RowSizing { Default, Fixed }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, ExtendedAutoDrag }
    public enum SortIndicator { None, Ascending, Descending }
    [Flags] public enum SummaryDisplayAreas { Default = 0, BottomFixed = 1, GroupByRowsFooter = 2 }
    public enum SummaryPosition { UseSummaryPositionColumn, Right }
    public enum SummaryType { Sum, Count }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals }
}
