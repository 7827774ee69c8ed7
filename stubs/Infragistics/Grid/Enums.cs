// Stands in for the grid setting enums of Infragistics.Win.UltraWinGrid (and the mask mode of
// Infragistics.Win.UltraWinMaskedEdit) that the forms' designer code sets.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No, Yes, FixedAddRowOnBottom, FixedAddRowOnTop, TabRepeat, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat }
    public enum AllowRowSummaries { Default, False, True, SingleSummary, BasedOnDataType, SingleSummaryBasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText }
    public enum ColumnSizingArea { Default, EntireColumn, CellsOnly, HeadersOnly }
    public enum ColumnStyle { Default, CurrencyNonNegative }
    public enum ExcludeFromColumnChooser { Default, False, True }
    public enum HeaderClickAction { Default, SortMulti, Select, SortSingle }
    public enum RowSelectorHeaderStyle { Default, ColumnChooserButton, ExtendFirstColumn, None, SeparateElement }
    public enum RowSizing { Default, Fixed, AutoFixed, AutoFree, Free, Synchronized }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, ExtendedAutoDrag, Extended, None, Single, SingleAutoDrag }
    public enum SortIndicator { None, Ascending, Descending }
    [Flags] public enum SummaryDisplayAreas { None = 0, BottomFixed = 1, GroupByRowsFooter = 2, Bottom = 4, Top = 8, TopFixed = 16, InGroupByRows = 32, HideDataRowFooters = 64, RootRowsFootersOnly = 128, Default = 256 }
    public enum SummaryPosition { UseSummaryPositionColumn, Right }
    /// <summary>
    /// Only Sum and Count exist in this stub; Infragistics' SummaryType also offers Average,
    /// Minimum, Maximum, Custom and Formula.
    /// </summary>
    public enum SummaryType { Sum, Count }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals }
}
