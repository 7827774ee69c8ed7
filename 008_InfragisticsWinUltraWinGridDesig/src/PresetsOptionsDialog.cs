/*
 * Lets the user save the target control's current property settings as a preset file and choose
 * which folders are searched for presets. Each tab is filled when it becomes selected: the save
 * tab fills its type choice and folder combo, and the folders tab loads the user-defined folder
 * list from the registry. Save runs through PresetsManager.SavePreset, and the last name and type
 * saved are exposed to the caller after the dialog closes. Edits to the folder list stay in the
 * CheckedListBox until the folders tab is left or the dialog closes. They are written only after
 * that tab has loaded the list. The dialog's position is restored from the registry on Load and
 * saved on Closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.AppStyling;
using Microsoft.Win32;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Resources;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Dialog for saving the target control's settings as a preset and for
	/// managing the folders that are searched for presets.
	/// </summary>
	public class PresetsOptionsDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Subkey name appended to PresetsManager.PresetsUserOptionsRegistryKey, under which the
		/// dialog's position and size are stored.
		/// </summary>
		private static readonly String PRESETSOPTIONS_REG_KEY = "PresetsOptionsDialog";

		/// <summary>
		/// Tab keys, matching the Key values given to the two tabs in InitializeComponent; tabs are
		/// identified by key rather than by position.
		/// </summary>
		private static readonly String TABPAGE_SAVEPRESET   = "A";
		private static readonly String TABPAGE_USERDEFINEDFOLDERS = "B";

		private Infragistics.Win.Misc.UltraButton cmdOK;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private UltraTabControl tabMain;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.Misc.UltraButton cmdSavePreset;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPresetName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPresetDescription;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opPresetType;
		private System.Windows.Forms.PictureBox pictureBox8;
		private UltraLabelEx lblPresetDescription;
		private UltraLabelEx lblTypesToSave;
		private UltraLabelEx lblPresetName;
		private UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.CheckedListBox liUserDefinedFolders;
		private Infragistics.Win.Misc.UltraButton cmdAddPreset;
		private Infragistics.Win.Misc.UltraButton cmdRemovePreset;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor coPresetsFolders;
		private UltraLabelEx ultraLabelEx1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chMakeReadOnly;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chSearchStandardFolder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chSearchCustomFolder;
		private Infragistics.Win.Misc.UltraLabel lblStandardFolderPath;
		private Infragistics.Win.Misc.UltraLabel lblCustomFolderPath;

		/// <summary>
		/// Control whose settings are saved; its GetPresetTargetTypeName picks the built-in Custom
		/// and Standard folders.
		/// </summary>
		private ISupportPresets targetControl;
		private PresetsPlatform  presetsPlatform;

		// keep track of the last PresetType and setting name we've saved
		//
		private PresetType lastPresetTypeSaved = PresetType.Unknown;
		/// <summary>
		/// Updated only after SavePreset returns a non-null result, together with
		/// lastPresetTypeSaved.
		/// </summary>
		private string     lastPresetNameSaved = string.Empty;

		// keep track of whether any setting has been saved while this dialog is open
		//
		private bool      presetSaved = false;

		private bool      userDefinedFoldersTabInitialized = false;
		private bool      savePresetTabInitialized = false;

		private IGFolderBrowser folderBrowser = null;
		/// <summary>
		/// Path under HKEY_CURRENT_USER whose "Folder&lt;n&gt;" values hold the user-defined folder
		/// list.
		/// </summary>
		private string userDefinedFoldersRegKey = string.Empty;

		/// <summary>
		/// Set once the folders tab has filled the list from the registry. Writing the list before
		/// then would replace the stored Folder values with an empty list.
		/// </summary>
		private bool updateRegistryWithPresetsFolders = false;

		/// <summary>
		/// Set at the end of Load, so tab-change events raised while the form is first set up do
		/// not write to the registry.
		/// </summary>
		private bool dialogLoaded = false;

		private bool showSaveSettingsAsPresetTab = true;
		private bool showUserDefinedFoldersTab = true;

		/// <summary>
		/// Chooses the option checked the first time the save tab is shown.
		/// </summary>
		private PresetType initialPresetType = PresetType.Unknown;

		private PresetsManager presetsManager = null;

		public PresetsOptionsDialog( ISupportPresets targetControl, PresetType initialPresetType, PresetsPlatform presetsPlatform, String userDefinedFoldersRegKey, bool showSaveSettingsAsPresetTab, bool showUserDefinedFoldersTab )
		{
			// Checked before InitializeComponent, so a null target fails before any controls are
			// created.
			if (targetControl == null)
			{
				throw new ArgumentNullException("targetControl in PresetsOptionsDialog Constructor");
			}

			// Must run before the localized text below is assigned, because it creates the
			// controls being labelled.
			InitializeComponent();

			this.targetControl = targetControl;
			this.presetsPlatform = presetsPlatform;

			this.userDefinedFoldersRegKey = userDefinedFoldersRegKey;
			this.showSaveSettingsAsPresetTab = showSaveSettingsAsPresetTab;
			this.showUserDefinedFoldersTab = showUserDefinedFoldersTab;
			this.initialPresetType = initialPresetType;
			
			// Overwrote the min and max button style buttons because even though
			// MinmizeBox was set to false we still saw the min-max container box
			// on the top right corner. Alse, set the FormBorderStyle to FixedDialog
			// for dialogs.
			//
			this.MaximizeBox    = true;
			this.MinimizeBox    = true;
			this.ControlBox     = true;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;

			this.MaximizeBox = false;
			this.MinimizeBox = false;

			
			this.Text = Infragistics.Shared.SR.GetString("PresetsOptions_Title");
			
			chMakeReadOnly.Text   = Infragistics.Shared.SR.GetString("PresetsOptions_MakeReadOnly"); 
			
			lblPresetDescription.Text = Infragistics.Shared.SR.GetString("PresetsOptions_DescriptionLabel");
			lblTypesToSave.Text       = Infragistics.Shared.SR.GetString("PresetsOptions_TypesToSaveLabel");
			ultraLabel3.Text          = Infragistics.Shared.SR.GetString("PresetsOptions_Instructions");
			lblPresetName.Text        = Infragistics.Shared.SR.GetString("PresetsOptions_NameLabel");
			
			cmdSavePreset.Text        = Infragistics.Shared.SR.GetString("PresetsOptions_BtnSave");
			cmdAddPreset.Text         = Infragistics.Shared.SR.GetString("PresetsOptions_BtnAdd");
			cmdRemovePreset.Text      = Infragistics.Shared.SR.GetString("PresetsOptions_BtnRemove");
			cmdOK.Text                = Infragistics.Shared.SR.GetString("PresetsOptions_BtnOK");

			ultraLabelEx1.Text        = Infragistics.Shared.SR.GetString("PresetsOptions_BtnSavePresetHeader");

			chSearchStandardFolder.Text = Infragistics.Shared.SR.GetString("PresetsOptions_StandardFolderCheck");
			chSearchCustomFolder.Text   = Infragistics.Shared.SR.GetString("PresetsOptions_CustomFolderCheck");
			
			ultraLabel1.Text          = Infragistics.Shared.SR.GetString("PresetsOptions_CheckUncheckPrompt");
			ultraLabel2.Text          = Infragistics.Shared.SR.GetString("PresetsOptions_AddRemoveEntriesPrompt");

			// The literal keys here are the same as TABPAGE_SAVEPRESET and
			// TABPAGE_USERDEFINEDFOLDERS.
			tabMain.Tabs["A"].Text    = Infragistics.Shared.SR.GetString("PresetsOptions_CurrentControlTab");
			tabMain.Tabs["B"].Text    = Infragistics.Shared.SR.GetString("PresetsOptions_FoldersTab");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( this.presetsManager != null )
				{
					this.presetsManager = null;
				}

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PresetsOptionsDialog));
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.chMakeReadOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.coPresetsFolders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.txtPresetName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPresetDescription = new Infragistics.Win.UltraLabelEx();
			this.lblTypesToSave = new Infragistics.Win.UltraLabelEx();
			this.txtPresetDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblPresetName = new Infragistics.Win.UltraLabelEx();
			this.opPresetType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.cmdSavePreset = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabelEx1 = new Infragistics.Win.UltraLabelEx();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblStandardFolderPath = new Infragistics.Win.Misc.UltraLabel();
			this.chSearchStandardFolder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdAddPreset = new Infragistics.Win.Misc.UltraButton();
			this.liUserDefinedFolders = new System.Windows.Forms.CheckedListBox();
			this.cmdRemovePreset = new Infragistics.Win.Misc.UltraButton();
			this.chSearchCustomFolder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblCustomFolderPath = new Infragistics.Win.Misc.UltraLabel();
			this.cmdOK = new Infragistics.Win.Misc.UltraButton();
			this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.coPresetsFolders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPresetName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPresetDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opPresetType)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
			this.tabMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.chMakeReadOnly,
																								this.coPresetsFolders,
																								this.pictureBox8,
																								this.txtPresetName,
																								this.lblPresetDescription,
																								this.lblTypesToSave,
																								this.txtPresetDescription,
																								this.ultraLabel3,
																								this.lblPresetName,
																								this.opPresetType,
																								this.cmdSavePreset,
																								this.ultraLabelEx1});
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(580, 326);
			// 
			// chMakeReadOnly
			// 
			this.chMakeReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.chMakeReadOnly.Appearance = appearance7;
			this.chMakeReadOnly.BackColor = System.Drawing.Color.Transparent;
			this.chMakeReadOnly.Location = new System.Drawing.Point(32, 232);
			this.chMakeReadOnly.Name = "chMakeReadOnly";
			this.chMakeReadOnly.Size = new System.Drawing.Size(256, 16);
			this.chMakeReadOnly.TabIndex = 5;
			this.chMakeReadOnly.Text = "Mark Preset as Read-Only";
			// 
			// coPresetsFolders
			// 
			this.coPresetsFolders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.coPresetsFolders.Location = new System.Drawing.Point(320, 194);
			this.coPresetsFolders.Name = "coPresetsFolders";
			this.coPresetsFolders.Size = new System.Drawing.Size(224, 22);
			this.coPresetsFolders.TabIndex = 9;
			// 
			// pictureBox8
			// 
			this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(8, 16);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(16, 16);
			this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox8.TabIndex = 69;
			this.pictureBox8.TabStop = false;
			// 
			// txtPresetName
			// 
			this.txtPresetName.Location = new System.Drawing.Point(32, 74);
			this.txtPresetName.Name = "txtPresetName";
			this.txtPresetName.Size = new System.Drawing.Size(256, 22);
			this.txtPresetName.TabIndex = 2;
			this.txtPresetName.ValueChanged += new System.EventHandler(this.txtPresetName_ValueChanged);
			// 
			// lblPresetDescription
			// 
			appearance24.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance24.ForeColor = System.Drawing.SystemColors.ControlLight;
			appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblPresetDescription.Appearance = appearance24;
			this.lblPresetDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblPresetDescription.Location = new System.Drawing.Point(32, 112);
			this.lblPresetDescription.Name = "lblPresetDescription";
			this.lblPresetDescription.Padding = new System.Drawing.Size(3, 0);
			this.lblPresetDescription.Size = new System.Drawing.Size(257, 16);
			this.lblPresetDescription.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblPresetDescription.TabIndex = 3;
			this.lblPresetDescription.Text = "Preset Description";
			// 
			// lblTypesToSave
			// 
			appearance25.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance25.ForeColor = System.Drawing.SystemColors.ControlLight;
			appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblTypesToSave.Appearance = appearance25;
			this.lblTypesToSave.BackColor = System.Drawing.Color.Transparent;
			this.lblTypesToSave.Location = new System.Drawing.Point(320, 56);
			this.lblTypesToSave.Name = "lblTypesToSave";
			this.lblTypesToSave.Padding = new System.Drawing.Size(3, 0);
			this.lblTypesToSave.Size = new System.Drawing.Size(224, 16);
			this.lblTypesToSave.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblTypesToSave.TabIndex = 6;
			this.lblTypesToSave.Text = "Property Types to Save";
			// 
			// txtPresetDescription
			// 
			this.txtPresetDescription.Location = new System.Drawing.Point(32, 130);
			this.txtPresetDescription.Multiline = true;
			this.txtPresetDescription.Name = "txtPresetDescription";
			this.txtPresetDescription.Size = new System.Drawing.Size(257, 86);
			this.txtPresetDescription.TabIndex = 4;
			this.txtPresetDescription.ValueChanged += new System.EventHandler(this.txtPresetDescription_ValueChanged);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Location = new System.Drawing.Point(32, 16);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(512, 32);
			this.ultraLabel3.TabIndex = 0;
			this.ultraLabel3.Text = "Enter the information requested below and click \'Save\' to save the control\'s curr" +
				"ent property settings as a preset.";
			// 
			// lblPresetName
			// 
			appearance26.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.ForeColor = System.Drawing.SystemColors.ControlLight;
			appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblPresetName.Appearance = appearance26;
			this.lblPresetName.BackColor = System.Drawing.Color.Transparent;
			this.lblPresetName.Location = new System.Drawing.Point(32, 56);
			this.lblPresetName.Name = "lblPresetName";
			this.lblPresetName.Padding = new System.Drawing.Size(3, 0);
			this.lblPresetName.Size = new System.Drawing.Size(256, 16);
			this.lblPresetName.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblPresetName.TabIndex = 1;
			this.lblPresetName.Text = "Preset Name";
			// 
			// opPresetType
			// 
			this.opPresetType.BackColor = System.Drawing.Color.Transparent;
			this.opPresetType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.opPresetType.ItemAppearance = appearance27;
			valueListItem1.DataValue = "Default Item";
			valueListItem1.DisplayText = "Look";
			valueListItem2.DataValue = "ValueListItem1";
			valueListItem2.DisplayText = "Behavior";
			valueListItem3.DataValue = "ValueListItem2";
			valueListItem3.DisplayText = "Both";
			this.opPresetType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																					  valueListItem1,
																					  valueListItem2,
																					  valueListItem3});
			this.opPresetType.ItemSpacingVertical = 12;
			this.opPresetType.Location = new System.Drawing.Point(320, 72);
			this.opPresetType.Name = "opPresetType";
			this.opPresetType.Size = new System.Drawing.Size(224, 88);
			this.opPresetType.TabIndex = 7;
			this.opPresetType.ValueChanged += new System.EventHandler(this.opPresetType_ValueChanged);
			// 
			// cmdSavePreset
			// 
			this.cmdSavePreset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdSavePreset.Enabled = false;
			this.cmdSavePreset.Location = new System.Drawing.Point(448, 224);
			this.cmdSavePreset.Name = "cmdSavePreset";
			this.cmdSavePreset.Size = new System.Drawing.Size(96, 24);
			this.cmdSavePreset.TabIndex = 10;
			this.cmdSavePreset.Text = "Save";
			this.cmdSavePreset.Click += new System.EventHandler(this.cmdSavePreset_Click);
			// 
			// ultraLabelEx1
			// 
			appearance19.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance19.ForeColor = System.Drawing.SystemColors.ControlLight;
			appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabelEx1.Appearance = appearance19;
			this.ultraLabelEx1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabelEx1.Location = new System.Drawing.Point(320, 171);
			this.ultraLabelEx1.Name = "ultraLabelEx1";
			this.ultraLabelEx1.Padding = new System.Drawing.Size(3, 0);
			this.ultraLabelEx1.Size = new System.Drawing.Size(224, 16);
			this.ultraLabelEx1.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader;
			this.ultraLabelEx1.TabIndex = 8;
			this.ultraLabelEx1.Text = "Save Preset To...";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblStandardFolderPath,
																								this.chSearchStandardFolder,
																								this.pictureBox1,
																								this.ultraLabel1,
																								this.label1,
																								this.pictureBox2,
																								this.ultraLabel2,
																								this.cmdAddPreset,
																								this.liUserDefinedFolders,
																								this.cmdRemovePreset,
																								this.chSearchCustomFolder,
																								this.lblCustomFolderPath});
			this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 24);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(580, 326);
			// 
			// lblStandardFolderPath
			// 
			this.lblStandardFolderPath.BackColor = System.Drawing.Color.Transparent;
			this.lblStandardFolderPath.Location = new System.Drawing.Point(56, 248);
			this.lblStandardFolderPath.Name = "lblStandardFolderPath";
			this.lblStandardFolderPath.Size = new System.Drawing.Size(504, 16);
			this.lblStandardFolderPath.TabIndex = 7;
			// 
			// chSearchStandardFolder
			// 
			this.chSearchStandardFolder.BackColor = System.Drawing.Color.Transparent;
			this.chSearchStandardFolder.Location = new System.Drawing.Point(40, 232);
			this.chSearchStandardFolder.Name = "chSearchStandardFolder";
			this.chSearchStandardFolder.Size = new System.Drawing.Size(520, 16);
			this.chSearchStandardFolder.TabIndex = 6;
			this.chSearchStandardFolder.Text = "Look for Presets in the built-in \'Standard\' folder";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 192);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 73;
			this.pictureBox1.TabStop = false;
			// 
			// ultraLabel1
			// 
			appearance20.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Appearance = appearance20;
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(40, 192);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(520, 32);
			this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraLabel1.TabIndex = 5;
			this.ultraLabel1.Text = "Check/uncheck options below to indicate which of the built-in Presets folders sho" +
				"uld be searched for Presets files.";
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(40, 168);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(520, 1);
			this.label1.TabIndex = 4;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(16, 16);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 70;
			this.pictureBox2.TabStop = false;
			// 
			// ultraLabel2
			// 
			appearance28.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Appearance = appearance28;
			this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Location = new System.Drawing.Point(40, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(520, 40);
			this.ultraLabel2.TabIndex = 0;
			this.ultraLabel2.Text = "Add/remove entries from the list below to indicate which user-defined folders sho" +
				"uld be searched for Presets files.  To temporarily exclude a particular folder, " +
				"clear its checkbox.";
			// 
			// cmdAddPreset
			// 
			this.cmdAddPreset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdAddPreset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.cmdAddPreset.Location = new System.Drawing.Point(472, 64);
			this.cmdAddPreset.Name = "cmdAddPreset";
			this.cmdAddPreset.Size = new System.Drawing.Size(88, 24);
			this.cmdAddPreset.TabIndex = 2;
			this.cmdAddPreset.Text = "Add...";
			this.cmdAddPreset.Click += new System.EventHandler(this.cmdAddPreset_Click);
			// 
			// liUserDefinedFolders
			// 
			this.liUserDefinedFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.liUserDefinedFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.liUserDefinedFolders.CheckOnClick = true;
			this.liUserDefinedFolders.ForeColor = System.Drawing.SystemColors.WindowText;
			this.liUserDefinedFolders.Location = new System.Drawing.Point(40, 64);
			this.liUserDefinedFolders.Name = "liUserDefinedFolders";
			this.liUserDefinedFolders.Size = new System.Drawing.Size(416, 82);
			this.liUserDefinedFolders.TabIndex = 1;
			this.liUserDefinedFolders.ThreeDCheckBoxes = true;
			this.liUserDefinedFolders.SelectedIndexChanged += new System.EventHandler(this.liUserDefinedFolders_SelectedIndexChanged);
			// 
			// cmdRemovePreset
			// 
			this.cmdRemovePreset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdRemovePreset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.cmdRemovePreset.Enabled = false;
			this.cmdRemovePreset.Location = new System.Drawing.Point(472, 96);
			this.cmdRemovePreset.Name = "cmdRemovePreset";
			this.cmdRemovePreset.Size = new System.Drawing.Size(88, 24);
			this.cmdRemovePreset.TabIndex = 3;
			this.cmdRemovePreset.Text = "Remove...";
			this.cmdRemovePreset.Click += new System.EventHandler(this.cmdRemovePreset_Click);
			// 
			// chSearchCustomFolder
			// 
			this.chSearchCustomFolder.BackColor = System.Drawing.Color.Transparent;
			this.chSearchCustomFolder.Location = new System.Drawing.Point(40, 280);
			this.chSearchCustomFolder.Name = "chSearchCustomFolder";
			this.chSearchCustomFolder.Size = new System.Drawing.Size(520, 16);
			this.chSearchCustomFolder.TabIndex = 8;
			this.chSearchCustomFolder.Text = "Look for Presets in the built-in \'Custom\' folder";
			// 
			// lblCustomFolderPath
			// 
			this.lblCustomFolderPath.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomFolderPath.Location = new System.Drawing.Point(56, 296);
			this.lblCustomFolderPath.Name = "lblCustomFolderPath";
			this.lblCustomFolderPath.Size = new System.Drawing.Size(504, 16);
			this.lblCustomFolderPath.TabIndex = 9;
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdOK.Location = new System.Drawing.Point(616, 37);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(88, 24);
			this.cmdOK.TabIndex = 0;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// tabMain
			// 
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tabMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.ultraTabSharedControlsPage1,
																				  this.ultraTabPageControl1,
																				  this.ultraTabPageControl3});
			this.tabMain.Location = new System.Drawing.Point(16, 16);
			this.tabMain.Name = "tabMain";
			this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabMain.Size = new System.Drawing.Size(584, 352);
			this.tabMain.TabIndex = 2;
			tab1.Key = "A";
			tab1.TabPage = this.ultraTabPageControl1;
			tab1.Text = "Save Current Control Settings as a Preset";
			tab2.Key = "B";
			tab2.TabPage = this.ultraTabPageControl3;
			tab2.Text = "Presets Folders";
			this.tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							  tab1,
																							  tab2});
			this.tabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMain_SelectedTabChanged);
			this.tabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tabMain_SelectedTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(580, 326);
			// 
			// errorProvider1
			// 
			this.errorProvider1.DataMember = null;
			// 
			// PresetsOptionsDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(714, 376);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabMain,
																		  this.cmdOK});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PresetsOptionsDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Presets Options";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PresetsOptionsDialog_Closing);
			this.Load += new System.EventHandler(this.PresetsOptionsDialog_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.coPresetsFolders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPresetName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPresetDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opPresetType)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
			this.tabMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private Properties

		/// <summary>
		/// Maps the option index to a type: 0 gives Look, 1 gives Behavior, and 2 (shown as "Both")
		/// gives Unknown. Unknown is also returned when nothing is checked (-1). SetupSavePresetTab
		/// applies the reverse mapping.
		/// </summary>
		private PresetType CurrentPresetType
		{
			get
			{
				switch (this.opPresetType.CheckedIndex)
				{
					case 0:
						return PresetType.Look;

					case 1:
						return PresetType.Behavior;

					case 2:
						return PresetType.Unknown;

					default:
						return PresetType.Unknown;
				}
			}
		}

		/// <summary>
		/// Created on first use and reused, so its description is set only once and the same
		/// browser serves every Add click.
		/// </summary>
		private IGFolderBrowser FolderBrowser
		{
			get
			{
				if ( this.folderBrowser == null )
				{
					this.folderBrowser = new IGFolderBrowser();
					this.folderBrowser.Description   = Infragistics.Shared.SR.GetString("PresetsOptions_Description");
				}

				return this.folderBrowser;
			}
		}

		internal string LastPresetNameSaved
		{
			get
			{
				return this.lastPresetNameSaved;
			}
		}

		internal PresetType LastPresetTypeSaved
		{
			get
			{
				return this.lastPresetTypeSaved;
			}
		}

		internal bool PresetSaved
		{
			get
			{
				return this.presetSaved;
			}
		}

		/// <summary>
		/// Created lazily on first access; every registry path and folder lookup in this dialog
		/// goes through this one instance.
		/// </summary>
		private PresetsManager PresetsManager
		{
			get
			{
				if ( this.presetsManager == null )
				{
					this.presetsManager = new PresetsManager();
				}

				return this.presetsManager;
			}
		}

		private bool SelectedTabIsSavePreset
		{
			get
			{
				return this.TabIsSavePresetTab(this.tabMain.SelectedTab.Index);
			}
		}

		private bool SelectedTabIsUserDefinedFolders
		{
			get
			{
				return this.TabIsUserDefinedFoldersTab(this.tabMain.SelectedTab.Index);
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Restores the saved position, using the current Left/Top when no value is stored.
		/// CreateSubKey creates the key if it is missing. A stored point that lies outside the
		/// bounds of the screen Screen.FromPoint returns is replaced by (0, 0), so the dialog is
		/// not placed off-screen. Any registry or conversion error is ignored, and the key is
		/// closed in finally.
		/// </summary>
		private void ApplySettingsFromRegistry()
		{
			RegistryKey regKey = null;

			try
			{
				regKey = Registry.ClassesRoot.CreateSubKey( this.PresetsManager.PresetsUserOptionsRegistryKey + @"\" + PRESETSOPTIONS_REG_KEY );

				if ( regKey != null )
				{
					int     x       = Convert.ToInt32( regKey.GetValue( "DialogX", this.Left ) );
					int     y       = Convert.ToInt32( regKey.GetValue( "DialogY", this.Top  ) );

					Point   p       = new Point( x, y );

					Screen  screen  = Screen.FromPoint( p );

					if ( screen.Bounds.Contains( p ) )
					{
						this.Location = p;
					}
					else
					{
						this.Location = new Point( 0, 0 );
					}
				}
			}
			catch
			{}
			finally
			{
				if ( regKey != null ) regKey.Close();
			}
		}

		/// <summary>
		/// Rebuilds the folder combo. Item 0 is always the default-folder literal. Each
		/// user-defined folder follows, with its PresetFolderInfo as the data value and its full
		/// path as the display text.
		/// </summary>
		private void LoadSavePresetFolderList()
		{
			int    priorIndex   = this.coPresetsFolders.SelectedIndex;

			this.coPresetsFolders.Items.Clear();

			this.coPresetsFolders.Items.Add( this.PresetsManager.DefaultPresetFolderLiteral );

			PresetFolderInfo[]  customFolders = this.PresetsManager.GetUserDefinedPresetsFolders( userDefinedFoldersRegKey, true, true, false );

			foreach ( PresetFolderInfo customFolder in customFolders )
			{
				if ( customFolder != null )
				{
					this.coPresetsFolders.Items.Add( customFolder, customFolder.DirectoryInfo.FullName );
				}
			}
			// maintain the user's prior choice if it still exists
			//
			if ( priorIndex > -1 && priorIndex < this.coPresetsFolders.Items.Count )
			{
				this.coPresetsFolders.SelectedIndex = priorIndex;
			}
			else
			{
				this.coPresetsFolders.SelectedIndex = 0;
			}
		}

		private void ResetSavePresetTextFields()
		{
			this.txtPresetName.Text        = string.Empty;
			this.txtPresetDescription.Text = string.Empty;
		}

		/// <summary>
		/// Stores the location and client size under the same key ApplySettingsFromRegistry reads.
		/// Errors are swallowed, so closing the dialog never fails on the registry.
		/// </summary>
		private void SaveSettingsToRegistry()
		{
			RegistryKey regKey = null;

			try
			{
				regKey = Registry.ClassesRoot.CreateSubKey( this.PresetsManager.PresetsUserOptionsRegistryKey + @"\" + PRESETSOPTIONS_REG_KEY );

				if ( regKey != null )
				{
					regKey.SetValue( "DialogX", this.Location.X );
					regKey.SetValue( "DialogY", this.Location.Y );

					regKey.SetValue( "DialogWidth",  this.ClientSize.Width );
					regKey.SetValue( "DialogHeight", this.ClientSize.Height );
				}
			}
			catch
			{
			}
			finally
			{
				if ( regKey != null ) regKey.Close();
			}
		}

		/// <summary>
		/// Save is enabled only when a type option is checked, the name and description are
		/// non-blank after trimming, and a folder is selected. Invalid name characters only set an
		/// error icon and do not disable Save.
		/// </summary>
		private void SetButtonsEnabledStatus()
		{
			this.cmdSavePreset.Enabled = 
				(
					this.opPresetType.CheckedIndex > -1 
					&& 
					this.txtPresetName.Text.Trim().Length > 0
					&& 
					this.txtPresetDescription.Text.Trim().Length > 0
					&&
					this.coPresetsFolders.SelectedIndex > -1
				);
		}

		/// <summary>
		/// Reloads the list on every visit. SelectedTabChanging has already written any edits when
		/// the tab was left, so the reload reflects them. If GetUserDefinedPresetsFolders returns
		/// null, the list is left as is and the write flag stays unset.
		/// </summary>
		private void SetupPresetsFoldersTab()
		{
			if (!userDefinedFoldersTabInitialized)
			{
				userDefinedFoldersTabInitialized = true;
			}

			PresetFolderInfo[] folderInfo = this.PresetsManager.GetUserDefinedPresetsFolders( userDefinedFoldersRegKey, false, false, true );

			if ( folderInfo != null )
			{
				this.liUserDefinedFolders.Items.Clear();

				foreach ( PresetFolderInfo pfi in folderInfo )
				{
					this.liUserDefinedFolders.Items.Add( pfi.DirectoryInfo.FullName, pfi.IsActive );
				}

				this.updateRegistryWithPresetsFolders = true;
			}

			// Show the current built-in search options;
			// UpdateRegistryWithBuiltInFolderSearchOptions writes them back.
			this.chSearchCustomFolder.Checked = this.PresetsManager.GetCustomFolderSearchOption  ();
			this.chSearchStandardFolder.Checked = this.PresetsManager.GetStandardFolderSearchOption();

			DirectoryInfo directory = null;

			// The true argument yields the Custom folder path and false yields the Standard one,
			// matching the labels they fill.
			directory = this.PresetsManager.GetPresetsFolderForType(this.targetControl.GetPresetTargetTypeName(), this.presetsPlatform, true);
			lblCustomFolderPath.Text = directory.FullName;

			directory = this.PresetsManager.GetPresetsFolderForType(this.targetControl.GetPresetTargetTypeName(), this.presetsPlatform, false);
			lblStandardFolderPath.Text = directory.FullName;
		}

		/// <summary>
		/// Type choice and text fields are reset only on the first visit, so later visits keep what
		/// the user typed. The folder combo is refreshed every time so folders added on the other
		/// tab appear.
		/// </summary>
		private void SetupSavePresetTab()
		{
			if (!savePresetTabInitialized)
			{
				// set the selected item of the opPresetType control
				// based on the Preset Type that was passed in to the
				// form on construction
				//
				switch (this.initialPresetType)
				{
					case PresetType.Unknown:
						this.opPresetType.CheckedIndex = 2;
						break;

					case PresetType.Look:
						this.opPresetType.CheckedIndex = 0;
						break;

					case PresetType.Behavior:
						this.opPresetType.CheckedIndex = 1;
						break;

				}
			
				this.ResetSavePresetTextFields();
				savePresetTabInitialized = true;
			}

			this.LoadSavePresetFolderList();
		}

		private bool TabIsSavePresetTab( int tabIndex )
		{
			return this.tabMain.Tabs[ tabIndex ].Key == TABPAGE_SAVEPRESET;
		}

		private bool TabIsUserDefinedFoldersTab( int tabIndex )
		{
			return this.tabMain.Tabs[ tabIndex ].Key == TABPAGE_USERDEFINEDFOLDERS;
		}

		private void UpdateRegistryWithBuiltInFolderSearchOptions()
		{
			this.PresetsManager.SetCustomFolderSearchOption  ( chSearchCustomFolder.Checked );
			this.PresetsManager.SetStandardFolderSearchOption( chSearchStandardFolder.Checked );
		}

		/// <summary>
		/// Replaces every Folder value with the current list in display order. For example, two
		/// items with only the first checked become Folder0 = "1,&lt;path0&gt;" and Folder1 =
		/// "0,&lt;path1&gt;".
		/// </summary>
		private void UpdateRegistryWithUserDefinedFolders()
		{
			RegistryKey regKey = Registry.CurrentUser.CreateSubKey( this.userDefinedFoldersRegKey );

			if ( regKey != null )
			{
				try
				{
					// Each entry is stored as "Folder<n>" with a "1," or "0," prefix for its
					// checked state; the old entries go first, so a removed folder stays removed.
					foreach ( string name in regKey.GetValueNames() ) if ( name.StartsWith( "Folder" ) ) regKey.DeleteValue( name );
					// Each value's index follows the list position, so indexes run from 0 to Count
					// - 1 without gaps.
					for ( int i = 0; i < this.liUserDefinedFolders.Items.Count; i++ )
					{
						String  val     = this.liUserDefinedFolders.GetItemCheckState( i ) == CheckState.Checked ? @"1," : @"0,";

						val     += this.liUserDefinedFolders.Items[i].ToString();

						regKey.SetValue( @"Folder" + i.ToString(), val );
					}
				}

				catch {}

				finally
				{
					if ( regKey != null ) regKey.Close();

					// Cleared in finally even if a write failed, so nothing is written again until
					// SetupPresetsFoldersTab reloads the list.
					this.updateRegistryWithPresetsFolders = false;
				}
			}
		}

		#endregion

		#region Control Event Handlers

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Resolves the target folder, saves through PresetsManager, and on success records the
		/// name and type for the caller.
		/// </summary>
		private void cmdSavePreset_Click(object sender, System.EventArgs e)
		{
			DirectoryInfo presetsFolder = null;

			// Matching is by display text, so a user folder whose full path equals the default
			// literal would be treated as the default folder. Typed text that picks no listed
			// folder has no folder to save to.
			if (this.coPresetsFolders.Text == this.PresetsManager.DefaultPresetFolderLiteral)
			{
				presetsFolder = this.PresetsManager.GetPresetsFolderForType(this.targetControl.GetPresetTargetTypeName(), PresetsPlatform.Win, true);
			}
			else
			{
				PresetFolderInfo pfi = this.coPresetsFolders.Value as PresetFolderInfo;

				if ( pfi != null )
				{
					presetsFolder = pfi.DirectoryInfo;
				}
			}

			if (presetsFolder == null)
			{
				MessageBox.Show(this, Infragistics.Shared.SR.GetString("EditPreset_SaveErrorText_NoFolder"), Infragistics.Shared.SR.GetString("EditPreset_SaveErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The two Prompt options let SavePreset ask the user about existing files. A null
			// result leaves the fields and the recorded state unchanged.
			PresetInfo presetInfo = this.PresetsManager.SavePreset(this.targetControl, this.CurrentPresetType,
				presetsFolder,
				this.txtPresetName.Text, 
				this.txtPresetDescription.Text, 
				PresetsFileExistsOption.Prompt,
				PresetsFileExistsOption.Prompt,
				(this.chMakeReadOnly.Checked ? PresetsFileReadOnlyOption.MakeReadOnly : PresetsFileReadOnlyOption.DontMakeReadOnly),
				true);

			if (presetInfo != null)
			{
				this.presetSaved = true;
				this.lastPresetNameSaved = this.txtPresetName.Text;
				this.lastPresetTypeSaved = this.CurrentPresetType;
				// Clearing the fields fires their ValueChanged handlers, which disable Save until
				// new text is entered.
				this.ResetSavePresetTextFields();
			}
		}

		private void cmdAddPreset_Click(object sender, System.EventArgs e)
		{
			DialogResult result = this.FolderBrowser.ShowDialog(this);
				
			// A cancelled browser or an empty path adds nothing. A new folder is added checked, so
			// it is active when the list is written.
			if ( result == DialogResult.OK && this.FolderBrowser.DirectoryPath.Length > 0)
			{
				this.liUserDefinedFolders.Items.Add( this.FolderBrowser.DirectoryPath, true );
			}		
		}

		private void cmdRemovePreset_Click(object sender, System.EventArgs e)
		{
			String  caption	= Infragistics.Shared.SR.GetString( "PresetsOptions_ConfirmRemoveMsgCaption" );
			String	text	= Infragistics.Shared.SR.GetString( "PresetsOptions_ConfirmRemoveMsgText", this.liUserDefinedFolders.Text );

			// The second button (No) is the default, so pressing Enter does not remove the folder.
			DialogResult dialogResult = MessageBox.Show( this, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 );

			if ( dialogResult == DialogResult.Yes )
			{
				// Remove is enabled only while an item is selected, so this index is at least 0.
				int currentSel = this.liUserDefinedFolders.SelectedIndex;

				this.liUserDefinedFolders.Items.RemoveAt( currentSel );

				// The selection moves to the item that took the removed one's place, or to the new
				// last item. For example, removing index 2 of 3 selects index 1. An empty list
				// leaves nothing selected.
				if ( this.liUserDefinedFolders.Items.Count > 0 )
				{
					if ( currentSel < this.liUserDefinedFolders.Items.Count )
					{
						this.liUserDefinedFolders.SelectedIndex = currentSel;
					}
					else
					{
						this.liUserDefinedFolders.SelectedIndex = this.liUserDefinedFolders.Items.Count - 1;
					}
				}
			}
		}

		private void liUserDefinedFolders_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.cmdRemovePreset.Enabled = this.liUserDefinedFolders.SelectedIndex > -1;
		}

		private void opPresetType_ValueChanged(object sender, System.EventArgs e)
		{
			this.SetButtonsEnabledStatus();
		}

		/// <summary>
		/// The position is restored before the tabs are hidden. dialogLoaded is set last, so
		/// SelectedTabChanging ignores any switches caused by hiding tabs.
		/// </summary>
		private void PresetsOptionsDialog_Load(object sender, System.EventArgs e)
		{
			this.ApplySettingsFromRegistry();
			this.tabMain.Tabs[ TABPAGE_SAVEPRESET     ].Visible = this.showSaveSettingsAsPresetTab;
			this.tabMain.Tabs[ TABPAGE_USERDEFINEDFOLDERS ].Visible = this.showUserDefinedFoldersTab;

			this.dialogLoaded = true;
		}

		/// <summary>
		/// The position is always saved. The folder list and built-in search options are written
		/// only if the folders tab has been loaded.
		/// </summary>
		private void PresetsOptionsDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveSettingsToRegistry();

			if ( this.updateRegistryWithPresetsFolders )
			{
				this.UpdateRegistryWithUserDefinedFolders();
				this.UpdateRegistryWithBuiltInFolderSearchOptions();
			}
		}

		/// <summary>
		/// Raised while the old tab is still selected, so this test checks the tab being left, not
		/// the one being entered.
		/// </summary>
		private void tabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			if ( this.dialogLoaded )
			{
				if ( this.SelectedTabIsUserDefinedFolders && this.updateRegistryWithPresetsFolders )
				{
					this.UpdateRegistryWithUserDefinedFolders();
					this.UpdateRegistryWithBuiltInFolderSearchOptions();
				}
			}
		}

		/// <summary>
		/// Raised after the switch, so the newly selected tab is the one set up.
		/// </summary>
		private void tabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if ( this.SelectedTabIsUserDefinedFolders )
			{
				this.SetupPresetsFoldersTab();
			}
			else if ( this.SelectedTabIsSavePreset )
			{
				this.SetupSavePresetTab();
			}
		}

		private void txtPresetName_ValueChanged(object sender, System.EventArgs e)
		{
			this.SetButtonsEnabledStatus();

			// The character list passed in is only inserted into the error message.
			// IsPresetNameValid decides validity, and an empty error string clears the icon.
			if (!PresetsManager.IsPresetNameValid(this.txtPresetName.Text))
			{
                string error = Infragistics.Shared.SR.GetString("EditPreset_InvalidCharactersError", @"\/:*?<>|""");

				errorProvider1.SetError(this.txtPresetName, error);
			}
			else
			{
				this.errorProvider1.SetError(this.txtPresetName, string.Empty);
			}
		}

		private void txtPresetDescription_ValueChanged(object sender, System.EventArgs e)
		{
			this.SetButtonsEnabledStatus();
		}

		#endregion
	}
}
