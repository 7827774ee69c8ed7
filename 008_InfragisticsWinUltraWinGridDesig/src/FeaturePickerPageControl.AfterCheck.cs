/*
 * Applies the option a user ticks or clears in the features tree to two grids, gridTemp and
 * gridPreviewFeatures, giving both the same value so they stay in step. A switch on the node's key
 * picks one layout or Override property. Most keys set a fixed enum value. A few read the node's
 * check state, and the summary display area keys rebuild one combined flags value from several
 * nodes under a re-entry guard. After the switch, three blocks handle nodes that carry band or
 * column data under the node keyed "A", the node keyed "C" and the scroll-tips node. While all of
 * this runs, ignorePreviewGridPropertyChangedEvent is held true and is cleared in a finally block.
 * Unless dontSetDirtyOnTreeCheck is set, the change is then reported through
 * dirtyStateChangedHandler.
 */
#region Using directives

using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

using Infragistics.Win.Design;

#endregion

namespace Infragistics.Win.UltraWinGrid.Design
{
	#region FeaturePickerPageControl

	/// <summary>
	/// A control used to manipulate UltraGrid features.
	/// </summary>
	internal partial class FeaturePickerPageControl : UserControl, IToolTipItem
	{
        #region AfterCheck_CheckHandler
        
		/// <summary>
		/// The sender argument is never read. All input comes from e.TreeNode, meaning its Key, its
		/// CheckedState after the change, its Tag and its position in treeFeatures. The method
		/// returns nothing. Its effects are the property writes on the two grids, the Enabled and
		/// check state of other tree nodes, and the final call to dirtyStateChangedHandler.
		/// </summary>
		private void treeFeatures_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			// AfterCheck can arrive without a node. There is nothing to apply then, and no change
			// is reported.
			if (null == e.TreeNode)
				return;

