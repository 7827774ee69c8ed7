/*
 * Handles user actions in the grid designer dialog: button clicks, preset combo and tab changes,
 * tree navigation, and the form's load and closing. Most handlers record a change by setting
 * IsDirty, whose setter refreshes button enablement. Apply commits the designer transaction, while
 * closing commits or cancels it based on the dirty flag, the dialog result and the user's answer.
 * Load reads registry settings, initialises designer or quick-start mode, and creates a
 * transaction only in designer mode. It then sets dialogLoadingCompleted, which later gates tab
 * fading and marking the presets page dirty; presetsPageDirty and per-tab cached combo indexes tie
 * the preset handlers to tree and tab navigation.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.Design.MessageFilters;
using Infragistics.Shared;
using System.Drawing;
using Infragistics.Win.Misc;
using System.Drawing.Design;
using System.Diagnostics;

#endregion

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Summary description for UltraGridDesignerDialog.
	/// </summary>
	internal partial class UltraGridDesignerDialog : System.Windows.Forms.Form
	{
		#region Broadcast Events

		/// <summary>
		/// Only closes the form; the Closing handler decides whether to commit, and treats a
		/// DialogResult of OK as a yes answer when changes are pending.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Just closes as well; if IsDirty is set and DialogResult is not OK, the Closing handler
		/// asks the user whether to commit or discard.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Commits pending changes while the dialog stays open; the Closing handler passes false to
		/// CommitDesignerTransaction where this passes true.
		/// </summary>
		private void cmdApply_Click(object sender, System.EventArgs e)
		{
			// With nothing dirty there is nothing to commit, but button enablement is still
			// refreshed so the buttons match the clean state.
			if (!this.IsDirty)
			{
				this.SetButtonsEnabledStatus();
				return;
			}

			CommitDesignerTransaction(true);
		}

		/// <summary>
		/// Applies the preset selected in the combo to the grid being designed; with no selected
		/// item nothing happens.
		/// </summary>
		private void cmdApplyPreset_Click(object sender, System.EventArgs e)
		{
			if (null == this.coPresets.SelectedItem)
				return;

			PresetInfo info = this.coPresets.SelectedItem.DataValue as PresetInfo;

			// The combo item carries no PresetInfo, so the user is told it cannot be applied and
			// nothing changes.
			if (null == info)
			{
				MessageBox.Show(this,
					SR.GetString("UltraGridDesignerCantApplyPresetMessage"),
					SR.GetString("UltraGridDesignerCantApplyPresetTitle"),
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);

				return;
			}

			try
			{
				// A default preset entry is applied by clearing presets of its type from the grid
				// instead of loading a file; grids not implementing ISupportPresets are left
				// untouched and not marked dirty.
				if (info.IsDefaultPreset)
				{
					if (null != this.gridBeingDesigned)
					{
						ISupportPresets supportsPreset = this.gridBeingDesigned as ISupportPresets;
						if (supportsPreset != null)
						{
							PresetSerializer.ClearPresets(supportsPreset, info.PresetType);
							this.IsDirty = true;
						}
					}
				}
				else
				{
					// Other presets are read from their XML file; the second Apply argument is
					// true only when the first preset mode option (index 0) is checked, the same
					// flag the preview uses.
					PresetSerializer preset = PresetSerializer.FromXml( info.FileInfo.FullName );
					if (null != preset)
					{
						preset.Apply(this.gridBeingDesigned as ISupportPresets, this.opPresetMode.CheckedIndex == 0 );
						this.IsDirty = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception from reading or applying is shown with its message; if it is
				// thrown before IsDirty is set, the dirty flag keeps its earlier value.
				MessageBox.Show(this,
					SR.GetString("UltraGridDesignerApplyPresetErrorMessage", ex.Message),
					SR.GetString("UltraGridDesignerApplyPresetErrorTitle"),
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);
			}

			// Reset even after an error, so leaving the presets page afterwards does not raise the
			// unsaved-presets prompt.
			this.presetsPageDirty = false;
		}

		private void cmdEditPreset_Click(object sender, System.EventArgs e)
		{
            // Opens the preset editor on the selected preset (false marks it as an existing
            // preset), giving it the registry path that holds user-defined preset folders.
            EditPresetDialog dialog = new EditPresetDialog(this.coPresets.SelectedItem.DataValue as PresetInfo, false, DESIGNER_REG_KEY + "\\" + USERDEFINED_PRESETSFOLDERS_REG_KEY, this, PresetsPlatform.Win);

			dialog.ShowDialog( this );

            // When the editor saved a preset, the presets tab is switched to show the preset that
            // was last edited.
            if (dialog.PresetUpdatedAndSaved)
                this.SelectNewPresetTabAfterEdit(dialog.LastPresetEdited);

			// Forms shown with ShowDialog are not disposed when closed, so the dialog is disposed
			// here.
			dialog.Dispose();
			dialog = null;
		}

		private void cmdNewPreset_Click(object sender, System.EventArgs e)
		{
            // Same flow as editing, but seeds a blank PresetInfo whose preset type follows the
            // selected presets tab and passes true to mark it as new.
            EditPresetDialog dialog = new EditPresetDialog(new PresetInfo(null, string.Empty, string.Empty, this.GetPresetTypeBasedOnSelectedPresetTab(this.tabPresets)), true, DESIGNER_REG_KEY + "\\" + USERDEFINED_PRESETSFOLDERS_REG_KEY, this, PresetsPlatform.Win);

			dialog.ShowDialog( this );

            if (dialog.PresetUpdatedAndSaved)
                this.SelectNewPresetTabAfterEdit(dialog.LastPresetEdited);

			dialog.Dispose();
			dialog = null;
		}

		private void cmdDeletePreset_Click(object sender, System.EventArgs e)
		{
			PresetInfo info = this.coPresets.SelectedItem.DataValue as PresetInfo;

			if (null != info)
			{
                // Read-only preset files get their own confirmation message naming the preset.
                bool readOnly = (info.FileInfo.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly;

                string message = String.Empty;
                if ( readOnly )
                    message = SR.GetString("UltraGridDesignerDeleteReadOnlyPresetMessage", info.Name);
                else
                    message = SR.GetString("UltraGridDesignerDeletePresetMessage", info.Name);


				// Button2 makes No the default, so pressing Enter keeps the file.
				DialogResult result = MessageBox.Show(this,
                    message,
					SR.GetString("UltraGridDesignerDeletePresetTitle"),
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2);

				if (DialogResult.Yes == result)
				{
                    // The read-only attribute is cleared first because deleting a read-only file
                    // through FileInfo.Delete throws UnauthorizedAccessException.
                    info.FileInfo.Attributes &= ~System.IO.FileAttributes.ReadOnly;
					info.FileInfo.Delete();	
					// Reloads the combo at the previous index; Math.Max turns a missing selection
					// (-1) into 0, so deleting the preset at index 3 reloads with index 3
					// requested.
					this.LoadPresetsCombo(Math.Max( this.coPresets.SelectedIndex, 0 ), true );
				}
			}
		}

		private void cmdPresetsMoreOptions_Click(object sender, System.EventArgs e)
		{
            // The options dialog is opened for the preset type of the selected presets tab.
            PresetType presetType = this.GetPresetTypeBasedOnSelectedPresetTab(this.tabPresets);

            PresetsOptionsDialog dialog = new PresetsOptionsDialog(this.gridBeingDesigned, presetType, PresetsPlatform.Win, DESIGNER_REG_KEY + "\\" + USERDEFINED_PRESETSFOLDERS_REG_KEY, false, true);

			dialog.ShowDialog( this );

			// The combo is reloaded whatever happened in the options dialog, so files added or
			// changed there show up.
			if (dialog.PresetSaved)
			{
                // A saved preset of the current tab's type is selected by name; otherwise the
                // previous index, clamped to 0, is kept.
                if (dialog.LastPresetTypeSaved == this.GetPresetTypeBasedOnSelectedPresetTab(this.tabPresets))
                    this.LoadPresetsCombo(dialog.LastPresetNameSaved, true);
                else
                    this.LoadPresetsCombo(Math.Max(this.coPresets.SelectedIndex, 0), true);
			}
            else
                this.LoadPresetsCombo(Math.Max(this.coPresets.SelectedIndex, 0), true);

			dialog.Dispose();
			dialog = null;
		}

		private void cmdPresets_Click(object sender, System.EventArgs e)
		{
			// Navigation buttons only select the matching tree node; the tree's AfterSelect
			// handler then switches the tab page.
			this.nodePresets.Selected = true;
			this.nodePresets.BringIntoView();
		}

		private void cmdManagePresets_Click(object sender, System.EventArgs e)
		{
            this.nodeManagePresets.Selected = true;
			this.nodeManagePresets.BringIntoView();
		}

		private void cmdDataSchema_Click(object sender, System.EventArgs e)
		{
            this.nodeDataSchema.Selected = true;
			this.nodeDataSchema.BringIntoView();
		}

		private void cmdDesignColumnArrangement_Click(object sender, System.EventArgs e)
		{
			// Searches the children of the selected tree node for the column arrangement designer
			// node; this requires at least one node to be selected.
			foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in treeView1.SelectedNodes[0].Nodes)
			{
				NodeInfo info = node.Tag as NodeInfo;

				if (info != null && info.NodeType == NodeType.ColumnArrangementDesigner)
				{
					// make sure the node is visible
					//
					if (!treeView1.SelectedNodes[0].Expanded)
						treeView1.SelectedNodes[0].Expanded = true;

					node.Selected = true;

					// Only the first matching child is selected.
					break;
				}
			}
		}

		private void cmdBindToDataSource_Click(object sender, System.EventArgs e)
		{
            DialogResult result;

            // A grid with no data source but an existing band and column structure would have that
            // schema replaced, so the user confirms first and No leaves everything as it was.
            if ( null == this.gridBeingDesigned.DataSource &&
                Utility.DoesGridHaveDataStructure( this.gridBeingDesigned ) )
            {
			    result = MessageBox.Show(this,
				    SR.GetString("UltraGridDesignerDiscardSchemaPrompt"),
				    SR.GetString("UltraGridDesignerDiscardSchemaTitle"),
				    MessageBoxButtons.YesNo,
				    MessageBoxIcon.Question,
				    MessageBoxDefaultButton.Button1);

                if ( DialogResult.No == result )
                    return;
            }

            SelectDataSourceDialog dlg = new SelectDataSourceDialog(this.gridBeingDesigned, 
                this.gridBeingDesigned.DataSource, 
                this.gridBeingDesigned.DataMember );

            if ( dlg != null )
            {
                dlg.ShowDialog(this);

                // Data source, member and dirty state change only when the selection dialog
                // returns OK.
                if ( DialogResult.OK == dlg.DialogResult )
                {
                    // set the new data source/member properties
                    //
                    this.gridBeingDesigned.DataSource = dlg.SelectedDataSource;
                    this.gridBeingDesigned.DataMember = dlg.SelectedDataMember;
                    this.IsDirty = true;

                    // refresh the dialog UI
                    //
                    this.SetupDataSchemaPage();

                    // The selected tree node is remembered before the band nodes are repopulated
                    // and reselected afterwards.
                    UltraTreeNode selectedNode = null;

                    if ( this.treeView1.SelectedNodes.Count > 0 )
                        selectedNode = this.treeView1.SelectedNodes[0];

                    this.PopulateTreeWithBands(this.nodeBandColumnSettings, true);

                    if ( null != selectedNode)
                        selectedNode.Selected = true;
                }

                dlg.Dispose();
                dlg = null;
            }
		}

		private void cmdEditSchema_Click(object sender, System.EventArgs e)
		{
            // While the grid is bound, the user must first agree to extract the bound structure;
            // declining returns before the schema editor opens.
            if ( (this.gridBeingDesigned.DataSource != null) &&
                this.ConfirmSchemaTransferral() == false )
                return;
            
			EditSchemaDialog dialog = new EditSchemaDialog(this, this.gridBeingDesigned );
			
			if ( null != dialog)
			{
				dialog.ShowDialog();

				// The tree and data schema page are refreshed only when the editor both had
				// changes and applied them.
				if ( dialog.IsDirty && dialog.UpdatesApplied)
				{
                    // suspend the tree's events while it is repopulated
                    //
					this.treeView1.EventManager.AllEventsEnabled = false;

					this.PopulateTreeWithBands( this.nodeBandColumnSettings, true);

					this.treeView1.EventManager.AllEventsEnabled = true;

					// OnDirtyStateChanged is called directly with a null sender and empty
					// arguments after the rebuilt tree's events are back on.
					this.OnDirtyStateChanged(null, EventArgs.Empty);

					this.SetupDataSchemaPage();
				}

				dialog.Dispose();
				dialog = null;
			}
		}

        // Returns whether or not the user chose "yes", extracting the data
        // structure of the current data source while keeping the layout.
        private bool ConfirmSchemaTransferral() 
        {
            // Returns false only when the user answers No; Yes returns true even when the grid
            // lacks IGridDesignInfo or the extraction throws.
            string message = SR.GetString( "UltraGridDesignerConfirmSchemaTransferralPrompt");
	        string caption = SR.GetString( "UltraGridDesignerConfirmSchemaTransferralTitle");
	        DialogResult result = MessageBox.Show( this, message, 
		        caption, 
		        MessageBoxButtons.YesNo, 
		        MessageBoxIcon.Question, 
		        MessageBoxDefaultButton.Button1 );

            if ( result == DialogResult.No )
                return false;

            IGridDesignInfo dataSchemaInterface = gridBeingDesigned as IGridDesignInfo;	

			if ( null != dataSchemaInterface)
			{
                try
                {                    
                    // make a full clone of the layout
                    UltraGridLayout layout = this.gridBeingDesigned.DisplayLayout.Clone(PropertyCategories.All);
   
				    // The full clone is taken before extraction and copied back after it, so every
				    // layout property category set before extraction is reapplied to the extracted
				    // structure.
				    dataSchemaInterface.ExtractDataStructure(this.gridBeingDesigned.DataSource, this.gridBeingDesigned.DataMember );

                    if (layout != null)
                    {
                        // restore all the visual properties
                        this.gridBeingDesigned.DisplayLayout.CopyFrom(layout, PropertyCategories.All);
                    }
                }
				catch ( System.Exception ) { }
			}

            return true;
        }

		private void cmdFeaturePicker_Click(object sender, System.EventArgs e)
		{
            this.nodeFeaturePicker.Selected = true;
			this.nodeFeaturePicker.BringIntoView();
		}



		private void cmdAppearanceBrowser_Click(object sender, System.EventArgs e)
		{
            this.nodeAppearanceBrowser.Selected = true;
			this.nodeAppearanceBrowser.BringIntoView();
		}

		private void cmdOpenInBrowser_Click(object sender, System.EventArgs e)
		{
			// Only acts when the selection is the web-site node or one of its descendants; the
			// node's NodeData string is handed to Process.Start.
			if (this.IsSelectedTreeNodeWebLink)
			{
                NodeInfo nodeInfo = this.treeView1.SelectedNodes[0].Tag as NodeInfo;
                if (nodeInfo != null)
                    Process.Start(nodeInfo.NodeData as string);
			}
		}

		private void cmdPreferences_Click(object sender, System.EventArgs e)
		{
			this.ShowPreferencesDialog();
		}

		/// <summary>
		/// Refreshes preset buttons, the default-preset checkbox, the description and the preview
		/// grid for the current combo item; the selection-changed and preset-mode handlers reuse
		/// it.
		/// </summary>
		private void coPresets_ValueChanged(object sender, System.EventArgs e)
		{
			this.SetPresetsButtonsEnabledStatus();

			// A null path is passed to IsDefaultPreset when no item is selected or the item has no
			// file.
			string selectedPresetPath = null;
			if (this.coPresets.SelectedItem != null)
			{
				PresetInfo info = this.coPresets.SelectedItem.DataValue as PresetInfo;
				if (info != null && info.FileInfo != null)
					selectedPresetPath = info.FileInfo.FullName;
			}
		
			// The flag brackets the programmatic checkbox update, so code reading it can tell the
			// change came from switching combo items.
			isSwitchingItemsInComboBox = true;
			this.chkIsDefaultPreset.Checked = this.PresetsManager.IsDefaultPreset(selectedPresetPath);
			isSwitchingItemsInComboBox = false;

			// Bail if we have no preset.
			//
			if ( null == this.coPresets.SelectedItem)
			{
				this.txtPresetDescription.Text = "";
				this.lblPresetPreviewTitle.Text = "";
				return;
			}

			// reset records whether this call switched to the wait cursor, so only that call
			// restores the default cursor in finally and a wait cursor set by a caller is left
			// alone.
			bool reset = false;

			try
			{
				// Set the wait cursor
				//
				if ( this.Cursor != Cursors.WaitCursor)
				{
					this.Cursor = Cursors.WaitCursor;
					reset = true;
				}

				// Get the preset by item name
				//
				PresetInfo info = this.coPresets.SelectedItem.DataValue as PresetInfo;

				if ( null != info )
				{
                    // The preview uses the same mode flag (option index 0) that Apply passes, so
                    // it shows what Apply would do.
                    this.ApplyPresetToPreview(this.gridPresetPreview, this.gridBeingDesigned, info, this.opPresetMode.CheckedIndex == 0);

					this.txtPresetDescription.Text = info.Description;
					if ( info.FileInfo != null )
					{
						// The file path is appended after blank lines below the description.
						this.txtPresetDescription.Text += "     \r\n\r\n";
						this.txtPresetDescription.Text += SR.GetString("UltraGridDesignerPresetDescriptionLiteral", info.FileInfo.FullName); 
					}

					// A default preset only clears settings, so the mode option and its label are
					// disabled; when enabled with nothing checked, option index 1 becomes checked.
					this.lblBeforeApplyPreset.Enabled = this.opPresetMode.Enabled = !info.IsDefaultPreset;
                    if (this.opPresetMode.Enabled && this.opPresetMode.CheckedIndex < 0)
                        this.opPresetMode.CheckedIndex = 1;

					this.lblPresetPreviewTitle.Text = SR.GetString("UltraGridDesignerPresetPreviewTitle", info.Name);
				}
				else
				{
					this.txtPresetDescription.Text = "";
					this.lblPresetPreviewTitle.Text = "";
				}
			}
			finally
			{
				if ( reset )
					this.Cursor = Cursors.Default;
			}

			// If the dialog has already been loaded, then alert the user that
			// the presets page is dirty.
			//
			if ( this.dialogLoadingCompleted )
				this.presetsPageDirty = true;
		}

        // Support combobox being selected with cursor keys
        private void coPresets_SelectionChanged(object sender, EventArgs e)
        {
			// Runs the same logic as a value change, so moving through the combo with cursor keys
			// updates the preview too.
			this.coPresets_ValueChanged(sender, e);
        }

        private void HelpButton_Clicked(object sender, System.EventArgs e)
		{
			MessageBox.Show( this, "Link to Help Topic not yet established.", "Help Topic Link Unavailable", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
		}

		private void opColumnArrangementMode_ValueChanged(object sender, System.EventArgs e)
		{
			// Set while the option is updated programmatically, so that update does not write back
			// to the band.
			if ( this.ignoreColumnArrangementTypeSelection )
				return;

			NodeInfo nodeInfo = this.treeView1.SelectedNodes[0].Tag as NodeInfo;

			if ( null != nodeInfo )
			{
				UltraGridBand band = nodeInfo.NodeData as UltraGridBand;

				if ( null != band )
				{
					// Index 0 turns row layout on for the selected node's band and index 1 turns
					// it off; any other index, such as -1, changes nothing and leaves IsDirty
					// alone.
					switch ( this.opColumnArrangementMode.CheckedIndex )
					{
						case 0:
							band.UseRowLayout = true;

							this.IsDirty = true;
							break;

						case 1:
							band.UseRowLayout = false;

							this.IsDirty = true;
							break;
					}
				}
			}
		}

		private void opPresetMode_ValueChanged(object sender, System.EventArgs e)
		{
			// Switching preset mode reruns the combo logic so the preview reflects the new mode.
			this.coPresets_ValueChanged( this.coPresets, System.EventArgs.Empty );
		}

        private void pnlLookLeft_Resize(object sender, System.EventArgs e)
        {
            this.AdjustSizeOfPresetsControls();
        }

        private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			this.IsDirty = true;
		}

		/// <summary>
		/// Before a presets tab is left, the combo index for that tab is cached, clamped to 0, so
		/// returning to it restores the selection.
		/// </summary>
		private void tabPresets_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
		{
            if (this.tabPresets.SelectedTab == null)
                return;

            switch (this.tabPresets.SelectedTab.Key)
            {
                case PRESET_TABPAGE_LOOK:
                    this.cachedLookPresetSelection = Math.Max(0, this.coPresets.SelectedIndex);
                    break;
                case PRESET_TABPAGE_BEHAVIOR:
                    this.cachedBehaviorPresetSelection = Math.Max(0, this.coPresets.SelectedIndex);
                    break;
                case PRESET_TABPAGE_ALL:
                    this.cachedCombinedPresetSelection = Math.Max(0, this.coPresets.SelectedIndex);
                    break;
            }
		}

		private void tabPresets_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// We got here because the user hit any of the three preset mode
            // tabs.  
            bool onManageLayoutsPresetsPageForPresetType = (this.treeView1.SelectedNodes.Count > 0 &&
                                                            (object)this.treeView1.SelectedNodes[0] == (object)this.nodeManagePresets);
            // The combo is reloaded at the new tab's cached index only while the manage presets
            // page is showing.
            switch (this.tabPresets.SelectedTab.Key)
            {
                case PRESET_TABPAGE_LOOK:
                    if (onManageLayoutsPresetsPageForPresetType)
                        this.LoadPresetsCombo(this.cachedLookPresetSelection, true);
                    break;
                case PRESET_TABPAGE_BEHAVIOR:
                    if (onManageLayoutsPresetsPageForPresetType)
                        this.LoadPresetsCombo(this.cachedBehaviorPresetSelection, true);
                    break;
                case PRESET_TABPAGE_ALL:
                    if (onManageLayoutsPresetsPageForPresetType)
                        this.LoadPresetsCombo(this.cachedCombinedPresetSelection, true);
                    break;
            }

            // generate info for the preset type message
            this.SetPresetModeOptionSetStrings();
		}

		private void tabMainDesigner_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if ( null == e.Tab )
				return;

			// The key of the newly selected tab is recorded before fading it in.
			this.lastSelectedTabPage = e.Tab.Key;

			this.TabFadeIn( this.tabMainDesigner );

			// Give the featurePickerPageControl oppurtunity to do some one
			// time interactions after it is selected.
			//
			if ( e.Tab.Key == "N" )
			{
				// InitializeEnd is called each time this tab is selected, provided the feature
				// picker control exists.
				if ( null != this.featurePickerPageControl )
					this.featurePickerPageControl.InitializeEnd();
			}
		}

		private void tabMainDesigner_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
		{
			if ( null == e.Tab )
				return;

			// Only animate if dialog is fully loaded.
			//
			if ( this.dialogLoadingCompleted ) 
				this.TabFadeOut( this.tabMainDesigner );
		}

        private void treeView1_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            UltraTreeNode oldSelection = this.treeView1.SelectedNodes.Count > 0 ? this.treeView1.SelectedNodes[0] : null;
            UltraTreeNode newSelection = e.NewSelections.Count > 0 ? e.NewSelections[0] : null;

            // Selecting the web-site node or any descendant is cancelled unless this call reports
            // that the embedded browser failed to instantiate.
            bool embeddedWebBrowserControlInstantiateFailed = UpdateEnabledStateOfWebSiteTreeNodes();

            if (!embeddedWebBrowserControlInstantiateFailed)
            {
                if (newSelection == this.nodeInfragisticsDotCom || this.nodeInfragisticsDotCom.IsAncestorOf(newSelection))
                {
                    // Cancel select
                    e.Cancel = true;
                    return;
                }
            }

            // If the preset page is dirty, warn the user that there are unsaved changes in
            // the preset editors.
            //
            if (oldSelection != null &&
                oldSelection.Key == this.nodeManagePresets.Key &&
                this.presetsPageDirty && this.promptWhenExitingDirtyPresetsPage)
            {
                using (DirtyPresetsPromptDialog dlg = new DirtyPresetsPromptDialog())
                {
                    // Cancel keeps the user on the presets page, Yes applies the pending preset
                    // through the Apply handler first, and any other answer leaves without
                    // applying.
                    DialogResult result = dlg.ShowDialog(this);

                    if (result == DialogResult.Cancel)
                    {
                        // Cancel select
                        e.Cancel = true;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        this.cmdApplyPreset_Click(this.cmdApplyPreset, EventArgs.Empty);
                    }

                    // The suppress choice is read whatever the answer, and a suppressed prompt
                    // stays off for the rest of the dialog's life.
                    this.promptWhenExitingDirtyPresetsPage = !dlg.SuppressPrompt;

                    dlg.Close();
                }
            }
		}

		private void treeView1_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
            // If the selection was cleared, the basic settings node is selected instead, which
            // triggers this handler again.
            if (e.NewSelections.Count > 0)
                this.SetTabPageFromTreeNode(e.NewSelections[0]);
            else
                this.nodeBasicSettings.Selected = true;

			// Show/Hide the BrowseInWebBrowserButton buttor depending on the current selection
			//
			this.cmdOpenInBrowser.Visible = this.IsSelectedTreeNodeWebLink;
		}

		private void treeView1_AfterExpand(object sender, NodeEventArgs e)
		{
			// Works as an accordion: expanding one of the three top-level nodes collapses the
			// other two and selects the expanded node unless the selection is already inside it.
			if ( e.TreeNode == this.nodeBasicSettings )
			{
				if (this.nodeBandColumnSettings.Expanded)
					this.nodeBandColumnSettings.Expanded = false;

				if (this.nodeControlSettings.Expanded)
					this.nodeControlSettings.Expanded = false;

				if (this.treeView1.SelectedNodes.Count == 0 || !nodeBasicSettings.IsAncestorOf(this.treeView1.SelectedNodes[0]))
					this.nodeBasicSettings.Selected = true;
			}
			else if ( e.TreeNode == this.nodeBandColumnSettings )
			{
				if (this.nodeBasicSettings.Expanded)
					this.nodeBasicSettings.Expanded = false;

				if (this.nodeControlSettings.Expanded)
					this.nodeControlSettings.Expanded = false;

				if (this.treeView1.SelectedNodes.Count == 0 || !nodeBandColumnSettings.IsAncestorOf(this.treeView1.SelectedNodes[0]))
					this.nodeBandColumnSettings.Selected = true;
			}
			else if ( e.TreeNode == this.nodeControlSettings )
			{
				if (this.nodeBasicSettings.Expanded)
					this.nodeBasicSettings.Expanded = false;

				if (this.nodeBandColumnSettings.Expanded)
					this.nodeBandColumnSettings.Expanded = false;

				if (this.treeView1.SelectedNodes.Count == 0 || !nodeControlSettings.IsAncestorOf(this.treeView1.SelectedNodes[0]))
					this.nodeControlSettings.Selected = true;
			}
		}

		private void UltraGridDesignerDialog_Load(object sender, System.EventArgs e)
		{

            // Registry settings are applied before either mode is initialised.
            this.ApplySettingsFromRegistry();

			if (this.ModeIsDesigner)
			{
				this.tabMain.SelectedTab = this.tabMain.Tabs[MODE_TABPAGE_DESIGNER];
				this.InitializeDesignerMode();
			}
			else
			{
				this.tabMain.SelectedTab = this.tabMain.Tabs[MODE_TABPAGE_QUICKSTART];
				this.InitializeQuickStartMode();
			}

            // A designer transaction is created only in designer mode; quick-start mode closes
            // without committing or cancelling one.
            if (this.ModeIsDesigner)
				this.CreateDesignerTransaction();

			this.InitializeDialogStrings();

			// Set last, so handlers fired during initialisation skip tab fading and do not mark
			// the presets page dirty.
			this.dialogLoadingCompleted = true;
		}

        private void UltraGridDesignerDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Settings of the dialog and every created page are saved before anything else, so
            // they are saved even when closing is cancelled below.
            SaveSettingsToRegistry();

            // Save settings from preset manager page
            if (this.manageLayoutsPageControl != null)
                manageLayoutsPageControl.SaveSettingsToRegistry();

            // Save settings from column arrangement editor page
            if (this.columnEditorPageControl != null)
                columnEditorPageControl.SaveSettingsToRegistry();

            // Save settings from feature picker page
            if (this.featurePickerPageControl != null)
                featurePickerPageControl.SaveSettingsToRegistry();

            // Save settings from appearance browser page
            if (this.appearanceBrowserPageControl != null)
                appearanceBrowserPageControl.SaveSettingsToRegistry();

            // Save settings from quickstart page
            if (this.quickStartControl != null)
                quickStartControl.SaveSettingsToRegistry();

            // In quick-start mode closing proceeds only when OnFormClosing returns true or the
            // quick-start control was never created.
            if (this.ModeIsQuickStart)
            {
                if (this.quickStartControl != null)
                {
                    if (quickStartControl.OnFormClosing())
                        return;

                    e.Cancel = true;
                }
                return;
            }

            if (this.IsDirty)
            {
                DialogResult result;

                // A DialogResult of OK counts as Yes without prompting; otherwise the prompt text
                // depends on the grid type, and an unrecognised type leaves it empty.
                if (this.DialogResult == DialogResult.OK)
                    result = DialogResult.Yes;
                else
                {
                    string message = String.Empty;

                    if (this.gridBeingDesigned is UltraGrid)
                        message = SR.GetString("UltraGridDesignerSaveChangesToUltraGridPromptMessage");
                    else if (this.gridBeingDesigned is UltraCombo)
                        message = SR.GetString("UltraGridDesignerSaveChangesToUltraComboPromptMessage");
                    else if (this.gridBeingDesigned is UltraDropDown)
                        message = SR.GetString("UltraGridDesignerSaveChangesToUltraDropDownPromptMessage");

                    result = MessageBox.Show(this,
                        message,
                        SR.GetString("UltraGridDesignerSaveChangesPromptTitle"),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);
                }

                // Yes commits, Cancel stops the close and leaves the transaction open, and any
                // other answer cancels the transaction.
                switch (result)
                {
                    case DialogResult.Yes:
                        CommitDesignerTransaction(false);
                        break;

                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;

                    default:
                        CancelDesignerTransaction(false);
                        break;
                }
            }
            else
            {
                // Nothing is dirty, so the transaction is cancelled.
                CancelDesignerTransaction(false);
            }
        }

        private void UltraGridDesignerDialog_Closed(object sender, System.EventArgs e)
        {
            // If the designer's calc manager was connected to the calc manager
            // of a grid on which we previewed the current appearance, restore it.
            // If the appearance was committed to the grid being designed, keep the 
            // calc manager null.
            //
            if (this.gridBeingDesigned != null &&
                this.gridBeingDesigned_CalcManager != null &&
                this.gridBeingDesigned.CalcManager == null)
            {
                // The preview grid's calc manager is detached first, unless that grid is already
                // disposed, before the saved one is reassigned.
                if (this.lastPreviewGridCalcManagerSetOn != null && !this.lastPreviewGridCalcManagerSetOn.IsDisposed)
                    this.lastPreviewGridCalcManagerSetOn.CalcManager = null;

                this.gridBeingDesigned.CalcManager = this.gridBeingDesigned_CalcManager;
            }
        }

		#endregion

		#region Internal Properties

		// Make the ultraGridDesigner field read-only.
		//
		internal UltraGridDesigner Designer
		{ 
			get { return this.ultraGridDesigner; }
		
		}

		internal UltraGridBase GridBeingDesigned
		{
			get { return this.gridBeingDesigned; }
		}

        internal bool ShowQuickStartPreviousStepWarning
        {
            get { return this.showQuickStartPreviousStepWarning; }

            set { this.showQuickStartPreviousStepWarning = value; }
        }

		#endregion

		#region Private Properties

		/// <summary>
		/// The fader form is created on first access with the system control colour and reused
		/// afterwards.
		/// </summary>
		private FaderForm FaderForm
		{
			get
			{
				if ( null == this.faderForm )
				{
					this.faderForm = new FaderForm(SystemColors.Control);
				}
				return this.faderForm;
			}
		}

		private bool IsDesignerTransactionActive
		{
			// A transaction counts as active exactly while the designerTransaction field is
			// non-null.
			get { return null != this.designerTransaction; }
		}

		private bool IsDirty
		{
			get { return this.isDirty; }
			// Every assignment refreshes button enablement, even when the value does not change.
			set
			{
				this.isDirty = value;
				this.SetButtonsEnabledStatus();
			}
		}

		/// <summary>
		/// True when the web-site node or any descendant is selected; false when that node does not
		/// exist.
		/// </summary>
		private bool IsSelectedTreeNodeWebLink
		{
			get
			{
                if (this.nodeInfragisticsDotCom != null)
                {
                    if (this.nodeInfragisticsDotCom.Selected || (this.treeView1.SelectedNodes.Count > 0 && nodeInfragisticsDotCom.IsAncestorOf(this.treeView1.SelectedNodes[0])))
                        return true;
                }
				return false;
			}
		}

		#region ModeIsDesigner/ModeIsQuickStart

		/// <summary>
		/// Both modes derive from the one isQuickStartMode flag, so exactly one is true.
		/// </summary>
		private bool ModeIsDesigner { get { return !this.isQuickStartMode; } }
		private bool ModeIsQuickStart { get { return this.isQuickStartMode; } }

		#endregion ModeIsDesigner/ModeIsQuickStart

		/// <summary>
		/// The presets manager is created on first access and the same instance is reused.
		/// </summary>
		private PresetsManager PresetsManager
		{
			get 
			{ 
				if ( null == this.presetsManager )
					this.presetsManager = new PresetsManager();

				return this.presetsManager; 
			}
		}

		#endregion Private Properties
	}
}
