using System;
using System.IO;

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Microsoft.Win32;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Dialog for adding or editing a grid preset.
	/// </summary>
	internal class EditPresetDialog : System.Windows.Forms.Form
	{
		
		#region Member Variables

		// The ultragrid designer dialog
		//
		private UltraGridDesignerDialog designerDialog = null;

		// The PresetInfo object for the preset being edited
		//
		private PresetInfo presetInfo = null;

		// Keypath for storing the user defined preset folders in the registry.
		//
		private string presetsFoldersRegKey = string.Empty;

		// Fixed key name within DesignerRegKey
		//
		private static readonly string EDITPRESET_REG_KEY = "EditPresetDialog";

		// The PresetsManager object.  Use PresetsManager property to access this.
		//
		private PresetsManager presetsManager = null;

		// Flag indicating whether preset was saved at least once during this edit session
		//
		private bool presetUpdatedAndSaved = false;

		// This flag is used to signal the EditPresetDialog that the AddPreset dialog is being presented
		//
		private bool addMode = true;

		// Dummy DataSource for preview
		//
		private UltraDataSource dummyDataSource = null;

		// Last value of PresetType that was applied to the preview.
		//
		private Infragistics.Win.PresetType lastPresetType = (Infragistics.Win.PresetType)unchecked(-1);

		// Flag indicating whether we are initializing the controls. This is just to prevent unnecessary property setting on controls
		// and event handling.
		//
		private bool initializing = false;

		// Is Dirty flag that indicates whether the user made any changes to the preset.
		//
		private bool propertySettingsChanged = false;

		// Cache streams for caching look and behavior preset streams on preset type change. When 
		// the user changes the preset type, we cache the look and behavior preset streams so if the
		// user changes the type back, we can restore the look and behavior.
		//
		private Stream lookPresetCache = null;
		private Stream behaviorPresetCache = null;

		// Original read-only setting of the preset.
		private bool originalReadOnlySetting = false;

		// Original preset location index
		private int originalPresetLocationIndex = -1;

		// PresetsPlatform
		//
		private PresetsPlatform presetsPlatform;

		// Last preset info object that was saved from this dialog.
		//
		private PresetInfo lastPresetEdited = null;

		// Baseline preset. All settings are reset to baseline.
		//
		private PresetSerializer baseLinePreset = null;

		// Display texts of the preset types.
		//
		private string lookLiteral = "Look";
		private string behaviorLiteral = "Behavior";
		private string combinedLiteral = "Combined";
		#endregion

		#region Constructor
		//
		internal EditPresetDialog( PresetInfo presetInfo, bool addMode, 
			string presetsFoldersRegKey, UltraGridDesignerDialog designerDialog, 
			PresetsPlatform presetsPlatform)
		{
			// In edit mode a preset is required; add mode may pass null and gets an empty
			// combined-type preset below.
			if ( null == presetInfo && !addMode )
			{				
				throw new ArgumentException("Null PresetInfo passed to EditPresetDialog when mode is Edit!");
			}
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Designer mode is valid only within the designer environment. For this to work properly,
			// we need to set it to true.
			//
			((IGridDesignInfo)this.gridPresetPreview).DesignMode = true;

			// A null preset in add mode becomes a blank combined preset (type -1) with no file, so
			// later code can read Name, Description and FileInfo without null checks.
			if ( null == presetInfo )
				this.presetInfo = new PresetInfo(null, string.Empty, string.Empty, 
					unchecked( (Infragistics.Win.PresetType) (-1) ) );
			else
				this.presetInfo = presetInfo;
			this.presetsFoldersRegKey = presetsFoldersRegKey;

			this.addMode = addMode;

			this.designerDialog = designerDialog;

			// The dialog itself is initialized in EditPresetDialog_Load.
			//

			this.presetsPlatform = presetsPlatform;
			
			// Set UI strings
			// 
			this.Text                               = SR.GetString("EditPreset_Title");
            this.chMakeReadOnly.Text				= SR.GetString("EditPreset_MakeReadOnly");
			this.lblPresetName.Text                 = SR.GetString("EditPreset_Name");
			this.cmdClose.Text                      = SR.GetString("EditPreset_BtnClose");
			this.cmdSave.Text                       = SR.GetString("EditPreset_BtnSave");
			this.cmdResetSettings.Text				= SR.GetString("EditPreset_BtnReset");
			this.cmdInitializeFromControl.Text		= SR.GetString("EditPreset_InitializeFromControl");
			this.ultraLabelEx1.Text                 = SR.GetString("EditPreset_Type");
			this.ultraLabelEx2.Text                 = SR.GetString("EditPreset_Location");
			this.ultraLabelEx3.Text                 = SR.GetString("EditPreset_Description");
			this.ultraLabel5.Text                   = SR.GetString("EditPreset_Instructions");
			this.lookLiteral						= SR.GetString("EditPreset_Type_Look");
			this.behaviorLiteral                    = SR.GetString("EditPreset_Type_Behavior");
			this.combinedLiteral                    = SR.GetString("EditPreset_Type_Combined");           

			// prime the propertygrid
			//
			this.propertyGrid1.Initialize( this.designerDialog.GridBeingDesigned );
		}	
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Clean up presetsManager reference
				//
				if (null != this.presetsManager)
				{
					this.presetsManager = null;
				}

				if ( null != this.dummyDataSource )
				{		
					this.dummyDataSource.Dispose();
					this.dummyDataSource = null;
				}

				if ( null != this.lookPresetCache )
				{
					this.lookPresetCache.Close();
					this.lookPresetCache = null;
				}
				
				if ( null != this.behaviorPresetCache )
				{
					this.behaviorPresetCache.Close();
					this.behaviorPresetCache = null;
				}

				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitForm / ApplySettingsFromRegistry /SaveSettingsToRegistry
		//
		
		private void ApplySettingsFromRegistry()
		{
			// 
			// Apply user's preferences from last time the control was run
			// Note that we want to add or update values, so we will always
			// use the writable subkey on a CreateSubKey.
			// 

			RegistryKey regKey = null;
			try
			{
				// CreateSubKey opens the key for writing and creates it on first use, so a first
				// run still gets a key and falls back to the current bounds as defaults.
				regKey = Registry.CurrentUser.CreateSubKey( UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\" + EDITPRESET_REG_KEY );
				if ( regKey != null )
				{
					// position the dialog as it was last time the control was run
					//
					int x = Convert.ToInt32(regKey.GetValue( "DialogX", this.Left) );
					int y = Convert.ToInt32(regKey.GetValue( "DialogY", this.Top) );
					
					// if the position points to a place that is currently offscreen, put it back on screen
					//
					System.Drawing.Point savedLocation = new System.Drawing.Point(x,y);
					System.Windows.Forms.Screen scrn = System.Windows.Forms.Screen.FromPoint(savedLocation);
					// A saved position on a monitor that is no longer attached would leave the
					// dialog unreachable, so it is moved to the origin instead.
					if ( scrn.Bounds.Contains( savedLocation ) )
					{
						this.Location = savedLocation;
					}
					else
					{
						this.Location = new System.Drawing.Point(0,0);
					}

					// size the dialog as it was last time the control was run
					//
					int width  = Convert.ToInt32(regKey.GetValue( "DialogWidth",  this.Width ));
					int height = Convert.ToInt32(regKey.GetValue( "DialogHeight", this.Height ));
					// ClientSize is restored here and saved as ClientSize in
					// SaveSettingsToRegistry; mixing it with Width/Height would make the window
					// grow or shrink on each use.
					this.ClientSize = new Size(width,height);

					// set the position of the main splitter as it was last time the control was run
					//
					x = Convert.ToInt32(regKey.GetValue("SplitterMainPosition", this.splitterMain.SplitPosition));
					this.splitterMain.SplitPosition = x;
				}
			}
			catch
			{
				// we don't want any errors surfaced to the user, because they would find it annoying
				//
			}
			finally
			{
				if ( regKey != null )
				{
					regKey.Close();
				}
			} 
		}

		private void InitializeDialog()
		{
			this.InitializeDialogPart1();
			this.InitializeDialogPart2();
		}

		private void LoadLocationsCombo()
		{
			this.coLocation.Items.Clear( );

			// Add the default preset folder.
			//
			this.coLocation.Items.Add( this.PresetsManager.DefaultPresetFolderLiteral, 
				this.PresetsManager.DefaultPresetFolderLiteral );

			// Add user defined folders.
			//
			PresetFolderInfo [] presetFolders = this.PresetsManager.
				GetUserDefinedPresetsFolders( this.presetsFoldersRegKey,
				true, true, false );

				// Null entries are skipped; each folder is listed by its full path, which
				// GetLocationListIndexFromPreset later matches against the preset's directory.
				foreach ( PresetFolderInfo presetFolder in presetFolders )
					if ( null != presetFolder )
						this.coLocation.Items.Add( presetFolder, 
							presetFolder.DirectoryInfo.FullName );
		}

		private void InitializeDialogPart1()
		{
			this.initializing = true;

			// Get the baseline preset.
			//
			this.baseLinePreset = PresetSerializer.FromObject(
				this.gridPresetPreview, (Infragistics.Win.PresetType)unchecked( (Infragistics.Win.PresetType)(-1) ) );

			IGridDesignInfo designInfo = this.gridPresetPreview;
			// The preview is bound to 3 bands by 10 rows of dummy data so appearance and behavior
			// settings have rows to show.
			designInfo.ExtractDataStructure( this.DummyDataSource, string.Empty );
         			
			if( addMode )
			{
				this.Text = SR.GetString("EditPreset_Title_Add");
			}
			else
			{
				this.Text = SR.GetString("EditPreset_Title");

				// Apply the preset being edited to the preview.
				//
				this.designerDialog.ApplyPresetToPreview( this.gridPresetPreview,
					null, this.presetInfo, true );
			}

			// Add stock Preset types
			//            
            this.coType.Items.Add((Infragistics.Win.PresetType)Infragistics.Win.PresetType.Look, this.lookLiteral);
            this.coType.Items.Add((Infragistics.Win.PresetType)Infragistics.Win.PresetType.Behavior, this.behaviorLiteral);
            this.coType.Items.Add((Infragistics.Win.PresetType)unchecked((Infragistics.Win.PresetType)(-1)), this.combinedLiteral);

			// Add user defined locations
			this.LoadLocationsCombo();

			this.initializing = false;
		}

		private void InitializeDialogPart2()
		{
			this.initializing = true;

			// Part2 is rerun after each save, so it must leave every original-value field
			// (read-only flag, location index, type) matching the saved preset; IsDirty compares
			// against them.
			this.txtName.Text = this.presetInfo.Name.Trim();
			this.txtDescription.Text = this.presetInfo.Description;
			
			if ( null == presetInfo.FileInfo )
			{
				this.chMakeReadOnly.Checked = false;
			}
			else
			{
				this.chMakeReadOnly.Checked = 
					( presetInfo.FileInfo.Attributes & FileAttributes.ReadOnly ) ==
					FileAttributes.ReadOnly;
			}

			this.originalReadOnlySetting = chMakeReadOnly.Checked;

			// A type outside these three leaves coType without a selection, and
			// GetPresetObjectWrapper would then fail on a null SelectedItem.
			switch (presetInfo.PresetType)
			{
				case unchecked( (Infragistics.Win.PresetType)(-1) ):
					this.coType.SelectedIndex = this.coType.FindStringExact(this.combinedLiteral);
					this.lastPresetType = (Infragistics.Win.PresetType)unchecked(-1);
					break;
				case Infragistics.Win.PresetType.Look:
					this.coType.SelectedIndex = this.coType.FindStringExact(this.lookLiteral);
					this.lastPresetType = Infragistics.Win.PresetType.Look;
					break;
				case Infragistics.Win.PresetType.Behavior:
					this.coType.SelectedIndex = this.coType.FindStringExact(this.behaviorLiteral);
					this.lastPresetType = Infragistics.Win.PresetType.Behavior;
					break;
			}

			// Set folder
			this.coLocation.SelectedIndex = this.GetLocationListIndexFromPreset( this.presetInfo );

			// Index 0 is the default folder entry; its label shows the real path, which is the
			// misc folder for a new preset or one stored there, and the Win folder otherwise.
			if ( this.coLocation.SelectedIndex == 0 )
			{
				DirectoryInfo miscPresetsFolder = 
					this.PresetsManager.GetPresetsFolderForType( 
					((Infragistics.Win.ISupportPresets)this.gridPresetPreview).GetPresetTargetTypeName( ), 
					PresetsPlatform.Win, true );

				DirectoryInfo winPresetsFolder = 
					this.PresetsManager.GetPresetsFolderForType( 
					((Infragistics.Win.ISupportPresets)this.gridPresetPreview).GetPresetTargetTypeName( ), 
					PresetsPlatform.Win, false );

				string defaultFolder = string.Empty;

				if ( null == this.presetInfo.FileInfo )
					defaultFolder = miscPresetsFolder.FullName;
				else if ( string.Compare( presetInfo.FileInfo.DirectoryName, 
					miscPresetsFolder.FullName, true ) == 0 )
					defaultFolder = miscPresetsFolder.FullName;
				else
					defaultFolder = winPresetsFolder.FullName;

				this.coLocation.Items[0].DisplayText = 
					this.PresetsManager.DefaultPresetFolderLiteral +
					"     [" + defaultFolder + "]";
			}
			
			this.propertyGrid1.SelectedObject = this.GetPresetObjectWrapper();

			// Read only after the location is set, so an unchanged location does not count as
			// dirty.
			this.originalPresetLocationIndex = this.coLocation.SelectedIndex;

			this.SetSaveButtonEnabledStatus( );
			this.SetSaveButtonCaption( );

			this.initializing = false;

		}

		private int GetLocationListIndexFromPreset( PresetInfo presetInfo )
		{
			if ( presetInfo.FileInfo == null )
			{
				return 0;
			}
			// Returns 0 (the default folder) when the preset has no file or its directory is not
			// in the list.
			int index = this.coLocation.FindStringExact( presetInfo.FileInfo.DirectoryName );
			if ( index > -1 )
			{
				return index;
			}
			return 0;
		}

		private void SaveSettingsToRegistry()
		{
			// 
			// Save user's preferences between control usages
			// 

			RegistryKey regKey = null;
			try
			{
				regKey = Registry.CurrentUser.CreateSubKey( UltraGridDesignerDialog.DESIGNER_REG_KEY + "\\" + EDITPRESET_REG_KEY );
				if ( regKey != null )
				{
					// save the last dialog position
					//
					regKey.SetValue( "DialogX", this.Location.X );
					regKey.SetValue( "DialogY", this.Location.Y );

					// save the last dialog size
					//
					regKey.SetValue( "DialogWidth", this.ClientSize.Width );
					regKey.SetValue( "DialogHeight", this.ClientSize.Height );

					// save the position of the main splitter
					//
					regKey.SetValue( "SplitterMainPosition", this.splitterMain.SplitPosition );
				}
			}
			catch
			{
				// we don't want any errors surfaced to the user, because they would find it annoying
				//
			}
			finally
			{
				if ( regKey != null )
				{
					regKey.Close();
				}
			} 
		}
		#endregion // InitForm / ApplySettingsFromRegistry /SaveSettingsToRegistry

		#region Utility

		// Method that returns a corresponding PresetObjectWrapper object based on the
		// selected type.
		//
		private PresetObjectWrapper GetPresetObjectWrapper( )
		{
			Infragistics.Win.PresetType presetType = (Infragistics.Win.PresetType)this.coType.SelectedItem.DataValue;
			// Combined (-1) includes both look and behavior properties.
			bool includeLook = presetType == Infragistics.Win.PresetType.Look || (int)presetType == -1;
			bool includeBehavior = presetType == Infragistics.Win.PresetType.Behavior || (int)presetType == -1;
			return new PresetObjectWrapper( 
				this.gridPresetPreview, includeLook, includeBehavior, false );
		}

		// Returns the current settings of the preview for the specified preset type
		// as an xml stream.
		//
		private Stream GetPreviewsCurrentPresetAsStream( Infragistics.Win.PresetType presetType )
		{
			PresetSerializer	tempPreset			= PresetSerializer.FromObject( this.gridPresetPreview, presetType );

			tempPreset.PresetDescription		= this.txtDescription.Text;
			tempPreset.PresetName				= this.txtName.Text;
				
			try
			{
				// The stream is returned open with its position at the end; callers rewind it
				// before reading.
				MemoryStream fromPropsStream		= new MemoryStream( );
				tempPreset.SaveAsXml( fromPropsStream, this.gridPresetPreview );
				return fromPropsStream;
			}
			catch (System.Exception)
			{
				// A failed serialization yields null, which the type-change handler treats as
				// nothing cached.
				return null;
			}
		}

		private bool SavePreset( )
		{
			// Determine folder that we want to save the preset to.
			//
			System.IO.DirectoryInfo presetFolder = null;

			// The default folder entry holds no PresetFolderInfo, so its path is resolved here
			// instead.
			if ( this.coLocation.SelectedIndex == 0 )
				presetFolder = this.PresetsManager.GetPresetsFolderForType( 
					((Infragistics.Win.ISupportPresets)this.gridPresetPreview).GetPresetTargetTypeName( ),
					PresetsPlatform.Win, true ); 
			else
			{
				PresetFolderInfo pfi = this.coLocation.SelectedItem.DataValue as PresetFolderInfo;

				if ( null != pfi )
					presetFolder = pfi.DirectoryInfo;
			}

			if ( null == presetFolder )
			{
				MessageBox.Show( this, SR.GetString("EditPreset_SaveErrorText_NoFolder"),
					SR.GetString("EditPreset_SaveErrorCaption"),
					MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}

			// When user changes the name or location of preset, make sure we warn the user
			// if a file with the same name already exists and prompt the user for confirmation.
			//
			// ----------------------------------------------------------------------------------
			PresetsFileExistsOption presetsFileExistsOption = PresetsFileExistsOption.Prompt;
			// Overwriting without a prompt applies only when editing the same preset in place: the
			// name matches ignoring case and the location is unchanged. Any rename, move or add
			// prompts.
			if ( ! this.addMode && 
				string.Compare( this.presetInfo.Name.Trim( ), this.txtName.Text.Trim( ), true ) == 0 && 
				this.coLocation.SelectedIndex == this.originalPresetLocationIndex )
			{
				presetsFileExistsOption = PresetsFileExistsOption.Overwrite;
			}

			PresetInfo tmpPresetInfo = this.PresetsManager.SavePreset( this.gridPresetPreview, 
				(Infragistics.Win.PresetType)this.coType.SelectedItem.DataValue,
				presetFolder, this.txtName.Text, this.txtDescription.Text, 
				presetsFileExistsOption, PresetsFileExistsOption.Prompt,
				this.chMakeReadOnly.Checked ? 
				PresetsFileReadOnlyOption.MakeReadOnly : PresetsFileReadOnlyOption.DontMakeReadOnly, 
				true );
			// ----------------------------------------------------------------------------------

			if ( null != tmpPresetInfo )
			{
				// Later dirty checks and the Save caption compare against the preset as saved.
				this.presetInfo = tmpPresetInfo;
				this.presetUpdatedAndSaved = true;
				this.PropertySettingsChanged = false;

				// Keep track of the last edited presetInfo object so if the user chooses to edit
				// a preset from the list of presets from the designer dialog after he edits a preset
				// here, then those changes are accurately reflected in the preview.
				//
				this.lastPresetEdited = tmpPresetInfo;

				// Reinitialize to update the info stored in the dialog for the saved preset
				// e.g. read-only property.
				//
				this.InitializeDialogPart2( );
			}

			return null != tmpPresetInfo;
		}

		
		// Invalidates the look cache and behavior preset cache streams and initializes
		// the property grid.
		//
		private void ResetCachesAndPropertyGrid( )
		{
			// Invalidate look cache.
			//
			if ( null != this.lookPresetCache )
			{
				this.lookPresetCache.Close( );
				this.lookPresetCache = null;
			}

			// Invalidate behavior cache.
			//
			if ( null != this.behaviorPresetCache )
			{
				this.behaviorPresetCache.Close( );
				this.behaviorPresetCache = null;
			}

			// Clearing first makes the property grid rebuild even when the new wrapper looks equal
			// to the old one.
			this.propertyGrid1.SelectedObject = null;
			this.propertyGrid1.SelectedObject = this.GetPresetObjectWrapper( );
		}


		private void SetSaveButtonCaption( )
		{		
			// Set the caption of the save button. If the preset is in a standard folder,
			// set the caption to 'Save As', else figure out whether the name of the preset
			// and its location have stayed the same. If so then set the caption to 'Save',
			// else to 'Save As'.
			//
			if ( this.addMode )
				this.cmdSave.Text = SR.GetString( "EditPreset_BtnAdd" );
			else
			{
				if ( this.PresetsManager.IsPresetInStandardFolder( this.presetInfo,
					this.presetsPlatform, ((Infragistics.Win.ISupportPresets)this.gridPresetPreview).GetPresetTargetTypeName( ) ) )
				{
					this.cmdSave.Text = SR.GetString( "EditPreset_BtnSaveAs" );
				}
				else
				{
					// This compare is case-sensitive, unlike the one in SavePreset, so a case-only
					// rename shows "Save As" but still overwrites without a prompt.
					if ( string.Compare( this.txtName.Text.Trim( ), this.presetInfo.Name ) == 0 && 
						this.coLocation.SelectedIndex == this.originalPresetLocationIndex )
					{
						this.cmdSave.Text = SR.GetString( "EditPreset_BtnSave" );
					}
					else
					{
						this.cmdSave.Text = SR.GetString( "EditPreset_BtnSaveAs" );
					}
				}
			}
			
		}

		// When the user modifies any of the settings, we should enable the save button.
		//
		private void SetSaveButtonEnabledStatus( )
		{
			// Also blocks names that are empty or contain characters that are not valid in file
			// names.
			this.cmdSave.Enabled = this.IsDirty &&
				this.txtName.Text.Length > 0 &&
				// Don't allow preset names with characters that are not allowed for file paths
				// since we save the presets as defined by those path names.
				//
				UltraWinGrid.Design.PresetsManager.IsPresetNameValid( this.txtName.Text );
		}

		#endregion

		#region Implementation Utility
		// Dummy data source for preview
		// DummyDataSource property
		private UltraDataSource DummyDataSource
		{
			get
			{
				if ( this.dummyDataSource == null )
				{
					this.dummyDataSource = Utility.GetDummyUltraDataSource( 3, 10 );
				}
				return this.dummyDataSource;
			}
		}

		// Indicates whether the user made any changes to the preset.
		//
		private bool IsDirty
		{
			get
			{
				// While the controls are loading, every difference is temporary, so nothing counts
				// as a change.
				if ( this.initializing )
					return false;

				return this.PropertySettingsChanged ||
					string.Compare( this.txtName.Text.Trim( ), this.presetInfo.Name.Trim( ), true ) != 0 ||
					string.Compare( this.txtDescription.Text, this.presetInfo.Description, false ) != 0 ||
					this.chMakeReadOnly.Checked != this.originalReadOnlySetting ||
					this.coLocation.SelectedIndex != this.originalPresetLocationIndex ||
                    (Infragistics.Win.PresetType)this.coType.SelectedItem.DataValue != this.presetInfo.PresetType;
			}
		}

		#endregion

		#region PresetsManager
		//
		// Reference to PresetsManager instance
		//
		private PresetsManager PresetsManager
		{
			get
			{
				if (this.presetsManager == null)
				{
					this.presetsManager = new PresetsManager();
				}
				return this.presetsManager;
			}
		}
		#endregion

		#region PresetSettingsChanged
		//
		// Is Dirty Flag
		//

		internal bool PropertySettingsChanged
		{
			get
			{
				return this.propertySettingsChanged;
			}

			set
			{
				this.propertySettingsChanged = value;
				this.SetSaveButtonEnabledStatus( );
			}
		}
		#endregion
		
		#region LastPresetEdited
		// LastPresetEdited property
		internal PresetInfo LastPresetEdited
		{
			get
			{
				return this.lastPresetEdited;
			}
		}
		#endregion

		#region PresetUpdatedAndSaved
		// PresetUpdatedAndSaved property
		//
		internal bool PresetUpdatedAndSaved
		{
			get
			{
				return this.presetUpdatedAndSaved;
			}
		}
		#endregion

		#region InitializeComponent

		// Ultra winforms editors
		private Infragistics.Win.UltraWinEditors.UltraComboEditor coType;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor coLocation;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;

		// Ultra winforms buttons
		private Infragistics.Win.Misc.UltraButton cmdClose;

		private Infragistics.Shared.UltraPropPagePropertyGrid propertyGrid1;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridPresetPreview;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Splitter splitterMain;
		private System.Windows.Forms.PictureBox pictureBox19;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chMakeReadOnly;

		// The required designer variable.
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraLabelEx lblPresetName;
		private Infragistics.Win.UltraLabelEx ultraLabelEx1;
		private Infragistics.Win.UltraLabelEx ultraLabelEx2;
		private Infragistics.Win.UltraLabelEx ultraLabelEx3;
		private Infragistics.Win.Misc.UltraButton cmdResetSettings;
		private Infragistics.Win.Misc.UltraButton cmdSave;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton cmdInitializeFromControl;


		/// 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EditPresetDialog));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.propertyGrid1 = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chMakeReadOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblPresetName = new Infragistics.Win.UltraLabelEx();
            this.coType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdClose = new Infragistics.Win.Misc.UltraButton();
            this.cmdSave = new Infragistics.Win.Misc.UltraButton();
            this.coLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelEx1 = new Infragistics.Win.UltraLabelEx();
            this.ultraLabelEx2 = new Infragistics.Win.UltraLabelEx();
            this.ultraLabelEx3 = new Infragistics.Win.UltraLabelEx();
            this.cmdResetSettings = new Infragistics.Win.Misc.UltraButton();
            this.cmdInitializeFromControl = new Infragistics.Win.Misc.UltraButton();
            this.gridPresetPreview = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.splitterMain = new System.Windows.Forms.Splitter();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPresetPreview)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGrid1.Size = new System.Drawing.Size(280, 248);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chMakeReadOnly,
            this.lblPresetName,
            this.coType,
            this.txtName,
            this.txtDescription,
            this.cmdClose,
            this.cmdSave,
            this.coLocation,
            this.ultraLabelEx1,
            this.ultraLabelEx2,
            this.ultraLabelEx3,
            this.cmdResetSettings,
            this.cmdInitializeFromControl});
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(752, 160);
            this.pnlTop.TabIndex = 2;
            // 
            // chMakeReadOnly
            // 
            this.chMakeReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chMakeReadOnly.Location = new System.Drawing.Point(240, 133);
            this.chMakeReadOnly.Name = "chMakeReadOnly";
            this.chMakeReadOnly.Size = new System.Drawing.Size(312, 16);
            this.chMakeReadOnly.TabIndex = 8;
            this.chMakeReadOnly.Text = "Mark Preset as Read-Only";
            this.chMakeReadOnly.CheckedChanged += new System.EventHandler(this.chMakeReadOnly_CheckedChanged);
            // 
            // lblPresetName
            // 
            appearance2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlLight;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblPresetName.Appearance = appearance2;
            this.lblPresetName.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetName.Location = new System.Drawing.Point(16, 12);
            this.lblPresetName.Name = "lblPresetName";
            this.lblPresetName.Padding = new System.Drawing.Size(3, 0);
            this.lblPresetName.Size = new System.Drawing.Size(208, 16);
            this.lblPresetName.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.lblPresetName.TabIndex = 0;
            this.lblPresetName.Text = "Name";
            // 
            // coType
            // 
            this.coType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.coType.Location = new System.Drawing.Point(16, 78);
            this.coType.Name = "coType";
            this.coType.Size = new System.Drawing.Size(208, 21);
            this.coType.TabIndex = 3;
            this.coType.SelectionChanged += new System.EventHandler(this.coType_SelectionChanged);
            // 
            // txtName
            // 
            this.txtName.AlwaysInEditMode = true;
            this.txtName.Location = new System.Drawing.Point(16, 30);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(208, 21);
            this.txtName.TabIndex = 1;
            this.txtName.ValueChanged += new System.EventHandler(this.txtName_ValueChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AlwaysInEditMode = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(240, 30);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(320, 69);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(576, 43);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(160, 24);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdSave.Enabled = false;
            this.cmdSave.Location = new System.Drawing.Point(576, 11);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(160, 24);
            this.cmdSave.TabIndex = 9;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // coLocation
            // 
            this.coLocation.DropDownListWidth = -1;
            this.coLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.coLocation.Location = new System.Drawing.Point(16, 126);
            this.coLocation.Name = "coLocation";
            this.coLocation.Size = new System.Drawing.Size(208, 21);
            this.coLocation.TabIndex = 5;
            this.coLocation.SelectionChanged += new System.EventHandler(this.coLocation_SelectionChanged);
            // 
            // ultraLabelEx1
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlLight;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabelEx1.Appearance = appearance3;
            this.ultraLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabelEx1.Location = new System.Drawing.Point(16, 60);
            this.ultraLabelEx1.Name = "ultraLabelEx1";
            this.ultraLabelEx1.Padding = new System.Drawing.Size(3, 0);
            this.ultraLabelEx1.Size = new System.Drawing.Size(208, 16);
            this.ultraLabelEx1.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.ultraLabelEx1.TabIndex = 2;
            this.ultraLabelEx1.Text = "Type";
            // 
            // ultraLabelEx2
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlLight;
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabelEx2.Appearance = appearance4;
            this.ultraLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabelEx2.Location = new System.Drawing.Point(16, 108);
            this.ultraLabelEx2.Name = "ultraLabelEx2";
            this.ultraLabelEx2.Padding = new System.Drawing.Size(3, 0);
            this.ultraLabelEx2.Size = new System.Drawing.Size(208, 16);
            this.ultraLabelEx2.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.ultraLabelEx2.TabIndex = 4;
            this.ultraLabelEx2.Text = "Location";
            // 
            // ultraLabelEx3
            // 
            this.ultraLabelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlLight;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabelEx3.Appearance = appearance1;
            this.ultraLabelEx3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabelEx3.Location = new System.Drawing.Point(240, 12);
            this.ultraLabelEx3.Name = "ultraLabelEx3";
            this.ultraLabelEx3.Padding = new System.Drawing.Size(3, 0);
            this.ultraLabelEx3.Size = new System.Drawing.Size(320, 16);
            this.ultraLabelEx3.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
            this.ultraLabelEx3.TabIndex = 6;
            this.ultraLabelEx3.Text = "Description";
            // 
            // cmdResetSettings
            // 
            this.cmdResetSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdResetSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdResetSettings.Location = new System.Drawing.Point(576, 128);
            this.cmdResetSettings.Name = "cmdResetSettings";
            this.cmdResetSettings.Size = new System.Drawing.Size(160, 24);
            this.cmdResetSettings.TabIndex = 12;
            this.cmdResetSettings.Text = "Reset Settings";
            this.cmdResetSettings.Click += new System.EventHandler(this.cmdResetSettings_Click);
            // 
            // cmdInitializeFromControl
            // 
            this.cmdInitializeFromControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdInitializeFromControl.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdInitializeFromControl.Location = new System.Drawing.Point(576, 96);
            this.cmdInitializeFromControl.Name = "cmdInitializeFromControl";
            this.cmdInitializeFromControl.Size = new System.Drawing.Size(160, 24);
            this.cmdInitializeFromControl.TabIndex = 11;
            this.cmdInitializeFromControl.Text = "Initialize From Control";
            this.cmdInitializeFromControl.Click += new System.EventHandler(this.cmdInitializeFromControl_Click);
            // 
            // gridPresetPreview
            // 
            this.gridPresetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPresetPreview.Location = new System.Drawing.Point(286, 0);
            this.gridPresetPreview.Name = "gridPresetPreview";
            this.gridPresetPreview.Size = new System.Drawing.Size(466, 248);
            this.gridPresetPreview.TabIndex = 1;
            this.gridPresetPreview.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.gridPresetPreview_BeforeRowUpdate);
            this.gridPresetPreview.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridPresetPreview_BeforeRowsDeleted);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gridPresetPreview,
            this.splitterMain,
            this.propertyGrid1});
            this.pnlMain.Location = new System.Drawing.Point(0, 200);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(752, 248);
            this.pnlMain.TabIndex = 18;
            // 
            // splitterMain
            // 
            this.splitterMain.Location = new System.Drawing.Point(280, 0);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Size = new System.Drawing.Size(6, 248);
            this.splitterMain.TabIndex = 2;
            this.splitterMain.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(16, 173);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(16, 16);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox19.TabIndex = 29;
            this.pictureBox19.TabStop = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.FontData.BoldAsString = "True";
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(32, 161);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(712, 40);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Change property settings as needed below.  Note that only properties that are valid" +
                " for the selected Preset type are shown.";
            // 
            // EditPresetDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(752, 446);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pictureBox19,
            this.pnlMain,
            this.pnlTop,
            this.ultraLabel5});
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "EditPresetDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Preset";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.EditPresetDialog_Closing);
            this.Load += new System.EventHandler(this.EditPresetDialog_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.coType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPresetPreview)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region Event Handling

		private void EditPresetDialog_Load(object sender, System.EventArgs e)
		{
			// The layout is restored before the controls are filled, so the splitter position
			// holds before the property grid loads.
			this.ApplySettingsFromRegistry( );
			this.InitializeDialog( );
		}
		
		private void EditPresetDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Set when the user answers Yes to the exit warning; it skips the second prompt. That
			// path does not call SavePreset.
			bool save = false;

			// If the name changes, don't show the exit warning since we are fairly certain
			// that this is simply a rename attempt.
			//
			bool isNameChange = string.Compare( this.txtName.Text.Trim( ), 
				this.presetInfo.Name.Trim( ), true ) != 0;

			if ( ! isNameChange && this.IsDirty )
			{
				DialogResult result = MessageBox.Show( this, 
					SR.GetString("EditPreset_ExitWarningText"), 
					SR.GetString("EditPreset_ExitWarningCaption"), 
					MessageBoxButtons.YesNoCancel, 
					MessageBoxIcon.Question );

				// No and Cancel both keep the dialog open.
				if ( result == DialogResult.No || result == DialogResult.Cancel )
				{
					e.Cancel = true;
					return;
				}
				else if ( result == DialogResult.Yes )
				{
					save = true;
				}
			}
			
			// Save changes
			//
			if ( this.IsDirty && ! save )
			{
				System.Windows.Forms.DialogResult spresult = System.Windows.Forms.MessageBox.Show(this, 
					SR.GetString("EditPreset_SaveWarningText"), 
					SR.GetString("EditPreset_SaveWarningCaption"), 
					System.Windows.Forms.MessageBoxButtons.YesNoCancel, 
					System.Windows.Forms.MessageBoxIcon.Question);

				if ( spresult == System.Windows.Forms.DialogResult.Yes )
				{
					bool successfulSave = this.SavePreset( );

					// A failed or declined save keeps the dialog open so the edits are not lost.
					if ( ! successfulSave )
					{
						e.Cancel = true;
						return;
					}
				}
				else if ( spresult == System.Windows.Forms.DialogResult.Cancel )
				{
					e.Cancel = true;
					return;
				}
			}
			
			// 
			// Save user's preferences
			// 
			this.SaveSettingsToRegistry();
		}

		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			if ( !this.initializing )
			{				
				this.PropertySettingsChanged = true;
			}
		}

		private void coType_SelectionChanged(object sender, System.EventArgs e)
		{
			if ( ! this.initializing )
			{
				// Cache the look and behavior preset streams so if the user changes the type back,
				// we can restore the look and behavior.
				//
				// ----------------------------------------------------------------------------------------
				switch ( this.lastPresetType )
				{
					case unchecked( (Infragistics.Win.PresetType)(-1) ):
					{
						// Cache the current preset stream we are using for preview so we can apply the 
						// stream to the preview once the user changes the type back to Combined.
						//
						this.lookPresetCache = this.GetPreviewsCurrentPresetAsStream( Infragistics.Win.PresetType.Look );
						this.behaviorPresetCache = this.GetPreviewsCurrentPresetAsStream( Infragistics.Win.PresetType.Behavior );
						break;
					}
					case Infragistics.Win.PresetType.Look:
					{
						this.lookPresetCache = this.GetPreviewsCurrentPresetAsStream( this.lastPresetType );
						break;
					}
					case Infragistics.Win.PresetType.Behavior:
					{
						this.behaviorPresetCache = this.GetPreviewsCurrentPresetAsStream( this.lastPresetType );
						break;
					}
				}
				// ----------------------------------------------------------------------------------------

				// Reset the preview to the baseline before applying the cached settings.
				//
				this.baseLinePreset.Apply( this.gridPresetPreview, true );

				Infragistics.Win.PresetType newType = (Infragistics.Win.PresetType)this.coType.SelectedItem.DataValue;

				PresetSerializer preset = null;
				if ( newType == Infragistics.Win.PresetType.Look || (int)newType == -1 )
				{
					if ( null != this.lookPresetCache )
					{
						// The cached stream was left at its end when written and may have been
						// read before, so it is rewound before each read.
						this.lookPresetCache.Position = 0;
						preset = PresetSerializer.FromXml( this.lookPresetCache );
						// Check for null references.
						//
						if ( null != preset )
							preset.Apply( this.gridPresetPreview, false );
					}
				}

				if ( newType == Infragistics.Win.PresetType.Behavior || (int)newType == -1 )
				{
					if ( null != this.behaviorPresetCache )
					{
						this.behaviorPresetCache.Position = 0;
						preset = PresetSerializer.FromXml( this.behaviorPresetCache );
						// Check for null references.
						//
						if ( null != preset )
							preset.Apply( this.gridPresetPreview, false );
					}
				}

				this.lastPresetType = newType;

				// Make sure we reinitialize the propertygrid's target.
				//
				this.propertyGrid1.SelectedObject = null;
				this.propertyGrid1.SelectedObject = this.GetPresetObjectWrapper( );
				
				// Enable/Disable the save button based on whether the IsDirty condition holds true or not.
				//
				this.SetSaveButtonEnabledStatus( );
			}
		}

		private void coLocation_SelectionChanged(object sender, System.EventArgs e)
		{
			this.SetSaveButtonCaption( );
			this.SetSaveButtonEnabledStatus( );
		}

		private void chMakeReadOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetSaveButtonEnabledStatus( );
		}

		private void txtDescription_ValueChanged(object sender, System.EventArgs e)
		{
			// Enable/Disable the save button based on whether the IsDirty condition holds true or not.
			//
			this.SetSaveButtonEnabledStatus( );
		}

        private void txtName_ValueChanged(object sender, System.EventArgs e)
		{
			// Show an error if the user enters a character that is not valid in the name.
			//
			if ( ! UltraWinGrid.Design.PresetsManager.IsPresetNameValid( this.txtName.Text ) )
			{
                // This character list is shown to the user only; IsPresetNameValid decides which
                // names are valid.
                string errorMessage = SR.GetString("EditPreset_InvalidCharactersError", "\\/:*?<>|\"");
                this.errorProvider1.SetError(this.txtName, errorMessage);
			}
			else
			{
				this.errorProvider1.SetError(this.txtName, string.Empty);
			}

			this.SetSaveButtonCaption( );
			this.SetSaveButtonEnabledStatus( );
		}

		#endregion
		private void gridPresetPreview_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
		{
			// The preview shows dummy data only, so edits and deletes are always cancelled.
			e.Cancel = true;
		}

		private void gridPresetPreview_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.Cancel = true;
		}


        #region Button Event Handling

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			bool result = this.SavePreset();
			if ( result && this.addMode )
				this.Close();
		}

		private void cmdInitializeFromControl_Click(object sender, System.EventArgs e)
		{
			// Flag indicating whether we should do the initialization.
			//
			bool initialize = false;

			// If we are in add mode and the user has not made any changes in the property 
			// grid, then it means he wants the preview to contain initial control's properties.
			//
			if ( this.addMode && ! this.propertySettingsChanged )
			{
				initialize = true;
			}
			else
			{
                // Prompt the user before applying the settings.
                //
                DialogResult result = MessageBox.Show(
                    this, SR.GetString("EditPreset_InitializeWarningText"),
                    SR.GetString("EditPreset_InitializeWarningCaption"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                initialize = result == DialogResult.Yes;
			}

			if ( initialize )
			{
				PresetSerializer preset = 
					PresetSerializer.FromObject( 
					this.designerDialog.GridBeingDesigned, (Infragistics.Win.PresetType)unchecked( (Infragistics.Win.PresetType)(-1) ) );
					
				// Applying the whole designed grid as a combined preset makes any cached look or
				// behavior streams stale, so they are discarded.
				preset.Apply( this.gridPresetPreview, true );

				// Invalidate the look cache and behavior preset cache streams and initialize
				// the property grid.
				//
				this.ResetCachesAndPropertyGrid( );
				this.PropertySettingsChanged = true;
			}
		}

		private void cmdResetSettings_Click(object sender, System.EventArgs e)
		{
			// Show a confirmation dialog before resetting the settings back to their default values.
			//
			DialogResult result = MessageBox.Show( this, SR.GetString("EditPreset_ResetWarningText"),
				SR.GetString("EditPreset_ResetWarningCaption"),
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 );

			if ( result == DialogResult.Yes )
			{
				this.baseLinePreset.Apply( this.gridPresetPreview, true );

				// Reset the look preset cache and behavior preset cache and initialize the property grid
				//
				this.ResetCachesAndPropertyGrid( );

				
				// Counts as a change even if the settings were already at the baseline, so the
				// reset can be saved.
				this.PropertySettingsChanged = true;
			}				
		}

		#endregion
	}
}