			// The try/finally covers the switch and all three subtree blocks. It does not cover
			// the dirty notification, so an exception thrown anywhere inside skips that
			// notification while the flag is still cleared.
			try
			{                
				// Set before either grid is touched so the preview grid's property-change handling
				// ignores these edits. The finally block clears it even if an assignment throws.
				this.ignorePreviewGridPropertyChangedEvent = true;                

				// C# requires case labels to be compile-time constants and rejects duplicate
				// labels, so each FEATURENODE_ key reaches exactly one case. Adding a node with a
				// key that repeats an existing constant would not compile.
				switch (e.TreeNode.Key)
				{
					/* ------------------------------------------ */
					/* Behaviors: Select                          */
					/* ------------------------------------------ */
					case FEATURENODE_ALLOWUPDATE_DEFAULT:
						// The chained assignment gives both grids the same value. This two-grid
						// pattern repeats for every option below, and each case handles the node
						// of one choice within its group.
						this.gridTemp.DisplayLayout.Override.AllowUpdate = this.gridPreviewFeatures.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.Default; 
						break;

					case FEATURENODE_ALLOWUPDATE_YES:
						// In a chained assignment the right-hand property is written first.
						// gridTemp then receives the value of that assignment expression, which is
						// the enum value itself and not something read back from the preview grid.
						this.gridTemp.DisplayLayout.Override.AllowUpdate = this.gridPreviewFeatures.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True; 
						break;

					case FEATURENODE_ALLOWUPDATE_NO:
						// Like every fixed-value case in this switch, this one does not read the
						// node's check state. The assignment runs whenever AfterCheck is raised
						// for this key, whether the node was checked or unchecked.
						this.gridTemp.DisplayLayout.Override.AllowUpdate = this.gridPreviewFeatures.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False; 
						break;


					// AllowDelete is its own Override member, so a choice in this group leaves
					// AllowUpdate and every other property unchanged.
					case FEATURENODE_ALLOWDELETE_DEFAULT:
						this.gridTemp.DisplayLayout.Override.AllowDelete = this.gridPreviewFeatures.DisplayLayout.Override.AllowDelete = DefaultableBoolean.Default; 
						break;

					case FEATURENODE_ALLOWDELETE_YES:
						this.gridTemp.DisplayLayout.Override.AllowDelete = this.gridPreviewFeatures.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True; 
						break;

					case FEATURENODE_ALLOWDELETE_NO:
						this.gridTemp.DisplayLayout.Override.AllowDelete = this.gridPreviewFeatures.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False; 
						break;


					// Rows
					//
					case FEATURENODE_SELECTROWS_DEFAULT:
						// Rows, columns and cells each have their own SelectType property. The
						// same six SelectType values, Default, Extended, ExtendedAutoDrag, None,
						// Single and SingleAutoDrag, appear in each of the three groups.
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.Default; 
						break;

					case FEATURENODE_SELECTROWS_EXTENDED:
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.Extended; 
						break;

					case FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG:
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag; 
						break;

					case FEATURENODE_SELECTROWS_NONE:
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.None; 
						break;

					case FEATURENODE_SELECTROWS_SINGLE:
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.Single; 
						break;

					case FEATURENODE_SELECTROWS_SINGLEAUTODRAG:
						this.gridTemp.DisplayLayout.Override.SelectTypeRow = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeRow = SelectType.SingleAutoDrag; 
						break;


					// Columns
					//
					case FEATURENODE_SELECTCOLUMNS_DEFAULT:
						// This mirrors the row group but writes SelectTypeCol, so picking a column
						// selection type leaves SelectTypeRow and SelectTypeCell as they were.
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.Default; 
						break;

					case FEATURENODE_SELECTCOLUMNS_EXTENDED:
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.Extended; 
						break;

					case FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG:
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag; 
						break;

					case FEATURENODE_SELECTCOLUMNS_NONE:
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.None; 
						break;

					case FEATURENODE_SELECTCOLUMNS_SINGLE:
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.Single; 
						break;

					case FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG:
						this.gridTemp.DisplayLayout.Override.SelectTypeCol = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCol = SelectType.SingleAutoDrag; 
						break;


                    // Cells
					//
					case FEATURENODE_SELECTCELLS_DEFAULT:
						// This writes SelectTypeCell, the third of the three independent selection
						// settings.
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.Default; 
						break;

					case FEATURENODE_SELECTCELLS_EXTENDED:
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.Extended; 
						break;

					case FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG:
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag; 
						break;

					case FEATURENODE_SELECTCELLS_NONE:
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.None; 
						break;

					case FEATURENODE_SELECTCELLS_SINGLE:
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.Single; 
						break;

					case FEATURENODE_SELECTCELLS_SINGLEAUTODRAG:
						this.gridTemp.DisplayLayout.Override.SelectTypeCell = this.gridPreviewFeatures.DisplayLayout.Override.SelectTypeCell = SelectType.SingleAutoDrag; 
						break;


					/* ------------------------------------------ */
					/* Behaviors: Movement                        */
					/* ------------------------------------------ */
					//
					// Columns
					//
					case FEATURENODE_COLUMNMOVING_DEFAULT:
						// The property and its enum share the name AllowColMoving. C# resolves the
						// right-hand AllowColMoving.Default to the enum type, which lets the
						// member access compile.
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.Default; 
						break;

					case FEATURENODE_COLUMNMOVING_NOTALLOWED:
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed; 
						break;

					case FEATURENODE_COLUMNMOVING_WITHINBAND:
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand; 
						break;

					case FEATURENODE_COLUMNMOVING_WITHINGROUP:
						this.gridTemp.DisplayLayout.Override.AllowColMoving = this.gridPreviewFeatures.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup; 
						break;

					
					case FEATURENODE_COLUMNSWAPPING_DEFAULT:
						// Column swapping is a separate Override property from column moving, so
						// both can be chosen independently. Its four values match the moving
						// group's names.
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.Default; 
						break;

					case FEATURENODE_COLUMNSWAPPING_NOTALLOWED:
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed; 
						break;

					case FEATURENODE_COLUMNSWAPPING_WITHINBAND:
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand; 
						break;

					case FEATURENODE_COLUMNSWAPPING_WITHINGROUP:
						this.gridTemp.DisplayLayout.Override.AllowColSwapping = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinGroup; 
						break;


					//
					// Columns Sizing
					//
					case FEATURENODE_COLUMNSIZING_DEFAULT:
						// This group sets how columns can be resized, using four AllowColSizing
						// values.
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.Default; 
						break;

					case FEATURENODE_COLUMNSIZING_FREE:
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free; 
						break;

					case FEATURENODE_COLUMNSIZING_NONE:
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.None; 
						break;

					case FEATURENODE_COLUMNSIZING_SYNCHRONIZED:
						this.gridTemp.DisplayLayout.Override.AllowColSizing = this.gridPreviewFeatures.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized; 
						break;


					//
					// ColumnSizingArea Sizing
					//
					case FEATURENODE_COLUMNSIZINGAREA_DEFAULT:
						// ColumnSizingArea is separate from AllowColSizing. It chooses where
						// sizing can be started and does not turn sizing on or off.
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.Default; 
						break;

					case FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY:
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.HeadersOnly; 
						break;

					case FEATURENODE_COLUMNSIZINGAREA_CELLSONLY:
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.CellsOnly; 
						break;

					case FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN:
						this.gridTemp.DisplayLayout.Override.ColumnSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn; 
						break;


					//
					// RowSelectors
					//
					case FEATURENODE_SHOWROWSELECTORS_DEFAULT:
						// RowSelectors uses DefaultableBoolean, like AllowUpdate, so this group
						// has the same three-value shape: Default, True and False.
						this.gridTemp.DisplayLayout.Override.RowSelectors = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectors = DefaultableBoolean.Default; 
						break;

					case FEATURENODE_SHOWROWSELECTORS_YES:
						this.gridTemp.DisplayLayout.Override.RowSelectors = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True; 
						break;

					case FEATURENODE_SHOWROWSELECTORS_NO:
						this.gridTemp.DisplayLayout.Override.RowSelectors = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False; 
						break;


					case FEATURENODE_ROWSELECTORHEADERSTYLE_DEFAULT:
						// Five RowSelectorHeaderStyle values are offered here, including the
						// Default value.
						this.gridTemp.DisplayLayout.Override.RowSelectorHeaderStyle = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.Default; 
						break;

					case FEATURENODE_ROWSELECTORHEADERSTYLE_COLUMNCHOOSERBUTTON:
						this.gridTemp.DisplayLayout.Override.RowSelectorHeaderStyle = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton; 
						break;

					case FEATURENODE_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN:
						this.gridTemp.DisplayLayout.Override.RowSelectorHeaderStyle = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn; 
						break;

					case FEATURENODE_ROWSELECTORHEADERSTYLE_NONE:
						this.gridTemp.DisplayLayout.Override.RowSelectorHeaderStyle = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.None; 
						break;

					case FEATURENODE_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT:
						this.gridTemp.DisplayLayout.Override.RowSelectorHeaderStyle = this.gridPreviewFeatures.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement; 
						break;


					//
					// Row Sizing
					//
					case FEATURENODE_ROWSIZING_DEFAULT:
						// RowSizing offers six values in this group. Only one of them is applied
						// per event, and it replaces the value set by any earlier event.
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Default; 
						break;

					case FEATURENODE_ROWSIZING_AUTOFIXED:
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.AutoFixed; 
						break;

					case FEATURENODE_ROWSIZING_AUTOFREE:
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.AutoFree; 
						break;

					case FEATURENODE_ROWSIZING_FIXED:
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Fixed; 
						break;

					case FEATURENODE_ROWSIZING_FREE:
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Free; 
						break;

					case FEATURENODE_ROWSIZING_SYNCHRONIZED:
						this.gridTemp.DisplayLayout.Override.RowSizing = this.gridPreviewFeatures.DisplayLayout.Override.RowSizing = RowSizing.Synchronized; 
						break;


					// Row Sizing Area
					//
					case FEATURENODE_ROWSIZINGAREA_DEFAULT:
						// RowSizingArea is the row counterpart of ColumnSizingArea and is likewise
						// independent of the RowSizing choice above.
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.Default; 
						break;

					case FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY:
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.RowSelectorsOnly; 
						break;

					case FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY:
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.RowBordersOnly; 
						break;

					case FEATURENODE_ROWSIZINGAREA_ENTIREROW:
						this.gridTemp.DisplayLayout.Override.RowSizingArea = this.gridPreviewFeatures.DisplayLayout.Override.RowSizingArea = RowSizingArea.EntireRow; 
						break;


					#region Fixed Rows

					// Fixed Rows
					//
					case FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT:
						// The fixed-row settings are spread across three Override properties:
						// FixedRowIndicator, FixedRowSortOrder and FixedRowStyle. Each property
						// has its own group of keys.
						this.gridTemp.DisplayLayout.Override.FixedRowIndicator = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.Default; 
						break;

					case FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON:
						this.gridTemp.DisplayLayout.Override.FixedRowIndicator = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.Button; 
						break;

					case FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE:
						this.gridTemp.DisplayLayout.Override.FixedRowIndicator = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowIndicator = FixedRowIndicator.None; 
						break;


					case FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT:
						// This sets how fixed rows are ordered. It is independent of the indicator
						// and style groups.
						this.gridTemp.DisplayLayout.Override.FixedRowSortOrder = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowSortOrder = FixedRowSortOrder.Default; 
						break;

					case FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER:
						this.gridTemp.DisplayLayout.Override.FixedRowSortOrder = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowSortOrder = FixedRowSortOrder.FixOrder; 
						break;

					case FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED:
						this.gridTemp.DisplayLayout.Override.FixedRowSortOrder = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowSortOrder = FixedRowSortOrder.Sorted; 
						break;


					case FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT:
						// This sets the fixed-row placement value: Default, Bottom or Top.
						this.gridTemp.DisplayLayout.Override.FixedRowStyle = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowStyle = FixedRowStyle.Default; 
						break;

					case FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM:
						this.gridTemp.DisplayLayout.Override.FixedRowStyle = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowStyle = FixedRowStyle.Bottom; 
						break;

					case FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP:
						this.gridTemp.DisplayLayout.Override.FixedRowStyle = this.gridPreviewFeatures.DisplayLayout.Override.FixedRowStyle = FixedRowStyle.Top; 
						break;

					#endregion Fixed Rows


					/* ------------------------------------------ */
					/* Appearance: General                        */
					/* ------------------------------------------ */
					case FEATURENODE_MERGEDCELLSTYLE_DEFAULT:
						// MergedCellStyle decides when cell merging applies. The content-area
						// group below sets MergedCellContentArea separately.
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Default; 
						break;

					case FEATURENODE_MERGEDCELLSTYLE_ALWAYS:
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always; 
						break;

					case FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED:
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.OnlyWhenSorted; 
						break;

					case FEATURENODE_MERGEDCELLSTYLE_NEVER:
						this.gridTemp.DisplayLayout.Override.MergedCellStyle = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Never; 
						break;


					case FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT:
						// This sets MergedCellContentArea to one of its three values.
						this.gridTemp.DisplayLayout.Override.MergedCellContentArea = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.Default; 
						break;

					case FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT:
						this.gridTemp.DisplayLayout.Override.MergedCellContentArea = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VirtualRect; 
						break;

					case FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT:
						this.gridTemp.DisplayLayout.Override.MergedCellContentArea = this.gridPreviewFeatures.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VisibleRect; 
						break;


					case FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT:
						// The key names say IDataErrorInfo, but the property written is
						// SupportDataErrorInfo, with five values from None to RowsAndCells.
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.Default; 
						break;

					case FEATURENODE_IDATAERRORINFOSUPPORT_NONE:
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.None; 
						break;

					case FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY:
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.CellsOnly; 
						break;

					case FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY:
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsOnly; 
						break;

					case FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS:
						this.gridTemp.DisplayLayout.Override.SupportDataErrorInfo = this.gridPreviewFeatures.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells; 
						break;


					/* ------------------------------------------ */
					/* Appearance: Filtering                      */
					/* ------------------------------------------ */
					case FEATURENODE_FILTERING_ALLOW_DEFAULT:
						// This opens the filtering groups. AllowRowFiltering is a
						// DefaultableBoolean, so this group has three values.
						this.gridTemp.DisplayLayout.Override.AllowRowFiltering = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.Default; 
						break;

					case FEATURENODE_FILTERING_ALLOW_YES:
						this.gridTemp.DisplayLayout.Override.AllowRowFiltering = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True; 
						break;

					case FEATURENODE_FILTERING_ALLOW_NO:
						this.gridTemp.DisplayLayout.Override.AllowRowFiltering = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False; 
						break;


					case FEATURENODE_FILTERING_ACTION_DEFAULT:
						// RowFilterAction is set on its own. Nothing here links it to
						// AllowRowFiltering, so each can be chosen in any order.
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.Default; 
						break;

					case FEATURENODE_FILTERING_ACTION_APPEARANCES:
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly; 
						break;

					case FEATURENODE_FILTERING_ACTION_HIDE:
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows; 
						break;

					case FEATURENODE_FILTERING_ACTION_DISABLE:
						this.gridTemp.DisplayLayout.Override.RowFilterAction = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterAction = RowFilterAction.DisableFilteredOutRows; 
						break;


					case FEATURENODE_FILTERING_RANGE_DEFAULT:
						// The two non-default values map to RowFilterMode.AllRowsInBand and
						// RowFilterMode.SiblingRowsOnly. The key names shorten these.
						this.gridTemp.DisplayLayout.Override.RowFilterMode = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterMode = RowFilterMode.Default; 
						break;

					case FEATURENODE_FILTERING_RANGE_ALLROWS:
						this.gridTemp.DisplayLayout.Override.RowFilterMode = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand; 
						break;

					case FEATURENODE_FILTERING_RANGE_SIBLINGROWS:
						this.gridTemp.DisplayLayout.Override.RowFilterMode = this.gridPreviewFeatures.DisplayLayout.Override.RowFilterMode = RowFilterMode.SiblingRowsOnly; 
						break;


					case FEATURENODE_FILTERING_FILTERROW_DEFAULT:
						// The key group is named FILTERROW, but it writes FilterUIType, and one of
						// its values is HeaderIcons.
						this.gridTemp.DisplayLayout.Override.FilterUIType = this.gridPreviewFeatures.DisplayLayout.Override.FilterUIType = FilterUIType.Default; 
						break;

					case FEATURENODE_FILTERING_FILTERROW_FILTERROW:
						this.gridTemp.DisplayLayout.Override.FilterUIType = this.gridPreviewFeatures.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow; 
						break;

					case FEATURENODE_FILTERING_FILTERROW_HEADERICONS:
						this.gridTemp.DisplayLayout.Override.FilterUIType = this.gridPreviewFeatures.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons; 
						break;


					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT:
						// This group writes FilterOperandStyle with seven values, from None to
						// UseColumnEditor.
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Default; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE:
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.None; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED:
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Disabled; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT:
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Edit; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO:
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST:
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.DropDownList; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR:
						this.gridTemp.DisplayLayout.Override.FilterOperandStyle = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor; 
						break;


					case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT:
						// This writes FilterOperatorLocation, choosing Hidden, AboveOperand or
						// WithOperand, or else Default.
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Default; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN:
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND:
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.AboveOperand; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND:
						this.gridTemp.DisplayLayout.Override.FilterOperatorLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand; 
						break;


					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS:
						// Contains is listed before Default here. The order of case labels has no
						// effect in a switch, because each key matches only its own case.
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Default; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotContain; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotEndWith; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotMatch; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.DoesNotStartWith; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.EndsWith; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS:
						// The right side names the enum member Equals, not object.Equals. Member
						// lookup on FilterOperatorDefaultValue finds the constant declared in the
						// enum.
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThan; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.LessThan; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.LessThanOrEqualTo; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Like; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Match; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.NotEquals; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.NotLike; 
						break;

					case FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH:
						this.gridTemp.DisplayLayout.Override.FilterOperatorDefaultValue = this.gridPreviewFeatures.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith; 
						break;


					case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT:
						// FilterClearButtonLocation has five values here. RowAndCell is one value
						// of its own.
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Default; 
						break;

					case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN:
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Hidden; 
						break;

					case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL:
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell; 
						break;

					case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW:
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Row; 
						break;

					case FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL:
						this.gridTemp.DisplayLayout.Override.FilterClearButtonLocation = this.gridPreviewFeatures.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell; 
						break;


					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT:
						// The filter evaluation trigger offers seven values. Only one is applied
						// per event, like the other enum groups.
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.Default; 
						break;

					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE:
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange; 
						break;

					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY:
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKey; 
						break;

					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL:
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKeyOrLeaveCell; 
						break;

					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW:
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnEnterKeyOrLeaveRow; 
						break;

					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL:
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnLeaveCell; 
						break;

					case FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW:
						this.gridTemp.DisplayLayout.Override.FilterEvaluationTrigger = this.gridPreviewFeatures.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnLeaveRow; 
						break;


					/* ------------------------------------------ */
					/* Appearance: Grid Elements                  */
					/* ------------------------------------------ */
					#region Grid Elements

                    #region Empty Rows Checked Change Handling

					case FEATURENODE_EMPTYROWS_SHOWEMPTYROWS:
						// The node's check state maps directly to ShowEmptyRows on both grids.
						this.gridTemp.DisplayLayout.EmptyRowSettings.ShowEmptyRows = this.gridPreviewFeatures.DisplayLayout.EmptyRowSettings.ShowEmptyRows = Utility.BoolFromCheckState(e.TreeNode.CheckedState); 
						break;

					case FEATURENODE_EMPTYROWS_STYLE_ALIGNWITHDATAROWS:
						// Style lives on DisplayLayout.EmptyRowSettings and not on Override. It is
						// not read here, and setting it does not touch the ShowEmptyRows value set
						// by the case above.
						this.gridTemp.DisplayLayout.EmptyRowSettings.Style = this.gridPreviewFeatures.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.AlignWithDataRows; 
						break;

					case FEATURENODE_EMPTYROWS_STYLE_EXTENDFIRSTCELL:
						this.gridTemp.DisplayLayout.EmptyRowSettings.Style = this.gridPreviewFeatures.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.ExtendFirstCell; 
						break;

					case FEATURENODE_EMPTYROWS_STYLE_EXTENDROWSELECTOR:
						this.gridTemp.DisplayLayout.EmptyRowSettings.Style = this.gridPreviewFeatures.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.ExtendRowSelector; 
						break;

					case FEATURENODE_EMPTYROWS_STYLE_HIDEROWSELECTOR:
						this.gridTemp.DisplayLayout.EmptyRowSettings.Style = this.gridPreviewFeatures.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.HideRowSelector; 
						break;

					case FEATURENODE_EMPTYROWS_STYLE_PREFIXWITHEMPTYCELL:
						this.gridTemp.DisplayLayout.EmptyRowSettings.Style = this.gridPreviewFeatures.DisplayLayout.EmptyRowSettings.Style = EmptyRowStyle.PrefixWithEmptyCell; 
						break;
                    #endregion // Empty Rows Checked Change Handling

                    #region Add New Box Checked Change Handling

					// Add New Box
					//
					case FEATURENODE_SHOWADDNEWBOX:
						// Hidden is the inverse of the check state, so a checked node shows the
						// add-new box.
						this.gridTemp.DisplayLayout.AddNewBox.Hidden = this.gridPreviewFeatures.DisplayLayout.AddNewBox.Hidden = !Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						break;

					case FEATURENODE_ALLOWADDNEW_DEFAULT:
						// AllowAddNew uses its own enum with Yes and No, not DefaultableBoolean.
						// That enum also offers the template and fixed add-row choices.
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.Default; 
						break;

					case FEATURENODE_ALLOWADDNEW_YES:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes; 
						break;

					case FEATURENODE_ALLOWADDNEW_NO:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.No; 
						break;

					case FEATURENODE_ALLOWADDNEW_TABREPEAT:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TabRepeat; 
						break;

					case FEATURENODE_ALLOWADDNEW_TEMPLATETOP:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTop; 
						break;

					case FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTopWithTabRepeat; 
						break;

					case FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom; 
						break;


					case FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP:
						// The fixed add-row choices are written to the same AllowAddNew property,
						// so choosing one replaces any template or tab-repeat choice made earlier.
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop; 
						break;

					case FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM:
						this.gridTemp.DisplayLayout.Override.AllowAddNew = this.gridPreviewFeatures.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnBottom; 
						break;

                    #endregion // Add New Box Checked Change Handling

                    #region Summaries Checked Change Handling

					// Summaries
					//
					case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT:
						// AllowRowSummaries uses a six-value enum. True and False are enum members
						// here, not DefaultableBoolean values.
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.Default; 
						break;

					case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True; 
						break;

					case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False; 
						break;

					case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.BasedOnDataType; 
						break;

					case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummary; 
						break;

					case FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE:
						this.gridTemp.DisplayLayout.Override.AllowRowSummaries = this.gridPreviewFeatures.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.SingleSummaryBasedOnDataType; 
						break;


					case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT:
						// GroupBySummaryDisplayStyle is separate from SummaryDisplayArea. It has
						// four values and needs none of the guard logic used by the area keys.
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Default; 
						break;

					case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCells; 
						break;

					case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription; 
						break;

					case FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT:
						this.gridTemp.DisplayLayout.Override.GroupBySummaryDisplayStyle = this.gridPreviewFeatures.DisplayLayout.Override.GroupBySummaryDisplayStyle = GroupBySummaryDisplayStyle.Text; 
						break;


					// All area keys share one handler because the grid takes a single combined
					// flags value. That value is rebuilt from the check state of every area node,
					// not only the node that changed.
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP:
					case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED:
                    case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_HIDEDATAROWFOOTERS:
                    case FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_ROOTROWSFOOTERSONLY:
					{
						// The SetNodeCheckedState calls below change other area nodes and can
						// raise AfterCheck again. This flag makes those nested calls return early,
						// so only the outer call builds and applies the combined value.
						if ( this.isInSummaryDisplayAreaProcessing )
							break;					

						// The guard is tested outside this try. An event that finds it already set
						// therefore never reaches the finally, and it does not clear the guard
						// that the outer call still relies on.
						try
						{
							// This is set as the first statement inside the try, so from here on
							// the finally is sure to clear it, even if a lookup below throws.
							this.isInSummaryDisplayAreaProcessing = true;

							UltraTreeNode currNode = e.TreeNode;
							if ( null != currNode )
							{
								// None and Default cannot be combined with other areas. Checking
								// either one clears its siblings, and unchecking either one
								// changes no other node.
								if ( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE == currNode.Key || 
									FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT == currNode.Key )
								{
									if ( CheckState.Checked == currNode.CheckedState )
										this.SetSiblingNodesCheckedState( currNode.Key, false );
								}
								else
								{
									// Any change to a specific area clears None and Default, even
									// when the change is an uncheck.
									this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, false );								
									// The area flags are read after these calls, so the combined
									// value is built from the tree as it stands once None and
									// Default have been cleared.
									this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT, false );								
								}

								// Starts at zero and collects one flag for each checked node. For
								// example, Bottom and TopFixed checked gives Bottom | TopFixed.
								SummaryDisplayAreas sda = 0;

								// None takes precedence over Default, and either one takes
								// precedence over the individual flags. Every area key must exist
								// in the tree, because GetNodeByKey results are dereferenced
								// without a null check.
								if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE ).CheckedState )
									sda = SummaryDisplayAreas.None;
								else if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT ).CheckedState ) 
									sda = SummaryDisplayAreas.Default;
								else
								{
									// Each of the eight specific area checks is independent, so
									// any subset can combine. For example, Top and
									// GroupByRowsFooter checked gives Top | GroupByRowsFooter, and
									// the other six add nothing.
									if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM ).CheckedState )
										sda |= SummaryDisplayAreas.Bottom;
								
									if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED ).CheckedState )
										sda |= SummaryDisplayAreas.BottomFixed;

									if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER ).CheckedState )
										sda |= SummaryDisplayAreas.GroupByRowsFooter;

									if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS ).CheckedState )
										sda |= SummaryDisplayAreas.InGroupByRows;

									if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP ).CheckedState )
										sda |= SummaryDisplayAreas.Top;

									if ( CheckState.Checked == this.treeFeatures.GetNodeByKey( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED ).CheckedState )
										sda |= SummaryDisplayAreas.TopFixed;

                                    // HideDataRowFooters and RootRowsFootersOnly are added in the
                                    // same way as the placement flags. A tree with only one of
                                    // them checked still yields a non-zero value.
                                    if (CheckState.Checked == this.treeFeatures.GetNodeByKey(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_HIDEDATAROWFOOTERS).CheckedState)
                                        sda |= SummaryDisplayAreas.HideDataRowFooters;

                                    if (CheckState.Checked == this.treeFeatures.GetNodeByKey(FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_ROOTROWSFOOTERSONLY).CheckedState)
                                        sda |= SummaryDisplayAreas.RootRowsFootersOnly;
								}                                

								// The same combined value goes to both grids, so the designed grid
								// and the preview stay in step.
								this.gridTemp.DisplayLayout.Override.SummaryDisplayArea = sda;
								// Two separate assignments are used here instead of a chain, but
								// both grids still receive the one local value built above.
								this.gridPreviewFeatures.DisplayLayout.Override.SummaryDisplayArea = sda;
                                
								// If no area was left checked, the value applied is zero. None is
								// then re-checked so the tree never shows an empty selection. The
								// nested AfterCheck this raises returns early because of the
								// guard.
								if ( 0 == sda )
									this.SetNodeCheckedState( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE, true );
							}
						}
						finally
						{
							// Clearing the guard lets the next user change to an area node be
							// processed in full.
							this.isInSummaryDisplayAreaProcessing = false;
						}
					}
						// This break sits after the block. It ends the case both on the normal
						// path and when the guard made the block exit early.
						break;

                    #endregion // Summaries Checked Change Handling
                    
                    #region Headers/Labels Checked Change Handling

					// Header Options
					//
					case FEATURENODE_OUTLOOKGROUPBY_ACTIVE:
						// The group-by box option only has meaning in OutlookGroupBy view, so its
						// node is enabled only while this node is checked.
						UltraTreeNode nodeGroupBy = this.treeFeatures.GetNodeByKey(FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX);
						// If the group-by box node is not in the tree, only the view style changes
						// and no node's Enabled state is touched.
						if (null != nodeGroupBy)
							nodeGroupBy.Enabled = Utility.BoolFromCheckState(e.TreeNode.CheckedState);

						// Unchecking always falls back to Vertical, not to whatever view style the
						// grids had before.
						this.gridTemp.DisplayLayout.ViewStyleBand = this.gridPreviewFeatures.DisplayLayout.ViewStyleBand = e.TreeNode.CheckedState == CheckState.Checked ? ViewStyleBand.OutlookGroupBy : ViewStyleBand.Vertical;
						break;

					case FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX:
						// This is inverted in the same way, so checked means the group-by box is
						// visible.
						this.gridTemp.DisplayLayout.GroupByBox.Hidden = this.gridPreviewFeatures.DisplayLayout.GroupByBox.Hidden = !Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						// Disabling this node when OutlookGroupBy is unchecked does not reset
						// GroupByBox.Hidden. The value last set here stays on both grids.
						break;

					case FEATURENODE_FIXEDHEADERS_ACTIVE:
						// This must run before the loop below, because the loop reads
						// UseFixedHeaders back from gridTemp to decide each child's Enabled state.
						this.gridTemp.DisplayLayout.UseFixedHeaders = this.gridPreviewFeatures.DisplayLayout.UseFixedHeaders = Utility.BoolFromCheckState(e.TreeNode.CheckedState);

						// Only children whose data is a BandInfo follow UseFixedHeaders. The value
						// is read back from gridTemp right after it is assigned.
						UltraTreeNode nodeFixedHeaderItems = this.treeFeatures.GetNodeByKey("C");
						// Without a node keyed "C", the grids still get the new UseFixedHeaders
						// value, but no child node's enabled state changes.
						if (null != nodeFixedHeaderItems)
						{
							// Only direct children of "C" are visited. Deeper nodes and children
							// whose data is a column keep their current Enabled state.
							foreach(UltraTreeNode node in nodeFixedHeaderItems.Nodes)
							{
								// This cast throws if any child's Tag is not a NodeInfo, and the
								// exception is not caught here.
								if (((NodeInfo)node.Tag).NodeData is BandInfo)
									node.Enabled = this.gridTemp.DisplayLayout.UseFixedHeaders;
							}
						}
						// This case only toggles Enabled on band nodes. Their Header.Fixed values
						// are written by the "C" subtree block further down, when those nodes are
						// themselves checked.
						break;
					#endregion Headers

					#endregion // Grid Elements


					/* ------------------------------------------ */
					/* Behaviors: Sorting                         */
					/* ------------------------------------------ */
					case FEATURENODE_SORTING_DEFAULT:
						// Sorting is set through HeaderClickAction, using three values: Default,
						// SortSingle and SortMulti.
						this.gridTemp.DisplayLayout.Override.HeaderClickAction = this.gridPreviewFeatures.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Default;
						break;

					case FEATURENODE_SORTING_SINGLE:
						this.gridTemp.DisplayLayout.Override.HeaderClickAction = this.gridPreviewFeatures.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
						break;

					case FEATURENODE_SORTING_MULTI:
						this.gridTemp.DisplayLayout.Override.HeaderClickAction = this.gridPreviewFeatures.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
						break;


					/* ------------------------------------------ */
					/* Appearance: Scroll Bars                    */
					/* ------------------------------------------ */
					case FEATURENODE_SCROLLBOUNDS_FULLVIEW:
						// FULLVIEW maps to ScrollToFill and LASTROW maps to ScrollToLastItem. Keep
						// this pairing in step with how the tree nodes are labelled.
						this.gridTemp.DisplayLayout.ScrollBounds = this.gridPreviewFeatures.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
						break;

					case FEATURENODE_SCROLLBOUNDS_LASTROW:
						this.gridTemp.DisplayLayout.ScrollBounds = this.gridPreviewFeatures.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
						break;


					// ScrollStyle has two choices here, Deferred and Immediate, and this group
					// offers no Default value.
					case FEATURENODE_SCROLLSTYLE_DEFERRED:
						this.gridTemp.DisplayLayout.ScrollStyle = this.gridPreviewFeatures.DisplayLayout.ScrollStyle = ScrollStyle.Deferred;
						break;

					case FEATURENODE_SCROLLSTYLE_IMMEDIATE:
						this.gridTemp.DisplayLayout.ScrollStyle = this.gridPreviewFeatures.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
						break;

                    case FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER:
                        // Checking the option resets the limit only when it is currently 1, so any
                        // other explicit limit is kept. Only gridTemp is read, on the assumption
                        // that both grids hold the same value.
                        if ( Utility.BoolFromCheckState( e.TreeNode.CheckedState ) )
                        {
                            // For example, if the limit is 1 and the option is checked, both grids
                            // reset. If the limit is 3 and the option is checked, nothing changes.
                            // If the option is unchecked, both grids are set to 1 whatever the
                            // previous value was.
                            if ( this.gridTemp.DisplayLayout.MaxRowScrollRegions == 1 )
                            {
                                this.gridTemp.DisplayLayout.ResetMaxRowScrollRegions();
                                // The preview grid is reset on the strength of gridTemp's value
                                // alone, and its own MaxRowScrollRegions is not checked.
                                this.gridPreviewFeatures.DisplayLayout.ResetMaxRowScrollRegions();
                            }
                        }
                        else
                            this.gridTemp.DisplayLayout.MaxRowScrollRegions = this.gridPreviewFeatures.DisplayLayout.MaxRowScrollRegions = 1;
                        break;

                    case FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER:
                        // This follows the same rule as the row splitter: reset only from 1, and
                        // cap at 1 when unchecked.
                        if ( Utility.BoolFromCheckState( e.TreeNode.CheckedState ) )
                        {
                            // For example, if MaxColScrollRegions is 1 and the option is checked,
                            // both grids call ResetMaxColScrollRegions. Any other value is left as
                            // it is.
                            if ( this.gridTemp.DisplayLayout.MaxColScrollRegions == 1 )
                            {
                                this.gridTemp.DisplayLayout.ResetMaxColScrollRegions();
                                this.gridPreviewFeatures.DisplayLayout.ResetMaxColScrollRegions();
                            }
                        }
                        else
                            this.gridTemp.DisplayLayout.MaxColScrollRegions = this.gridPreviewFeatures.DisplayLayout.MaxColScrollRegions = 1;
                        break;

					case FEATURENODE_SCROLLTIPS_DEFAULT:
						// TipStyle is written with its full namespace, which makes the
						// UltraWinGrid enum explicit in a file that also imports Infragistics.Win.
						this.gridTemp.DisplayLayout.Override.TipStyleScroll = this.gridPreviewFeatures.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Default;
						break;

					case FEATURENODE_SCROLLTIPS_HIDE:
						this.gridTemp.DisplayLayout.Override.TipStyleScroll = this.gridPreviewFeatures.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
						break;

					case FEATURENODE_SCROLLTIPS_SHOW:
						this.gridTemp.DisplayLayout.Override.TipStyleScroll = this.gridPreviewFeatures.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
						break;


					case FEATURENODE_AUTOFITSTYLE_NONE:
						// The property and its enum are both called AutoFitStyle, so the type is
						// written in full on the right side of the assignment.
						this.gridTemp.DisplayLayout.AutoFitStyle = this.gridPreviewFeatures.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.None;
						break;

					case FEATURENODE_AUTOFITSTYLE_RESIZEALLCOLUMNS:
						this.gridTemp.DisplayLayout.AutoFitStyle = this.gridPreviewFeatures.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
						break;

					case FEATURENODE_AUTOFITSTYLE_EXTENDLASTCOLUMN:
						this.gridTemp.DisplayLayout.AutoFitStyle = this.gridPreviewFeatures.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
						break;


					// Keys not listed here change no grid setting in the switch, but the subtree
					// handling below still runs for them.
					default:
						// Keys that match no case reach this break, for example band and column
						// nodes whose keys are built at run time. The three blocks below exist to
						// handle those nodes.
						break;
				}


				
				// This block runs for every checked node, whatever the switch did, including keys
				// that hit the default case. It applies only to nodes under the node keyed "A".
				UltraTreeNode nodeCardView = this.treeFeatures.GetNodeByKey("A");

				// This block is skipped if the node keyed "A" is missing or the changed node lies
				// outside its subtree. Both conditions are checked before any cast, so nodes
				// outside the subtree never have their Tag examined.
				if (nodeCardView != null && nodeCardView.IsAncestorOf(e.TreeNode))
				{
					// Disables the node's children when it is checked and enables
					// them when it is unchecked.
					foreach(UltraTreeNode node in e.TreeNode.Nodes)
						node.Enabled = !Utility.BoolFromCheckState(e.TreeNode.CheckedState);

					// This assumes the node's Tag is a NodeInfo, because the cast throws for any
					// other object. Nodes whose data is not a BandInfo are skipped.
					BandInfo nodeAsBandInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as BandInfo;
					// A node under "A" whose data is not a BandInfo still gets its children
					// enabled or disabled by the loop above, but changes no grid setting.
					if (nodeAsBandInfo != null)
					{
						// This try catches everything, so an exception here leaves the card-view
						// state of the grids and the matching fixed-header node as far as
						// execution got.
						try
						{
							// Any exception from the band lookup or the assignments is swallowed,
							// so the later blocks still run and the flag is still reset.
							this.gridTemp.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].CardView = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
							// The preview assignment is reached only if the gridTemp assignment
							// did not throw, and it writes the same check-state value to the same
							// band index.
							this.gridPreviewFeatures.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].CardView = Utility.BoolFromCheckState(e.TreeNode.CheckedState);

							// The matching fixed-header node for this band is enabled or disabled
							// to follow card view. Card view and fixed headers are kept mutually
							// exclusive in the tree.
							UltraTreeNode nodeChild = this.treeFeatures.GetNodeByKey(this.GetFixedHeaderBandTreeNodeKey(this.gridTemp.DisplayLayout.Bands[nodeAsBandInfo.BandIndex]));
							// The key comes from GetFixedHeaderBandTreeNodeKey for this band. If
							// no node has that key, only the card-view values change.
							if (nodeChild != null)
							{
								// ParentBand is null only for a root band. For example, a root
								// band leaving card view while UseFixedHeaders is false stays
								// disabled, while a child band leaving card view becomes enabled.
								if (null == this.gridTemp.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].ParentBand)
								{
									// Top-level bands are enabled when UseFixedHeaders is true
									nodeChild.Enabled = this.gridTemp.DisplayLayout.UseFixedHeaders && !this.gridTemp.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].CardView;
								}
								else
								{
									// Child bands are enabled unless they are in card view
									nodeChild.Enabled = !this.gridTemp.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].CardView;

								}
							}
						}
						catch {}
					}
				}

				// Nodes under "C" map to band or column fixed headers. A node carries either
				// BandInfo or ColumnInfo, so at most one of the two blocks below acts.
				UltraTreeNode nodeAppearance = this.treeFeatures.GetNodeByKey("C");

				// This block runs after, and apart from, the card-view block. It writes only the
				// Header.Fixed values of bands and columns.
				if (nodeAppearance != null && nodeAppearance.IsAncestorOf(e.TreeNode))
				{
					// Unlike the band and column lookups, this cast is outside the inner try. A
					// Tag that is not a NodeInfo therefore ends the handler through the outer
					// finally, and no dirty change is reported.
					BandInfo nodeAsBandInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as BandInfo;
					if (nodeAsBandInfo != null)
					{
						try
						{
							// do the grids
							this.gridTemp.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
							// Both grids receive the same Fixed value for the band at BandIndex.
							// An index that either grid lacks throws, and the catch below absorbs
							// it.
							this.gridPreviewFeatures.DisplayLayout.Bands[nodeAsBandInfo.BandIndex].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						}
						catch{}
					}

					// The Tag is cast again here instead of reusing the earlier result. When the
					// data is a BandInfo, this as-cast yields null and the column block is
					// skipped.
					ColumnInfo nodeAsColumnInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as ColumnInfo;
					if (nodeAsColumnInfo != null)
					{
						try
						{
							// do the grids
							this.gridTemp.DisplayLayout.Bands[nodeAsColumnInfo.BandIndex].Columns[ nodeAsColumnInfo.ColumnIndex].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
							// BandIndex and ColumnIndex are used as positions in both grids, so
							// the two layouts must have the same bands and columns in the same
							// order for the right column to be fixed.
							this.gridPreviewFeatures.DisplayLayout.Bands[nodeAsColumnInfo.BandIndex].Columns[ nodeAsColumnInfo.ColumnIndex].Header.Fixed = Utility.BoolFromCheckState(e.TreeNode.CheckedState);
						}
						catch{}
					}
				}
				
				// Column nodes under the scroll-tips node choose the band's ScrollTipField.
				UltraTreeNode nodeScrollTips = this.treeFeatures.GetNodeByKey(FEATURENODE_SCROLLTIPS);

				// Scroll tips use their own subtree. Only ColumnInfo nodes under
				// FEATURENODE_SCROLLTIPS change ScrollTipField, and the band chosen comes from
				// BandIndex.
				if (nodeScrollTips != null && nodeScrollTips.IsAncestorOf(e.TreeNode))
				{
					ColumnInfo nodeAsColumnInfo = ((NodeInfo)e.TreeNode.Tag).NodeData as ColumnInfo;
					if (nodeAsColumnInfo != null)
					{
						try
						{
							// For example, a node with BandIndex 0 and ColumnIndex 2 gives the Key
							// of gridTemp's third column in band 0. A ColumnIndex of -1 leaves
							// this starting value in place.
							string scrollTipColumn = string.Empty;

							// A ColumnIndex of -1 or below selects no column. ScrollTipField is
							// then set to an empty string instead of a column key.
							if (-1 < nodeAsColumnInfo.ColumnIndex )
								scrollTipColumn = this.gridTemp.DisplayLayout.Bands[nodeAsColumnInfo.BandIndex].Columns[ nodeAsColumnInfo.ColumnIndex].Key;

							// do the grids
							this.gridTemp.DisplayLayout.Bands[nodeAsColumnInfo.BandIndex].ScrollTipField = scrollTipColumn;
							// The column key is read from gridTemp only, and the preview receives
							// that same key for its band at the same index.
							this.gridPreviewFeatures.DisplayLayout.Bands[nodeAsColumnInfo.BandIndex].ScrollTipField = scrollTipColumn;							
						}
						catch{}
					}
				}
			}
			finally
			{
				// Clearing the flag here ends the span in which preview-grid property changes are
				// ignored. Changes made after this point, by this call or by others, are handled
				// normally again.
				this.ignorePreviewGridPropertyChangedEvent = false;
			}

			// This runs after the finally block, so it is skipped if anything above throws. It is
			// also skipped while dontSetDirtyOnTreeCheck is set, which lets check states be
			// changed without marking the page as changed.
			if ( !dontSetDirtyOnTreeCheck )
				this.dirtyStateChangedHandler(this, EventArgs.Empty);
		}
        #endregion //AfterCheck_CheckHandler
	}
	#endregion // FeaturePickerPageControl
}
