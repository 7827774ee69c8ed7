/*
 * Supports the grid designer dialog: loading preset files into a combo and marking the default
 * one, applying a preset to a preview grid, restoring dialog and preference state from the
 * registry, running the designer transaction that wraps the user's edits, and building the
 * navigation tree. The preset path runs LoadPresetsCombo, which fills the combo and then calls
 * HighlightDefaultPresetInCombo, and later ApplyPresetToPreview, which starts each preview from a
 * fresh copy of the baseline grid. CreateDesignerTransaction clears IsDirty and turns designer
 * change notifications off; CommitDesignerTransaction and CancelDesignerTransaction turn them back
 * on, end the transaction and can open the next one. ApplySettingsFromRegistry fills the
 * preference fields that ShowPreferencesDialog edits and that TabFadeIn, TabFadeOut and the tree
 * code read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Design;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Shared.Serialization;
using Infragistics.Win.UltraWinGridLayouts;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.DataSourceSupport;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class UltraGridDesignerDialog : System.Windows.Forms.Form
	{
		#region Methods

		// Applies a preset to just the preview grid.
		// 
		internal void ApplyPresetToPreview( UltraGrid gridPreview, UltraGridBase gridBaseline, PresetInfo presetInfo, bool resetExistingSettings )
		{
			// A null preset returns before the baseline copy, so the preview keeps whatever layout
			// it already had.
			if ( null == presetInfo )
				return;

			// Any exception from the copy, the clear or the XML load is shown as a warning instead
			// of propagating. Because the baseline copy runs first, a preset file that fails to
			// load leaves the preview showing the plain baseline layout.
			try
			{
				// Initialize the preview control by copying over all values from the baseline control.
				// 
				if ( null != gridPreview && null != gridBaseline )
					Utility.CopyDisplayLayout( gridBaseline, gridPreview, PropertyCategories.All );
				
				// The default entry has no file to read. It is applied by clearing the presets of
				// its type from the preview, on top of the baseline copy made just above.
				if ( presetInfo.IsDefaultPreset )
				{
					if( gridPreview is ISupportPresets )
						PresetSerializer.ClearPresets( (Infragistics.Win.ISupportPresets)gridPreview, presetInfo.PresetType );
				}
				else
				{
					// Non-default presets are read from their XML file on every call, so edits to
					// the file show up the next time the preview is built.
					PresetSerializer presetSerializer = PresetSerializer.FromXml( presetInfo.FileInfo.FullName );
					if ( null != presetSerializer && null != gridPreview )
						presetSerializer.Apply( (Infragistics.Win.ISupportPresets)gridPreview, resetExistingSettings );
				}	
			}
			catch (Exception ex)
			{
				MessageBox.Show( this, SR.GetString("UltraGridDesignerApplyPresetToPreviewErrorMessage", ex.Message), SR.GetString("UltraGridDesignerApplyPresetToPreviewErrorTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Maps the selected preset tab's key to the preset type it lists.
		/// </summary>
		internal Infragistics.Win.PresetType GetPresetTypeBasedOnSelectedPresetTab( UltraTabControl tabControl )
		{
			switch ( ((UltraTabControlBase)tabControl).SelectedTab.Key )
			{
				case PRESET_TABPAGE_LOOK:
					return PresetType.Appearance;
				case PRESET_TABPAGE_BEHAVIOR:
					return PresetType.Layout;
				case PRESET_TABPAGE_ALL:
					return PresetType.All;
			}

			// A tab whose key matches none of the three constants falls back to All, the widest
			// type.
			return PresetType.All;
		}

		#region LoadPresetsCombo

		// Loads the presets of the passed in preset type into the combo, optionally
		// including the default preset entry.
		// 
		internal void LoadPresetsCombo( UltraComboEditor presetsCombo, PresetType presetType, bool includeDefaultPresetEntry )
		{			
			// The passed combo is emptied, so each call rebuilds the list from the folders and
			// never merges with earlier contents.
			presetsCombo.Items.Clear();

            // The grid's preset target type name is what limits each folder search to presets
            // meant for this kind of control.
            ISupportPresets supportPresets = this.gridBeingDesigned;
			
			ArrayList presetFileInfos = new ArrayList(0);

			// Painting is suspended for the whole rebuild. The matching EndUpdate is the last step
			// of this method.
			this.coPresets.BeginUpdate();

            // Search for presets in the standard and user-defined Microsoft and Infragistics folders and add them to
            // list.
            //
            for (int i = 0; i < 3; i++)
            {
                // The three passes each append to the combo. Pass 0 searches the standard folder,
                // pass 1 the non-standard one, and pass 2 the user-defined folders listed under
                // the designer's registry key. Nothing removes an entry that turns up in more than
                // one pass.
                if (i == 0 || i == 1)
                {
                    bool useStandardVSFolder = (i == 0);

                    presetFileInfos = PresetsManager.GetPresetsFiles(supportPresets.GetPresetTargetTypeName(),
                        presetType,
                        PresetsPlatform.Win,
                        useStandardVSFolder);
                }
                else	// this is for the user defined folder
                    presetFileInfos = PresetsManager.GetPresetsFiles(supportPresets.GetPresetTargetTypeName(),
                        presetType,
                        PresetsManager.GetUserDefinedPresetsFolders(
                        DESIGNER_REG_KEY + @"\" + USERDEFINED_PRESETSFOLDERS_REG_KEY,
                        true /*includeReadOnlyFolders */, true /* Include retail presets */, false /* isStudioSuperSet */));

                // A pass that returns null or an empty list adds nothing and the loop moves on.
                if (presetFileInfos != null && presetFileInfos.Count >= 1)
                {
                    // With the returned array list which contains the names of the preset files, add the
                    // entries to the combo box.
                    //
                    foreach (PresetInfo presetInfo in presetFileInfos)
                    {
                        // The PresetInfo itself is stored as the item's data value.
                        // HighlightDefaultPresetInCombo and the apply code read it back from
                        // there.
                        ValueListItem valueListItemPreset = presetsCombo.Items.Add(presetInfo, presetInfo.Name);

                        // Image index is a type base (Layout 0, Appearance 1, All 2) plus a
                        // location offset (standard folder 6, read-only file 3, otherwise 0). For
                        // example, a read-only Appearance file gets 1 + 3 = 4, and a
                        // standard-folder All preset gets 2 + 6 = 8.
                        int imageIndex = 0;
                        // The standard-folder test runs first, so a read-only file that sits in
                        // the standard folder still gets offset 6.
                        if (this.PresetsManager.IsPresetInStandardFolder(presetInfo, PresetsPlatform.Win, supportPresets.GetPresetTargetTypeName()))
                        {
                            imageIndex = 6;
                        }
                        else if ((presetInfo.FileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            imageIndex = 3;
                        }
                        else
                            imageIndex = 0;
                        switch (presetInfo.PresetType)
                        {
                            case PresetType.All:
                                valueListItemPreset.Appearance.Image = 2 + imageIndex;
                                break;
                            // Presets of type None get no image.
                            case PresetType.None:
                                break;
                            case PresetType.Appearance:
                                valueListItemPreset.Appearance.Image = 1 + imageIndex;
                                break;
                            case PresetType.Layout:
                                valueListItemPreset.Appearance.Image = 0 + imageIndex;
                                break;
                        }
                    }
                }
            }

			// Switching to Ascending and refreshing sorts the file entries once. Setting the style
			// back to None keeps the default entry inserted next at index 0, instead of letting it
			// be re-sorted into the list.
			presetsCombo.SortStyle = ValueListSortStyle.Ascending;
			presetsCombo.RefreshList();
			presetsCombo.SortStyle = ValueListSortStyle.None;

			// The default preset is included unless the parameter is false.
			// 
			if ( includeDefaultPresetEntry )
			{
				// Create PresetInfo instances for default presets based on the passed in presetType parameter.
				// --------------------------------------------------------------------------------------------
                PresetInfo presetInfo = PresetInfo.GetDefault(presetType);
                ValueListItem valueListItemDefault = presetsCombo.Items.Insert(0, presetInfo, presetInfo.Name);
				// The default entry uses images 3, 4 and 5. These are the same indices a read-only
				// Layout (0+3), Appearance (1+3) or All (2+3) preset gets above, so they share
				// icons.
				switch ( presetType )
				{
					case PresetType.Layout:
						valueListItemDefault.Appearance.Image = 3;
						break;
					case PresetType.Appearance:
						valueListItemDefault.Appearance.Image = 4;
						break;
					case PresetType.All:
						valueListItemDefault.Appearance.Image = 5;
						break;
				}
				// --------------------------------------------------------------------------------------------
			}

			// Only select the default preset the first time the combo is loaded.
			// 
			this.HighlightDefaultPresetInCombo( ! this.hasAutoSelectedDefaultPreset );

			// The flag is set after the first load. Later reloads only re-bold the default preset
			// and leave the user's selection alone. The highlight pass always walks coPresets,
			// whichever combo was passed in.
			this.hasAutoSelectedDefaultPreset = true;
			presetsCombo.EndUpdate( );
		}

		#endregion // LoadPresetsCombo

		#region MakeDirty

		/// <summary>
		/// Marks unsaved changes, the same way a grid property change does through
		/// OnGridPropertyChanged.
		/// </summary>
		internal void MakeDirty()
		{
			this.IsDirty = true;
		}

		#endregion // MakeDirty

		#region ShowPreferencesDialog

		/// <summary>
		/// Seeds the preferences dialog from the current fields and copies values back only on OK.
		/// Cancel leaves every field unchanged. New values take effect through the code that reads
		/// these fields, such as the fade methods checking useDialogTransitionEffects.
		/// </summary>
		internal void ShowPreferencesDialog()
		{
			PreferencesDialog preferencesDialog = new PreferencesDialog();
			preferencesDialog.UseDialogTransitionEffects = this.useDialogTransitionEffects;
			preferencesDialog.ShowQuickStartOnNewControlInstance = this.showQuickStartOnNewControlInstance;
			preferencesDialog.ShowQuickStartPreviousStepWarning = this.showQuickStartPreviousStepWarning;
			preferencesDialog.ShowStartButton = this.showStartButton;
			preferencesDialog.PromptWhenExitingDirtyPresetsPage = this.promptWhenExitingDirtyPresetsPage;
			preferencesDialog.DisplayNestedBands = this.displayNestedBands;

			if ( preferencesDialog.ShowDialog( this ) == DialogResult.OK )
			{
				this.useDialogTransitionEffects = preferencesDialog.UseDialogTransitionEffects;
				this.showQuickStartOnNewControlInstance = preferencesDialog.ShowQuickStartOnNewControlInstance;
				this.showQuickStartPreviousStepWarning = preferencesDialog.ShowQuickStartPreviousStepWarning;
				this.showStartButton = preferencesDialog.ShowStartButton;
				this.promptWhenExitingDirtyPresetsPage = preferencesDialog.PromptWhenExitingDirtyPresetsPage;

				// Only a change to the nested-bands setting needs the band nodes rebuilt. The
				// other preferences are plain field updates.
				if ( this.displayNestedBands != preferencesDialog.DisplayNestedBands )
				{
					this.displayNestedBands = preferencesDialog.DisplayNestedBands;

					// Remember which node to select once the bands have been repopulated
					//
					UltraTreeNode nodeToSelect;
					// A node under nodeBandColumnSettings may not survive the repopulation, so
					// selection falls back to that parent node. A selection elsewhere in the tree
					// is kept, and with no selection the parent node is used.
					if ( this.treeView1.SelectedNodes.Count > 0 && this.nodeBandColumnSettings.IsAncestorOf( this.treeView1.SelectedNodes[0] ) )
						nodeToSelect = this.nodeBandColumnSettings;
					else if ( this.treeView1.SelectedNodes.Count > 0 )
						nodeToSelect = this.treeView1.SelectedNodes[0];
					else
						nodeToSelect = this.nodeBandColumnSettings;

					this.PopulateTreeWithBands( this.nodeBandColumnSettings, true );

					// Reselecting after the rebuild makes the dialog show the page for the
					// remembered node.
					if ( nodeToSelect != null )
						nodeToSelect.Selected = true;
				}
			}
		}

		#endregion // ShowPreferencesDialog

		#region TabFadeIn / TabFadeOut

		/// <summary>
		/// Finishes a transition that TabFadeOut started. It only acts if the overlay form still
		/// exists, so a call without a preceding fade-out does nothing.
		/// </summary>
		internal void TabFadeIn( UltraTabControl tabControl )
		{
			if ( ! this.useDialogTransitionEffects )
				return;

			if ( this.faderForm != null )
			{
				// The tab is repainted first so that the fade reveals its new content rather than
				// stale pixels.
				tabControl.Refresh();
				this.FaderForm.Show();
				this.FaderForm.DoFade( FaderForm.FadeType.OpaqueToTransparent, FaderForm.FadeSpeed.Fast, tabControl.PointToScreen( new Point( 0, 0 ) ), tabControl.Size );
				// The overlay is closed, disposed and its field cleared after each fade-in, so
				// every fade-out works with a new form.
				this.FaderForm.Close();
				this.FaderForm.Dispose();
				this.faderForm = null;
			}
		}

		/// <summary>
		/// Covers the tab control's screen area with an overlay that fades to opaque and is left
		/// showing. The caller is expected to switch content and then call TabFadeIn to remove it.
		/// </summary>
		internal void TabFadeOut( UltraTabControl tabControl )
		{
			if ( ! this.useDialogTransitionEffects )
				return;

			this.FaderForm.Show();
			this.FaderForm.DoFade( FaderForm.FadeType.TransparentToOpaque, FaderForm.FadeSpeed.Fast, tabControl.PointToScreen( new Point( 0, 0 ) ), tabControl.Size );
		}

		#endregion // TabFadeIn / TabFadeOut
		
		#region Changed method OnGridPropertyChanged

		/// <summary>
		/// Any property change on the grid marks the designer as having unsaved changes.
		/// </summary>
		private void OnGridPropertyChanged( object sender, Infragistics.Win.PropertyChangedEventArgs e )
		{
			this.IsDirty = true;
		}

		#endregion Changed method OnGridPropertyChanged
		#endregion // Methods

		#region Changed method AddBandRelatedNodesToTree

		/// <summary>
		/// Builds one band's subtree: the band node, then a Columns child and a column-arrangement
		/// overview child, with the arrangement designer nested under the overview. For a grid that
		/// is not an UltraGrid, any band past index 0 yields null and no nodes, so callers must
		/// allow a null return.
		/// </summary>
		private UltraTreeNode AddBandRelatedNodesToTree( UltraTreeNode parentNode, UltraGridBand band )
		{
			// don't show band nodes in treeview when controlling a UGBase
			// since only one band is possible (child bands are not supported)
			if (!(this.gridBeingDesigned is UltraGrid))
			{
				if (band.Index > 0)
				{
					return null;
				}
			}

			// Create  band node
			UltraTreeNode nodeBand = new UltraTreeNode( Utility.FormatBandDisplayName( band ) );
			nodeBand.Override.NodeAppearance.Image = 1;
			nodeBand.Override.SelectedNodeAppearance.Image = 1;
			nodeBand.Override.NodeSpacingBefore = 8;
			nodeBand.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			// The NodeInfo tag tells the selection code which page to show and which band it
			// edits.
			nodeBand.Tag = new NodeInfo( UltraGridDesignerDialog.NodeType.Band, band );
			parentNode.Nodes.Add( nodeBand );

			// Create Columns child
			UltraTreeNode nodeColumns = new UltraTreeNode();
			nodeColumns.Text = SR.GetString("UltraGridDesignerNavTreeNodeColumns");
			nodeColumns.Override.NodeAppearance.Image = 3;
			nodeColumns.Override.SelectedNodeAppearance.Image = 3;
			// Pass in the Columns collection instead of the band.
			// 
            nodeColumns.Tag = new NodeInfo(UltraGridDesignerDialog.NodeType.Columns, band.Columns);
			nodeBand.Nodes.Add( nodeColumns );

			// Create Column Layout overview node
			//
			UltraTreeNode nodeColumnArrangementOverview = new UltraTreeNode();
			nodeColumnArrangementOverview.Text = SR.GetString("UltraGridDesignerNavTreeNodeColumnArrangementOverview");
			nodeColumnArrangementOverview.Override.NodeAppearance.Image = 3;
			nodeColumnArrangementOverview.Override.SelectedNodeAppearance.Image = 3;
			nodeColumnArrangementOverview.Tag = new NodeInfo(NodeType.ColumnArrangementOverview, band);
			nodeBand.Nodes.Add(nodeColumnArrangementOverview);

			// Create Column Layout designer node
			//
			UltraTreeNode nodeColumnArrangementDesigner = new UltraTreeNode( string.Empty, SR.GetString("UltraGridDesignerNavTreeNodeColumnArrangementDesigner") );
			nodeColumnArrangementDesigner.Override.NodeAppearance.Image = 3;
			nodeColumnArrangementDesigner.Override.SelectedNodeAppearance.Image = 3;
			nodeColumnArrangementDesigner.Tag = new NodeInfo(NodeType.ColumnArrangementDesigner, 
				band);
			// The designer node is added under the overview node, not the band node, so it appears
			// one level deeper.
			nodeColumnArrangementOverview.Nodes.Add(nodeColumnArrangementDesigner);

			return nodeBand;
		}		
		#endregion // Changed method AddBandRelatedNodesToTree

		#region ApplySettingsFromRegistry
		/// <summary>
		/// Restores dialog geometry, splitter positions, tab choice, node-expansion flags and
		/// preferences. Every read passes the current value as the default, so a missing registry
		/// value leaves that setting as it was. Any exception is swallowed, which can leave only
		/// the settings read before it applied.
		/// </summary>
		private void ApplySettingsFromRegistry()
		{
			RegistryKey regKey = null;

			try
			{
				// Open the key, creating it if it doesn't exist.
				//
				regKey = Registry.CurrentUser.CreateSubKey( DESIGNER_REG_KEY );

				if (regKey!=null)
				{
					int xPosition = Convert.ToInt32(regKey.GetValue("DialogX", this.Left));
					int yPosition = Convert.ToInt32(regKey.GetValue("DialogY", this.Top));

					// Make sure the stored location is on screen. If not use 
					// the origin instead.
					Point location = new Point(xPosition, yPosition);
					Screen screen = Screen.FromPoint(location);
					// Manual start position is used only once a position has actually been stored.
					// On a first run the form's own start position still applies.
					if (regKey.GetValue("DialogX") != null)
						this.StartPosition = FormStartPosition.Manual;
					// Screen.FromPoint returns the nearest screen even for a point off every
					// screen. The Contains test catches that case, and the dialog then goes to the
					// origin instead of opening out of view.
					if (screen.Bounds.Contains(location))
						this.Location = location;
					else
						this.Location = new Point(0,0);


					int dialogWidth  = Convert.ToInt32(regKey.GetValue("DialogWidth", this.Width));
					int dialogHeight = Convert.ToInt32(regKey.GetValue("DialogHeight", this.Height));
					this.ClientSize = new Size(dialogWidth, dialogHeight);

					int splitterMainPosition = Convert.ToInt32(regKey.GetValue("SplitterMainPosition", this.splitterMain.SplitPosition));
					this.splitterMain.SplitPosition = splitterMainPosition;

					int splitterPresetsPosition = Convert.ToInt32(regKey.GetValue("SplitterPresetsPosition", this.splitterPresets.SplitPosition));
					this.splitterPresets.SplitPosition = splitterPresetsPosition;

					// Retrieve the default preset's tab index and switch to that tab if our tab control does
					// have that many tabs. Otherwise, switch to the last selected tab.
					//
					int index = this.PresetsManager.TabIndexOfDefaultPreset;
					// A valid default-preset tab index wins. Otherwise the tab stored on the last
					// run is used, and an out-of-range stored index leaves the current tab
					// selected.
					if (index < this.tabPresets.Tabs.Count && index > -1)
					{
						this.tabPresets.SelectedTab = this.tabPresets.Tabs[index];
					}
					else
					{
						int lastSelectedIndex = Convert.ToInt32(
							regKey.GetValue("PresetsSelectedTab", this.tabPresets.SelectedTab.Index));
					
						if (lastSelectedIndex < this.tabPresets.Tabs.Count && lastSelectedIndex > -1)
						{
							this.tabPresets.SelectedTab = this.tabPresets.Tabs[lastSelectedIndex];
						}
					}

					this.registrySettingBasicSettingsNodeExpanded = Convert.ToBoolean(regKey.GetValue("BasicSettingsNodeExpanded", this.registrySettingBasicSettingsNodeExpanded));
					this.registrySettingDataStructureNodeExpanded = Convert.ToBoolean(regKey.GetValue("DataStructureNodeExpanded", this.registrySettingDataStructureNodeExpanded));
					this.registrySettingPresetsNodeExpanded = Convert.ToBoolean(regKey.GetValue("PresetsNodeExpanded", this.registrySettingPresetsNodeExpanded));
					this.registrySettingBandSettingsNodeExpanded = Convert.ToBoolean(regKey.GetValue("BandSettingsNodeExpanded", this.registrySettingBandSettingsNodeExpanded));
					this.registrySettingControlSettingsNodeExpanded = Convert.ToBoolean(regKey.GetValue("ControlSettingsNodeExpanded", this.registrySettingControlSettingsNodeExpanded));
					this.registrySettingInfragisticsDotComNodeExpanded = Convert.ToBoolean(regKey.GetValue("InfragisticsDotComNodeExpanded", this.registrySettingInfragisticsDotComNodeExpanded));
					this.showQuickStartOnNewControlInstance = Convert.ToBoolean(regKey.GetValue("ShowQuickStartOnNewControlInstance", this.showQuickStartOnNewControlInstance));
					this.showQuickStartPreviousStepWarning = Convert.ToBoolean(regKey.GetValue("ShowQuickStartPreviousStepWarning", this.showQuickStartPreviousStepWarning));
					this.useDialogTransitionEffects = Convert.ToBoolean(regKey.GetValue("UseDialogTransitionEffects", this.useDialogTransitionEffects));
					this.showStartButton = Convert.ToBoolean(regKey.GetValue("ShowStartButton", this.showStartButton));

					// Only modes 0 and 1 are accepted. Any other stored number resets the option
					// set to 0.
					int presetMode = Convert.ToInt32(regKey.GetValue("PresetsMode", this.opPresetMode.CheckedIndex));
					if (presetMode == 0 || presetMode == 1)
					{
						this.opPresetMode.CheckedIndex  = presetMode;
					}
					else
					{
						this.opPresetMode.CheckedIndex = 0;
					}


					this.promptWhenExitingDirtyPresetsPage = Convert.ToBoolean(regKey.GetValue("PromptWhenExitingDirtyPresetsPage", this.promptWhenExitingDirtyPresetsPage));
					this.propertyGridHelpVisible = Convert.ToBoolean(regKey.GetValue("PropertyGridHelpVisible", this.propertyGridHelpVisible));

					// Tell the page to set itself according to these settings
					//					
					if (this.ultraObjectPropertiesPage != null)
					{
						// The page may not exist yet, so the value is pushed to it only when it
						// does.
						this.ultraObjectPropertiesPage.PropertyGridHelpVisible = this.propertyGridHelpVisible;
					}

					this.displayNestedBands = Convert.ToBoolean(regKey.GetValue("DisplayNestedBands", this.displayNestedBands));
				}
            }
			catch  
			{
			}
			finally
			{
				// The key is closed on every path, including after an exception.
				if  (regKey != null)
					regKey.Close();
			}
		}
		#endregion // ApplySettingsFromRegistry

		/// <summary>
		/// Aligns the apply button and the presets combo with the description box's width. Each is
		/// set only when it differs from that width.
		/// </summary>
		private void AdjustSizeOfPresetsControls( )
		{
			// Where the width's are not equal, set them
			// to the width of the preset description 
			//
			if ( this.cmdApplyPreset.Width != this.txtPresetDescription.Width)
				this.cmdApplyPreset.Width = txtPresetDescription.Width;

			if ( this.coPresets.Width != this.txtPresetDescription.Width)
				this.coPresets.Width = txtPresetDescription.Width;
		}

		#region CreateDesignerTransaction
		/// <summary>
		/// Opens the undo transaction that groups the designer's edits and resets IsDirty so later
		/// edits can be detected. It then raises changing/changed for the whole grid so the host
		/// sees it as modified. Failures are swallowed, and without a designer host no transaction
		/// is opened at all.
		/// </summary>
		private void CreateDesignerTransaction()
		{
			try
			{
				// Get the IDesignerHost service
				//
				IDesignerHost designerHost = this.ultraGridDesigner
					.InternalGetService(typeof(IDesignerHost)) as IDesignerHost;

				if (designerHost != null) 
				{
                    designerTransaction = designerHost.CreateTransaction(SR.GetString("Transaction_UltraGridDesigner"));
					
					// Reset IsDirty so one can track if the designer
					// modified the properties
					//
					this.IsDirty = false;
					
					// Announce a change
					//
					IComponentChangeService changeService = this.ultraGridDesigner.InternalGetService( 
						typeof(IComponentChangeService)) as IComponentChangeService;

					// Make sure the component is marked dirty
					if ( changeService != null )
					{
						// Passing null as the member reports a change to the component as a whole
						// rather than to one property.
						changeService.OnComponentChanging( this.gridBeingDesigned, null );
						changeService.OnComponentChanged( this.gridBeingDesigned, null, null, null );
					
					}
					                    
                    // Turn off the notifications from this point on, until we save or cancel 
					// this transaction
					//
					((UltraGridDesigner)this.ultraGridDesigner).InternalDesignerChangeNotificationsDisabled = true;

				}

			}
			catch ( Exception )
			{

			}
		}
		#endregion // CreateDesignerTransaction
		
		#region CommitDesignerTransaction
		/// <summary>
		/// Notifications are turned back on before anything else, so they are restored even when no
		/// transaction is open or Commit throws.
		/// </summary>
		private void CommitDesignerTransaction( bool createNewTransaction )
		{
			this.ultraGridDesigner.InternalDesignerChangeNotificationsDisabled = false;

			if ( designerTransaction != null )
			{
				try
				{					
					designerTransaction.Commit();
					// IsDirty is cleared only when Commit succeeds. A throwing commit leaves it
					// set while still dropping the transaction in the finally block.
					this.IsDirty = false;
				}
				catch( Exception )
				{
				}
				finally
				{
					designerTransaction = null;
				}			
			}

			// Passing true immediately opens a fresh transaction, which also resets IsDirty.
			if (createNewTransaction)
			{
				this.CreateDesignerTransaction();
			}
		}
		#endregion // CommitDesignerTransaction
		
		#region CancelDesignerTransaction
		/// <summary>
		/// Mirrors CommitDesignerTransaction but rolls the edits back. IsDirty is not reset here
		/// unless a new transaction is opened, because CreateDesignerTransaction is what clears it.
		/// </summary>
		private void CancelDesignerTransaction( bool createNewTransaction )
		{
			this.ultraGridDesigner.InternalDesignerChangeNotificationsDisabled = false;

			if ( designerTransaction != null )
			{
				try
				{					
					designerTransaction.Cancel();
				}
				catch( Exception )
				{
				}
				finally
				{
					designerTransaction = null;
				}			
			}

			if (createNewTransaction)
			{
				this.CreateDesignerTransaction();
			}
		}
		#endregion // CancelDesignerTransaction

		#region Changed method GetDataSourceName
		/// <summary>
		/// Produces a display name for a data source. A null source gives a localized empty text.
		/// UltraDataSource and Component sources give their site name, or the placeholder when they
		/// are unsited or the site name is empty. Any other object gives its type name; for
		/// example, an unsited DataTable, which is not a Component, yields "DataTable".
		/// </summary>
		private string GetDataSourceName( object dataSource )
		{
			string result = "?????";

			if ( dataSource == null)
			{
				result = SR.GetString( "UltraGridDesignerEmptyDataSourceLiteral" );
			}
			else if (dataSource is UltraDataSource)
			{
				UltraDataSource uds = dataSource as UltraDataSource;

				if (uds != null	&&
					uds.Site != null &&
					uds.Site.Name.Length > 0)
				{
					result = uds.Site.Name;
				}
			}
			else if ( dataSource is Component )
			{
				Component dsComponent = dataSource as Component;

				if (dsComponent != null	&&
					dsComponent.Site != null &&
					dsComponent.Site.Name.Length > 0)
				{
					result = dsComponent.Site.Name;
				}
			}
			else if ( dataSource is Control )
			{
				Control dsControl = dataSource as Control;

				if (dsControl != null	&&
					dsControl.Site != null &&
					dsControl.Site.Name.Length > 0)
				{
					result = dsControl.Site.Name;
				}
			} 
			else
			{
				result = dataSource.GetType().Name;
			}

			return result;
		}		
		#endregion Changed method GetDataSourceName
		
		#region HighlightDefaultPresetInCombo

		/// <summary>
		/// Bolds the combo entry whose preset file is the current default and un-bolds the rest.
		/// Entries whose data value is not a PresetInfo are skipped. The default entry has no file,
		/// so it is tested with an empty path.
		/// </summary>
		private void HighlightDefaultPresetInCombo( bool selectItem )
        {
            ValueListItem defaultPresetItem = null;

			// Since the default state is "Off", we have to set the font
			// accordingly and then change, if we find any default preset
			// preselected
			//
			foreach ( ValueListItem item in this.coPresets.Items )
			{
                // slightly generalized for when PresetInfo objects are loaded from non-Default sources
				PresetInfo presetInfo = item.DataValue as PresetInfo;

                if (presetInfo != null)
                {
                    string presetInfoFileName = presetInfo.FileInfo == null ? string.Empty : presetInfo.FileInfo.FullName;
                    // If several entries match, the last one found is the one that gets selected.
                    bool isDefaultPreset = this.PresetsManager.IsDefaultPreset(presetInfoFileName);
                    if (isDefaultPreset)
                        defaultPresetItem = item;
                    item.Appearance.FontData.Bold = isDefaultPreset ? DefaultableBoolean.True : DefaultableBoolean.False;
                }
			}

			// Select the default preset item only when asked to.
			// 
			if ( selectItem && null != defaultPresetItem )
				this.coPresets.SelectedItem = defaultPresetItem;
		}

		/// <summary>
		/// Overloaded method of HighlightDefaultPresetInCombo with no params.
		/// </summary>
		private void HighlightDefaultPresetInCombo( )
		{
			// The parameterless form only refreshes the bold state and never changes the
			// selection.
			this.HighlightDefaultPresetInCombo( false );
		}

		#endregion // HighlightDefaultPresetInCombo
		#region Changed method InitializeDesignerMode

		/// <summary>
		/// Runs once per dialog, guarded by modeDesignerInitialized, which is set only at the end,
		/// so an exception part way leaves it unset. It builds the navigation tree and picks the
		/// starting node: basic settings when the grid had no structure, otherwise the page
		/// remembered in the registry.
		/// </summary>
		private void InitializeDesignerMode()
		{
			if (modeDesignerInitialized)	// Shouldnt happen
				return;

			// Populate data schema tree
			//
			PopulateTree();

			// If the grid does not have a structure, just select the nodeBasicSettings node
			// and make sure it's expanded
			//
			if ( !this.gridHadStructureWhenDesignerStarted  )
			{
				this.nodeBasicSettings.Selected = true;
				nodeBasicSettings.Expanded = true;
			}
			else
			{
				RegistryKey regKey = null;
				
				try
				{
					// Open the key, creating it if it doesn't exist.
					//
					regKey = Registry.CurrentUser.CreateSubKey( DESIGNER_REG_KEY );
				
					if (regKey != null)
					{
						// The stored letter defaults to the field's current value, and a registry
						// failure is ignored, so the switch below still runs.
						lastSelectedTabPage = Convert.ToString(regKey.GetValue("LastSelectedTabPage", lastSelectedTabPage));
					}
				}
				catch
				{
				} 
				finally
				{
					if ( regKey != null )
						regKey.Close();
				}

				// Each letter maps to one navigation node, which is scrolled into view, selected
				// and expanded. A letter with no case selects nothing.
				switch (lastSelectedTabPage)
				{
					case "A":
						nodeBasicSettings.BringIntoView(true);					
						nodeBasicSettings.Selected = true;
						nodeBasicSettings.Expanded = true;
						break;					
					case "N":
						nodeFeaturePicker.BringIntoView(true);					
						nodeFeaturePicker.Selected = true;
						nodeFeaturePicker.Expanded = true;
						break;
					case "H":
						nodeManagePresets.BringIntoView(true);					
						nodeManagePresets.Selected = true;
						nodeManagePresets.Expanded = true;
						break;
					case "K":
						nodePresets.BringIntoView(true);					
						nodePresets.Selected = true;
						nodePresets.Expanded = true;
						break;
					case "D":
						nodeDataSchema.BringIntoView(true);					
						nodeDataSchema.Selected = true;
						nodeDataSchema.Expanded = true;
						break;					
					case "O":
						nodeAppearanceBrowser.BringIntoView(true);					
						nodeAppearanceBrowser.Selected = true;
						nodeAppearanceBrowser.Expanded = true;
						break;
					// Six letters all map to the band and column settings node.
					case "E":
					case "B":
					case "C":
					case "F":
					case "I":
					case "J":
						nodeBandColumnSettings.BringIntoView(true);					
						nodeBandColumnSettings.Selected = true;
						nodeBandColumnSettings.Expanded = true;
						break;
					case "G":
						nodeControlSettings.BringIntoView(true);
						nodeControlSettings.Selected = true;
						nodeControlSettings.Expanded = true;
						break;
					case "L":
						nodeManageLayouts.BringIntoView(true);					
						nodeManageLayouts.Selected = true;
						nodeManageLayouts.Expanded = true;
						break;
					case "M":
						nodeInfragisticsDotCom.BringIntoView(true);
						nodeInfragisticsDotCom.Selected = true;
						nodeInfragisticsDotCom.Expanded = true;
						break;
				}
			}

			// Hide the properties grid's toolbars since we only want help to be visible.
			//
			this.propertyGrid1.CommandsVisibleIfAvailable = false;

			// Show the help pane of the properties grid.
			//
			this.propertyGrid1.HelpVisible = true;

			// Mark that designer mode has been initialized.
			//
			modeDesignerInitialized = true;
		}		
		#endregion Changed method InitializeDesignerMode		
	}
}
