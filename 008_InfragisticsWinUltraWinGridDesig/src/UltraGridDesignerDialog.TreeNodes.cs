/*
 * Implements the tree-navigation side of the grid designer dialog. Tree nodes carry a NodeInfo
 * tag, and SetTabPageFromTreeNode reads that tag to pick the matching designer tab, building each
 * page control on first use and wiring it to OnDirtyStateChanged. PopulateTreeWithBands fills the
 * band and column part of the tree from the edited grid's band hierarchy, either nested or flat.
 * The remaining helpers keep the presets page in step with the current selection (combo, buttons,
 * option strings, default preset), write dialog state to the current user's registry hive, fill
 * the data-schema labels, and enable the website nodes only while an internet connection is
 * active.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win.UltraWinDataSource;
using System.IO;
using System.Resources;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using Infragistics.Shared;


namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class UltraGridDesignerDialog : System.Windows.Forms.Form
	{
		#region Constants

		/// <summary>
		/// Base page for the website nodes; the page-key constants below are query-string suffixes
		/// that start with "?".
		/// </summary>
		private static readonly string IG_WEB_REDIRECT_KEY_REDIRECT_PAGE   = "http://devcenter.example/scripts/redirects.aspx";
		private static readonly string IG_WEB_REDIRECT_KEY_HOMEPAGE        = "?page=Home";             
		private static readonly string IG_WEB_REDIRECT_KEY_KB              = "?page=KB";               
		private static readonly string IG_WEB_REDIRECT_KEY_NEWSGROUP       = "?page=NewsGroupWinGrid"; 
		private static readonly string IG_WEB_REDIRECT_KEY_TUTORIALS       = "?page=TutorialsWinGrid"; 
		private static readonly string IG_WEB_REDIRECT_KEY_DEVCENTER       = "?page=DevCenter";        
		private static readonly string IG_WEB_REDIRECT_KEY_CODESAMPLES     = "?page=CodeSamplesWinGrid";
		
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that SaveSettingsToRegistry opens or creates for the
        /// dialog's layout and option values.
        /// </summary>
        internal static readonly string DESIGNER_REG_KEY                    = @"Software\Infragistics\UltraWinGrid\DesignerDialog";
        internal static readonly string USERDEFINED_PRESETSFOLDERS_REG_KEY  = "UserDefinedPresetsFolders";

        private static readonly string MODE_TABPAGE_DESIGNER    = "A";  
        private static readonly string MODE_TABPAGE_QUICKSTART  = "B";  

		#endregion Constants
		
		#region NodeType enum

		/// <summary>
		/// Stored in each tree node's NodeInfo and switched on by SetTabPageFromTreeNode to pick
		/// the designer tab for that node.
		/// </summary>
		private enum NodeType
		{
			ControlSettings,            
			BasicSettings,              
			FeaturePicker,              
			DataSchema,                 
			Presets,                    
			ManagePresets,              
			AppearanceBrowser,          
			BandAndColumnSettings,      
			Band,                       
			Columns,                    
			ColumnArrangementOverview,  
			ColumnArrangementDesigner,  
			ManageLayouts,              
			InfragisticsWebsite,		
			InfragisticsWebsiteKB,		
			InfragisticsWebsiteNewsGroup,
			InfragisticsWebsiteTutorials,
			/// <summary>
			/// The explicit value restarts numbering, so the members above run 0 to 16, this one is
			/// 18 and the next is 19; no member has 17.
			/// </summary>
			InfragisticsWebsiteDevCenter = 18,
			InfragisticsWebsiteCodeSamples,
		}

		#endregion
		
		#region NodeInfo class

		/// <summary>
		/// Payload kept in UltraTreeNode.Tag. What NodeData holds depends on NodeType, as
		/// SetTabPageFromTreeNode reads it: an UltraGridBand for band and column-arrangement nodes,
		/// a ColumnsCollection for Columns, and a navigation string for the website nodes.
		/// </summary>
		private class NodeInfo
		{
			private NodeType nodeType;
			private object nodeData;

			internal NodeInfo( NodeType nodeType, object nodeData )
			{
				this.nodeType = nodeType;
				this.nodeData = nodeData;
			}

			internal object NodeData
			{
				get { return this.nodeData; }
				set { this.nodeData = value; }
			}

			internal NodeType NodeType
			{
				get { return this.nodeType; }
				set { this.nodeType = value; }
			}
		}

		#endregion

		/// <summary>
		/// Recursive function that walks the Band structure and adds nodes to the tree
		/// for each band/column
		/// </summary>
		private void PopulateTreeWithBands( UltraTreeNode parentNode, bool clearCollection )
		{
			// The finally block turns tree events back on on every path out, including the early
			// return when the grid has no data structure.
			try
			{
				// disable the EventManager so that we don't cause the nodes to be recreated 
				// when the active node is changed
				//
				this.treeView1.EventManager.AllEventsEnabled	= false;

                // A null parentNode is passed on to the add helpers unchanged; only a non-null
                // parent can have its child nodes cleared.
                if (parentNode != null)
                {
                    if (clearCollection)
                        parentNode.Nodes.Clear();
                }

				if( ! Utility.DoesGridHaveDataStructure( gridBeingDesigned ) )
					return;

				// Nested mode starts at band 0 and recurses through child bands, so the tree
				// mirrors the band hierarchy. Flat mode adds every band directly under parentNode
				// in collection order.
				if( this.displayNestedBands )
				{
					this.PopulateTreeWithBandsHelper( parentNode, gridBeingDesigned.DisplayLayout.Bands[0] );
				}
				else
				{
					foreach( UltraGridBand band in gridBeingDesigned.DisplayLayout.Bands )
						this.AddBandRelatedNodesToTree( parentNode, band );
				}
			}
			finally
			{
				this.treeView1.EventManager.AllEventsEnabled	= true;
			}
		}
		
		private void PopulateTreeWithBandsHelper( UltraTreeNode parentNode, UltraGridBand band )
		{
			// For a grid that is not an UltraGrid, only band 0 is shown, and its child bands are
			// not visited.
			if( false == gridBeingDesigned is UltraGrid && band.Index > 0 )
				return;
			
			UltraTreeNode newParentNode = AddBandRelatedNodesToTree( parentNode, band );
			
			// Children are found by scanning the whole band collection for a matching ParentBand,
			// so each recursion level walks every band once.
			foreach( UltraGridBand childBand in gridBeingDesigned.DisplayLayout.Bands )
				if( childBand.ParentBand == band )
					this.PopulateTreeWithBandsHelper( newParentNode, childBand );
		}

		private void SaveSettingsToRegistry()
		{
			RegistryKey hkeyUserSettings = null;

			// Any exception while opening or writing the key is swallowed, and values after the
			// failing SetValue are not written; the finally block still closes the key.
			try
			{
				// CreateSubKey opens the key if it already exists and creates it otherwise.
				hkeyUserSettings = Registry.CurrentUser.CreateSubKey( DESIGNER_REG_KEY );

                if (hkeyUserSettings != null)
                {
                    // Write various settings to the HKCU hive
                    //
                    hkeyUserSettings.SetValue(@"DialogX", this.Location.X);
                    hkeyUserSettings.SetValue(@"DialogY", this.Location.Y);
                    hkeyUserSettings.SetValue(@"DialogWidth", this.ClientSize.Width);
                    hkeyUserSettings.SetValue(@"DialogHeight", this.ClientSize.Height);
                    hkeyUserSettings.SetValue(@"SplitterMainPosition", this.splitterMain.SplitPosition);
                    hkeyUserSettings.SetValue(@"SplitterPresetsPosition", this.splitterPresets.SplitPosition);
                    hkeyUserSettings.SetValue(@"PresetsSelectedTab", this.tabPresets.SelectedTab.Index);

                    // Expanded states are written only for nodes that exist, so missing nodes
                    // leave their earlier registry values untouched.
                    if (this.nodeBasicSettings != null)
                        hkeyUserSettings.SetValue(@"BasicSettingsNodeExpanded", this.nodeBasicSettings.Expanded);

                    if (this.nodeDataSchema != null)
                        hkeyUserSettings.SetValue(@"DataStructureNodeExpanded", this.nodeDataSchema.Expanded);

                    if (this.nodePresets != null)
                        hkeyUserSettings.SetValue(@"PresetsNodeExpanded", this.nodePresets.Expanded);

                    if (this.nodeBandColumnSettings != null)
                        hkeyUserSettings.SetValue(@"BandSettingsNodeExpanded", this.nodeBandColumnSettings.Expanded);

                    if (this.nodeControlSettings != null)
                        hkeyUserSettings.SetValue(@"ControlSettingsNodeExpanded", this.nodeControlSettings.Expanded);

                    if (this.nodeInfragisticsDotCom != null)
                        hkeyUserSettings.SetValue(@"InfragisticsDotComNodeExpanded", this.nodeInfragisticsDotCom.Expanded);

                    hkeyUserSettings.SetValue(@"ShowQuickStartOnNewControlInstance", this.showQuickStartOnNewControlInstance);
                    hkeyUserSettings.SetValue(@"ShowQuickStartPreviousStepWarning", this.showQuickStartPreviousStepWarning);
                    hkeyUserSettings.SetValue(@"UseDialogTransitionEffects", this.useDialogTransitionEffects);
                    hkeyUserSettings.SetValue(@"ShowStartButton", this.showStartButton);
                    hkeyUserSettings.SetValue(@"LastSelectedTabPage", this.lastSelectedTabPage);
                    hkeyUserSettings.SetValue(@"PromptWhenExitingDirtyPresetsPage", this.promptWhenExitingDirtyPresetsPage);

                    if (this.ultraObjectPropertiesPage != null)
                        hkeyUserSettings.SetValue(@"PropertyGridHelpVisible", this.ultraObjectPropertiesPage.PropertyGridHelpVisible);

                    hkeyUserSettings.SetValue(@"DisplayNestedBands", this.displayNestedBands);
                }
			}
			catch
			{
				// ignore
			}
			finally
			{
				if( hkeyUserSettings != null )
					hkeyUserSettings.Close();
			}
		}

		/// <summary>
		/// After a preset is edited, shows the tab for that preset's type and reselects the preset
		/// by name in the combo. A null preset does nothing.
		/// </summary>
		private void SelectNewPresetTabAfterEdit( PresetInfo lastPresetEdited)
		{
			if( lastPresetEdited == null )
				return;

			// avoid selectingIndex events firing
			this.coPresets.BeginUpdate();

			switch ( lastPresetEdited.PresetType )
			{
				case PresetType.All:
					// If the matching tab is not current, it is selected; if it is already
					// current, the combo is reloaded directly with LoadPresetsCombo(-1, true).
					if( tabPresets.SelectedTab.Key != PRESET_TABPAGE_ALL )
						tabPresets.Tabs[PRESET_TABPAGE_ALL].Selected = true;
					else
						this.LoadPresetsCombo( -1, true );
					break;

				case PresetType.Custom:
					// the custom tab is always enabled for selection
					break;

				case PresetType.Look:
					if( tabPresets.SelectedTab.Key != PRESET_TABPAGE_LOOK )
						tabPresets.Tabs[PRESET_TABPAGE_LOOK].Selected = true;
					else
						this.LoadPresetsCombo( -1, true );
					break;

				case PresetType.Behavior:
					if( tabPresets.SelectedTab.Key != PRESET_TABPAGE_BEHAVIOR )
						tabPresets.Tabs[PRESET_TABPAGE_BEHAVIOR].Selected = true;
					else
						this.LoadPresetsCombo( -1, true );
					break;

			}

			// ok at this point we need to force a refresh of the list.  however, after
			// that refresh is completed, we need to update the list 
			this.coPresets.RefreshList();
			
			// FindStringExact returns -1 when no item has that exact name (for example after a
			// rename); the combo's selection is then left as it is.
			int newIndex = this.coPresets.FindStringExact( lastPresetEdited.Name );	
			if ( newIndex > -1 )
				this.coPresets.SelectedIndex = newIndex;		

			// avoid selectingIndex events firing
			this.coPresets.EndUpdate();
		}

		private void SetButtonsEnabledStatus()
		{
			this.cmdApply.Enabled = IsDirty;
		}

		/// <summary>
		/// Apply needs a selected preset; Edit also needs it not to be the default preset; Delete
		/// also needs its file to be writable.
		/// </summary>
		private void SetPresetsButtonsEnabledStatus()
		{
			PresetInfo currentPresetInfo = null;
			// Starts as true, so a preset with no FileInfo counts as read-only and cannot be
			// deleted. Example: a selected non-default preset whose file has the ReadOnly
			// attribute enables Apply and Edit but not Delete.
			bool currentPresetIsReadOnlyFile = true;

			if( this.coPresets.SelectedItem != null )
			{
				currentPresetInfo = this.coPresets.SelectedItem.DataValue as PresetInfo;

				if (currentPresetInfo.FileInfo != null)
					currentPresetIsReadOnlyFile = (currentPresetInfo.FileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
			}
		
			this.cmdApplyPreset.Enabled	= currentPresetInfo != null;
			this.cmdEditPreset.Enabled	= currentPresetInfo != null && !currentPresetInfo.IsDefaultPreset;
			this.cmdDeletePreset.Enabled= currentPresetInfo != null && !currentPresetInfo.IsDefaultPreset && !currentPresetIsReadOnlyFile;
		}

		private void SetPresetModeOptionSetStrings()
		{
			string currentTabText = string.Empty;
			// Removes "&" mnemonic markers and adds a trailing space, so a tab text of "&Behavior"
			// becomes "Behavior " before it is formatted into both option strings; with no
			// selected tab an empty string is used.
			if( this.tabPresets.SelectedTab != null )
				currentTabText = this.tabPresets.SelectedTab.Text.Replace( "&", "" ) + " ";

			this.opPresetMode.Items[0].DisplayText = SR.GetString( "UltraGridDesignerManagePresets_opt_Reset", currentTabText );
			this.opPresetMode.Items[1].DisplayText = SR.GetString("UltraGridDesignerManagePresets_opt_Leave", currentTabText );
		}

		/// <summary>
		/// Dispatches on the node's NodeInfo type. Most pages are created lazily on their first
		/// visit, added to their host panel or tab and docked to fill it; later visits reinitialize
		/// or refresh them. Nodes with no NodeInfo tag, or a null node, change nothing.
		/// </summary>
		private void SetTabPageFromTreeNode( UltraTreeNode node )
		{
			if( node != null )
			{
				NodeInfo nodeInfo = node.Tag as NodeInfo;

				if( nodeInfo != null )
				{
					UltraGridBand band = nodeInfo.NodeData as UltraGridBand;

					switch( nodeInfo.NodeType )
					{
						// The wait cursor covers the possibly slow Initialize call; it is reset
						// before the tab is selected.
						case NodeType.AppearanceBrowser:
							this.Cursor = Cursors.WaitCursor;
							if( this.appearanceBrowserPageControl == null )
							{
								this.appearanceBrowserPageControl = new AppearanceBrowserPageControl();
								this.appearanceBrowserPageControl.Initialize( this.gridBeingDesigned, this.gridBeingDesigned.GetType(), false );
								this.appearanceBrowserPageControl.DirtyStateChanged += new EventHandler( OnDirtyStateChanged );
								pnlAppearanceBrowser.Controls.Add( this.appearanceBrowserPageControl );
								this.appearanceBrowserPageControl.Dock = DockStyle.Fill;
							}
							else
								this.appearanceBrowserPageControl.Initialize( this.gridBeingDesigned, this.gridBeingDesigned.GetType(), false );

							this.Cursor = Cursors.Default;
							this.tabMainDesigner.Tabs[ "O" ].Selected = true;
							break;

						case NodeType.Band:
							bool buttonsWereMinimized = false;
							// If tab "I" is already showing, it is faded out and back in around
							// the property grid swap, so switching between bands stays visible to
							// the user.
							if( this.tabMainDesigner.Tabs[ "I" ].Selected )
							{
								TabFadeOut( this.tabMainDesigner );
								buttonsWereMinimized = true;
							}

							if( band != null )
							{
								this.propertyGrid1.SelectedObject		= band;
								this.lblPropertyGridTitle.Text			= SR.GetString( "UltraGridDesignerBandPropertyGridTitle", Utility.FormatBandDisplayName( band ) );
							}
							else
							{
								this.propertyGrid1.SelectedObject		= null;
								this.lblPropertyGridTitle.Text			= "";
							}

							if( buttonsWereMinimized )
								TabFadeIn( this.tabMainDesigner );

							this.tabMainDesigner.Tabs[ "I" ].Selected = true;
							break;

						case NodeType.BandAndColumnSettings:

							// Shows either the OK or the NG panel, docked to fill, depending on
							// whether the grid has a data structure, and always selects tab "E".
							if( ! Utility.DoesGridHaveDataStructure( gridBeingDesigned ) )
							{	
								this.pnlBandColumnSettingsOK.Visible	= false;

								this.pnlBandColumnSettingsNG.Dock		= DockStyle.Fill;
								this.pnlBandColumnSettingsNG.Visible	= true;
							}
							else
							{
								this.pnlBandColumnSettingsNG.Visible	= false;

								this.pnlBandColumnSettingsOK.Dock		= DockStyle.Fill;
								this.pnlBandColumnSettingsOK.Visible	= true;
							}

							this.tabMainDesigner.Tabs[ "E" ].Selected = true;
							break;

						case NodeType.BasicSettings:
							this.tabMainDesigner.Tabs[ "A" ].Selected = true;
							break;

						case NodeType.ColumnArrangementOverview:
							// The flag stays true only while CheckedIndex is set from the band (0
							// for row layout, 1 otherwise), so this programmatic change is marked
							// apart from a user choice.
							this.ignoreColumnArrangementTypeSelection	= true;
							if( band.UseRowLayout )
							{
								this.opColumnArrangementMode.CheckedIndex = 0;
							}
							else
							{
								this.opColumnArrangementMode.CheckedIndex = 1;
							}
							this.ignoreColumnArrangementTypeSelection	= false;
	
							this.tabMainDesigner.Tabs[ "B" ].Selected = true;
							break;

						case NodeType.ColumnArrangementDesigner:
							
							if( band != null )
							{
								// Row-layout bands are edited in a modal dialog rather than on a
								// tab. That dialog is created fresh for each visit and disposed
								// afterwards.
								if( band.UseRowLayout == true )
								{
									if( this.rowLayoutDesignerDialog == null )
									{
										this.rowLayoutDesignerDialog = new RowLayoutDesignerDialog( nodeInfo.NodeData as UltraGridBand, this );

										// When the layout dialog dirties the layout, the dirty state of the
										// designer dialog is set as well so the presets are applied.
										// 
										this.rowLayoutDesignerDialog.DirtyStateChanged += new EventHandler( this.OnDirtyStateChanged );
									}
									
									// The layout is saved to memory before the dialog opens. If
									// the dialog is cancelled, the stream is rewound and loaded
									// back, which undoes every change made in the dialog.
									Stream m = new MemoryStream();
									try
									{
										this.gridBeingDesigned.DisplayLayout.Save( m );

										DialogResult result = this.rowLayoutDesignerDialog.ShowDialog( this );
										if( result == DialogResult.Cancel )
										{
											m.Position	= 0;
											this.gridBeingDesigned.DisplayLayout.Load( m );
										}
									}
									finally
									{
										m.Close();
										// The handler is detached and the dialog disposed even if
										// ShowDialog or Load throws, so the next visit always
										// builds a new dialog.
										this.rowLayoutDesignerDialog.DirtyStateChanged -= new EventHandler( this.OnDirtyStateChanged );
										this.rowLayoutDesignerDialog.Dispose();
										this.rowLayoutDesignerDialog = null;
									}
									
									// bounce back to parent node
									node.Parent.Selected = true;
								}
								else
								{
									// Non-row-layout bands use the groups-and-levels page on tab
									// "J". Later visits re-point that page at the band of the node
									// that was clicked.
									if( this.groupsAndLevelsPageControl == null )
									{
										this.groupsAndLevelsPageControl = new GroupsAndLevelsPageControl( nodeInfo.NodeData as UltraGridBand );
										this.groupsAndLevelsPageControl.DirtyStateChanged += new EventHandler( OnDirtyStateChanged );
										this.tabMainDesigner.Tabs[ "J" ].TabPage.Controls.Add( this.groupsAndLevelsPageControl );
										this.groupsAndLevelsPageControl.Dock = DockStyle.Fill;
									}
									else
										this.groupsAndLevelsPageControl.Initialize (  nodeInfo.NodeData as UltraGridBand );

									this.tabMainDesigner.Tabs[ "J" ].Selected = true;
								}
							}
							break;

						case NodeType.Columns:
							// Built on the first visit with the node's ColumnsCollection; later
							// visits call Initialize with the collection of the node that was
							// clicked.
							if( this.columnEditorPageControl == null )
							{
								this.columnEditorPageControl = new ColumnEditorPageControl( nodeInfo.NodeData as ColumnsCollection );
								this.columnEditorPageControl.DirtyStateChanged += new EventHandler( OnDirtyStateChanged );
								this.tabMainDesigner.Tabs[ "C" ].TabPage.Controls.Add( this.columnEditorPageControl );
								this.columnEditorPageControl.Dock = DockStyle.Fill;
							}
							else
								this.columnEditorPageControl.Initialize (  nodeInfo.NodeData as ColumnsCollection );

							this.tabMainDesigner.Tabs[ "C" ].Selected = true;
							break;

						case NodeType.ControlSettings:
							if( this.ultraObjectPropertiesPage == null )
							{
								// This page raises StateDirtied rather than DirtyStateChanged, but
								// it is routed to the same handler.
								this.ultraObjectPropertiesPage = new UltraObjectPropertiesPage( gridBeingDesigned);
								this.ultraObjectPropertiesPage.StateDirtied += new EventHandler( OnDirtyStateChanged );
								this.pnlControlSettingsMain.Controls.Add( this.ultraObjectPropertiesPage );
								ultraObjectPropertiesPage.BringToFront();
								this.ultraObjectPropertiesPage.Dock = DockStyle.Fill;
							}
							else
								this.ultraObjectPropertiesPage.RefreshProperties();

							// Reapplied on every visit so the page follows the dialog's
							// propertyGridHelpVisible field.
							this.ultraObjectPropertiesPage.PropertyGridHelpVisible	= this.propertyGridHelpVisible;
							this.tabMainDesigner.Tabs[ "G" ].Selected = true;
							break;

						case NodeType.DataSchema:
							this.SetupDataSchemaPage();
							this.tabMainDesigner.Tabs[ "D" ].Selected = true;
							break;

						case NodeType.FeaturePicker:
							this.Cursor = Cursors.WaitCursor;
							if( this.featurePickerPageControl == null )
							{
								this.featurePickerPageControl = new FeaturePickerPageControl();
								this.featurePickerPageControl.InitializeBegin( this.gridBeingDesigned.GetType(), this.gridBeingDesigned, false );
								this.featurePickerPageControl.DirtyStateChanged += new EventHandler( OnDirtyStateChanged );
								pnlFeaturePicker.Controls.Add( this.featurePickerPageControl );
								this.featurePickerPageControl.Dock = DockStyle.Fill;
							}
							else
								this.featurePickerPageControl.InitializeBegin( this.gridBeingDesigned.GetType(), this.gridBeingDesigned, false );
							
							this.Cursor = Cursors.Default;
							this.tabMainDesigner.Tabs[ "N" ].Selected = true;
							break;

						case NodeType.ManageLayouts:
							// Created once with the edited grid and not reinitialized on later
							// visits.
							if( this.manageLayoutsPageControl == null )
							{
								this.manageLayoutsPageControl = new ManageLayoutsPageControl( this.gridBeingDesigned );
								this.manageLayoutsPageControl.DirtyStateChanged += new EventHandler( OnDirtyStateChanged );
								this.pnlLayoutsMain.Controls.Add( this.manageLayoutsPageControl );
								this.manageLayoutsPageControl.Dock = DockStyle.Fill;
							}

							this.tabMainDesigner.Tabs[ "L" ].Selected = true;
							break;

						case NodeType.ManagePresets:
							this.Cursor = Cursors.WaitCursor;

							// The preview grid is set up from the edited grid before the combo
							// loads, then the controls are resized for the presets page.
							Utility.SetupPreviewGridFromGrid( this.gridPresetPreview, this.gridBeingDesigned, true );
							this.gridPresetPreview.Dock = DockStyle.Fill;

							// Initialize preset stuff
							//
							this.LoadPresetsCombo( -1, true );

							this.AdjustSizeOfPresetsControls();
	
							this.tabMainDesigner.Tabs[ "H" ].Selected = true;
								
							this.Cursor = Cursors.Default;

							// Cleared last, so the setup done above does not leave the presets
							// page marked as changed.
							this.presetsPageDirty = false;
							break;

						case NodeType.Presets:
							this.tabMainDesigner.Tabs[ "K" ].Selected = true;
							break;

						case NodeType.InfragisticsWebsite:
						case NodeType.InfragisticsWebsiteKB:
						case NodeType.InfragisticsWebsiteNewsGroup:
						case NodeType.InfragisticsWebsiteTutorials:
						case NodeType.InfragisticsWebsiteDevCenter:
						case NodeType.InfragisticsWebsiteCodeSamples:
							this.tabMainDesigner.Tabs[ "M" ].Selected = true;
							// The browser is created on first use and added between BeginInit and
							// EndInit. The node's NodeData string is then navigated to on every
							// visit.
							if( this.webBrowser == null )
							{
								this.webBrowser		= new IGWebBrowser();
								this.webBrowser.BeginInit();
								this.tabMainDesigner.Tabs[ "M" ].TabPage.Controls.Add( this.webBrowser );
								this.webBrowser.Dock	= DockStyle.Fill;
								this.webBrowser.Visible	= true;
								this.webBrowser.EndInit();
							}
							this.webBrowser.Navigate( nodeInfo.NodeData as string );
							break;
					}
				}
			}
		}

		/// <summary>
		/// Fills two sets of labels from the binding state. Unbound with a stored structure,
		/// unbound with no structure, and bound each get their own schema text.
		/// </summary>
		private void SetupDataSchemaPage()
		{
			if( this.gridBeingDesigned.DataSource == null )
			{
				if( Utility.DoesGridHaveDataStructure( gridBeingDesigned ) )
				{
					this.lblCurrentSchema.Text = SR.GetString( "UltraGridDesignerCurrentSchemaStoredInControlLiteral" );
				}
				else
				{
					this.lblCurrentSchema.Text = SR.GetString( "UltraGridDesignerNoSchemaLiteral" );
				}
			}
			else
			{
				this.lblCurrentSchema.Text = SR.GetString( "UltraGridDesignerCurrentSchemaIsDataSourceLiteral", GetDataSourceName( this.gridBeingDesigned.DataSource ) );
			}

			if( gridBeingDesigned.DataSource == null )
			{
				if( Utility.DoesGridHaveDataStructure( gridBeingDesigned ) )
				{
					// only show this message below if management is not unbound, but the grid
					// is currently data bound
					this.lblBindToDataSourceNote.Text	= SR.GetString( "UltraGridDesignerOptionDiscardsManualSchemaLiteral" );
				}
				else
				{
					// not data bound, don't show this message
					this.lblBindToDataSourceNote.Text	= "";
				}

				this.lblEditSchemaNote.Text	= "";
			}
			else
			{
				// When the grid is bound, the bind note always warns that the data source will
				// change. The unbind note names the data source, except for an UltraDataSource,
				// where it is left blank.
				this.lblBindToDataSourceNote.Text	= SR.GetString( "UltraGridDesignerOptionChangesDataSourceLiteral" );

				// Hide unbind note if data source is UDS
				//
				if (this.gridBeingDesigned.DataSource is UltraDataSource)
					this.lblEditSchemaNote.Text = "";
				else
					this.lblEditSchemaNote.Text	= SR.GetString( "UltraGridDesignerOptionUnbindsFromDataSourceLiteral", GetDataSourceName( this.gridBeingDesigned.DataSource ) );
			}
		}

		/// <summary>
		/// Returns whether a connection is active. When the parent website node's Enabled differs
		/// from that result, the parent and each child have Enabled flipped. When offline, any
		/// existing browser is removed from its parent and disposed, so the next website visit
		/// builds a new one.
		/// </summary>
		private bool UpdateEnabledStateOfWebSiteTreeNodes()
		{
			bool connectionIsActive = InternetStatus.InternetConnectionIsActive();

			if( this.nodeInfragisticsDotCom != null && connectionIsActive != this.nodeInfragisticsDotCom.Enabled )
			{
				this.nodeInfragisticsDotCom.Enabled = ! this.nodeInfragisticsDotCom.Enabled;

				foreach( UltraTreeNode childNode in this.nodeInfragisticsDotCom.Nodes )
					childNode.Enabled = ! childNode.Enabled;
			}

			if( ! connectionIsActive && this.webBrowser != null )
			{
				this.webBrowser.Parent.Controls.Remove( this.webBrowser );
				this.webBrowser.Dispose();
				this.webBrowser = null;
			}

			return connectionIsActive;
		}

		// maintain current DirtyState
		private void OnDirtyStateChanged( object sender, EventArgs e )
		{
			// Only ever sets the flag to true; this handler never clears it.
			IsDirty = true;
		}

		private void chkIsDefaultPreset_CheckedChanged(object sender, System.EventArgs e)
		{
			// Ignores check changes made while the combo is switching items, so loading a preset's
			// checkbox state does not rewrite the default.
			if (this.isSwitchingItemsInComboBox)
				return;

			// if the PresetCombo selecteditem is null, or the checkbox is unchecked
			// set ManageCustomPresets.DefaultPreset to "" as a signal to clearing the preset
			// otherwise set to the value of the currently selected preset (the click event
			// is disabled when the checkbox is checked, so find a way to identify the
			// preset that was selected when the checkbox gets checked)
			string presetName = string.Empty;
			// Unchecked, or checked with nothing selected, leaves presetName empty. Storing that
			// empty path clears the default preset.
			if ( this.chkIsDefaultPreset.Checked
				 && ( this.coPresets.SelectedItem != null ) )
			{
                PresetInfo presetInfo = this.coPresets.SelectedItem.DataValue as PresetInfo;

				// We will save the full file path of the preset.
				//
				if (presetInfo != null && presetInfo.FileInfo != null)
					presetName = presetInfo.FileInfo.FullName;
			}
			
			// The full file path is stored rather than the display name; a preset with no FileInfo
			// also stores an empty string.
			this.PresetsManager.DefaultPresetFilePath = presetName;

			// Save the index of the default preset tab too. We will need to use this to initialize
			// the designer so we can apply the default preset in the event that we did not
			// open the designer (e.g. simulation).
			//
			if (this.tabPresets.SelectedTab != null)
				this.PresetsManager.TabIndexOfDefaultPreset = this.tabPresets.SelectedTab.Index;					
                
			// Runs after the path and tab index are stored, so the combo highlight uses the new
			// default.
			this.HighlightDefaultPresetInCombo();
		}
		

	}
}
