/*
 * Copies a grid's current layout settings into the checked state of the feature tree, so the tree
 * shows what the grid already does. UpdateTreeFeatureSettingsFromGrid first turns tree events off.
 * It then reads the DisplayLayout and Override properties of the given grid. Boolean settings are
 * passed straight to SetNodeCheckedState, and each enumerated setting is mapped to one node key
 * that is marked checked. Band-level nodes are handed to helper methods for card view, fixed
 * headers and scroll tips. At the end the tree sort is set, events are turned back on, and the
 * AfterCheck handler is run by hand for the Outlook group-by node while a flag is raised around
 * that call.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Runtime.CompilerServices;

namespace Infragistics.Win.UltraWinGrid.Design
{
    internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl, IToolTipItem 
    {		
		/// <summary>
		/// Takes no result and returns nothing; its only effect is on the tree's nodes and on the
		/// flag used near the end. fromGrid must not be null, because its DisplayLayout is
		/// dereferenced directly, so a null grid ends in an exception. Node keys are the
		/// FEATURENODE constants. A key passed here is expected to exist in treeFeatures, since the
		/// calls are made without checking whether it is there.
		/// </summary>
		private void UpdateTreeFeatureSettingsFromGrid(UltraGridBase fromGrid)
		{
			// All tree events are switched off before any node is touched, so the many check-state
			// updates below do not run tree handlers one node at a time. They stay off until every
			// setting has been copied, and are turned on again near the end of the method.
			this.treeFeatures.EventManager.AllEventsEnabled = false;

			// Band-level card view nodes are synchronized by a helper while events are still
			// disabled, before the layout-wide settings.
			UpdateCardViewBandNodes(fromGrid);
			// The layout-wide fixed-header switch is copied as a plain boolean, and the per-band
			// fixed-header nodes are refreshed right after it.
			this.SetNodeCheckedState(FEATURENODE_FIXEDHEADERS_ACTIVE, fromGrid.DisplayLayout.UseFixedHeaders);
			UpdateFixedHeaderBandNodes(fromGrid);
			// Checked only when the band view style is exactly OutlookGroupBy; any other
			// ViewStyleBand value passes false and leaves the node unchecked.
			this.SetNodeCheckedState(FEATURENODE_OUTLOOKGROUPBY_ACTIVE, fromGrid.DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy);
			// Hidden is inverted here: a hidden group-by box gives an unchecked node, and a
			// visible one gives a checked node.
			this.SetNodeCheckedState(FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX, !fromGrid.DisplayLayout.GroupByBox.Hidden);

			// Each switch from here on picks one key for the grid's current value and passes true.
			// A default branch catches values without their own case. Here that means any style
			// other than None and ResizeAllColumns is shown as extend-last-column.
			switch (fromGrid.DisplayLayout.AutoFitStyle)
			{
				case AutoFitStyle.None:
					this.SetNodeCheckedState(FEATURENODE_AUTOFITSTYLE_NONE, true);
					break;

				case AutoFitStyle.ResizeAllColumns:
					this.SetNodeCheckedState(FEATURENODE_AUTOFITSTYLE_RESIZEALLCOLUMNS, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_AUTOFITSTYLE_EXTENDLASTCOLUMN, true);
					break;
			}

			// Only ScrollToFill selects the full-view node; every other ScrollBounds value,
			// Default included, maps to the last-row node.
			switch (fromGrid.DisplayLayout.ScrollBounds)
			{
				case ScrollBounds.ScrollToFill:
					this.SetNodeCheckedState(FEATURENODE_SCROLLBOUNDS_FULLVIEW, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_SCROLLBOUNDS_LASTROW, true);
					break;
			}

			// Deferred has its own node; any other ScrollStyle value is shown as immediate
			// scrolling.
			switch (fromGrid.DisplayLayout.ScrollStyle)
			{
				case ScrollStyle.Deferred:
					this.SetNodeCheckedState(FEATURENODE_SCROLLSTYLE_DEFERRED, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_SCROLLSTYLE_IMMEDIATE, true);
					break;
			}

			// Default and Hide have their own nodes; every remaining TipStyle value falls to the
			// show node.
			switch (fromGrid.DisplayLayout.Override.TipStyleScroll)
			{
				case TipStyle.Default:
					this.SetNodeCheckedState(FEATURENODE_SCROLLTIPS_DEFAULT, true);
					break;

				case TipStyle.Hide:
					this.SetNodeCheckedState(FEATURENODE_SCROLLTIPS_HIDE, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_SCROLLTIPS_SHOW, true);
					break;
			}
			// The per-band scroll tip nodes are refreshed after the layout-level scroll tip choice
			// has been set.
			UpdateScrollTipBandNodes(fromGrid);

			// A splitter node is checked whenever the maximum region count is anything other than
			// exactly 1. For example, a value of 1 passes false, while 0 or 3 pass true. The
			// column splitter below follows the same rule.
			this.SetNodeCheckedState(FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER, 1 != fromGrid.DisplayLayout.MaxRowScrollRegions);
			this.SetNodeCheckedState(FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER, 1 != fromGrid.DisplayLayout.MaxColScrollRegions);
			// Default and Select share the default sorting node, and SortMulti has its own node.
			// Any other HeaderClickAction value is shown as single-column sorting.
			switch (fromGrid.DisplayLayout.Override.HeaderClickAction)
			{
				case HeaderClickAction.Default:
				case HeaderClickAction.Select:
					this.SetNodeCheckedState(FEATURENODE_SORTING_DEFAULT, true);
					break;
					
				case HeaderClickAction.SortMulti:
					this.SetNodeCheckedState(FEATURENODE_SORTING_MULTI, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_SORTING_SINGLE, true);
					break;
			}
			// Default and True have their own nodes; False, and anything else, lands on the
			// no-filtering node.
			switch (fromGrid.DisplayLayout.Override.AllowRowFiltering)
			{
				case DefaultableBoolean.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ALLOW_DEFAULT, true);
					break;
					
				case DefaultableBoolean.True:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ALLOW_YES, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ALLOW_NO, true);
					break;
			}

			// Only the three named actions have their own nodes; Default and any other value map
			// to the default action node.
			switch (fromGrid.DisplayLayout.Override.RowFilterAction)
			{
				case RowFilterAction.DisableFilteredOutRows:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_DISABLE, true);
					break;
					
				case RowFilterAction.HideFilteredOutRows:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_HIDE, true);
					break;
					
				case RowFilterAction.AppearancesOnly:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_APPEARANCES, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_ACTION_DEFAULT, true);
					break;
			}
			
			// Default and AllRowsInBand are mapped directly; every other RowFilterMode value is
			// shown as sibling-rows filtering.
			switch (fromGrid.DisplayLayout.Override.RowFilterMode)
			{
				case RowFilterMode.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_RANGE_DEFAULT, true);
					break;
					
				case RowFilterMode.AllRowsInBand:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_RANGE_ALLROWS, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_RANGE_SIBLINGROWS, true);
					break;
			}
			
			// Any FilterUIType other than Default and FilterRow is shown as the header-icons node.
			switch (fromGrid.DisplayLayout.Override.FilterUIType)
			{
				case FilterUIType.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERROW_DEFAULT, true);
					break;
					
				case FilterUIType.FilterRow:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERROW_FILTERROW, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERROW_HEADERICONS, true);
					break;
			}
			
			// Six operand styles have their own node; whatever value is left over maps to the
			// use-column-editor node.
			switch (fromGrid.DisplayLayout.Override.FilterOperandStyle)
			{
				case FilterOperandStyle.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT, true);
					break;
					
				case FilterOperandStyle.None:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE, true);
					break;
					
				case FilterOperandStyle.Disabled:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED, true);
					break;
					
				case FilterOperandStyle.Edit:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT, true);
					break;
					
				case FilterOperandStyle.Combo:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO, true);
					break;

				case FilterOperandStyle.DropDownList:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR, true);
					break;
			}
			
			// Default, Hidden and AboveOperand are listed; any other location is shown as
			// with-operand.
			switch (fromGrid.DisplayLayout.Override.FilterOperatorLocation)
			{
				case FilterOperatorLocation.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT, true);
					break;
					
				case FilterOperatorLocation.Hidden:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN, true);
					break;
					
				case FilterOperatorLocation.AboveOperand:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND, true);
					break;
					
				default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND, true);
					break;
			}
			// Unlike the switches above, this one has no default branch. A
			// FilterOperatorDefaultValue outside the listed cases marks no node of this group
			// during this call. The same holds for each later switch written without a default.
			switch (fromGrid.DisplayLayout.Override.FilterOperatorDefaultValue)
			{
				case FilterOperatorDefaultValue.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT, true);
					break;
				case FilterOperatorDefaultValue.Contains:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS, true);
					break;
				case FilterOperatorDefaultValue.DoesNotContain:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN, true);
					break;
				case FilterOperatorDefaultValue.DoesNotEndWith:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH, true);
					break;
				case FilterOperatorDefaultValue.DoesNotMatch:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH, true);
					break;
				case FilterOperatorDefaultValue.DoesNotStartWith:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH, true);
					break;
				case FilterOperatorDefaultValue.EndsWith:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH, true);
					break;
				case FilterOperatorDefaultValue.Equals:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS, true);
					break;
				case FilterOperatorDefaultValue.GreaterThan:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN, true);
					break;
				case FilterOperatorDefaultValue.GreaterThanOrEqualTo:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO, true);
					break;
				case FilterOperatorDefaultValue.LessThan:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN, true);
					break;
				case FilterOperatorDefaultValue.LessThanOrEqualTo:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO, true);
					break;
				case FilterOperatorDefaultValue.Like:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE, true);
					break;
				case FilterOperatorDefaultValue.Match:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH, true);
					break;
				case FilterOperatorDefaultValue.NotEquals:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS, true);
					break;
				case FilterOperatorDefaultValue.NotLike:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE, true);
					break;
				case FilterOperatorDefaultValue.StartsWith:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH, true);
					break;
			}
			// Five clear-button locations map to their nodes; there is no fallback node for other
			// values.
			switch (fromGrid.DisplayLayout.Override.FilterClearButtonLocation)
			{
				case FilterClearButtonLocation.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT, true);
					break;
				case FilterClearButtonLocation.Cell:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL, true);
					break;
				case FilterClearButtonLocation.Hidden:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN, true);
					break;
				case FilterClearButtonLocation.Row:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW, true);
					break;
				case FilterClearButtonLocation.RowAndCell:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL, true);
					break;
			}

			// Each listed trigger maps to one node; there is no default branch.
			switch (fromGrid.DisplayLayout.Override.FilterEvaluationTrigger)
			{
				case FilterEvaluationTrigger.Default:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT, true);
					break;
				case FilterEvaluationTrigger.OnCellValueChange:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE, true);
					break;
				case FilterEvaluationTrigger.OnEnterKey:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY, true);
					break;
				case FilterEvaluationTrigger.OnEnterKeyOrLeaveCell:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL, true);
					break;
				case FilterEvaluationTrigger.OnEnterKeyOrLeaveRow:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW, true);
					break;
				case FilterEvaluationTrigger.OnLeaveCell:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL, true);
					break;
				case FilterEvaluationTrigger.OnLeaveRow:
					this.SetNodeCheckedState(FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW, true);
					break;
			}
					
			// Merged cell style: four values, one node each, with no fallback.
			switch (fromGrid.DisplayLayout.Override.MergedCellStyle)
			{
				case MergedCellStyle.Default:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_DEFAULT, true);
					break;
				case MergedCellStyle.Always:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_ALWAYS, true);
					break;
				case MergedCellStyle.OnlyWhenSorted:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED, true);
					break;
				case MergedCellStyle.Never:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLSTYLE_NEVER, true);
					break;
			}

			// Merged cell content area: Default, VirtualRect and VisibleRect each have a node;
			// other values check nothing.
			switch (fromGrid.DisplayLayout.Override.MergedCellContentArea)
			{
				case MergedCellContentArea.Default:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT, true);
					break;
				case MergedCellContentArea.VirtualRect:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT, true);
					break;
				case MergedCellContentArea.VisibleRect:
					this.SetNodeCheckedState(FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT, true);
					break;
			}

			// IDataErrorInfo support: five listed values, one node each, with no default branch.
			switch (fromGrid.DisplayLayout.Override.SupportDataErrorInfo)
			{
				case SupportDataErrorInfo.Default:
					this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT, true);
					break;
				case SupportDataErrorInfo.None:
					this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_NONE, true);
					break;
				case SupportDataErrorInfo.CellsOnly:
					this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY, true);
					break;
				case SupportDataErrorInfo.RowsOnly:
					this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY, true);
					break;
				case SupportDataErrorInfo.RowsAndCells:
					this.SetNodeCheckedState(FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS, true);
					break;
			}
			
			// The empty-rows switch is copied as a plain boolean, independent of the style choice
			// that follows.
			this.SetNodeCheckedState(FEATURENODE_EMPTYROWS_SHOWEMPTYROWS, fromGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows);

			// Empty row style: five listed styles map to nodes; an unlisted style checks nothing
			// here.
			switch (fromGrid.DisplayLayout.EmptyRowSettings.Style)
			{
				case EmptyRowStyle.AlignWithDataRows:
					this.SetNodeCheckedState(FEATURENODE_EMPTYROWS_STYLE_ALIGNWITHDATAROWS, true);
					break;
				case EmptyRowStyle.ExtendFirstCell:
					this.SetNodeCheckedState(FEATURENODE_EMPTYROWS_STYLE_EXTENDFIRSTCELL, true);
					break;
				case EmptyRowStyle.ExtendRowSelector:
					this.SetNodeCheckedState(FEATURENODE_EMPTYROWS_STYLE_EXTENDROWSELECTOR, true);
					break;
				case EmptyRowStyle.HideRowSelector:
					this.SetNodeCheckedState(FEATURENODE_EMPTYROWS_STYLE_HIDEROWSELECTOR, true);
					break;
				case EmptyRowStyle.PrefixWithEmptyCell:
					this.SetNodeCheckedState(FEATURENODE_EMPTYROWS_STYLE_PREFIXWITHEMPTYCELL, true);
					break;
			}

			// addnew box
			this.SetNodeCheckedState(FEATURENODE_SHOWADDNEWBOX, !fromGrid.DisplayLayout.AddNewBox.Hidden);
			// The add-new box visibility just above is inverted from Hidden like the group-by box.
			// Here eight named AllowAddNew values have their own node, and Default or any other
			// value maps to the default node.
			switch (fromGrid.DisplayLayout.Override.AllowAddNew)
			{
				case AllowAddNew.No:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_NO, true);
					break;
					
				case AllowAddNew.TemplateOnBottom:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM, true);
					break;
					
				case AllowAddNew.TemplateOnTop:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TEMPLATETOP, true);
					break;
					
				case AllowAddNew.TemplateOnTopWithTabRepeat:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP, true);
					break;
					
				case AllowAddNew.TabRepeat:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_TABREPEAT, true);
					break;
					
				case AllowAddNew.Yes:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_YES, true);
					break;
					
				case AllowAddNew.FixedAddRowOnTop:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP, true);
					break;

				case AllowAddNew.FixedAddRowOnBottom:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_ALLOWADDNEW_DEFAULT, true);
					break;
			}

			// For this DefaultableBoolean, Default falls to its own default node. This differs
			// from AllowRowFiltering above, where False is the value that falls through.
			switch (fromGrid.DisplayLayout.Override.AllowDelete)
			{
				case DefaultableBoolean.True:
					this.SetNodeCheckedState(FEATURENODE_ALLOWDELETE_YES, true);
					break;
					
				case DefaultableBoolean.False:
					this.SetNodeCheckedState(FEATURENODE_ALLOWDELETE_NO, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_ALLOWDELETE_DEFAULT, true);
					break;
			}
			
			// Same three-way mapping as AllowDelete: True, False, and everything else as default.
			switch (fromGrid.DisplayLayout.Override.AllowUpdate)
			{
				case DefaultableBoolean.True:
					this.SetNodeCheckedState(FEATURENODE_ALLOWUPDATE_YES, true);
					break;
					
				case DefaultableBoolean.False:
					this.SetNodeCheckedState(FEATURENODE_ALLOWUPDATE_NO, true);
					break;
				
				default:
					this.SetNodeCheckedState(FEATURENODE_ALLOWUPDATE_DEFAULT, true);
					break;
			}

			// Row, column and cell selection use the same mapping. Five named SelectType values
			// have their own node each, and any other value, Default included, maps to the group's
			// default node.
			switch (fromGrid.DisplayLayout.Override.SelectTypeRow)
			{
				case SelectType.Extended:
					this.SetNodeCheckedState(FEATURENODE_SELECTROWS_EXTENDED, true);
					break;
					
				case SelectType.ExtendedAutoDrag:
					this.SetNodeCheckedState(FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG, true);
					break;
					
				case SelectType.None:
					this.SetNodeCheckedState(FEATURENODE_SELECTROWS_NONE, true);
					break;
					
				case SelectType.Single:
					this.SetNodeCheckedState(FEATURENODE_SELECTROWS_SINGLE, true);
					break;

				case SelectType.SingleAutoDrag:
					this.SetNodeCheckedState(FEATURENODE_SELECTROWS_SINGLEAUTODRAG, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_SELECTROWS_DEFAULT, true);
					break;
			}

			// Column selection, mapped exactly as row selection above but with the column node
			// keys.
			switch (fromGrid.DisplayLayout.Override.SelectTypeCol)
			{
				case SelectType.Extended:
					this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_EXTENDED, true);
					break;
					
				case SelectType.ExtendedAutoDrag:
					this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG, true);
					break;
					
				case SelectType.None:
					this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_NONE, true);
					break;
					
				case SelectType.Single:
					this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_SINGLE, true);
					break;
					
				case SelectType.SingleAutoDrag:
					this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_SELECTCOLUMNS_DEFAULT, true);
					break;
			}

			// Cell selection, mapped exactly as row selection above but with the cell node keys.
			switch (fromGrid.DisplayLayout.Override.SelectTypeCell)
			{
				case SelectType.Extended:
					this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_EXTENDED, true);
					break;
					
				case SelectType.ExtendedAutoDrag:
					this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG, true);
					break;
					
				case SelectType.None:
					this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_NONE, true);
					break;
					
				case SelectType.Single:
					this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_SINGLE, true);
					break;
					
				case SelectType.SingleAutoDrag:
					this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_SINGLEAUTODRAG, true);
					break;

				default:
					this.SetNodeCheckedState(FEATURENODE_SELECTCELLS_DEFAULT, true);
					break;
			}

			// NotAllowed, WithinBand and WithinGroup are listed; any other value is shown as the
			// default column-moving node.
			switch (fromGrid.DisplayLayout.Override.AllowColMoving)
			{
				case AllowColMoving.NotAllowed:
					this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_NOTALLOWED, true);
					break;
					
				case AllowColMoving.WithinBand:
					this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_WITHINBAND, true);
					break;
					
				case AllowColMoving.WithinGroup:
					this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_WITHINGROUP, true);
					break;
				
				default:
					this.SetNodeCheckedState(FEATURENODE_COLUMNMOVING_DEFAULT, true);
					break;
			}
			
			// Column swapping uses the same three named values as column moving, with the rest
			// going to its default node.
			switch (fromGrid.DisplayLayout.Override.AllowColSwapping)
			{
				case AllowColSwapping.NotAllowed:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_NOTALLOWED, true);
					break;
					
				case AllowColSwapping.WithinBand:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_WITHINBAND, true);
					break;
					
				case AllowColSwapping.WithinGroup:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_WITHINGROUP, true);
					break;
				
				default:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSWAPPING_DEFAULT, true);
					break;
			}

			// Free, None and Synchronized have their own nodes; the remainder maps to the default
			// column-sizing node.
			switch (fromGrid.DisplayLayout.Override.AllowColSizing)
			{
				case AllowColSizing.Free:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_FREE, true);
					break;
					
				case AllowColSizing.None:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_NONE, true);
					break;
					
				case AllowColSizing.Synchronized:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_SYNCHRONIZED, true);
					break;
				
				default:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZING_DEFAULT, true);
					break;
			}

			// Sizing area has no default branch, so only the four listed values check a node.
			switch (fromGrid.DisplayLayout.Override.ColumnSizingArea)
			{
				case ColumnSizingArea.Default:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_DEFAULT, true);
					break;
					
				case ColumnSizingArea.HeadersOnly:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY, true);
					break;
					
				case ColumnSizingArea.CellsOnly:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_CELLSONLY, true);
					break;
			
				case ColumnSizingArea.EntireColumn:
					this.SetNodeCheckedState(FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN, true);
					break;
			}

			// Row selector settings are synchronized only when the designed type is UltraGrid or
			// derives from it; otherwise those nodes are left untouched. If
			// typeOfGridBeingDesigned is null, IsAssignableFrom returns false and the block is
			// skipped.
			if (typeof(UltraGrid).IsAssignableFrom(this.typeOfGridBeingDesigned))
			{
				// True and False have their own nodes; Default and any other value map to the
				// default row-selectors node.
				switch (fromGrid.DisplayLayout.Override.RowSelectors)
				{
					case DefaultableBoolean.True:
						this.SetNodeCheckedState(FEATURENODE_SHOWROWSELECTORS_YES, true);
						break;
						
					case DefaultableBoolean.False:
						this.SetNodeCheckedState(FEATURENODE_SHOWROWSELECTORS_NO, true);
						break;
			
					default:
						this.SetNodeCheckedState(FEATURENODE_SHOWROWSELECTORS_DEFAULT, true);
						break;			
				}

				// Row selector header style: five listed values, no default branch.
				switch (fromGrid.DisplayLayout.Override.RowSelectorHeaderStyle)
				{
					case RowSelectorHeaderStyle.Default:
						this.SetNodeCheckedState(FEATURENODE_ROWSELECTORHEADERSTYLE_DEFAULT, true);
						break;
			
					case RowSelectorHeaderStyle.ColumnChooserButton:
						this.SetNodeCheckedState(FEATURENODE_ROWSELECTORHEADERSTYLE_COLUMNCHOOSERBUTTON, true);
						break;
			
					case RowSelectorHeaderStyle.ExtendFirstColumn:
						this.SetNodeCheckedState(FEATURENODE_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN, true);
						break;
			
					case RowSelectorHeaderStyle.None:
						this.SetNodeCheckedState(FEATURENODE_ROWSELECTORHEADERSTYLE_NONE, true);
						break;
			
					case RowSelectorHeaderStyle.SeparateElement:
						this.SetNodeCheckedState(FEATURENODE_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT, true);
						break;
				}
			}

			// Five named RowSizing values have their own node; Default and anything else map to
			// the default row-sizing node.
			switch (fromGrid.DisplayLayout.Override.RowSizing)
			{
				case RowSizing.AutoFixed:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZING_AUTOFIXED, true);
					break;
					
				case RowSizing.AutoFree:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZING_AUTOFREE, true);
					break;
					
				case RowSizing.Fixed:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZING_FIXED, true);
					break;
					
				case RowSizing.Free:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZING_FREE, true);
					break;
					
				case RowSizing.Synchronized:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZING_SYNCHRONIZED, true);
					break;
				
				default:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZING_DEFAULT, true);
					break;
			}

			// Row sizing area: four listed values, with no fallback node.
			switch (fromGrid.DisplayLayout.Override.RowSizingArea)
			{
				case RowSizingArea.Default:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_DEFAULT, true);
					break;
					
				case RowSizingArea.RowSelectorsOnly:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY, true);
					break;
					
				case RowSizingArea.RowBordersOnly:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY, true);
					break;
			
				case RowSizingArea.EntireRow:
					this.SetNodeCheckedState(FEATURENODE_ROWSIZINGAREA_ENTIREROW, true);
					break;
			}
			
			// The fixed-row indicator, sort order and style switches each list three values and
			// have no default branch.
			switch (fromGrid.DisplayLayout.Override.FixedRowIndicator)
			{
				case FixedRowIndicator.Default:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT, true);
					break;
				
				case FixedRowIndicator.Button:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON, true);
					break;
				
				case FixedRowIndicator.None:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE, true);
					break;
			}
			
			// Fixed row sort order: Default, FixOrder and Sorted map to their nodes.
			switch (fromGrid.DisplayLayout.Override.FixedRowSortOrder)
			{
				case FixedRowSortOrder.Default:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT, true);
					break;
				
				case FixedRowSortOrder.FixOrder:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER, true);
					break;
				
				case FixedRowSortOrder.Sorted:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED, true);
					break;
			}
			
			// Fixed row style: Default, Bottom and Top map to their nodes.
			switch (fromGrid.DisplayLayout.Override.FixedRowStyle)
			{
				case FixedRowStyle.Default:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT, true);
					break;
				
				case FixedRowStyle.Bottom:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM, true);
					break;
				
				case FixedRowStyle.Top:
					this.SetNodeCheckedState(FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP, true);
					break;
			}
			
			// Six AllowRowSummaries values are listed, one node each, with no fallback.
			switch (fromGrid.DisplayLayout.Override.AllowRowSummaries)
			{
				case AllowRowSummaries.Default:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT, true);
					break;
				
				case AllowRowSummaries.BasedOnDataType:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE, true);
					break;
				
				case AllowRowSummaries.False:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE, true);
					break;

				case AllowRowSummaries.SingleSummaryBasedOnDataType:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE, true);
					break;

				case AllowRowSummaries.SingleSummary:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY, true);
					break;
				
				case AllowRowSummaries.True:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE, true);
					break;
			}

			// Group-by summary display style: four listed values, no default branch.
			switch (fromGrid.DisplayLayout.Override.GroupBySummaryDisplayStyle)
			{
				case GroupBySummaryDisplayStyle.Default:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT, true);
					break;
				
				case GroupBySummaryDisplayStyle.SummaryCells:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS, true);
					break;
				
				case GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION, true);
					break;
				
				case GroupBySummaryDisplayStyle.Text:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT, true);
					break;
			}

			// SummaryDisplayArea is a flag set. None and Default are treated as exclusive choices:
			// their node is checked, and SetSiblingNodesCheckedState is called with false for the
			// other nodes in that group. Any other value is read as a combination of area flags.
			switch (fromGrid.DisplayLayout.Override.SummaryDisplayArea)
			{
				case SummaryDisplayAreas.None:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, true);
					this.SetSiblingNodesCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false);
					break;

				case SummaryDisplayAreas.Default:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, true);
					this.SetSiblingNodesCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, false);
					break;

				// For a flag combination, the None and Default nodes are cleared first, and then
				// each area flag is tested on its own.
				default:
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false);
					this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, false);
					// The test `Flag == (value & Flag)` holds only when every bit of that flag is
					// set in the value. For example, with Bottom | InGroupByRows the Bottom and
					// InGroupByRows nodes are checked. This branch never passes false to the other
					// area nodes, so their state is not changed here.
					if (SummaryDisplayAreas.Bottom == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.Bottom))
                        this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM, true );
                    if (SummaryDisplayAreas.BottomFixed == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.BottomFixed))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED, true);
					if (SummaryDisplayAreas.GroupByRowsFooter == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.GroupByRowsFooter))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER, true);
					if (SummaryDisplayAreas.InGroupByRows == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.InGroupByRows))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS, true);
					if (SummaryDisplayAreas.Top == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.Top))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP, true);
					if (SummaryDisplayAreas.TopFixed == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.TopFixed))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED, true);
					if (SummaryDisplayAreas.HideDataRowFooters == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.HideDataRowFooters))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_HIDEDATAROWFOOTERS, true);
					if (SummaryDisplayAreas.RootRowsFootersOnly == (fromGrid.DisplayLayout.Override.SummaryDisplayArea & SummaryDisplayAreas.RootRowsFootersOnly))
						this.SetNodeCheckedState(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_ROOTROWSFOOTERSONLY, true);
					break;
			}

			// The tree sort is set while events are still disabled, after all nodes have been
			// updated.
			this.treeFeatures.Nodes.Override.Sort = SortType.Ascending;
			// Events come back on only after every setting has been copied, so no tree handler ran
			// during the updates above.
			this.treeFeatures.EventManager.AllEventsEnabled = true;

			// Trigger the after-check events for these nodes so that their event-triggered logic can kick in
			UltraTreeNode glossyNode = this.treeFeatures.GetNodeByKey(FEATURENODE_OUTLOOKGROUPBY_ACTIVE);
			// The node is looked up by key, and the null check skips the replay when no node has
			// that key.
			if (null != glossyNode)
			{
				// The node's check state was set while events were off, so its AfterCheck handler
				// did not run then. Building NodeEventArgs for it and calling the handler directly
				// runs that logic once now.
				NodeEventArgs eArgs = new NodeEventArgs(glossyNode);
				// dontSetDirtyOnTreeCheck is raised only for the duration of this call and lowered
				// right after, so the handler can tell this replay apart from a check made by the
				// user.
				this.dontSetDirtyOnTreeCheck = true;
				this.treeFeatures_AfterCheck(this.treeFeatures, eArgs);
				this.dontSetDirtyOnTreeCheck = false;
			}
		}
    }
}
