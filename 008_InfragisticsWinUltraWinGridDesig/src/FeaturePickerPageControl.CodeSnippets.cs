/*
 * Maps a node of the feature picker tree to one line of sample code that shows the grid property
 * the feature sets. It reads the node's key. Keys that start with one of three band prefixes are
 * cut down to that prefix so they share one switch case. Every other leaf key maps to a fixed
 * string. Only the fixed-headers and scroll-tip band cases read the grid being designed: they
 * parse band and column positions from the key and look up those objects' keys. Any node the
 * switch cannot place gives null, while a badly formed number in a band key throws instead.
 */
#region Using directives

using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Infragistics.Shared;
using Infragistics.Win.UltraWinTabControl;

#endregion Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	#region FeaturePickerPageControl

	internal partial class FeaturePickerPageControl : System.Windows.Forms.UserControl, IToolTipItem
	{
        /// <summary>
        /// Builds the one-line property sample for the selected feature node, or returns null when
        /// the node is null, has no key, is a group node or matches no known feature.
        /// </summary>
        private string GetCodeSnippet( UltraTreeNode node )
        {
            // Checked first because every later step reads node.Key or node.HasNodes, and both
            // would throw a NullReferenceException on a null node.
            if ( node == null )
                return null;

            // The key is the only part of the node the mapping reads, apart from HasNodes and, in
            // the two band cases, the designed grid. The node's text and its place in the tree
            // never change the result, so two nodes with equal keys always give the same snippet.
            string key = node.Key;

            // An empty key gets no snippet; this also keeps the prefix checks and the switch from
            // working on a blank value.
            if ( key == null || key.Length == 0 )
                return null;

            // Split is done on the original key before it is shortened below, so the per-band
            // cases can still fall back on all its parts. A key without an underscore gives a
            // single element.
            string[] tokens = key.Split( '_' );

			#region FixedHeaders Band

            // fixed headers band is a special case where a prefix is being used
            // because it's a unique enum. We need to extract it now because we will
            // need it later.
            //
			if ( key.StartsWith( FEATURENODE_CARDVIEW_BAND ) || key.StartsWith( FEATURENODE_FIXEDHEADERS_BAND ) )
				key = tokens[0];
            else if ( key.StartsWith( FEATURENODE_SCROLLTIPS_BAND ) )
                key = tokens[0] + "_" + tokens[1];
            else if ( node.HasNodes )
                return null;

			#endregion FixedHeaders Band;
			
            // Each leaf node maps to exactly one property assignment shown as a sample line. Any
            // key without a case, including group nodes that get past the prefix checks, falls to
            // the default and yields null, so callers must allow a null snippet.
            switch ( key )
            {
                // This case matches only because the prefix check cut the key down to its first
                // underscore-separated part. So the constant can hold no underscore, and the key
                // must end right after it or go on with an underscore. Whatever follows the prefix
                // is ignored here, so every band node of this kind gets the same line.
                case FEATURENODE_CARDVIEW_BAND:
					#region CardView
                    // Card view is set per band, so the snippet names the band object rather than
                    // DisplayLayout.
                    return "UltraGridBand.CardView = True";
					#endregion CardView
                #region Outlook GroupBy
                
                // Plain leaf cases like this one are reached only by nodes without children. A
                // node that has children and no band prefix already returned null before the
                // switch, so giving a group node the same key as a leaf does not make it show that
                // leaf's snippet.
                case FEATURENODE_OUTLOOKGROUPBY_ACTIVE:
                    // The method only builds text. Nothing here assigns ViewStyleBand or any other
                    // property on the designed grid, so choosing a node has no side effect on the
                    // grid through this path.
                    return "DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy";

                // This entry and the one above are separate nodes with separate lines. Turning on
                // the OutlookGroupBy view style does not by itself produce the GroupByBox line.
                case FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX:
                    // Showing the box is written as Hidden = False, since the property on
                    // GroupByBox is its hidden state.
                    return "DisplayLayout.GroupByBox.Hidden = False";

                #endregion Outlook GroupBy

				#region FixedHeaders

				// Unlike the band constant, this key is matched whole. It must not begin with
				// FEATURENODE_FIXEDHEADERS_BAND, or the prefix check would cut it down and send it
				// to the per-column case below.
				case FEATURENODE_FIXEDHEADERS_ACTIVE:
					// This switch only turns fixed headers on for the grid; the per-column
					// Header.Fixed lines come from the band nodes handled next.
					return "DisplayLayout.UseFixedHeaders = True";

				// Case labels in a C# switch must be distinct constants, so no other feature
				// constant can share this prefix's value.
				case FEATURENODE_FIXEDHEADERS_BAND:
					// The full node key is split again here, because the switch key was cut down
					// to its first part and no longer holds the band and column indexes.
					string[] fixedHeaderTokens = ((KeyedSubObjectBase)node).Key.Split( '_' );
					
					// the right length for the token array
                    //
					if ( fixedHeaderTokens.Length != 3 )
						return null;

					// The second part of the key is the band index and the third the column index,
					// so a key shaped like prefix_1_3 names band 1, column 3. Both are used as
					// positions in the designed grid's collections, not as keys, so they only
					// match while the grid's band and column order is unchanged.
					int bandIndex = int.Parse( fixedHeaderTokens[1] );
					// int.Parse uses the current culture. It throws FormatException on text that
					// is not a whole number and OverflowException beyond the Int32 range. Neither
					// is caught here, so a badly formed band key raises out of this method instead
					// of returning null.
					int colIndex = int.Parse( fixedHeaderTokens[2] );
					
					// Keys are read from the live grid so the snippet names the band and column by
					// key, which reads the same in user code as the indexing shown.
					string bandKey = ((KeyedSubObjectBase)gridBeingDesigned.DisplayLayout.Bands[ bandIndex ]).Key;
					// Both positions are used straight as indexes, so they must fall inside the
					// designed grid's current Bands and Columns collections when the snippet is
					// built. The cast to KeyedSubObjectBase is how the key is read from the band
					// and column objects.
					string colKey  = ((KeyedSubObjectBase)gridBeingDesigned.DisplayLayout.Bands[ bandIndex ].Columns[ colIndex ]).Key;

					// The verbatim string doubles each quote, so the output reads
					// Bands["key"].Columns["key"] with real quote marks.
					return string.Format(@"DisplayLayout.Bands[""{0}""].Columns[""{1}""].Header.Fixed = True", bandKey, colKey);

				#endregion FixedHeaders

				#region AutoFitStyle

                // AutoFitStyle is set on DisplayLayout itself, so these three lines name neither a
                // band nor the Override object. They are alternatives for one property.
                case FEATURENODE_AUTOFITSTYLE_NONE:
                    return "DisplayLayout.AutoFitStyle = AutoFitStyle.None";

                // Each of these returns a plain assignment, so the last AutoFitStyle node chosen
                // is the value the sample would leave in place.
                case FEATURENODE_AUTOFITSTYLE_RESIZEALLCOLUMNS:
                    return "DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns";

                // ExtendLastColumn maps one to one from its node constant; no band or column is
                // named, unlike the fixed-headers band case.
                case FEATURENODE_AUTOFITSTYLE_EXTENDLASTCOLUMN:
                    return "DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn";

                #endregion AutoFitStyle

                #region ScrollBounds

                // The node names differ from the enum members. FULLVIEW maps to ScrollToFill and
                // LASTROW to ScrollToLastItem, so a rename on either side must keep this pairing
                // by hand.
                case FEATURENODE_SCROLLBOUNDS_FULLVIEW:
                    return "DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill";

                case FEATURENODE_SCROLLBOUNDS_LASTROW:
                    // Like ScrollStyle below, ScrollBounds is written on DisplayLayout and not on
                    // Override.
                    return "DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem";
					
                #endregion ScrollBounds

                #region ScrollStyle

                // The two ScrollStyle nodes are alternatives for one property. Each returns a full
                // assignment, not a combined flag value.
                case FEATURENODE_SCROLLSTYLE_DEFERRED:
                    return "DisplayLayout.ScrollStyle = ScrollStyle.Deferred";

                case FEATURENODE_SCROLLSTYLE_IMMEDIATE:
                    // Immediate is the second choice of the same property, mapped by name from its
                    // constant.
                    return "DisplayLayout.ScrollStyle = ScrollStyle.Immediate";

                #endregion ScrollStyle

                #region ScrollRegionSplitters

                case FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER:
                    // A value of 0 places no limit on scroll regions, so each splitter node shows it.
                    return "DisplayLayout.MaxRowScrollRegions = 0";

                // Row and column splitters are separate nodes, so each call gives the line for
                // only one of the two properties.
                case FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER:
                    return "DisplayLayout.MaxColScrollRegions = 0";

                #endregion ScrollRegionSplitters

                #region Sorting

                // All three sorting nodes write HeaderClickAction on Override. The default node
                // yields HeaderClickAction.Default rather than null, so every sorting choice has a
                // snippet.
                case FEATURENODE_SORTING_DEFAULT:
                    return "DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default";

                // The multi and single nodes map to SortMulti and SortSingle; the node names drop
                // the Sort part of the enum member.
                case FEATURENODE_SORTING_MULTI:
                    return "DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti";

                case FEATURENODE_SORTING_SINGLE:
                    return "DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle";

                #endregion Sorting

                #region Filtering

                #region Filtering / AllowRowFiltering

                case FEATURENODE_FILTERING_ALLOW_DEFAULT:
                    // AllowRowFiltering uses DefaultableBoolean, so the Yes and No nodes map to
                    // True and False.
                    return "DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.Default";

                // The Yes node gives DefaultableBoolean.True, the same mapping the later Yes and
                // No pairs use.
                case FEATURENODE_FILTERING_ALLOW_YES:
                    return "DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True";

                case FEATURENODE_FILTERING_ALLOW_NO:
                    return "DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False";

                #endregion Filtering / AllowRowFiltering

                #region RowFilterAction

                // The RowFilterAction nodes write to DisplayLayout.Override like the rest of the
                // filtering group. Each of the four gives a plain assignment of one member.
                case FEATURENODE_FILTERING_ACTION_DEFAULT:
                    return "DisplayLayout.Override.RowFilterAction = RowFilterAction.Default";

                case FEATURENODE_FILTERING_ACTION_APPEARANCES:
                    return "DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly";

                // The HIDE node maps to HideFilteredOutRows and DISABLE to DisableFilteredOutRows,
                // so the node names are shorter than the enum members.
                case FEATURENODE_FILTERING_ACTION_HIDE:
                    return "DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows";

                case FEATURENODE_FILTERING_ACTION_DISABLE:
                    return "DisplayLayout.Override.RowFilterAction = RowFilterAction.DisableFilteredOutRows";

                #endregion RowFilterAction

                #region RowFilterMode

                // The RANGE nodes choose RowFilterMode. ALLROWS maps to AllRowsInBand and
                // SIBLINGROWS to SiblingRowsOnly, names that do not match word for word.
                case FEATURENODE_FILTERING_RANGE_DEFAULT:
                    return "DisplayLayout.Override.RowFilterMode = RowFilterMode.Default";

                case FEATURENODE_FILTERING_RANGE_ALLROWS:
                    return "DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand";

                case FEATURENODE_FILTERING_RANGE_SIBLINGROWS:
                    return "DisplayLayout.Override.RowFilterMode = RowFilterMode.SiblingRowsOnly";

                #endregion RowFilterMode

                #region FilterUIType

                // Though the group's constants say FILTERROW, the property written is
                // FilterUIType, and HeaderIcons is one of its three choices alongside FilterRow.
                case FEATURENODE_FILTERING_FILTERROW_DEFAULT:
                    return "DisplayLayout.Override.FilterUIType = FilterUIType.Default";

                case FEATURENODE_FILTERING_FILTERROW_FILTERROW:
                    return "DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow";

                case FEATURENODE_FILTERING_FILTERROW_HEADERICONS:
                    return "DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons";

                #endregion FilterUIType

                #region FilterClearButtonLocation

                // Five choices of FilterClearButtonLocation, each a plain assignment. Picking one
                // sample line replaces the value rather than adding to it.
                case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT:
                    return "DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Default";

                case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL:
                    return "DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell";

                case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN:
                    return "DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden";

                case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW:
                    return "DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Row";

                // RowAndCell is one enum member here, not a flag combination, which is why this
                // group uses = rather than the |= seen for summary areas.
                case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL:
                    return "DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell";

                #endregion FilterClearButtonLocation

                #region FilterEvaluationTrigger

                // Seven trigger nodes, one for each FilterEvaluationTrigger member in the list.
                // The constant names follow the member names after their prefix.
                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.Default";

                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange";

                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnLeaveCell";

                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnLeaveRow";

                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKey";

                // The combined triggers such as OnEnterKeyOrLeaveCell are members of their own,
                // written as a single assignment and not built from the two simpler triggers.
                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKeyOrLeaveCell";

                case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW:
                    return "DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKeyOrLeaveRow";

                #endregion FilterEvaluationTrigger

                #region FilterOperators

                // The largest group. Each operator node returns the matching
                // FilterOperatorDefaultValue member, and negated forms such as DoesNotContain sit
                // next to their positive forms.
                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Default";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotContain";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.EndsWith";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotEndWith";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.NotEquals";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThan";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.LessThan";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.LessThanOrEqualTo";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Like";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.NotLike";

                // Match and DoesNotMatch are separate members from Like and NotLike, each with a
                // node of its own.
                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Match";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotMatch";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith";

                case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH:
                    return "DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotStartWith";

                #endregion FilterOperators

                #region FilterOperatorLocation

                // FilterOperatorLocation has four choices. Hidden removes the operator from view,
                // while the other two place it relative to the operand.
                case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT:
                    return "DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default";

                case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN:
                    return "DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden";

                case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND:
                    return "DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.AboveOperand";

                case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND:
                    return "DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand";

                #endregion FilterOperatorLocation

                #region FilterOperandStyle

                // Seven FilterOperandStyle choices, all plain assignments on Override. The DEFAULT
                // node still yields a line, not null.
                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default";

                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo";

                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Disabled";

                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.DropDownList";

                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Edit";

                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.None";

                // UseColumnEditor maps from a constant whose name keeps the same words run
                // together.
                case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR:
                    return "DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor";

                #endregion FilterOperandStyle

                #endregion Filtering

                #region Cell Merging

                #region Cell Merging / MergedCellStyle

                // MergedCellStyle and MergedCellContentArea below are separate properties, so a
                // node from each group gives its own independent line.
                case FEATURENODE_MERGEDCELLSTYLE_DEFAULT:
                    return "DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Default";

                case FEATURENODE_MERGEDCELLSTYLE_ALWAYS:
                    return "DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always";

                case FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED:
                    return "DisplayLayout.Override.MergedCellStyle = MergedCellStyle.OnlyWhenSorted";

                case FEATURENODE_MERGEDCELLSTYLE_NEVER:
                    return "DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Never";

                #endregion Cell Merging / MergedCellStyle

                #region Cell Merging / MergedCellContentArea

                // The content-area nodes map VIRTUALRECT and VISIBLERECT to members of the same
                // spelling.
                case FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT:
                    return "DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.Default";

                case FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT:
                    return "DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VirtualRect";

                case FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT:
                    return "DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VisibleRect";

                #endregion Cell Merging / MergedCellContentArea

                #endregion Cell Merging

                #region Data Error Indicators

                #region Data Error Indicators / SupportDataErrorInfo

                // The IDATAERRORINFOSUPPORT nodes write the SupportDataErrorInfo property. The
                // constant names differ from the property name, so matching them needs this switch
                // rather than a name rule.
                case FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT:
                    return "DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.Default";

                case FEATURENODE_IDATAERRORINFOSUPPORT_NONE:
                    return "DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.None";

                case FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY:
                    return "DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.CellsOnly";

                case FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY:
                    return "DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsOnly";

                // RowsAndCells is its own member here and is written with =, not built up from
                // RowsOnly and CellsOnly.
                case FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS:
                    return "DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells";
				
                #endregion Data Error Indicators / SupportDataErrorInfo

                #endregion Data Error Indicators

                #region EmptyRowSettings

                #region EmptyRowSettings / ShowEmptyRows

                case FEATURENODE_EMPTYROWS_SHOWEMPTYROWS:
                    // ShowEmptyRows only turns the feature on; the Style nodes below choose how
                    // the empty rows look.
                    return "DisplayLayout.EmptyRowSettings.ShowEmptyRows = True";

                #endregion EmptyRowSettings / ShowEmptyRows

                #region EmptyRowSettings / Style

                // The five Style nodes each choose one EmptyRowStyle. These lines say nothing
                // about ShowEmptyRows, which has its own node above.
                case FEATURENODE_EMPTYROWS_STYLE_ALIGNWITHDATAROWS:
                    return "DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.AlignWithDataRows";

                case FEATURENODE_EMPTYROWS_STYLE_EXTENDFIRSTCELL:
                    return "DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.ExtendFirstCell";

                case FEATURENODE_EMPTYROWS_STYLE_EXTENDROWSELECTOR:
                    return "DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.ExtendRowSelector";

                case FEATURENODE_EMPTYROWS_STYLE_HIDEROWSELECTOR:
                    return "DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.HideRowSelector";

                case FEATURENODE_EMPTYROWS_STYLE_PREFIXWITHEMPTYCELL:
                    return "DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.PrefixWithEmptyCell";

                #endregion EmptyRowSettings / Style

                #endregion EmptyRowSettings

                #region Add Rows

                #region Add Rows / AddNewBox.Hidden

                case FEATURENODE_SHOWADDNEWBOX:
                    // Showing the add-new box is written as Hidden = False, matching the property
                    // on AddNewBox.
                    return "DisplayLayout.AddNewBox.Hidden = False";

                #endregion Add Rows / AddNewBox.Hidden

                #region Add Rows / AllowAddNew

                // Nine AllowAddNew choices. Yes and No here are members of AllowAddNew itself, not
                // DefaultableBoolean values as in the deletion nodes.
                case FEATURENODE_ALLOWADDNEW_DEFAULT:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.Default";

                case FEATURENODE_ALLOWADDNEW_YES:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes";

                case FEATURENODE_ALLOWADDNEW_NO:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.No";

                case FEATURENODE_ALLOWADDNEW_TABREPEAT:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.TabRepeat";

                // The node names shorten the members. TEMPLATETOP maps to TemplateOnTop,
                // TEMPLATETOPREP to TemplateOnTopWithTabRepeat and TEMPLATEBOTTOM to
                // TemplateOnBottom.
                case FEATURENODE_ALLOWADDNEW_TEMPLATETOP:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTop";

                case FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTopWithTabRepeat";

                case FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom";

                // The fixed add-row choices are separate members from the template choices and get
                // their own nodes.
                case FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop";

                case FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM:
                    return "DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnBottom";

                #endregion Add Rows / AllowAddNew

                #endregion Add Rows

                #region Data Entry

                #region Allow Row Deletion

                case FEATURENODE_ALLOWDELETE_DEFAULT:
                    // AllowDelete and AllowUpdate use DefaultableBoolean, so the Yes and No nodes
                    // map to True and False.
                    return "DisplayLayout.Override.AllowDelete = DefaultableBoolean.Default";

                case FEATURENODE_ALLOWDELETE_YES:
                    return "DisplayLayout.Override.AllowDelete = DefaultableBoolean.True";

                case FEATURENODE_ALLOWDELETE_NO:
                    return "DisplayLayout.Override.AllowDelete = DefaultableBoolean.False";

                #endregion Allow Row Deletion

                #region Allow Data Modifications

                case FEATURENODE_ALLOWUPDATE_DEFAULT:
                    return "DisplayLayout.Override.AllowUpdate = DefaultableBoolean.Default";

                // Update follows the same Default, True, False pattern as deletion, on the
                // AllowUpdate property.
                case FEATURENODE_ALLOWUPDATE_YES:
                    return "DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True";

                case FEATURENODE_ALLOWUPDATE_NO:
                    return "DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False";

                #endregion Allow Data Modifications

                #endregion Data Entry

                #region Row / Column / Cell Selection

                #region Row Selection

                // Row, column and cell selection share the SelectType enum but write three
                // different Override properties: SelectTypeRow, SelectTypeCol and SelectTypeCell.
                case FEATURENODE_SELECTROWS_DEFAULT:
                    return "DisplayLayout.Override.SelectTypeRow = SelectType.Default";

                case FEATURENODE_SELECTROWS_NONE:
                    return "DisplayLayout.Override.SelectTypeRow = SelectType.None";

                case FEATURENODE_SELECTROWS_SINGLE:
                    return "DisplayLayout.Override.SelectTypeRow = SelectType.Single";

                case FEATURENODE_SELECTROWS_SINGLEAUTODRAG:
                    return "DisplayLayout.Override.SelectTypeRow = SelectType.SingleAutoDrag";

                case FEATURENODE_SELECTROWS_EXTENDED:
                    return "DisplayLayout.Override.SelectTypeRow = SelectType.Extended";

                case FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG:
                    return "DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag";

                #endregion Row Selection

                #region Column Selection

                // Same six choices as the row group, written to SelectTypeCol. Only the property
                // name changes between the three groups.
                case FEATURENODE_SELECTCOLUMNS_DEFAULT:
                    return "DisplayLayout.Override.SelectTypeCol = SelectType.Default";

                case FEATURENODE_SELECTCOLUMNS_NONE:
                    return "DisplayLayout.Override.SelectTypeCol = SelectType.None";

                case FEATURENODE_SELECTCOLUMNS_SINGLE:
                    return "DisplayLayout.Override.SelectTypeCol = SelectType.Single";

                case FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG:
                    return "DisplayLayout.Override.SelectTypeCol = SelectType.SingleAutoDrag";

                case FEATURENODE_SELECTCOLUMNS_EXTENDED:
                    return "DisplayLayout.Override.SelectTypeCol = SelectType.Extended";

                case FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG:
                    return "DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag";

                #endregion Column Selection

                #region Cell Selection

                // The cell group completes the set with SelectTypeCell. A node from each group can
                // be chosen on its own, one line each.
                case FEATURENODE_SELECTCELLS_DEFAULT:
                    return "DisplayLayout.Override.SelectTypeCell = SelectType.Default";

                case FEATURENODE_SELECTCELLS_NONE:
                    return "DisplayLayout.Override.SelectTypeCell = SelectType.None";

                case FEATURENODE_SELECTCELLS_SINGLE:
                    return "DisplayLayout.Override.SelectTypeCell = SelectType.Single";

                case FEATURENODE_SELECTCELLS_SINGLEAUTODRAG:
                    return "DisplayLayout.Override.SelectTypeCell = SelectType.SingleAutoDrag";

                case FEATURENODE_SELECTCELLS_EXTENDED:
                    return "DisplayLayout.Override.SelectTypeCell = SelectType.Extended";

                case FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG:
                    return "DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag";

                #endregion Cell Selection

                #endregion Row / Column / Cell Selection

                #region Column Moving / Swapping

                #region Column Moving

                // AllowColMoving and AllowColSwapping below use parallel member names but are
                // distinct enums and properties, so each group returns its own type.
                case FEATURENODE_COLUMNMOVING_DEFAULT:
                    return "DisplayLayout.Override.AllowColMoving = AllowColMoving.Default";

                case FEATURENODE_COLUMNMOVING_NOTALLOWED:
                    return "DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed";

                case FEATURENODE_COLUMNMOVING_WITHINGROUP:
                    return "DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup";

                case FEATURENODE_COLUMNMOVING_WITHINBAND:
                    return "DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand";

                #endregion Column Moving

                #region Column Swapping

                // The swapping nodes mirror the moving nodes member for member, written to
                // AllowColSwapping.
                case FEATURENODE_COLUMNSWAPPING_DEFAULT:
                    return "DisplayLayout.Override.AllowColSwapping = AllowColSwapping.Default";

                case FEATURENODE_COLUMNSWAPPING_NOTALLOWED:
                    return "DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed";

                case FEATURENODE_COLUMNSWAPPING_WITHINGROUP:
                    return "DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinGroup";

                case FEATURENODE_COLUMNSWAPPING_WITHINBAND:
                    return "DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand";

                #endregion Column Swapping

                #endregion Column Moving / Swapping

                #region Column Sizing

                #region Column Sizing / AllowColSizing

                // AllowColSizing offers None, Synchronized and Free besides Default.
                // ColumnSizingArea below chooses where sizing can start and is a separate line.
                case FEATURENODE_COLUMNSIZING_DEFAULT:
                    return "DisplayLayout.Override.AllowColSizing = AllowColSizing.Default";

                case FEATURENODE_COLUMNSIZING_NONE:
                    return "DisplayLayout.Override.AllowColSizing = AllowColSizing.None";

                case FEATURENODE_COLUMNSIZING_SYNCHRONIZED:
                    return "DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized";

                case FEATURENODE_COLUMNSIZING_FREE:
                    return "DisplayLayout.Override.AllowColSizing = AllowColSizing.Free";

                #endregion Column Sizing / AllowColSizing

                #region Column Sizing / ColumnSizingArea

                // ColumnSizingArea choices are plain assignments. EntireColumn is its own member
                // rather than a mix of the headers and cells choices.
                case FEATURENODE_COLUMNSIZINGAREA_DEFAULT:
                    return "DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.Default";

                case FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY:
                    return "DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.HeadersOnly";

                case FEATURENODE_COLUMNSIZINGAREA_CELLSONLY:
                    return "DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.CellsOnly";

                case FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN:
                    return "DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn";

                #endregion Column Sizing / ColumnSizingArea

                #endregion Column Sizing

                #region Row Sizing

                #region Row Sizing / RowSelectors

                case FEATURENODE_SHOWROWSELECTORS_DEFAULT:
                    // RowSelectors uses DefaultableBoolean, so the Yes and No nodes map to True
                    // and False here.
                    return "DisplayLayout.Override.RowSelectors = DefaultableBoolean.Default";

                case FEATURENODE_SHOWROWSELECTORS_YES:
                    return "DisplayLayout.Override.RowSelectors = DefaultableBoolean.True";

                case FEATURENODE_SHOWROWSELECTORS_NO:
                    return "DisplayLayout.Override.RowSelectors = DefaultableBoolean.False";

                #endregion Row Sizing / RowSelectors

                #region Row Sizing / RowSelectorHeaderStyle

                // RowSelectorHeaderStyle is kept apart from the RowSelectors yes or no nodes just
                // above. Each node gives a line for only its own property.
                case FEATURENODE_ROWSELECTORHEADERSTYLE_DEFAULT:
                    return "DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.Default";

                case FEATURENODE_ROWSELECTORHEADERSTYLE_COLUMNCHOOSERBUTTON:
                    return "DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton";

                case FEATURENODE_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN:
                    return "DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn";

                case FEATURENODE_ROWSELECTORHEADERSTYLE_NONE:
                    return "DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.None";

                case FEATURENODE_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT:
                    return "DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement";

                #endregion Row Sizing / RowSelectorHeaderStyle

                #region Row Sizing / RowSizing

                // The six RowSizing choices are alternatives for one property. Each gives a plain
                // assignment of the member spelled in the returned text.
                case FEATURENODE_ROWSIZING_DEFAULT:
                    return "DisplayLayout.Override.RowSizing = RowSizing.Default";

                case FEATURENODE_ROWSIZING_FIXED:
                    return "DisplayLayout.Override.RowSizing = RowSizing.Fixed";

                case FEATURENODE_ROWSIZING_FREE:
                    return "DisplayLayout.Override.RowSizing = RowSizing.Free";

                case FEATURENODE_ROWSIZING_SYNCHRONIZED:
                    return "DisplayLayout.Override.RowSizing = RowSizing.Sychronized";

                case FEATURENODE_ROWSIZING_AUTOFIXED:
                    return "DisplayLayout.Override.RowSizing = RowSizing.AutoFixed";

                case FEATURENODE_ROWSIZING_AUTOFREE:
                    return "DisplayLayout.Override.RowSizing = RowSizing.AutoFree";

                #endregion Row Sizing / RowSizing

                #region Row Sizing / RowSizingArea

                // RowSizingArea picks where a row can be sized from, separate from the RowSizing
                // mode above, and writes a line of its own.
                case FEATURENODE_ROWSIZINGAREA_DEFAULT:
                    return "DisplayLayout.Override.RowSizingArea = RowSizingArea.Default";

                case FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY:
                    return "DisplayLayout.Override.RowSizingArea = RowSizingArea.RowSelectorsOnly";

                case FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY:
                    return "DisplayLayout.Override.RowSizingArea = RowSizingArea.RowBordersOnly";

                case FEATURENODE_ROWSIZINGAREA_ENTIREROW:
                    return "DisplayLayout.Override.RowSizingArea = RowSizingArea.EntireRow";

                #endregion Row Sizing / RowSizingArea

                #endregion RowSizing

                #region Fixed Rows (i.e. headers and summaries)

                #region Fixed Row Settings

                #region FixedRowIndicator

                // The three fixed-row settings, indicator, sort order and style, are separate
                // Override properties, each with its own Default node.
                case FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT:
                    return "DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.Default";

                case FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON:
                    return "DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.Button";

                case FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE:
                    return "DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.None";

                #endregion FixedRowIndicator

                #region FixedRowSortOrder

                // FIXORDER maps to FixOrder and SORTED to Sorted, both members of
                // FixedRowSortOrder.
                case FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT:
                    return "DisplayLayout.Override.FixedRowSortOrder = FixedRowSortOrder.Default";

                case FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER:
                    return "DisplayLayout.Override.FixedRowSortOrder = FixedRowSortOrder.FixOrder";

                case FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED:
                    return "DisplayLayout.Override.FixedRowSortOrder = FixedRowSortOrder.Sorted";

                #endregion FixedRowSortOrder

                #region FixedRowStyle

                // FixedRowStyle chooses Top or Bottom. These lines are independent of the
                // indicator and sort-order lines before them.
                case FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT:
                    return "DisplayLayout.Override.FixedRowStyle = FixedRowStyle.Default";

                case FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM:
                    return "DisplayLayout.Override.FixedRowStyle = FixedRowStyle.Bottom";

                case FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP:
                    return "DisplayLayout.Override.FixedRowStyle = FixedRowStyle.Top";

                #endregion FixedRowStyle

                #endregion Fixed Row Settings

                #endregion Fixed Rows

                #region Summaries

                #region Summaries / AllowRowSummaries

                // AllowRowSummaries has its own True and False members, so unlike the
                // DefaultableBoolean groups the True node writes AllowRowSummaries.True.
                case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT:
                    return "DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.Default";

                case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE:
                    return "DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True";

                case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE:
                    return "DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False";

                case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE:
                    return "DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.BasedOnDataType";

                case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY:
                    return "DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummary";

                // The combined single-summary choice is one member of its own, written with = like
                // the rest of this group.
                case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE:
                    return "DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummaryBasedOnDataType";

                #endregion Summaries / AllowRowSummaries

                #region Summaries / GroupBySummaryDisplayStyle

                // GroupBySummaryDisplayStyle has four choices. The long
                // SummaryCellsAlwaysBelowDescription name is one member, not two values combined.
                case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT:
                    return "DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Default";

                case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS:
                    return "DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells";

                case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION:
                    return "DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription";

                case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT:
                    return "DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Text";

                #endregion Summaries / GroupBySummaryDisplayStyle

                #region Summaries / SummaryDisplayArea

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE:
                    // None and Default use plain assignment so they clear any areas combined in by
                    // the |= lines below.
                    return "DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT:
                    return "DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.Default";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM:
                    // Unlike the None and Default entries, these lines use |= because
                    // SummaryDisplayAreas values are flags: each chosen node adds its area to the
                    // ones already set instead of replacing them.
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.Bottom";

                // Same |= form as Bottom. For example, choosing Bottom then TopFixed would give
                // Bottom | TopFixed in the sample's result, while None or Default would reset it.
                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.BottomFixed";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.GroupByRowsFooter";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.InGroupByRows";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.Top";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.TopFixed";

                // HideDataRowFooters and RootRowsFootersOnly are added with |= like the placement
                // areas, so they combine with whichever areas are already set.
                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_HIDEDATAROWFOOTERS:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.HideDataRowFooters";

                case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_ROOTROWSFOOTERSONLY:
                    return "DisplayLayout.Override.SummaryDisplayArea |= SummaryDisplayAreas.RootRowsFootersOnly";

                #endregion Summaries / SummaryDisplayArea

                #endregion Summaries

                #region ScrollTips

                #region ScrollTips / ScrollTipStyle

                case FEATURENODE_SCROLLTIPS_DEFAULT:
                    // These set the scroll tip style for the whole grid, separate from the
                    // per-band field handled below.
                    return "DisplayLayout.Override.TipStyleScroll = TipStyle.Default";

                // Hide and Show give plain assignments of TipStyle on TipStyleScroll. They do not
                // touch any band's ScrollTipField.
                case FEATURENODE_SCROLLTIPS_HIDE:
                    return "DisplayLayout.Override.TipStyleScroll = TipStyle.Hide";

                case FEATURENODE_SCROLLTIPS_SHOW:
                    return "DisplayLayout.Override.TipStyleScroll = TipStyle.Show";

                #endregion ScrollTips / ScrollTipStyle

                #region ScrollTips / ScrollTipField

                // This case is reached only when the constant is exactly two underscore-separated
                // parts. The prefix check rebuilt the key from tokens[0] and tokens[1], and the
                // length check below then needs two more parts for the band and column.
                case FEATURENODE_SCROLLTIPS_BAND:
					// The full node key is split again here, because the switch key was cut down
					// to the first two parts and no longer holds the band and column indexes.
					string[] scrollTipTokens = ((KeyedSubObjectBase)node).Key.Split( '_' );

					// the right length for the token array
                    if ( scrollTipTokens.Length != 4 )
						return null;

					// The scroll tip key carries the band index in its third part and the column
					// index in its fourth, so a key shaped like prefix_part_2_5 names band 2,
					// column 5. int.Parse throws on a part that is not a whole number.
					int bandIndex2 = int.Parse( scrollTipTokens[2] );
					// int.Parse accepts a leading minus sign, which lets a key carry the negative
					// column value tested below. The names end in 2 because all sections of a C#
					// switch share one scope, where bandIndex and colIndex are already declared in
					// the fixed-headers case.
					int colIndex2  = int.Parse( scrollTipTokens[3] );

					// The band lookup runs whatever colIndex2 is, so even a key with no column
					// needs bandIndex2 to name a band that exists in the designed grid.
					string bandKey2 = ((KeyedSubObjectBase)gridBeingDesigned.DisplayLayout.Bands[ bandIndex2 ]).Key;
					// A column index of -1 or lower stands for no column: the snippet then assigns
					// an empty field name instead of indexing into Columns, so a band entry
					// without a column still yields a line.
					string colKey2 = colIndex2 > -1
						? ((KeyedSubObjectBase)gridBeingDesigned.DisplayLayout.Bands[ bandIndex2 ].Columns[ colIndex2 ]).Key
						: "";

					// The column key is written inside quotes because ScrollTipField takes a
					// column key as a string; with no column it comes out as an empty pair of
					// quotes.
					return string.Format(@"DisplayLayout.Bands[""{0}""].ScrollTipField = ""{1}""", bandKey2, colKey2);

				#endregion ScrollTips / ScrollTipField

				#endregion ScrollTips

                // Reached by group nodes that passed the prefix checks, by cut-down keys that
                // match no case, and by leaf keys with no case of their own. Callers get the same
                // null for all of these and cannot tell them apart.
                default:
                    return null;
            }
        }
    }

	#endregion FeaturePickerPageControl
}
