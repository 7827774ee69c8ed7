/*
 * Prepares the designer dialog's user interface. It fills every caption, heading, tab and tooltip
 * from the SR resource table, picking the window title by whether ModeIsDesigner is set and by the
 * concrete type of gridBeingDesigned. It creates the quick-start control lazily and refills the
 * coPresets combo for the selected presets tab, then reselects an entry by index or by name. It
 * also builds the navigation tree, whose nodes carry NodeInfo tags and whose expanded states come
 * from the registrySetting...Expanded fields. These methods share the dialog's control fields, the
 * node fields and gridBeingDesigned.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// UltraWin Designer Shell
	/// </summary>
	internal partial class UltraGridDesignerDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets localized text on the dialog's controls in one pass, section by section. The title
		/// depends on two tests: the mode (designer or quick start) and whether gridBeingDesigned
		/// is an UltraGrid, an UltraCombo or an UltraDropDown. The window caption and lblTitle
		/// always get the same resource string.
		/// </summary>
		private void InitializeDialogStrings()
		{
			// If gridBeingDesigned matches none of the three types, including when it is null, no
			// branch runs. The form caption and lblTitle then keep whatever text they already had.
			if ( this.ModeIsDesigner )
			{
				if ( this.gridBeingDesigned is UltraGrid )
				{
					this.Text = SR.GetString("UltraGridDesignerTitle");
					lblTitle.Text = SR.GetString("UltraGridDesignerTitle");
				}
				else if ( this.gridBeingDesigned is UltraCombo )
				{
					this.Text = SR.GetString("UltraComboDesignerTitle");
					lblTitle.Text = SR.GetString("UltraComboDesignerTitle");
				}
				else if ( this.gridBeingDesigned is UltraDropDown )
				{
					this.Text = SR.GetString("UltraDropDownDesignerTitle");
					lblTitle.Text = SR.GetString("UltraDropDownDesignerTitle");
				}
			}
			else
			{
				// The quick-start branch mirrors the designer branch, reading the QuickStart_
				// resource keys instead.
				if ( this.gridBeingDesigned is UltraGrid )
				{
					this.Text = SR.GetString("QuickStart_UltraGridTitle");
					lblTitle.Text = SR.GetString("QuickStart_UltraGridTitle");
				}
				else if ( this.gridBeingDesigned is UltraCombo )
				{
					this.Text = SR.GetString("QuickStart_UltraComboTitle");
					lblTitle.Text = SR.GetString("QuickStart_UltraComboTitle");
				}
				else if ( this.gridBeingDesigned is UltraDropDown )
				{
					this.Text = SR.GetString("QuickStart_UltraDropDownTitle");
					lblTitle.Text = SR.GetString("QuickStart_UltraDropDownTitle");
				}
			}

			// Main Settings
			cmdOK.Text = SR.GetString("UltraGridDesigner_btn_OK");
			cmdCancel.Text = SR.GetString("UltraGridDesigner_btn_Cancel");
			cmdPreferences.Text = SR.GetString("UltraGridDesigner_btn_Preferences");
			cmdOpenInBrowser.Text = SR.GetString("UltraGridDesigner_btn_OpenInBrowser");
			cmdApply.Text = SR.GetString("UltraGridDesigner_btn_Apply");
		
			// Basic Settings
			cmdDataSchema.Text = SR.GetString("UltraGridDesignerBasicSettings_btn_DataSchema");
			cmdPresets.Text = SR.GetString("UltraGridDesignerBasicSettings_btn_Presets");
			cmdFeaturePicker.Text = SR.GetString("UltraGridDesignerBasicSettings_btn_FeaturePicker");
			cmdAppearanceBrowser.Text = SR.GetString("UltraGridDesignerBasicSettings_btn_AppearanceBrowser");

			lblBasicSettingsTitle.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Title");
			lblBasicSettings1.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_SubTitle");
			lblBasicSettingsHeading1.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading1");
			lblBasicSettingsHeading1_1.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading1_1");
			lblBasicSettingsHeading1_2.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading1_2");
			lblBasicSettingsHeading2.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading2");
			lblBasicSettingsHeading2_1.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading2_1");
			lblBasicSettingsHeading2_2.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading2_2");
			lblBasicSettingsHeading3.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading3");
			lblBasicSettingsHeading3_1.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading3_1");
			lblBasicSettingsHeading3_2.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading3_2");
			lblBasicSettingsHeading4.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading4");
			lblBasicSettingsHeading4_1.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading4_1");
			lblBasicSettingsHeading4_2.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading4_2");
			
			// These two labels reuse the Heading3 and Heading4 keys, so they show the same text as
			// lblBasicSettingsHeading3 and lblBasicSettingsHeading4.
			ultraLabelEx2.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading3");
			ultraLabelEx3.Text = SR.GetString("UltraGridDesignerBasicSettings_lbl_Heading4");
			
			// ColumnArrangement
			cmdDesignColumnArrangement.Text = SR.GetString("UltraGridDesignerColArrangement_btn_DesignNow");
			lblColumnArrangementOverviewTitle.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Title");
			lblColumnArrangementOverview1.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_SubTitle");
			lblColumnArrangementHeading1.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading1");
			lblColumnArrangementHeading1_1.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading1_1");
			lblColumnArrangementHeading1_2.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading1_2");
			lblColumnArrangementHeading2.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading2");
			lblColumnArrangementHeading2_1.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading2_1");
			lblColumnArrangementHeading3.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading3");
			lblColumnArrangementHeading3_1.Text = SR.GetString("UltraGridDesignerColArrangement_lbl_Heading3_1");
			// The option set is indexed by position, so it must already hold at least two items in
			// this order: row-layout mode at 0 and groups-and-levels mode at 1. A missing item
			// makes the indexer throw.
			opColumnArrangementMode.Items[0].DisplayText = SR.GetString("UltraGridDesignerColArrangement_opt_RowLayoutMode");
			opColumnArrangementMode.Items[1].DisplayText = SR.GetString("UltraGridDesignerColArrangement_opt_GroupsAndLevelsMode");

			// DataSchema
			cmdBindToDataSource.Text = SR.GetString("UltraGridDesignerDataSchema_btn_Bind");
			cmdEditSchema.Text = SR.GetString("UltraGridDesignerDataSchema_btn_Edit");
			lblDataSchemaTitle.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_Title");
			lblDataSchema1.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_SubTitle");
			lblDataSchemaHeading1.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_Heading1");
			lblDataSchemaHeading1_1.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_Heading1_1");
			lblDataSchemaHeading1_2.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_Heading1_2");
			lblDataSchemaHeading1_3.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_Heading1_3");
			lblDataSchemaHeading2.Text = SR.GetString("UltraGridDesignerDataSchema_lbl_Heading2");

			// BandAndColumnSettings
			cmdDataSchema2.Text = SR.GetString("UltraGridDesignerBandsAndColumns_btn_DataSchema");
			lblBandAndColumnSettingsOverviewTitle.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Title");
			lblBandAndColumnSettingsHeading1.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading1");
			lblBandAndColumnSettingsHeading2.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading2");
			lblBandAndColumnSettingsHeading3.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading3");
			lblBandAndColumnSettingsHeading4.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading4");
			lblBandAndColumnSettingsHeading5.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading5");
			lblBandAndColumnSettingsHeading6.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading6");
			lblBandAndColumnSettingsHeading7.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading7");
			lblBandAndColumnSettingsHeading8.Text = SR.GetString("UltraGridDesignerBandsAndColumns_lbl_Heading8");

			// ControlSettings
			lblControlSettingsTitle.Text = SR.GetString("UltraGridDesignerControlSettingsTitle");
			lblControlSettingsHeading1.Text = SR.GetString("UltraGridDesignerControlSettingsHeading1");
			lblControlSettingsHeading2.Text = SR.GetString("UltraGridDesignerControlSettingsHeading2");

			// ManagePresets
			lblManagePresetsTitle.Text = SR.GetString("UltraGridDesignerManagePresets_lbl_Title");
			lblManagePresetsHeading1.Text = SR.GetString("UltraGridDesignerManagePresets_lbl_Heading1");

			// Tabs are looked up through the PRESET_TABPAGE_ constants, so each constant must name
			// an existing tab on tabPresets for these assignments to succeed.
			tabPresets.Tabs[PRESET_TABPAGE_LOOK].Text = SR.GetString("UltraGridDesignerManagePresets_tab_Look");
			tabPresets.Tabs[PRESET_TABPAGE_BEHAVIOR].Text = SR.GetString("UltraGridDesignerManagePresets_tab_Behavior");
			tabPresets.Tabs[PRESET_TABPAGE_ALL].Text = SR.GetString("UltraGridDesignerManagePresets_tab_Combined");

			cmdNewPreset.Text = SR.GetString("UltraGridDesignerManagePresets_btn_New");
			cmdEditPreset.Text = SR.GetString("UltraGridDesignerManagePresets_btn_Edit");
			cmdDeletePreset.Text = SR.GetString("UltraGridDesignerManagePresets_btn_Delete");
			cmdPresetsMoreOptions.Text = SR.GetString("UltraGridDesignerManagePresets_btn_Options");
			cmdApplyPreset.Text = SR.GetString("UltraGridDesignerManagePresets_btn_ApplyPreset");
			lblBeforeApplyPreset.Text = SR.GetString("UltraGridDesignerManagePresets_lbl_BeforeApplyPreset");

			// The captions of the preset mode option set are filled by a separate helper rather
			// than inline here.
			this.SetPresetModeOptionSetStrings();

			// The five preset action buttons get their tooltips through the shared toolTip1
			// component, each from its own _Tooltip resource key.
			this.toolTip1.SetToolTip( this.cmdNewPreset, SR.GetString( "UltraGridDesignerManagePresets_btn_New_Tooltip" ) );
			this.toolTip1.SetToolTip( this.cmdEditPreset, SR.GetString( "UltraGridDesignerManagePresets_btn_Edit_Tooltip" ) );
			this.toolTip1.SetToolTip( this.cmdDeletePreset, SR.GetString( "UltraGridDesignerManagePresets_btn_Delete_Tooltip" ) );
			this.toolTip1.SetToolTip( this.cmdPresetsMoreOptions, SR.GetString( "UltraGridDesignerManagePresets_btn_Options_Tooltip" ) );
			this.toolTip1.SetToolTip( this.cmdApplyPreset, SR.GetString( "UltraGridDesignerManagePresets_btn_ApplyPreset_Tooltip" ) );

			chkIsDefaultPreset.Text = SR.GetString("UltraGridDesignerManagePresets_chk_IsDefaultPreset");

			cmdManagePresets.Text = SR.GetString("UltraGridDesignerPresets_btn_ManagePresets");
			lblPresetsTitle.Text = SR.GetString("UltraGridDesignerPresets_lbl_Title");
			lblPresetsHeading1.Text = SR.GetString("UltraGridDesignerPresets_lbl_Heading1");
			lblPresetsHeading2.Text = SR.GetString("UltraGridDesignerPresets_lbl_Heading2");
			lblPresetsHeading3.Text = SR.GetString("UltraGridDesignerPresets_lbl_Heading3");
			lblPresetsHeading4.Text = SR.GetString("UltraGridDesignerPresets_lbl_Heading4");
			lblPresetsHeading5.Text = SR.GetString("UltraGridDesignerPresets_lbl_Heading5");

			// ManageControlLayouts
			lblManageControlLayoutsTitle.Text = SR.GetString("UltraGridDesignerManageControlLayouts_Title");
			lblManageControlLayoutsHeading1.Text = SR.GetString("UltraGridDesignerManageControlLayouts_Heading1");
		}

		/// <summary>
		/// Builds the quick-start page content on first use. The null check makes repeated calls
		/// harmless, so only one QuickStartControl is ever added to the quick-start tab page.
		/// </summary>
		private void InitializeQuickStartMode()
		{
			if ( quickStartControl == null )
			{
				// The control receives both the grid being designed and this dialog as its owner.
				quickStartControl = new QuickStartControl( gridBeingDesigned, this );
				this.tabMain.Tabs[MODE_TABPAGE_QUICKSTART].TabPage.Controls.Add( quickStartControl );
				// Fill docking makes the control take the whole quick-start tab page.
				quickStartControl.Dock = DockStyle.Fill;
			}
		}

		/// <summary>
		/// Refills coPresets with the presets for the selected tab in tabPresets and then selects
		/// one by position. An index past the end is clamped to the last item: with 5 items and
		/// indexToSelect 7, SelectedIndex becomes 4. A negative index or an empty list leaves the
		/// selection as the reload left it.
		/// </summary>
		private void LoadPresetsCombo( int indexToSelect, bool includeDefaultPresetEntry )
		{
			this.LoadPresetsCombo( this.coPresets, this.GetPresetTypeBasedOnSelectedPresetTab( this.tabPresets ), includeDefaultPresetEntry );
			// The description box is cleared on every reload, whatever gets selected afterward.
			this.txtPresetDescription.Text = "";
			if ( this.coPresets.Items.Count > 0 && indexToSelect > -1 )
			{
				if ( indexToSelect >= this.coPresets.Items.Count )
				{
					this.coPresets.SelectedIndex = this.coPresets.Items.Count - 1;
				}
				else
				{
					this.coPresets.SelectedIndex = indexToSelect;
				}
			}
			// Button enabled states are recomputed last, so they reflect the final list and
			// selection.
			this.SetPresetsButtonsEnabledStatus();
		}

		/// <summary>
		/// Same reload as the index overload, but selects the first item whose DisplayText equals
		/// presetNameToSelect, ignoring case. presetNameToSelect must not be null, because its
		/// Length is read. An empty name skips the search, and when no item matches, the selection
		/// is left as the reload left it.
		/// </summary>
		private void LoadPresetsCombo( string presetNameToSelect, bool includeDefaultPresetEntry )
		{
			this.LoadPresetsCombo( this.coPresets, this.GetPresetTypeBasedOnSelectedPresetTab( this.tabPresets ), includeDefaultPresetEntry );
			this.txtPresetDescription.Text = "";
			if ( this.coPresets.Items.Count > 0 && presetNameToSelect.Length > 0 )
			{
				foreach( ValueListItem vli in this.coPresets.Items )
				{
					// string.Compare with ignoreCase true returns 0 for a case-insensitive match.
					// For example, "classic" matches an item displayed as "Classic".
					if ( string.Compare( vli.DisplayText, presetNameToSelect, true ) == 0 )
					{
						this.coPresets.SelectedItem = vli;
						// Stops at the first match, so when several items differ only by case, the
						// earliest one is selected.
						break;
					}
				}
			}
			this.SetPresetsButtonsEnabledStatus();
		}

		/// <summary>
		/// Builds the navigation tree. BasicSettings, BandColumnSettings, ControlSettings and,
		/// optionally, the website node are roots. DataSchema, Presets, FeaturePicker and
		/// AppearanceBrowser hang under BasicSettings, and ManagePresets hangs under Presets. Each
		/// node's Tag is a NodeInfo pairing a NodeType with a payload that is null, the grid, or a
		/// redirect key string.
		/// </summary>
		private void PopulateTree()
		{
			// Set up the node appearance for selected nodes
			this.treeView1.Override.SelectedNodeAppearance.BackColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
			// The selected-node look is set on the tree-level Override, so every node shares the
			// same gradient, fore color and bold font when selected.
			this.treeView1.Override.SelectedNodeAppearance.BackColor2 = Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark;
			this.treeView1.Override.SelectedNodeAppearance.ForeColor = Office2003Colors.OutlookNavPaneCurrentGroupHeaderForecolor;
			this.treeView1.Override.SelectedNodeAppearance.BackGradientStyle = GradientStyle.Vertical;
			this.treeView1.Override.SelectedNodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// Add the BasicSettings node first
			this.nodeBasicSettings = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeBasicSettings") );
			// Image index 3 is used for every node in the basic-settings group, for both its
			// normal and selected appearance.
			this.nodeBasicSettings.Override.NodeAppearance.Image = 3;
			this.nodeBasicSettings.Override.SelectedNodeAppearance.Image = 3;
			// NodeSpacingBefore of 8 adds a gap above the node. Most nodes here use this value;
			// ManagePresets sets none.
			this.nodeBasicSettings.Override.NodeSpacingBefore = 8;
			this.nodeBasicSettings.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// A null payload means the node's type alone identifies the page it stands for.
			this.nodeBasicSettings.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.BasicSettings, null );

			this.treeView1.Nodes.Add( this.nodeBasicSettings );

			// Add the DataSchema node 
			this.nodeDataSchema = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeDataSchema") );
			this.nodeDataSchema.Override.NodeAppearance.Image = 3;
			this.nodeDataSchema.Override.SelectedNodeAppearance.Image = 3;
			this.nodeDataSchema.Override.NodeSpacingBefore = 8;
			this.nodeDataSchema.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			this.nodeDataSchema.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.DataSchema, null );
			// Restores the expanded state kept in registrySettingDataStructureNodeExpanded, as the
			// Presets, ControlSettings and website nodes do with their own fields.
			this.nodeDataSchema.Expanded = this.registrySettingDataStructureNodeExpanded;

			// Children are added under nodeBasicSettings in the order they should appear:
			// DataSchema, Presets, FeaturePicker, then AppearanceBrowser.
			this.nodeBasicSettings.Nodes.Add( this.nodeDataSchema );

			// Add the Presets node 
			this.nodePresets = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodePresets") );
			this.nodePresets.Override.NodeAppearance.Image = 3;
			this.nodePresets.Override.SelectedNodeAppearance.Image = 3;
			this.nodePresets.Override.NodeSpacingBefore = 8;
			this.nodePresets.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			this.nodePresets.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.Presets, null );
			this.nodePresets.Expanded = this.registrySettingPresetsNodeExpanded;

			this.nodeBasicSettings.Nodes.Add( this.nodePresets );

			// Add the FeaturePicker node 
			this.nodeFeaturePicker = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeFeaturePicker") );
			this.nodeFeaturePicker.Override.NodeAppearance.Image = 3;
			this.nodeFeaturePicker.Override.SelectedNodeAppearance.Image = 3;
			this.nodeFeaturePicker.Override.NodeSpacingBefore = 8;
			this.nodeFeaturePicker.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			this.nodeFeaturePicker.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.FeaturePicker, null );

			this.nodeBasicSettings.Nodes.Add( this.nodeFeaturePicker );

			// Add the ManagePresets node 
			this.nodeManagePresets = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeManagePresets") );
			// Unlike its siblings, this node sets no spacing or bold font, so it draws with the
			// defaults as a nested entry under Presets.
			this.nodeManagePresets.Override.NodeAppearance.Image = 3;
			this.nodeManagePresets.Override.SelectedNodeAppearance.Image = 3;

			this.nodeManagePresets.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.ManagePresets, null );

			// ManagePresets is the only node added beneath Presets rather than beneath
			// BasicSettings.
			this.nodePresets.Nodes.Add( this.nodeManagePresets );

			// Add the AppearanceBrowser node 
			this.nodeAppearanceBrowser = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeAppearanceBrowser") );
			this.nodeAppearanceBrowser.Override.NodeAppearance.Image = 3;
			this.nodeAppearanceBrowser.Override.SelectedNodeAppearance.Image = 3;
			this.nodeAppearanceBrowser.Override.NodeSpacingBefore = 8;
			this.nodeAppearanceBrowser.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			this.nodeAppearanceBrowser.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.AppearanceBrowser, null );

			this.nodeBasicSettings.Nodes.Add( this.nodeAppearanceBrowser );

			// Add the BandColumnSettings node 
			this.nodeBandColumnSettings = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeBandAndColumnSettings") );
			this.nodeBandColumnSettings.Override.NodeAppearance.Image = 3;
			this.nodeBandColumnSettings.Override.SelectedNodeAppearance.Image = 3;
			this.nodeBandColumnSettings.Override.NodeSpacingBefore = 8;
			this.nodeBandColumnSettings.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			this.nodeBandColumnSettings.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.BandAndColumnSettings, null );

			// Add the band children first
			this.treeView1.Nodes.Add( this.nodeBandColumnSettings );
			this.PopulateTreeWithBands( this.nodeBandColumnSettings, true );

			// Add the control settings and children nodes
			this.nodeControlSettings = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeControlSettings") );
			// Control settings use image index 0, which sets them apart from the index-3
			// basic-settings group.
			this.nodeControlSettings.Override.NodeAppearance.Image = 0;
			this.nodeControlSettings.Override.SelectedNodeAppearance.Image = 0;
			this.nodeControlSettings.Override.NodeSpacingBefore = 8;
			this.nodeControlSettings.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

			// This is the only tag whose payload is the grid being designed, so handlers of this
			// node can reach the control through its NodeInfo.
			this.nodeControlSettings.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.ControlSettings, this.gridBeingDesigned );
			// The node's expanded state is restored from
			// registrySettingControlSettingsNodeExpanded.
			this.nodeControlSettings.Expanded = this.registrySettingControlSettingsNodeExpanded;

			this.treeView1.Nodes.Add( this.nodeControlSettings );

			// Add the Infragistics.com node
			string appName = SR.GetString("UltraGridDesignerNavTreeNodeInfragisticsDotCom");
			if ( appName != null && appName.Length > 0 )
			{
				this.nodeInfragisticsDotCom = new UltraTreeNode( appName );
				this.nodeInfragisticsDotCom.Override.NodeAppearance.Image = 4;
				this.nodeInfragisticsDotCom.Override.SelectedNodeAppearance.Image = 4;
				// Spacing of 40, instead of 8, opens a wider gap that separates the website group
				// from the design nodes above it.
				this.nodeInfragisticsDotCom.Override.NodeSpacingBefore = 40;
				this.nodeInfragisticsDotCom.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// The payload is the redirect-page key joined with the homepage key. Each child
				// below builds its own payload the same way, using its own key constant.
				this.nodeInfragisticsDotCom.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.InfragisticsWebsite, IG_WEB_REDIRECT_KEY_REDIRECT_PAGE + IG_WEB_REDIRECT_KEY_HOMEPAGE );
				this.nodeInfragisticsDotCom.Expanded = this.registrySettingInfragisticsDotComNodeExpanded;

				this.treeView1.Nodes.Add( this.nodeInfragisticsDotCom );

				// Add sub items under the Infragistics node
				UltraTreeNode node = null;
				node = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeKnowledgeBase") );
				node.Override.NodeAppearance.Image = 4;
				node.Override.SelectedNodeAppearance.Image = 4;
				node.Override.NodeSpacingBefore = 8;
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// The knowledge-base child uses the same image, spacing and bold font as its
				// parent node.
				node.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.InfragisticsWebsiteKB, IG_WEB_REDIRECT_KEY_REDIRECT_PAGE + IG_WEB_REDIRECT_KEY_KB );
				this.nodeInfragisticsDotCom.Nodes.Add( node );

				node = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeCodeSamples") );
				node.Override.NodeAppearance.Image = 4;
				node.Override.SelectedNodeAppearance.Image = 4;
				node.Override.NodeSpacingBefore = 8;
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				node.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.InfragisticsWebsiteCodeSamples, IG_WEB_REDIRECT_KEY_REDIRECT_PAGE + IG_WEB_REDIRECT_KEY_CODESAMPLES );
				this.nodeInfragisticsDotCom.Nodes.Add( node );

				node = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeNewsGroup") );
				node.Override.NodeAppearance.Image = 4;
				node.Override.SelectedNodeAppearance.Image = 4;
				node.Override.NodeSpacingBefore = 8;
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				node.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.InfragisticsWebsiteNewsGroup, IG_WEB_REDIRECT_KEY_REDIRECT_PAGE + IG_WEB_REDIRECT_KEY_NEWSGROUP );
				this.nodeInfragisticsDotCom.Nodes.Add( node );

				node = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeTutorials") );
				node.Override.NodeAppearance.Image = 4;
				node.Override.SelectedNodeAppearance.Image = 4;
				node.Override.NodeSpacingBefore = 8;
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				node.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.InfragisticsWebsiteTutorials, IG_WEB_REDIRECT_KEY_REDIRECT_PAGE + IG_WEB_REDIRECT_KEY_TUTORIALS );
				this.nodeInfragisticsDotCom.Nodes.Add( node );

				node = new UltraTreeNode( SR.GetString("UltraGridDesignerNavTreeNodeDevCenter") );
				node.Override.NodeAppearance.Image = 4;
				node.Override.SelectedNodeAppearance.Image = 4;
				node.Override.NodeSpacingBefore = 8;
				node.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;

				// The dev-center child is the last of the five website entries, and its payload is
				// the redirect-page key joined with the dev-center key.
				node.Tag = new UltraGridDesignerDialog.NodeInfo( NodeType.InfragisticsWebsiteDevCenter, IG_WEB_REDIRECT_KEY_REDIRECT_PAGE + IG_WEB_REDIRECT_KEY_DEVCENTER );
				this.nodeInfragisticsDotCom.Nodes.Add( node );
			}
		}

	}
}
