/*
 * Builds the feature picker's tree in one pass: bold category nodes at the top, bold group nodes
 * under some categories, and option nodes at the leaves, each with a key, display text and a
 * NodeInfo tag holding a description string. Headings always get false as the last NodeInfo
 * argument and pickable options get true. Whether the type being designed is UltraGrid, or derives
 * from it, decides which categories and groups are added. The featuresAddedToTree flag is checked
 * on entry and set only after the last node is added, so repeat calls return at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;


namespace Infragistics.Win.UltraWinGrid.Design
{
	#region FeaturePickerPageControl

	internal partial class FeaturePickerPageControl  : System.Windows.Forms.UserControl, IToolTipItem
	{
		#region Private Methods

		/// <summary>
		/// Fills treeFeatures with every feature node, in the order the tree will show them,
		/// reading typeOfGridBeingDesigned and the featuresAddedToTree flag and writing only to the
		/// tree and that flag. No node is ever removed or reset here, so the tree's contents depend
		/// on the guard keeping this to a single run. For an UltraGrid type it adds 19 top-level
		/// categories; for any other type the 7 UltraGrid-only categories are skipped and 12
		/// remain, in the same relative order.
		/// </summary>
		private void InitializeTreeWithFeatures( )
		{
			// only do this once.
			//
			if ( this.featuresAddedToTree )
				return;

			// Set NodeSpacingBefore property of the first node level to 4 to add space between two nodes
			this.treeFeatures.NodeLevelOverrides[0].NodeSpacingBefore = 4;

			// These locals are shared by every section below. Each section first reassigns node to
			// its new category and then adds children to it, so subnodes always land under the
			// category just created; an Add placed above that reassignment would attach to the
			// previous category instead.
			UltraTreeNode node, subNode, subSubNode;
			// Several features are only offered when an UltraGrid is being designed
			//
			bool showCardViewNode =typeof( UltraGrid ).IsAssignableFrom(this.typeOfGridBeingDesigned );

			//---------------------------------------------------------
			// CardView
			//
			if ( showCardViewNode )
			{
				// This block runs only when showCardViewNode is true, that is when
				// typeOfGridBeingDesigned is UltraGrid or a type derived from it;
				// Type.IsAssignableFrom gives false for unrelated types and for null. Category
				// keys are single distinct letters, but the tree shows categories in the order
				// they are added, not by key, so "R", "S" and "V" appear before "I".
				node = this.treeFeatures.Nodes.Add( "A", SR.GetString("FeaturePicker_Node_CardView") );
				// Bold text marks a heading; the same bold setting is reused below for group
				// nodes, while option nodes are never made bold.
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Image 0 is set for the normal appearance here and for the selected appearance on
				// the next line, so a category keeps the same image whether or not it is selected.
				node.Override.NodeAppearance.Image = 0;
				// Without this line the selected appearance would not carry image 0, and the
				// category's image could differ once it is selected.
				node.Override.SelectedNodeAppearance.Image = 0;
				// CardView is the only category that gets no child nodes, so this heading and its
				// description tag are all it adds. Like every heading, it passes false as the last
				// NodeInfo argument and null as the middle one.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_CardView"), null, false );
			}
			//---------------------------------------------------------
			// OutlookGroupBy
			//
			if ( showCardViewNode )
			{
				// OutlookGroupBy is also added only for UltraGrid types. Its two children are
				// check boxes placed directly under the category, with no group node in between.
				node = this.treeFeatures.Nodes.Add( "B", SR.GetString("FeaturePicker_Node_OutlookGroupBy") );
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// The image pair below matches every other category, keeping top-level nodes
				// visually uniform.
				node.Override.NodeAppearance.Image = 0;
				node.Override.SelectedNodeAppearance.Image = 0;
				// Heading tag with false; the two check box children below pass true.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_OutlookGroupBy"), null, false );

				// Child keys come from FEATURENODE_ constants, while only top-level categories use
				// letter literals; a new option should follow the same pattern with its own
				// constant.
				subNode = node.Nodes.Add( FEATURENODE_OUTLOOKGROUPBY_ACTIVE,
					SR.GetString("FeaturePicker_Node_OutlookGroupBy_Active") );
				// Check box style gives this node its own tick box, independent of its sibling;
				// compare the list box item options used by most groups below.
				subNode.Override.NodeStyle = NodeStyle.CheckBox;
				// Option nodes pass true as the last NodeInfo argument, in contrast to the false
				// passed for headings.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_OutlookGroupBy_Active"), null, true );

				// Second child of OutlookGroupBy, at index 1 after the Active check box at index
				// 0.
				subNode = node.Nodes.Add( FEATURENODE_OUTLOOKGROUPBY_SHOWGROUPBYBOX,
					SR.GetString("FeaturePicker_Node_OutlookGroupBy_ShowGroupByBox") );
				// This node is added disabled, and nothing in this method enables it, so it starts
				// greyed out in a freshly built tree.
				subNode.Enabled = false;
				// Disabled or not, it is still styled as a check box like its sibling, so only its
				// enabled state differs.
				subNode.Override.NodeStyle = NodeStyle.CheckBox;
				// The tag is set even though the node starts disabled, so its description is
				// present from the start.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_OutlookGroupBy_ShowGroupByBox"), null, true );
			}

			//---------------------------------------------------------
			// FixedHeaders
			//
			node = this.treeFeatures.Nodes.Add( "C", SR.GetString("FeaturePicker_Node_FixedHeaders") );
			// FixedHeaders is added for every grid type. Its only child is a single check box,
			// making it the smallest category after CardView.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Same image 0 for the normal appearance as every category.
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false, as for all categories.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedHeaders"), null, false );

			// The only child of FixedHeaders, at index 0.
			subNode = node.Nodes.Add( FEATURENODE_FIXEDHEADERS_ACTIVE,
				SR.GetString("FeaturePicker_Node_FixedHeaders_Active") );
			// A check box, so this feature is ticked on or off rather than chosen from a list.
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedHeaders_Active"), null, true );

			//---------------------------------------------------------
			// AutoFitStyle
			//
			node = this.treeFeatures.Nodes.Add( "D", SR.GetString("FeaturePicker_Node_AutoFitStyle") );
			// AutoFitStyle is added for every grid type and holds three list box item options
			// directly under the category: None at index 0, ResizeAllColumns at 1 and
			// ExtendLastColumn at 2, following the order of the Add calls.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_AutoFitStyle"), null, false );

			// First AutoFitStyle option, index 0.
			subNode = node.Nodes.Add( FEATURENODE_AUTOFITSTYLE_NONE,
				SR.GetString("FeaturePicker_Node_AutoFitStyle_None") );
			// List box item style, not check box: every option under a category or group from here
			// on uses this style, except the splitter, empty-rows, add-new-box and summary display
			// area check boxes.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_AutoFitStyle_None"), null, true );

			// Second option, index 1; reordering these Add calls reorders the options on screen.
			subNode = node.Nodes.Add( FEATURENODE_AUTOFITSTYLE_RESIZEALLCOLUMNS,
				SR.GetString("FeaturePicker_Node_AutoFitStyle_ResizeAllColumns") );
			// Same list box item style as its siblings, so the three look alike.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_AutoFitStyle_ResizeAllColumns"), null, true );

			// Third and last AutoFitStyle option, index 2.
			subNode = node.Nodes.Add( FEATURENODE_AUTOFITSTYLE_EXTENDLASTCOLUMN,
				SR.GetString("FeaturePicker_Node_AutoFitStyle_ExtendLastColumn") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_AutoFitStyle_ExtendLastColumn"), null, true );

			//---------------------------------------------------------
			// Scrolling
			//
			node = this.treeFeatures.Nodes.Add( "E", SR.GetString("FeaturePicker_Node_Scrolling") );
			// Scrolling is added for every grid type. It has no options of its own at the first
			// level; it holds three bold groups (ScrollBounds, ScrollStyle, ScrollTips) at indices
			// 0 to 2 and then two splitter check boxes at indices 3 and 4.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Scrolling"), null, false );

			//*********************************************
			// ScrollBounds
			//
			UltraTreeNode parentNode =  node.Nodes.Add( FEATURENODE_SCROLLBOUNDS,
				SR.GetString("FeaturePicker_Node_ScrollBounds") );
			// Group nodes under a category are made bold like categories but get no image
			// settings, so only top-level nodes carry image 0.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group headings also pass false, so every non-option node, whatever its depth, gets
			// false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollBounds"), null, false );

			// ScrollBounds options sit one level deeper than AutoFitStyle's: Scrolling, then
			// ScrollBounds, then this option, three levels in all.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLBOUNDS_FULLVIEW,
				SR.GetString("FeaturePicker_Node_ScrollBounds_FillWindow") );
			// List box item style for both ScrollBounds options.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollBounds_FillWindow"), null, true );

			// Second ScrollBounds option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLBOUNDS_LASTROW,
				SR.GetString("FeaturePicker_Node_ScrollBounds_LastRow") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollBounds_LastRow"), null, true );

			//*********************************************
			// ScrollStyle
			//
			parentNode =  node.Nodes.Add( FEATURENODE_SCROLLSTYLE,
				SR.GetString("FeaturePicker_Node_ScrollStyle") );
			// parentNode is reassigned for each group, so the subNode calls that follow attach to
			// the newly created ScrollStyle group, not to ScrollBounds.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollScrollStyle"), null, false );

			// First of two ScrollStyle options.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLSTYLE_DEFERRED,
				SR.GetString("FeaturePicker_Node_ScrollStyle_Deferred") );
			// List box item style, like every ScrollStyle option.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollScrollStyle_Deferred"), null, true );

			// Second ScrollStyle option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLSTYLE_IMMEDIATE,
				SR.GetString("FeaturePicker_Node_ScrollStyle_Immediate") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollScrollStyle_Immediate"), null, true );

			//*********************************************
			// ScrollTips
			//
			parentNode =  node.Nodes.Add( FEATURENODE_SCROLLTIPS,
				SR.GetString("FeaturePicker_Node_ScrollTips") );
			// ScrollTips is the third group under Scrolling and holds three options: Default, Hide
			// and Show, at indices 0 to 2.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollTips"), null, false );

			// First ScrollTips option, index 0.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLTIPS_DEFAULT,
				SR.GetString("FeaturePicker_Node_ScrollTips_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollTips_Default"), null, true );

			// Second ScrollTips option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLTIPS_HIDE,
				SR.GetString("FeaturePicker_Node_ScrollTips_Hide") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollTips_Hide"), null, true );

			// Third ScrollTips option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_SCROLLTIPS_SHOW,
				SR.GetString("FeaturePicker_Node_ScrollTips_Show") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ScrollTips_Show"), null, true );

			//*********************************************
			// SplitterBarStyle
			//
			subNode = node.Nodes.Add( FEATURENODE_SCROLL_SHOW_ROW_REGION_SPLITTER,
				SR.GetString("FeaturePicker_Node_Scroll_Show_Row_Region_Splitter") );
			// The two splitter check boxes are added to node, the Scrolling category itself, not
			// to parentNode, so they sit at the same depth as the three groups above instead of
			// inside ScrollTips.
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true, even though this node hangs directly off a category.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Scroll_Show_Row_Region_Splitter"), null, true );

			// The column splitter check box is the last Scrolling child, at index 4.
			subNode = node.Nodes.Add( FEATURENODE_SCROLL_SHOW_COL_REGION_SPLITTER,
				SR.GetString("FeaturePicker_Node_Scroll_Show_Col_Region_Splitter") );
			// A check box, independent of the row splitter check box above.
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Scroll_Show_Col_Region_Splitter"), null, true );

			//---------------------------------------------------------
			// Sorting
			//
			node = this.treeFeatures.Nodes.Add( "F", SR.GetString("FeaturePicker_Node_Sorting") );
			// Sorting is added for every grid type, with three list box options directly under the
			// category: Default, Multi and Single, at indices 0, 1 and 2.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Sorting"), null, false );

			// First Sorting option, index 0.
			subNode = node.Nodes.Add( FEATURENODE_SORTING_DEFAULT,
				SR.GetString("FeaturePicker_Node_Sorting_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Sorting_Default"), null, true );

			// Second option, index 1, the multi-column choice.
			subNode = node.Nodes.Add( FEATURENODE_SORTING_MULTI,
				SR.GetString("FeaturePicker_Node_Sorting_MultiColumn") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Sorting_MultiColumn"), null, true );

			// Third option, index 2, the single-column choice.
			subNode = node.Nodes.Add( FEATURENODE_SORTING_SINGLE,
				SR.GetString("FeaturePicker_Node_Sorting_SingleColumn") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Sorting_SingleColumn"), null, true );

			//---------------------------------------------------------
			// Filtering
			//
			node = this.treeFeatures.Nodes.Add( "G", SR.GetString("FeaturePicker_Node_Filtering" ) );
			// Filtering is the deepest branch: Filtering, then FilterRow, then a group such as
			// FilterEvaluationTrigger, then an option, four levels. It holds Allow, Action and
			// Range groups at indices 0 to 2 for every grid type; after them come FilterUIType
			// (UltraGrid only) and FilterRow.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering"), null, false );

			// Allow filtering
			UltraTreeNode filteringAllowingNode = node.Nodes.Add( FEATURENODE_FILTERING_ALLOW, SR.GetString("FeaturePicker_Node_Filtering_Allow" ) );
			// The Allow group is bold and has three options: Default, Yes and No.
			filteringAllowingNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			filteringAllowingNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Allow"), null, false );

			// First Allow option, index 0.
			subNode = filteringAllowingNode.Nodes.Add( FEATURENODE_FILTERING_ALLOW_DEFAULT,
				SR.GetString("FeaturePicker_Node_Filtering_Allow_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Allow_Default"), null, true );

			// Second Allow option, index 1.
			subNode = filteringAllowingNode.Nodes.Add( FEATURENODE_FILTERING_ALLOW_YES,
				SR.GetString("FeaturePicker_Node_Filtering_Allow_Yes") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Allow_Yes"), null, true );

			// Third Allow option, index 2.
			subNode = filteringAllowingNode.Nodes.Add( FEATURENODE_FILTERING_ALLOW_NO,
				SR.GetString("FeaturePicker_Node_Filtering_Allow_No") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Allow_No"), null, true );

			// Filtering Action
			UltraTreeNode filteringAction = node.Nodes.Add( FEATURENODE_FILTERING_ACTION, SR.GetString("FeaturePicker_Node_Filtering_Action" ) );
			// The Action group is bold and holds four options: Default, ApplyAppearances, Hide and
			// Disable, at indices 0 to 3.
			filteringAction.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			filteringAction.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Action"), null, false );

			// First Action option, index 0.
			subNode = filteringAction.Nodes.Add( FEATURENODE_FILTERING_ACTION_DEFAULT,
				SR.GetString("FeaturePicker_Node_Filtering_Action_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Action_Default"), null, true );

			// Second Action option, index 1.
			subNode = filteringAction.Nodes.Add( FEATURENODE_FILTERING_ACTION_APPEARANCES,
				SR.GetString("FeaturePicker_Node_Filtering_Action_ApplyAppearances") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Action_ApplyAppearances"), null, true );

			// Third Action option, index 2.
			subNode = filteringAction.Nodes.Add( FEATURENODE_FILTERING_ACTION_HIDE,
				SR.GetString("FeaturePicker_Node_Filtering_Action_Hide") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Action_Hide"), null, true );

			// Fourth Action option, index 3.
			subNode = filteringAction.Nodes.Add( FEATURENODE_FILTERING_ACTION_DISABLE,
				SR.GetString("FeaturePicker_Node_Filtering_Action_Disable") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Action_Disable"), null, true );

			// Filtering Range
			UltraTreeNode filteringRange = node.Nodes.Add( FEATURENODE_FILTERING_RANGE, SR.GetString("FeaturePicker_Node_Filtering_Range" ) );
			// The Range group holds three options: Default, AllRowsInBand and SiblingRowsOnly.
			filteringRange.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			filteringRange.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Range"), null, false );

			// First Range option, index 0.
			subNode = filteringRange.Nodes.Add( FEATURENODE_FILTERING_RANGE_DEFAULT,
				SR.GetString("FeaturePicker_Node_Filtering_Range_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Range_Default"), null, true );

			// Second Range option, index 1.
			subNode = filteringRange.Nodes.Add( FEATURENODE_FILTERING_RANGE_ALLROWS,
				SR.GetString("FeaturePicker_Node_Filtering_Range_AllRowsInBand") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Range_AllRowsInBand"), null, true );

			// Third Range option, index 2.
			subNode = filteringRange.Nodes.Add( FEATURENODE_FILTERING_RANGE_SIBLINGROWS,
				SR.GetString("FeaturePicker_Node_Filtering_Range_SiblingRowsOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_Range_SiblingRowsOnly"), null, true );

			// Filtering FilterUIType
			if ( showCardViewNode )
			{
				// FilterUIType is added only for UltraGrid and is placed between Range and
				// FilterRow. With it, Filtering has five children and FilterRow sits at index 4;
				// without it, four children and FilterRow at index 3, so code that finds FilterRow
				// by index must allow for both.
				UltraTreeNode filterUITypeNode = node.Nodes.Add( FEATURENODE_FILTERING_FILTERUITYPE,
					SR.GetString("FeaturePicker_Node_Filtering_FilterUIType" ) );
				// Bold like every group heading.
				filterUITypeNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				filterUITypeNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterUIType"), null, false );

				// The three options added next belong to the FilterUIType group through
				// filterUITypeNode, whatever their constant names say; their order is Default,
				// FilterRow, HeaderIcons.
				subNode = filterUITypeNode.Nodes.Add( FEATURENODE_FILTERING_FILTERROW_DEFAULT,
					SR.GetString("FeaturePicker_Node_Filtering_FilterUIType_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterUIType_Default"), null, true );

				// Second FilterUIType option, index 1.
				subNode = filterUITypeNode.Nodes.Add( FEATURENODE_FILTERING_FILTERROW_FILTERROW,
					SR.GetString("FeaturePicker_Node_Filtering_FilterUIType_FilterRow") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterUIType_FilterRow"), null, true );

				// Third FilterUIType option, index 2.
				subNode = filterUITypeNode.Nodes.Add( FEATURENODE_FILTERING_FILTERROW_HEADERICONS,
					SR.GetString("FeaturePicker_Node_Filtering_FilterUIType_HeaderIcons") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterUIType_HeaderIcons"), null, true );
			}

			// Filter Row Subnodes
			UltraTreeNode filterRowRoot = node.Nodes.Add( FEATURENODE_FILTERING_FILTERROW,
				SR.GetString("FeaturePicker_Node_Filtering_FilterRow" ) );
			// The FilterRow group is added for every grid type. For UltraGrid it holds five groups
			// in the order ClearButtonLocation, EvaluationTrigger, OperatorDefaultValue,
			// OperatorLocation and OperandStyle; for other types only EvaluationTrigger is added,
			// so the group is never empty.
			filterRowRoot.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			filterRowRoot.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FilterRow"), null, false );

			// FilterClearButtonLocation
			if ( showCardViewNode )
			{
				// FilterClearButtonLocation is UltraGrid-only and becomes FilterRow's first child,
				// pushing EvaluationTrigger from index 0 to index 1.
				UltraTreeNode filterClearButtonLocationNode = filterRowRoot.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION,
					SR.GetString("FeaturePicker_Node_Filtering_FilterClearButtonLocation" ) );
				// Bold group heading, one level below FilterRow.
				filterClearButtonLocationNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				filterClearButtonLocationNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterClearButtonLocation"), null, false );

				// Five options follow: Default, Cell, Hidden, Row and RowAndCell, at indices 0 to
				// 4, four levels below the tree root.
				subNode = filterClearButtonLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_DEFAULT,
					SR.GetString("FeaturePicker_Node_Filtering_FilterClearButtonLocation_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Default"), null, true );

				// Second option, index 1.
				subNode = filterClearButtonLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_CELL,
					SR.GetString("FeaturePicker_Node_Filtering_FilterClearButtonLocation_Cell") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Cell"), null, true );

				// Third option, index 2.
				subNode = filterClearButtonLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_HIDDEN,
					SR.GetString("FeaturePicker_Node_Filtering_FilterClearButtonLocation_Hidden") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Hidden"), null, true );

				// Fourth option, index 3.
				subNode = filterClearButtonLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROW,
					SR.GetString("FeaturePicker_Node_Filtering_FilterClearButtonLocation_Row") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterClearButtonLocation_Row"), null, true );

				// Fifth and last option, index 4.
				subNode = filterClearButtonLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTERCLEARBUTTONLOCATION_ROWANDCELL,
					SR.GetString("FeaturePicker_Node_Filtering_FilterClearButtonLocation_RowAndCell") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterClearButtonLocation_RowAndCell"), null, true );
			}

			// FilterEvaluationTrigger
			UltraTreeNode filterEvaluationTriggerNode = filterRowRoot.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger" ) );
			// FilterEvaluationTrigger is the one FilterRow group added for every grid type,
			// holding seven options: Default, OnCellValueChange, OnLeaveCell, OnLeaveRow,
			// OnEnterKey, OnEnterKeyOrLeaveCell and OnEnterKeyOrLeaveRow.
			filterEvaluationTriggerNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			filterEvaluationTriggerNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger"), null, false );

			// First trigger option, index 0.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_DEFAULT,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_Default"), null, true );

			// Second trigger option, index 1.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONCELLVALUECHANGE,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnCellValueChange") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnCellValueChange"), null, true );

			// Third trigger option, index 2.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVECELL,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnLeaveCell") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnLeaveCell"), null, true );

			// Fourth trigger option, index 3.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONLEAVEROW,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnLeaveRow") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnLeaveRow"), null, true );

			// Fifth trigger option, index 4.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEY,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnEnterKey") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnEnterKey"), null, true );

			// Sixth trigger option, index 5, a combined choice.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVECELL,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveCell") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveCell"), null, true );

			// Seventh and last trigger option, index 6.
			subNode = filterEvaluationTriggerNode.Nodes.Add( FEATURENODE_FILTERING_FILTEREVALUATIONTRIGGER_ONENTERKEYORLEAVEROW,
				SR.GetString("FeaturePicker_Node_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveRow") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterEvaluationTrigger_OnEnterKeyOrLeaveRow"), null, true );

			// FilterOperatorDefaultValue
			if ( showCardViewNode )
			{
				// FilterOperatorDefaultValue is UltraGrid-only and is the largest group in the
				// tree, with 17 list box options: Default, then eight comparison choices and eight
				// text-matching choices, at indices 0 to 16.
				UltraTreeNode filterOperatorDefaultValueNode = filterRowRoot.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue" ) );
				// Bold group heading.
				filterOperatorDefaultValueNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				filterOperatorDefaultValueNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue"), null, false );

				// Default comes first, at index 0, as in most groups here.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DEFAULT,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Default"), null, true );

				// Contains, index 1; each positive choice is followed by its negation, so
				// DoesNotContain is index 2.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_CONTAINS,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Contains") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Contains"), null, true );

				// DoesNotContain, index 2.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTCONTAIN,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotContain") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotContain"), null, true );

				// EndsWith, index 3.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_ENDSWITH,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_EndsWith") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_EndsWith"), null, true );

				// DoesNotEndWith, index 4.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTENDWITH,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotEndWith") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotEndWith"), null, true );

				// Equals, index 5.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_EQUALS,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Equals") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Equals"), null, true );

				// NotEquals, index 6.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTEQUALS,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_NotEquals") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_NotEquals"), null, true );

				// GreaterThan, index 7.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHAN,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_GreaterThan") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_GreaterThan"), null, true );

				// GreaterThanOrEqualTo, index 8.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_GREATERTHANOREQUALTO,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_GreaterThanOrEqualTo") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_GreaterThanOrEqualTo"), null, true );

				// LessThan, index 9.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHAN,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_LessThan") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_LessThan"), null, true );

				// LessThanOrEqualTo, index 10.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LESSTHANOREQUALTO,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_LessThanOrEqualTo") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_LessThanOrEqualTo"), null, true );

				// Like, index 11.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_LIKE,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Like") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Like"), null, true );

				// NotLike, index 12.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_NOTLIKE,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_NotLike") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_NotLike"), null, true );

				// Match, index 13.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_MATCH,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_Match") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_Match"), null, true );

				// DoesNotMatch, index 14.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTMATCH,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotMatch") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotMatch"), null, true );

				// StartsWith, index 15.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_STARTSWITH,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_StartsWith") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_StartsWith"), null, true );

				// DoesNotStartWith, index 16, the last of the 17.
				subNode = filterOperatorDefaultValueNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORDEFAULTVALUE_DOESNOTSTARTWITH,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorDefaultValue_DoesNotStartWith") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorDefaultValue_DoesNotStartWith"), null, true );
			}

			// FilterOperatorLocation
			if ( showCardViewNode )
			{
			// FilterOperatorLocation is UltraGrid-only and holds four options: Default, Hidden,
			// AboveOperand and WithOperand.
			UltraTreeNode filterOperatorLocationNode = filterRowRoot.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorLocation" ) );
				// Bold group heading.
				filterOperatorLocationNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				filterOperatorLocationNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorLocation"), null, false );

				// First option, index 0.
				subNode = filterOperatorLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_DEFAULT,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorLocation_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorLocation_Default"), null, true );

				// Second option, index 1.
				subNode = filterOperatorLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_HIDDEN,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorLocation_Hidden") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorLocation_Hidden"), null, true );

				// Third option, index 2.
				subNode = filterOperatorLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_ABOVEOPERAND,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorLocation_AboveOperand") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorLocation_AboveOperand"), null, true );

				// Fourth option, index 3.
				subNode = filterOperatorLocationNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERATORLOCATION_WITHOPERAND,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperatorLocation_WithOperand") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperatorLocation_WithOperand"), null, true );
			}

			// FilterOperandStyle
			if ( showCardViewNode )
			{
				// FilterOperandStyle is the last FilterRow group and is UltraGrid-only. It holds
				// seven options: Default, Combo, Disabled, DropDownList, Edit, None and
				// UseColumnEditor.
				UltraTreeNode filterOperandStyleNode = filterRowRoot.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle" ) );
				// Bold group heading.
				filterOperandStyleNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				filterOperandStyleNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle"), null, false );

				// First option, index 0.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DEFAULT,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_Default"), null, true );

				// Second option, index 1.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_COMBO,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_Combo") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_Combo"), null, true );

				// Third option, index 2.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DISABLED,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_Disabled") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_Disabled"), null, true );

				// Fourth option, index 3.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_DROPDOWNLIST,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_DropDownList") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_DropDownList"), null, true );

				// Fifth option, index 4.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_EDIT,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_Edit") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_Edit"), null, true );

				// Sixth option, index 5.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_NONE,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_None") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_None"), null, true );

				// Seventh and last option, index 6.
				subNode = filterOperandStyleNode.Nodes.Add( FEATURENODE_FILTERING_FILTEROPERANDSTYLE_USECOLUMNEDITOR,
					SR.GetString("FeaturePicker_Node_Filtering_FilterOperandStyle_UseColumnEditor") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Filtering_FilterOperandStyle_UseColumnEditor"), null, true );
			}

			//---------------------------------------------------------
			// MergedCell
			//
			node = this.treeFeatures.Nodes.Add( "R", SR.GetString("FeaturePicker_Node_MergedCell") );
			// MergedCell is added for every grid type and holds two groups: Style with four
			// options and ContentArea with three.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell"), null, false );

			//*********************************************
			// MergedCellStyle
			//
			parentNode =  node.Nodes.Add( FEATURENODE_MERGEDCELLSTYLE,
				SR.GetString("FeaturePicker_Node_MergedCell_Style") );
			// The Style group is bold like other groups.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_Style"), null, false );

			// Style options in order: Default, Always, OnlyWhenSorted and Never, at indices 0 to
			// 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLSTYLE_DEFAULT,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_Style_Default"), null, true );

			// Second Style option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLSTYLE_ALWAYS,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_Always") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_Style_Always"), null, true );

			// Third Style option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLSTYLE_ONLYWHENSORTED,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_OnlyWhenSorted") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_Style_OnlyWhenSorted"), null, true );

			// Fourth Style option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLSTYLE_NEVER,
				SR.GetString("FeaturePicker_Node_MergedCell_Style_Never") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_Style_Never"), null, true );

			//*********************************************
			// MergedCellContentArea
			//
			parentNode =  node.Nodes.Add( FEATURENODE_MERGEDCELLCONTENTAREA,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea") );
			// parentNode moves on to the ContentArea group, the second child of MergedCell.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea"), null, false );

			// ContentArea options in order: Default, VirtualRect and VisibleRect.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLCONTENTAREA_DEFAULT,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
            // Option tag with true.
            subNode.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea_Default"), null, true);

			// Second ContentArea option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLCONTENTAREA_VIRTUALRECT,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea_VirtualRect") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea_VirtualRect"), null, true );

			// Third ContentArea option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_MERGEDCELLCONTENTAREA_VISIBLERECT,
				SR.GetString("FeaturePicker_Node_MergedCell_ContentArea_VisibleRect") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_MergedCell_ContentArea_VisibleRect"), null, true );

			//---------------------------------------------------------
			// IDataErrorInfoSupport
			//
			node = this.treeFeatures.Nodes.Add( "S", SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport") );
			// IDataErrorInfoSupport is added for every grid type, with five list box options
			// directly under the category: Default, None, CellsOnly, RowsOnly and RowsAndCells.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_IDataErrorInfoSupport"), null, false );

			// First option, index 0.
			subNode = node.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_DEFAULT, SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_IDataErrorInfoSupport_Default"), null, true );

			// Second option, index 1.
			subNode = node.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_NONE, SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport_None") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_IDataErrorInfoSupport_None"), null, true );

			// Third option, index 2.
			subNode = node.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_CELLSONLY, SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport_CellsOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_IDataErrorInfoSupport_CellsOnly"), null, true );

			// Fourth option, index 3.
			subNode = node.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_ROWSONLY, SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport_RowsOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_IDataErrorInfoSupport_RowsOnly"), null, true );

			// Fifth option, index 4.
			subNode = node.Nodes.Add( FEATURENODE_IDATAERRORINFOSUPPORT_ROWSANDCELLS, SR.GetString("FeaturePicker_Node_IDataErrorInfoSupport_RowsAndCells") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_IDataErrorInfoSupport_RowsAndCells"), null, true );

			//---------------------------------------------------------
			// Empty Rows
			//
			node = this.treeFeatures.Nodes.Add( "V", SR.GetString("FeaturePicker_Node_EmptyRows") );
			// EmptyRows is added for every grid type and mixes child kinds: a check box at index
			// 0, then a bold Style group at index 1 holding five list box options.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows"), null, false );

			// The ShowEmptyRows check box comes first, directly under the category.
			subNode = node.Nodes.Add( FEATURENODE_EMPTYROWS_SHOWEMPTYROWS,
				SR.GetString("FeaturePicker_Node_EmptyRows_ShowEmptyRows") );
			// Check box style.
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_ShowEmptyRows"), null, true );

			// The Style group is a sibling of the check box above, not its child.
			parentNode = node.Nodes.Add( FEATURENODE_EMPTYROWS_STYLE,
				SR.GetString("FeaturePicker_Node_EmptyRows_Style") );
			// Bold group heading.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_Style"), null, false );

			// Style options in order: AlignWithDataRows, ExtendFirstCell, ExtendRowSelector,
			// HideRowSelector and PrefixWithEmptyCell. Unlike most groups there is no Default
			// entry.
			subNode = parentNode.Nodes.Add( FEATURENODE_EMPTYROWS_STYLE_ALIGNWITHDATAROWS,
				SR.GetString("FeaturePicker_Node_EmptyRows_Style_AlignWithDataRows") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_Style_AlignWithDataRows"), null, true );

			// Second Style option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_EMPTYROWS_STYLE_EXTENDFIRSTCELL,
				SR.GetString("FeaturePicker_Node_EmptyRows_Style_ExtendFirstCell") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_Style_ExtendFirstCell"), null, true );

			// Third Style option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_EMPTYROWS_STYLE_EXTENDROWSELECTOR,
				SR.GetString("FeaturePicker_Node_EmptyRows_Style_ExtendRowSelector") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_Style_ExtendRowSelector"), null, true );

			// Fourth Style option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_EMPTYROWS_STYLE_HIDEROWSELECTOR,
				SR.GetString("FeaturePicker_Node_EmptyRows_Style_HideRowSelector") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_Style_HideRowSelector"), null, true );

			// Fifth Style option, index 4.
			subNode = parentNode.Nodes.Add( FEATURENODE_EMPTYROWS_STYLE_PREFIXWITHEMPTYCELL,
				SR.GetString("FeaturePicker_Node_EmptyRows_Style_PrefixWithEmptyCell") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_EmptyRows_Style_PrefixWithEmptyCell"), null, true );

			//---------------------------------------------------------
			// Updating
			//
			if ( showCardViewNode )
			{
				node = this.treeFeatures.Nodes.Add( "I", SR.GetString("FeaturePicker_Node_Updating") );
				// Updating is UltraGrid-only. Its children are a ShowAddNewBox check box, then
				// AllowAdd with nine options, AllowDelete with three and AllowUpdate with three.
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				node.Override.NodeAppearance.Image = 0;
				node.Override.SelectedNodeAppearance.Image = 0;
				// Heading tag with false.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating"), null, false );

				// A check box placed directly under Updating, at index 0.
				subNode = node.Nodes.Add( FEATURENODE_SHOWADDNEWBOX,
					SR.GetString("FeaturePicker_Node_Updating_ShowAddNewBox") );
				// Check box style.
				subNode.Override.NodeStyle = NodeStyle.CheckBox;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_ShowAddNewBox"), null, true );

				// The AllowAdd group is Updating's second child.
				parentNode =  node.Nodes.Add( FEATURENODE_ALLOWADDNEW,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd") );
				// Bold group heading.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd"), null, false );

				// AllowAdd options in order: Default, Yes, No, WithTabRepeat, AtTop,
				// AtTopWithTabRepeat, AtBottom, FixedAddRowOnTop and FixedAddRowOnBottom, at
				// indices 0 to 8.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_DEFAULT,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_Default"), null, true );

				// Yes, index 1.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_YES,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_Yes") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_Yes"), null, true );

				// No, index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_NO,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_No"), null, true );

				// WithTabRepeat, index 3.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_TABREPEAT,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_WithTabRepeat") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_WithTabRepeat"), null, true );

				// AtTop, index 4.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_TEMPLATETOP,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_AtTop") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_AtTop"), null, true );

				// AtTopWithTabRepeat, index 5.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_TEMPLATETOPREP,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_AtTopWithTabRepeat") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_AtTopWithTabRepeat"), null, true );

				// AtBottom, index 6.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_TEMPLATEBOTTOM,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_AtBottom") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_AtBottom"), null, true );

				// FixedAddRowOnTop, index 7.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_FIXEDADDROWONTOP,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_FixedAddRowOnTop") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_FixedAddRowOnTop"), null, true );

				// FixedAddRowOnBottom, index 8, the last AllowAdd option.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWADDNEW_FIXEDADDROWONBOTTOM,
					SR.GetString("FeaturePicker_Node_Updating_AllowAdd_FixedAddRowOnBottom") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowAdd_FixedAddRowOnBottom"), null, true );

				//-----------------------------------------
				// AllowDelete
				//
				parentNode = node.Nodes.Add( FEATURENODE_ALLOWDELETE,
					SR.GetString("FeaturePicker_Node_Updating_AllowDelete") );
				// The AllowDelete group is Updating's third child, with Default, Yes and No.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowDelete"), null, false );

				// First AllowDelete option, index 0.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWDELETE_DEFAULT,
					SR.GetString("FeaturePicker_Node_Updating_AllowDelete_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowDelete_Default"), null, true );

				// Second AllowDelete option, index 1.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWDELETE_YES,
					SR.GetString("FeaturePicker_Node_Updating_AllowDelete_Yes") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowDelete_Yes"), null, true );

				// Third AllowDelete option, index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWDELETE_NO,
					SR.GetString("FeaturePicker_Node_Updating_AllowDelete_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowDelete_No"), null, true );

				//-----------------------------------------
				// AllowUpdate
				//
				parentNode = node.Nodes.Add( FEATURENODE_ALLOWUPDATE,
					SR.GetString("FeaturePicker_Node_Updating_AllowUpdate") );
				// The AllowUpdate group is Updating's fourth and last child, with the same
				// Default, Yes, No pattern as AllowDelete.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowUpdate"), null, false );

				// First AllowUpdate option, index 0.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWUPDATE_DEFAULT,
					SR.GetString("FeaturePicker_Node_Updating_AllowUpdate_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowUpdate_Default"), null, true );

                // Second AllowUpdate option, index 1.
                subNode = parentNode.Nodes.Add(FEATURENODE_ALLOWUPDATE_YES,
                    SR.GetString("FeaturePicker_Node_Updating_AllowUpdate_Yes"));
                // List box item style.
                subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
                // Option tag with true.
                subNode.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_Updating_AllowUpdate_Yes"), null, true);

				// Third AllowUpdate option, index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_ALLOWUPDATE_NO,
					SR.GetString("FeaturePicker_Node_Updating_AllowUpdate_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Updating_AllowUpdate_No"), null, true );
			}

			//---------------------------------------------------------
			// Selection/Activation
			if ( showCardViewNode )
			{
				node = this.treeFeatures.Nodes.Add( "J", SR.GetString("FeaturePicker_Node_Selection") );
				// Selection is UltraGrid-only and holds three groups, Row, Column and Cell, each
				// with the same six options in the same order: Default, No, Single,
				// SingleAutoDrag, Extended and Extended with AutoDrag.
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				node.Override.NodeAppearance.Image = 0;
				node.Override.SelectedNodeAppearance.Image = 0;
				// Heading tag with false.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection"), null, false );

				//*********************************************
				// Row
				//
				parentNode =  node.Nodes.Add( FEATURENODE_SELECTROWS,
					SR.GetString("FeaturePicker_Node_Selection_Row") );
				// The Row group, first of the three.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row"), null, false );

				// Row option index 0, Default.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTROWS_DEFAULT,
					SR.GetString("FeaturePicker_Node_Selection_Row_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row_Default"), null, true );

				// Row option index 1, the no-selection choice.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTROWS_NONE,
					SR.GetString("FeaturePicker_Node_Selection_Row_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row_No"), null, true );

				// Row option index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTROWS_SINGLE,
					SR.GetString("FeaturePicker_Node_Selection_Row_Single") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row_Single"), null, true );

				// Row option index 3.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTROWS_SINGLEAUTODRAG,
					SR.GetString("FeaturePicker_Node_Selection_Row_SingleAutoDrag") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row_SingleAutoDrag"), null, true );

				// Row option index 4.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTROWS_EXTENDED,
					SR.GetString("FeaturePicker_Node_Selection_Row_Extended") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row_Extended"), null, true );

				// Row option index 5, the last.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTROWS_EXTENDEDAUTODRAG,
					SR.GetString("FeaturePicker_Node_Selection_Row_Extended_AutoDrag") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Row_Extended_AutoDrag"), null, true );

				//*********************************************
				// Column
				//
				parentNode =  node.Nodes.Add( FEATURENODE_SELECTCOLUMNS,
					SR.GetString("FeaturePicker_Node_Selection_Column") );
				// The Column group mirrors Row, so index 3 under Column is SingleAutoDrag just as
				// under Row.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column"), null, false );

				// Column option index 0.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS_DEFAULT,
					SR.GetString("FeaturePicker_Node_Selection_Column_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column_Default"), null, true );

				// Column option index 1.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS_NONE,
					SR.GetString("FeaturePicker_Node_Selection_Column_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column_No"), null, true );

				// Column option index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS_SINGLE,
					SR.GetString("FeaturePicker_Node_Selection_Column_Single") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column_Single"), null, true );

				// Column option index 3.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS_SINGLEAUTODRAG,
					SR.GetString("FeaturePicker_Node_Selection_Column_SingleAutoDrag") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column_SingleAutoDrag"), null, true );

				// Column option index 4.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS_EXTENDED,
					SR.GetString("FeaturePicker_Node_Selection_Column_Extended") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column_Extended"), null, true );

				// Column option index 5.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCOLUMNS_EXTENDEDAUTODRAG,
					SR.GetString("FeaturePicker_Node_Selection_Column_Extended_AutoDrag") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Column_Extended_AutoDrag"), null, true );

				//*********************************************
				// Cell
				//
				parentNode =  node.Nodes.Add( FEATURENODE_SELECTCELLS,
					SR.GetString("FeaturePicker_Node_Selection_Cell") );
				// The Cell group, the last of the three, with the same six options.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell"), null, false );

				// Cell option index 0.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCELLS_DEFAULT,
					SR.GetString("FeaturePicker_Node_Selection_Cell_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell_Default"), null, true );

				// Cell option index 1.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCELLS_NONE,
					SR.GetString("FeaturePicker_Node_Selection_Cell_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell_No"), null, true );

				// Cell option index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCELLS_SINGLE,
					SR.GetString("FeaturePicker_Node_Selection_Cell_Single") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell_Single"), null, true );

				// Cell option index 3.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCELLS_SINGLEAUTODRAG,
					SR.GetString("FeaturePicker_Node_Selection_Cell_SingleAutoDrag") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell_SingleAutoDrag"), null, true );

				// Cell option index 4.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCELLS_EXTENDED,
					SR.GetString("FeaturePicker_Node_Selection_Cell_Extended") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell_Extended"), null, true );

				// Cell option index 5.
				subNode = parentNode.Nodes.Add( FEATURENODE_SELECTCELLS_EXTENDEDAUTODRAG,
					SR.GetString("FeaturePicker_Node_Selection_Cell_Extended_AutoDrag") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Selection_Cell_Extended_AutoDrag"), null, true );
			}

			//---------------------------------------------------------
			// ColumnMoving
			//
			if ( showCardViewNode )
			{
				node = this.treeFeatures.Nodes.Add( "M", SR.GetString("FeaturePicker_Node_ColumnMoving") );
				// ColumnMoving is UltraGrid-only, with four list box options directly under the
				// category: Default, No, WithinGroup and WithinBand.
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				node.Override.NodeAppearance.Image = 0;
				node.Override.SelectedNodeAppearance.Image = 0;
				// Heading tag with false.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnMoving"), null, false );
			
				// First option, index 0.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNMOVING_DEFAULT,
					SR.GetString("FeaturePicker_Node_ColumnMoving_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnMoving_Default"), null, true );

				// Second option, index 1.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNMOVING_NOTALLOWED,
					SR.GetString("FeaturePicker_Node_ColumnMoving_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnMoving_No"), null, true );

				// Third option, index 2.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNMOVING_WITHINGROUP,
					SR.GetString("FeaturePicker_Node_ColumnMoving_WithinGroup") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnMoving_WithinGroup"), null, true );

				// Fourth option, index 3.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNMOVING_WITHINBAND,
					SR.GetString("FeaturePicker_Node_ColumnMoving_WithinBand") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnMoving_WithinBand"), null, true );
			}

			//---------------------------------------------------------
			// ColumnSwapping
			//
			if ( showCardViewNode )
			{
				node = this.treeFeatures.Nodes.Add( "N", SR.GetString("FeaturePicker_Node_ColumnSwapping") );
				// ColumnSwapping is UltraGrid-only and repeats ColumnMoving's four-option layout
				// in the same order.
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				node.Override.NodeAppearance.Image = 0;
				node.Override.SelectedNodeAppearance.Image = 0;
				// Heading tag with false.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSwapping"), null, false );
			
				// First option, index 0.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNSWAPPING_DEFAULT,
					SR.GetString("FeaturePicker_Node_ColumnSwapping_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSwapping_Default"), null, true );

				// Second option, index 1.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNSWAPPING_NOTALLOWED,
					SR.GetString("FeaturePicker_Node_ColumnSwapping_No") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSwapping_No"), null, true );

				// Third option, index 2.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNSWAPPING_WITHINGROUP,
					SR.GetString("FeaturePicker_Node_ColumnSwapping_WithinGroup") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSwapping_WithinGroup"), null, true );

				// Fourth option, index 3.
				subNode = node.Nodes.Add( FEATURENODE_COLUMNSWAPPING_WITHINBAND,
					SR.GetString("FeaturePicker_Node_ColumnSwapping_WithinBand") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSwapping_WithinBand"), null, true );
			}

			//---------------------------------------------------------
			// ColumnSizing
			//
			node = this.treeFeatures.Nodes.Add( "O", SR.GetString("FeaturePicker_Node_ColumnSizing") );
			// ColumnSizing is added for every grid type and holds two groups: Allow with four
			// options and ColumnSizingArea with four.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizing"), null, false );

			// The Allow group, first child of ColumnSizing.
			parentNode =  node.Nodes.Add( FEATURENODE_COLUMNSIZING_ALLOW,
				SR.GetString("FeaturePicker_Node_ColumnSizing_Allow") );
			// Bold group heading.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizing_Allow"), null, false );

			// Allow options in order: Default, No, Synchronized and Free.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZING_DEFAULT,
				SR.GetString("FeaturePicker_Node_ColumnSizing_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizing_Default"), null, true );

			// Second Allow option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZING_NONE,
				SR.GetString("FeaturePicker_Node_ColumnSizing_No") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizing_No"), null, true );

			// Third Allow option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZING_SYNCHRONIZED,
				SR.GetString("FeaturePicker_Node_ColumnSizing_Synchronized") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizing_Synchronized"), null, true );

			// Fourth Allow option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZING_FREE,
				SR.GetString("FeaturePicker_Node_ColumnSizing_Free") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizing_Free"), null, true );

			// parentNode.Parent is the ColumnSizing category, so this adds ColumnSizingArea as a
			// sibling of Allow, the same result as node.Nodes.Add; it relies on parentNode still
			// being Allow at this point.
			parentNode = parentNode.Parent.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA,
				SR.GetString("FeaturePicker_Node_ColumnSizingArea") );
			// Bold group heading.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizingArea"), null, false );

			// Area options in order: Default, HeadersOnly, CellsOnly and EntireColumn.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_DEFAULT,
				SR.GetString("FeaturePicker_Node_ColumnSizingArea_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
            // Option tag with true.
            subNode.Tag = new NodeInfo(SR.GetString("FeaturePicker_Desc_ColumnSizingArea_Default"), null, true);

			// Second Area option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_HEADERSONLY,
				SR.GetString("FeaturePicker_Node_ColumnSizingArea_HeadersOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizingArea_HeadersOnly"), null, true );

			// Third Area option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_CELLSONLY,
				SR.GetString("FeaturePicker_Node_ColumnSizingArea_CellsOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizingArea_CellsOnly"), null, true );

			// Fourth Area option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_COLUMNSIZINGAREA_ENTIRECOLUMN,
				SR.GetString("FeaturePicker_Node_ColumnSizingArea_EntireColumn") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_ColumnSizingArea_EntireColumn"), null, true );

			//---------------------------------------------------------
			// RowSelectors
			//
			if ( showCardViewNode )
			{
				node = this.treeFeatures.Nodes.Add( "P", SR.GetString("FeaturePicker_Node_RowSelectors") );
				// RowSelectors is UltraGrid-only. It has three list box options directly under the
				// category at indices 0 to 2, then a RowSelectorHeaderStyle group at index 3 with
				// five options of its own.
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				node.Override.NodeAppearance.Image = 0;
				node.Override.SelectedNodeAppearance.Image = 0;
				// Heading tag with false.
				node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectors"), null, false );
			
				// First option, index 0.
				subNode = node.Nodes.Add( FEATURENODE_SHOWROWSELECTORS_DEFAULT,
					SR.GetString("FeaturePicker_Node_RowSelectors_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectors_Default"), null, true );

				// Second option, index 1, the show choice.
				subNode = node.Nodes.Add( FEATURENODE_SHOWROWSELECTORS_YES,
					SR.GetString("FeaturePicker_Node_RowSelectors_Show") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectors_Show"), null, true );

				// Third option, index 2, the don't-show choice.
				subNode = node.Nodes.Add( FEATURENODE_SHOWROWSELECTORS_NO,
					SR.GetString("FeaturePicker_Node_RowSelectors_DontShow") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectors_DontShow"), null, true );

				// The header style group is added to node, so it is a sibling of the three options
				// above, not a child of one of them.
				parentNode = node.Nodes.Add( FEATURENODE_ROWSELECTORHEADERSTYLE,
					SR.GetString("FeaturePicker_Node_RowSelectorHeaderStyle") );
				// Bold group heading.
				parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
				// Group heading tag with false.
				parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectorHeaderStyle"), null, false );

				// Header style options in order: Default, ColumnChooserButton, ExtendFirstColumn,
				// None and SeparateElement.
				subNode = parentNode.Nodes.Add( FEATURENODE_ROWSELECTORHEADERSTYLE_DEFAULT,
					SR.GetString("FeaturePicker_Node_RowSelectorHeaderStyle_Default") );
				// List box item style.
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectorHeaderStyle_Default"), null, true );

				// Second header style option, index 1.
				subNode = parentNode.Nodes.Add( FEATURENODE_ROWSELECTORHEADERSTYLE_COLUMNCHOOSERBUTTON,
					SR.GetString("FeaturePicker_Node_RowSelectorHeaderStyle_ColumnChooserButton") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectorHeaderStyle_ColumnChooserButton"), null, true );

				// Third header style option, index 2.
				subNode = parentNode.Nodes.Add( FEATURENODE_ROWSELECTORHEADERSTYLE_EXTENDFIRSTCOLUMN,
					SR.GetString("FeaturePicker_Node_RowSelectorHeaderStyle_ExtendFirstColumn") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectorHeaderStyle_ExtendFirstColumn"), null, true );

				// Fourth header style option, index 3.
				subNode = parentNode.Nodes.Add( FEATURENODE_ROWSELECTORHEADERSTYLE_NONE,
					SR.GetString("FeaturePicker_Node_RowSelectorHeaderStyle_None") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectorHeaderStyle_None"), null, true );

				// Fifth header style option, index 4.
				subNode = parentNode.Nodes.Add( FEATURENODE_ROWSELECTORHEADERSTYLE_SEPARATEELEMENT,
					SR.GetString("FeaturePicker_Node_RowSelectorHeaderStyle_SeparateElement") );
				subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
				// Option tag with true.
				subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSelectorHeaderStyle_SeparateElement"), null, true );
			}

			//---------------------------------------------------------
			// RowSizing
			//
			node = this.treeFeatures.Nodes.Add( "Q", SR.GetString("FeaturePicker_Node_RowSizing") );
			// RowSizing is added for every grid type and holds two groups: Allow with six options
			// and RowSizingArea with four.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing"), null, false );

			// The Allow group under RowSizing.
			parentNode =  node.Nodes.Add( FEATURENODE_ROWSIZING_ALLOW,
				SR.GetString("FeaturePicker_Node_RowSizing_Allow") );
			// Bold group heading.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_Allow"), null, false );

			// Allow options in order: Default, Fixed, Free, Synchronized, AutoFixed and AutoFree.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZING_DEFAULT,
				SR.GetString("FeaturePicker_Node_RowSizing_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_Default"), null, true );

			// Second Allow option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZING_FIXED,
				SR.GetString("FeaturePicker_Node_RowSizing_Fixed") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_Fixed"), null, true );

			// Third Allow option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZING_FREE,
				SR.GetString("FeaturePicker_Node_RowSizing_Free") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_Free"), null, true );

			// Fourth Allow option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZING_SYNCHRONIZED,
				SR.GetString("FeaturePicker_Node_RowSizing_Synchronized") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_Synchronized"), null, true );

			// Fifth Allow option, index 4.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZING_AUTOFIXED,
				SR.GetString("FeaturePicker_Node_RowSizing_AutoFixed") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_AutoFixed"), null, true );

			// Sixth Allow option, index 5.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZING_AUTOFREE,
				SR.GetString("FeaturePicker_Node_RowSizing_AutoFree") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizing_AutoFree"), null, true );

			// As with ColumnSizingArea, parentNode.Parent is the RowSizing category, so
			// RowSizingArea becomes Allow's sibling at index 1.
			parentNode = parentNode.Parent.Nodes.Add( FEATURENODE_ROWSIZINGAREA,
				SR.GetString("FeaturePicker_Node_RowSizingArea") );
			// Bold group heading.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizingArea"), null, false );

			// Area options in order: Default, RowSelectorsOnly, RowBordersOnly and EntireRow.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZINGAREA_DEFAULT,
				SR.GetString("FeaturePicker_Node_RowSizingArea_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizingArea_Default"), null, true );

			// Second Area option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZINGAREA_ROWSELECTORSONLY,
				SR.GetString("FeaturePicker_Node_RowSizingArea_RowSelectorsOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizingArea_RowSelectorsOnly"), null, true );

			// Third Area option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZINGAREA_ROWBORDERSONLY,
				SR.GetString("FeaturePicker_Node_RowSizingArea_RowBordersOnly") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizingArea_RowBordersOnly"), null, true );

			// Fourth Area option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_ROWSIZINGAREA_ENTIREROW,
				SR.GetString("FeaturePicker_Node_RowSizingArea_EntireRow") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_RowSizingArea_EntireRow"), null, true );

			//---------------------------------------------------------
			// Fixed Rows
			//
			node = this.treeFeatures.Nodes.Add( "T", SR.GetString("FeaturePicker_Node_FixedRows") );
			// FixedRows is added for every grid type and holds three groups, FixedRowIndicator,
			// FixedRowSortOrder and FixedRowStyle, each with three options.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows"), null, false );

			//*********************************************
			// FixedRowIndicator
			//

			parentNode = node.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowIndicator") );
			// FixedRowIndicator group, first of the three.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowIndicator"), null, false );

			// Indicator options: Default, Button and None.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_DEFAULT,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowIndicator_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowIndicator_Default"), null, true );

			// Second indicator option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_BUTTON,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowIndicator_Button") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowIndicator_Button"), null, true );

			// Third indicator option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWINDICATOR_NONE,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowIndicator_None") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowIndicator_None"), null, true );

			//*********************************************
			// RowPinnedSortOrder
			//
			parentNode = node.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowSortOrder") );
			// FixedRowSortOrder group, second child of FixedRows.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowSortOrder"), null, false );

			// Sort order options: Default, FixOrder and Sorted.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_DEFAULT,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowSortOrder_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowSortOrder_Default"), null, true );

			// Second sort order option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_FIXORDER,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowSortOrder_FixOrder") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowSortOrder_FixOrder"), null, true );

			// Third sort order option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSORTORDER_SORTED,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowSortOrder_Sorted") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowSortOrder_Sorted"), null, true );

			//*********************************************
			// RowPinnedStyle
			//
			parentNode = node.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowStyle") );
			// FixedRowStyle group, third child of FixedRows.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowStyle"), null, false );

			// Style options: Default, Bottom and Top, in that order.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_DEFAULT,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowStyle_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowStyle_Default"), null, true );

			// Second style option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_BOTTOM,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowStyle_Bottom") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowStyle_Bottom"), null, true );

			// Third style option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_FIXEDROWS_FIXEDROWSTYLE_TOP,
				SR.GetString("FeaturePicker_Node_FixedRows_FixedRowStyle_Top") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_FixedRows_FixedRowStyle_Top"), null, true );

			//---------------------------------------------------------
			// Summaries
			//
			node = this.treeFeatures.Nodes.Add( "U", SR.GetString("FeaturePicker_Node_Summaries") );
			// Summaries is the last category and is added for every grid type. It holds
			// AllowRowSummaries with six list box options, GroupBySummaryDisplayStyle with four,
			// and SummaryDisplayArea with ten check boxes.
			node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			node.Override.NodeAppearance.Image = 0;
			node.Override.SelectedNodeAppearance.Image = 0;
			// Heading tag with false.
			node.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries"), null, false );

			//AllowRowSummaries
			parentNode = node.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries") );
			// The AllowRowSummaries group.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries"), null, false );

			// Options in order: Default, True, False, BasedOnDataType, SingleSummary and
			// SingleSummaryBasedOnDataType.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_DEFAULT,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries_Default"), null, true );

			// Second option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_TRUE,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries_True") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries_True"), null, true );

			// Third option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_FALSE,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries_False") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries_False"), null, true );

			// Fourth option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_BASEDONDATATYPE,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries_BasedOnDataType") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries_BasedOnDataType"), null, true );

			// Fifth option, index 4.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARY,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries_SingleSummary") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries_SingleSummary"), null, true );

			// Sixth option, index 5.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_ALLOWROWSUMMARIES_SINGLESUMMARYBASEDONDATATYPE,
				SR.GetString("FeaturePicker_Node_Summaries_AllowRowSummaries_SingleSummaryBasedOnDataType") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_AllowRowSummaries_SingleSummaryBasedOnDataType"), null, true );

			//GroupBySummaryDisplayStyle
			parentNode = node.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE,
				SR.GetString("FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle") );
			// The GroupBySummaryDisplayStyle group, second child of Summaries.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle"), null, false );

			// Options in order: Default, SummaryCells, SummaryCellsAlwaysBelowDescription and
			// Text.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_DEFAULT,
				SR.GetString("FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_Default") );
			// List box item style.
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_Default"), null, true );

			// Second option, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLS,
				SR.GetString("FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_SummaryCells") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_SummaryCells"), null, true );

			// Third option, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_SUMMARYCELLSALWAYSBELOWDESCRIPTION,
				SR.GetString("FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_SummaryCellsAlwaysBelowDescription") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_SummaryCellsAlwaysBelowDescription"), null, true );

			// Fourth option, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_GROUPBYSUMMARYDISPLAYSTYLE_TEXT,
				SR.GetString("FeaturePicker_Node_Summaries_GroupBySummaryDisplayStyle_Text") );
			subNode.Override.NodeStyle = NodeStyle.ListBoxItem;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_GroupBySummaryDisplayStyle_Text"), null, true );

			// SummaryDisplayArea
			parentNode = node.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea") );
			// SummaryDisplayArea is the only group whose children are all check boxes, ten of
			// them, so several can be ticked at once, including None and Default alongside the
			// others.
			parentNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// Group heading tag with false.
			parentNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea"), null, false );

			// None comes first here, ahead of Default, unlike the groups that list Default first.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_NONE,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_None") );
			// Check box style, used for all ten area entries.
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_None"), null, true );

			// Default, index 1.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_DEFAULT,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_Default") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_Default"), null, true );
	
			// Bottom, index 2.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOM,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_Bottom") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_Bottom"), null, true );

			// BottomFixed, index 3.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_BOTTOMFIXED,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_BottomFixed") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_BottomFixed"), null, true );

			// GroupByRowsFooter, index 4.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_GROUPBYROWSFOOTER,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_GroupByRowsFooter") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_GroupByRowsFooter"), null, true );

			// InGroupByRows, index 5.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_INGROUPBYROWS,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_InGroupByRows") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_InGroupByRows"), null, true );

			// Top, index 6.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOP,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_Top") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_Top"), null, true );

			// TopFixed, index 7.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_TOPFIXED,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_TopFixed") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_TopFixed"), null, true );

			// HideDataRowFooters, index 8.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_HIDEDATAROWFOOTERS,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_HideDataRowFooters") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_HideDataRowFooters"), null, true );

			// RootRowsFootersOnly, index 9, the last node this method adds.
			subNode = parentNode.Nodes.Add( FEATURENODE_SUMMARIES_SUMMARYDISPLAYAREA_ROOTROWSFOOTERSONLY,
				SR.GetString("FeaturePicker_Node_Summaries_SummaryDisplayArea_RootRowsFootersOnly") );
			subNode.Override.NodeStyle = NodeStyle.CheckBox;
			// Option tag with true.
			subNode.Tag = new NodeInfo( SR.GetString("FeaturePicker_Desc_Summaries_SummaryDisplayArea_RootRowsFootersOnly"), null, true );

			// The flag is set only after every node is in place, so a call that throws partway
			// leaves it false and the next call starts adding from the top again.
			featuresAddedToTree = true;
		}

		#endregion
	}

	#endregion //FeaturePickerPageControl
}
