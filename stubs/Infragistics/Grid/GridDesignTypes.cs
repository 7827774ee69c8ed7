// Stands in for AllowColMoving, AllowColSizing, AllowColSwapping, BandOrigin, CardStyle, EmptyRowStyle, ...: the types the grid designer reads and sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }

    public enum AllowColSizing { Default, Free, None, Synchronized }

    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }

    /// <summary>
    /// Only RowSelector exists in this stub; the library's BandOrigin also has PreRowArea and
    /// RowCellArea.
    /// </summary>
    public enum BandOrigin { RowSelector }

    public enum CardStyle { Compressed, MergedLabels, StandardLabels, VariableHeight }

    public enum EmptyRowStyle { AlignWithDataRows, ExtendFirstCell, ExtendRowSelector, HideRowSelector, PrefixWithEmptyCell }

    public enum FilterClearButtonLocation { Default, Cell, Hidden, Row, RowAndCell }

    public enum FilterEvaluationTrigger { Default, OnCellValueChange, OnEnterKey, OnEnterKeyOrLeaveCell, OnEnterKeyOrLeaveRow, OnLeaveCell, OnLeaveRow }

    public enum FilterOperandStyle { Default, Combo, Disabled, DropDownList, Edit, None, UseColumnEditor }

    public enum FilterOperatorDefaultValue { Default, Contains, DoesNotContain, DoesNotEndWith, DoesNotMatch, DoesNotStartWith, EndsWith, Equals, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo, Like, Match, NotEquals, NotLike, StartsWith }

    public enum FilterOperatorLocation { Default, AboveOperand, Hidden, WithOperand }

    public enum FilterUIType { Default, FilterRow, HeaderIcons }

    public enum FixedRowIndicator { Default, Button, None }

    public enum FixedRowSortOrder { Default, FixOrder, Sorted }

    public enum FixedRowStyle { Default, Bottom, Top }

    public enum GridBagLayoutAllowMoving { Default, AllowAll, AllowOriginXChange, AllowOriginYChange, None }

    public enum GridBagLayoutAllowSpanSizing { Default, AllowAll, AllowSpanXChange, AllowSpanYChange, None }

    public enum GroupBySummaryDisplayStyle { Default, SummaryCells, SummaryCellsAlwaysBelowDescription, Text }



    public enum LabelPosition { Default, Bottom, LabelOnly, Left, None, Right, Top }

    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }

    public enum MergedCellStyle { Default, Always, Never, OnlyWhenSorted }

    public enum RowFilterAction { Default, AppearancesOnly, DisableFilteredOutRows, HideFilteredOutRows }

    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }

    public enum RowLayoutLabelStyle { Separate, WithCellData }

    public enum RowLayoutSizing { Default, Both, Horizontal, None, Vertical }

    public enum RowSizingArea { Default, EntireRow, RowBordersOnly, RowSelectorsOnly }

    public enum SupportDataErrorInfo { Default, CellsOnly, None, RowsAndCells, RowsOnly }








    public class BeforeRowsDeletedEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; private set; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class BeforeSelectChangeEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Only the type being selected is carried here; the library's arguments also give the new
        /// selection through NewSelections.
        /// </summary>
        public BeforeSelectChangeEventArgs(Type type) { Type = type; }
        /// <summary>The type of what is being selected (rows, cells or columns).</summary>
        public Type Type { get; private set; }
    }

    public class CancelableRowEventArgs : System.ComponentModel.CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);


    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);


    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);



    

    public enum TipStyle { Default, Hide, Show }

}
