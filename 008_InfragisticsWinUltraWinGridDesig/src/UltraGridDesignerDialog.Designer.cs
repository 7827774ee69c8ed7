using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Infragistics.Win;
using System.ComponentModel.Design;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal partial class UltraGridDesignerDialog
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new Infragistics.Win.UltraLabelEx();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.imageList1 = new ImageList(this.components);
			this.cmdOK = new Infragistics.Win.Misc.UltraButton();
			this.cmdApply = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
			this.pnlMain = new Panel();
			this.pnlNavigation = new Panel();
			this.treeView1 = new UltraTree();
			this.pnlFrames = new Panel();
			this.tabMainDesigner = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlBasicSettings = new Panel();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.cmdDataSchema = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlBandColumnSettingsOK = new Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pnlBandColumnSettingsNG = new Panel();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.propertyGrid1 = new UltraPropPagePropertyGrid();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.cmdDataSchema2 = new Infragistics.Win.Misc.UltraButton();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cmdDesignColumnArrangement = new Infragistics.Win.Misc.UltraButton();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.pictureBox17 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.pictureBox21 = new System.Windows.Forms.PictureBox();
			this.lblColumnArrangementOverviewTitle = new Infragistics.Win.UltraLabelEx();
			this.lblBasicSettingsTitle = new Infragistics.Win.UltraLabelEx();
			this.lblDataSchemaTitle = new Infragistics.Win.UltraLabelEx();
			this.lblBandAndColumnSettingsOverviewTitle = new Infragistics.Win.UltraLabelEx();
			this.pnlPropertyGrid = new Panel();
			this.lblPropertyGridTitle = new Infragistics.Win.UltraLabelEx();
			this.cmdEditSchema = new Infragistics.Win.Misc.UltraButton();
			this.cmdBindToDataSource = new Infragistics.Win.Misc.UltraButton();
			this.label21 = new Label();
			this.pictureBox29 = new PictureBox();
			this.pictureBox30 = new PictureBox();
			this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlPresets = new Panel();
			this.pictureBox32 = new PictureBox();
			this.pictureBox34 = new PictureBox();
			this.cmdPresets = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.toolTip1 = new ToolTip(this.components);
			this.opColumnArrangementMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.gridPresetPreview = new UltraGrid();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPresets = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.txtPresetDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.coPresets = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmdApplyPreset = new Infragistics.Win.Misc.UltraButton();
			this.imageListPresets = new ImageList(this.components);
			this.lblPresetPreviewTitle = new Infragistics.Win.UltraLabelEx();
			this.cmdManagePresets = new Infragistics.Win.Misc.UltraButton();
			this.pnlLayoutsMain = new Panel();
			this.pictureBox15 = new PictureBox();
			this.pnlLayoutsTop = new Panel();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblPresetsTitle = new Infragistics.Win.UltraLabelEx();
			this.lblManageControlLayoutsTitle = new Infragistics.Win.UltraLabelEx();
			this.lblManagePresetsTitle = new Infragistics.Win.UltraLabelEx();
			this.imageList2 = new ImageList(this.components);
			this.pnlPresetPreview = new Panel();
			this.pnlPresetLeft = new Panel();
			this.pnlControlSettingsTop = new Panel();
			this.pictureBox13 = new PictureBox();
			this.pictureBox31 = new PictureBox();
			this.pnlControlSettingsMain = new Panel();
			this.lblControlSettingsHeading1 = new Label();
			this.lblControlSettingsHeading2 = new Label();
			this.lblControlSettingsTitle = new Infragistics.Win.UltraLabelEx();
			this.splitterMain = new Splitter();
			this.splitterPresets = new Splitter();
			this.tabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlDesignerNavButtons = new Panel();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.cmdPreferences = new Infragistics.Win.Misc.UltraButton();
			this.opPresetMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.imageListPresets2 = new ImageList(this.components);
			this.panel1 = new Panel();
			this.cmdNewPreset = new Infragistics.Win.Misc.UltraButton();
			this.cmdDeletePreset = new Infragistics.Win.Misc.UltraButton();
			this.cmdPresetsMoreOptions = new Infragistics.Win.Misc.UltraButton();
			this.cmdEditPreset = new Infragistics.Win.Misc.UltraButton();
			this.lblManageControlLayoutsHeading1 = new Label();
			this.lblCurrentSchema = new Label();
			this.lblManagePresetsHeading1 = new Label();
			this.lblPresetsHeading1 = new Label();
			this.lblEditSchemaNote = new Label();
			this.lblBindToDataSourceNote = new Label();
			this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabelEx2 = new Infragistics.Win.UltraLabelEx();
			this.pnlFeaturePicker = new Panel();
			this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabelEx3 = new Infragistics.Win.UltraLabelEx();
			this.pnlAppearanceBrowser = new Panel();
			this.label10 = new Label();
			this.cmdFeaturePicker = new Infragistics.Win.Misc.UltraButton();
			this.lblPresetsHeading5 = new Label();
			this.lblPresetsHeading4 = new Label();
			this.lblPresetsHeading3 = new Label();
			this.lblPresetsHeading2 = new Label();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.label11 = new Label();
			this.pictureBox20 = new PictureBox();
			this.pictureBox22 = new PictureBox();
			this.cmdAppearanceBrowser = new Infragistics.Win.Misc.UltraButton();
			this.pictureBox23 = new PictureBox();
			this.pictureBox24 = new PictureBox();
			this.lblBeforeApplyPreset = new Infragistics.Win.Misc.UltraLabel();
			this.lblBasicSettings1 = new Label();
			this.lblBasicSettingsHeading4 = new Label();
			this.lblBasicSettingsHeading1 = new Label();
			this.lblBasicSettingsHeading2 = new Label();
			this.lblBasicSettingsHeading1_1 = new Label();
			this.lblBasicSettingsHeading1_2 = new Label();
			this.lblBasicSettingsHeading2_1 = new Label();
			this.lblBasicSettingsHeading2_2 = new Label();
			this.lblBasicSettingsHeading3_2 = new Label();
			this.lblBasicSettingsHeading3 = new Label();
			this.lblBasicSettingsHeading3_1 = new Label();
			this.lblBasicSettingsHeading4_1 = new Label();
			this.lblBasicSettingsHeading4_2 = new Label();
			this.lblColumnArrangementHeading3_1 = new Label();
			this.lblColumnArrangementHeading3 = new Label();
			this.lblColumnArrangementHeading2 = new Label();
			this.lblColumnArrangementHeading1 = new Label();
			this.lblColumnArrangementOverview1 = new Label();
			this.lblColumnArrangementHeading1_1 = new Label();
			this.lblColumnArrangementHeading1_2 = new Label();
			this.lblColumnArrangementHeading2_1 = new Label();
			this.lblDataSchema1 = new Label();
			this.lblDataSchemaHeading1 = new Label();
			this.lblDataSchemaHeading1_3 = new Label();
			this.lblDataSchemaHeading1_1 = new Label();
			this.lblDataSchemaHeading1_2 = new Label();
			this.lblDataSchemaHeading2 = new Label();
			this.lblBandAndColumnSettingsHeading6 = new Label();
			this.lblBandAndColumnSettingsHeading1 = new Label();
			this.lblBandAndColumnSettingsHeading5 = new Label();
			this.lblBandAndColumnSettingsHeading3 = new Label();
			this.lblBandAndColumnSettingsHeading2 = new Label();
			this.lblBandAndColumnSettingsHeading4 = new Label();
			this.lblBandAndColumnSettingsHeading7 = new Label();
			this.lblBandAndColumnSettingsHeading8 = new Label();
			this.basicSettingsPageControl = new BasicSettingsPageControl();
			this.dataSchemaPageControl = new DataSchemaPageControl();
			this.cmdOpenInBrowser = new Infragistics.Win.Misc.UltraButton();
			this.chkIsDefaultPreset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			Infragistics.Win.UltraWinTabControl.UltraTab[] mainDesignerTabs = new Infragistics.Win.UltraWinTabControl.UltraTab[15];
			Infragistics.Win.UltraWinTabControl.UltraTab[] presetTabs = new Infragistics.Win.UltraWinTabControl.UltraTab[3];
			Infragistics.Win.UltraWinTabControl.UltraTab[] modeTabs = new Infragistics.Win.UltraWinTabControl.UltraTab[2];
			((System.ComponentModel.ISupportInitialize)(this.tabMainDesigner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opColumnArrangementMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPresetPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPresets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPresetDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.coPresets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opPresetMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.pnlNavigation.SuspendLayout();
			this.pnlFrames.SuspendLayout();
			this.tabMainDesigner.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.pnlBasicSettings.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.ultraTabPageControl6.SuspendLayout();
			this.pnlBandColumnSettingsOK.SuspendLayout();
			this.pnlBandColumnSettingsNG.SuspendLayout();
			this.ultraTabPageControl7.SuspendLayout();
			this.ultraTabPageControl8.SuspendLayout();
			this.ultraTabPageControl9.SuspendLayout();
			this.ultraTabPageControl10.SuspendLayout();
			this.ultraTabPageControl11.SuspendLayout();
			this.pnlPropertyGrid.SuspendLayout();
			this.ultraTabPageControl14.SuspendLayout();
			this.pnlPresets.SuspendLayout();
			this.ultraTabPageControl15.SuspendLayout();
			this.ultraTabPageControl16.SuspendLayout();
			this.ultraTabPageControl17.SuspendLayout();
			this.ultraTabPageControl18.SuspendLayout();
			this.tabPresets.SuspendLayout();
			this.pnlLayoutsMain.SuspendLayout();
			this.pnlLayoutsTop.SuspendLayout();
			this.ultraTabPageControl5.SuspendLayout();
			this.pnlPresetPreview.SuspendLayout();
			this.pnlPresetLeft.SuspendLayout();
			this.pnlControlSettingsTop.SuspendLayout();
			this.pnlControlSettingsMain.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.ultraTabPageControl19.SuspendLayout();
			this.ultraTabPageControl20.SuspendLayout();
			this.pnlDesignerNavButtons.SuspendLayout();
			this.panel1.SuspendLayout();
			this.ultraTabPageControl12.SuspendLayout();
			this.pnlFeaturePicker.SuspendLayout();
			this.ultraTabPageControl13.SuspendLayout();
			this.pnlAppearanceBrowser.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Name = "lblTitle";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(8, 8);
			this.pictureBox3.Size = new System.Drawing.Size(24, 24);
			this.pictureBox3.Name = "pictureBox3";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Location = new System.Drawing.Point(476, 533);
			this.cmdOK.Size = new System.Drawing.Size(75, 26);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdApply
			// 
			this.cmdApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdApply.Location = new System.Drawing.Point(638, 533);
			this.cmdApply.Size = new System.Drawing.Size(75, 26);
			this.cmdApply.Name = "cmdApply";
			this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.Location = new System.Drawing.Point(557, 533);
			this.cmdCancel.Size = new System.Drawing.Size(75, 26);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tabMain});
			// 
			// pnlNavigation
			// 
			this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNavigation.Name = "pnlNavigation";
			this.pnlNavigation.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.treeView1,
				this.pnlDesignerNavButtons});
			this.pnlNavigation.Width = 200;
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.Name = "treeView1";
			this.treeView1.HideSelection = false;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeView1_AfterExpand);
			this.treeView1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeView1_AfterSelect);
			this.treeView1.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.treeView1_BeforeSelect);
			// 
			// pnlFrames
			// 
			this.pnlFrames.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFrames.Name = "pnlFrames";
			this.pnlFrames.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tabMainDesigner});
			// 
			// tabMainDesigner
			// 
			this.tabMainDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMainDesigner.Name = "tabMainDesigner";
			this.tabMainDesigner.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl1);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl2);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl3);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl4);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl6);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl7);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl8);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl9);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl10);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl11);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl14);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl15);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl5);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl12);
			this.tabMainDesigner.Controls.Add(this.ultraTabPageControl13);
			mainDesignerTabs[0] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[0].Key = "A";
			mainDesignerTabs[0].TabPage = this.ultraTabPageControl1;
			mainDesignerTabs[0].Text = "A";
			mainDesignerTabs[1] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[1].Key = "B";
			mainDesignerTabs[1].TabPage = this.ultraTabPageControl2;
			mainDesignerTabs[1].Text = "B";
			mainDesignerTabs[2] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[2].Key = "C";
			mainDesignerTabs[2].TabPage = this.ultraTabPageControl3;
			mainDesignerTabs[2].Text = "C";
			mainDesignerTabs[3] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[3].Key = "D";
			mainDesignerTabs[3].TabPage = this.ultraTabPageControl4;
			mainDesignerTabs[3].Text = "D";
			mainDesignerTabs[4] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[4].Key = "E";
			mainDesignerTabs[4].TabPage = this.ultraTabPageControl6;
			mainDesignerTabs[4].Text = "E";
			mainDesignerTabs[5] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[5].Key = "F";
			mainDesignerTabs[5].TabPage = this.ultraTabPageControl7;
			mainDesignerTabs[5].Text = "F";
			mainDesignerTabs[6] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[6].Key = "G";
			mainDesignerTabs[6].TabPage = this.ultraTabPageControl8;
			mainDesignerTabs[6].Text = "G";
			mainDesignerTabs[7] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[7].Key = "H";
			mainDesignerTabs[7].TabPage = this.ultraTabPageControl9;
			mainDesignerTabs[7].Text = "H";
			mainDesignerTabs[8] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[8].Key = "I";
			mainDesignerTabs[8].TabPage = this.ultraTabPageControl10;
			mainDesignerTabs[8].Text = "I";
			mainDesignerTabs[9] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[9].Key = "J";
			mainDesignerTabs[9].TabPage = this.ultraTabPageControl11;
			mainDesignerTabs[9].Text = "J";
			mainDesignerTabs[10] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[10].Key = "K";
			mainDesignerTabs[10].TabPage = this.ultraTabPageControl14;
			mainDesignerTabs[10].Text = "K";
			mainDesignerTabs[11] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[11].Key = "L";
			mainDesignerTabs[11].TabPage = this.ultraTabPageControl15;
			mainDesignerTabs[11].Text = "L";
			mainDesignerTabs[12] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[12].Key = "M";
			mainDesignerTabs[12].TabPage = this.ultraTabPageControl5;
			mainDesignerTabs[12].Text = "M";
			mainDesignerTabs[13] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[13].Key = "N";
			mainDesignerTabs[13].TabPage = this.ultraTabPageControl12;
			mainDesignerTabs[13].Text = "N";
			mainDesignerTabs[14] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			mainDesignerTabs[14].Key = "O";
			mainDesignerTabs[14].TabPage = this.ultraTabPageControl13;
			mainDesignerTabs[14].Text = "O";
			this.tabMainDesigner.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabMainDesigner.Tabs.AddRange(mainDesignerTabs);
			this.tabMainDesigner.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tabMainDesigner.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMainDesigner_SelectedTabChanged);
			this.tabMainDesigner.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tabMainDesigner_SelectedTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlBasicSettings,
				this.lblBasicSettingsTitle});
			// 
			// pnlBasicSettings
			// 
			this.pnlBasicSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBasicSettings.Name = "pnlBasicSettings";
			this.pnlBasicSettings.AutoScroll = true;
			this.pnlBasicSettings.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cmdDataSchema,
				this.cmdPresets,
				this.cmdManagePresets,
				this.cmdFeaturePicker,
				this.cmdAppearanceBrowser,
				this.lblBasicSettings1,
				this.lblBasicSettingsHeading4,
				this.lblBasicSettingsHeading1,
				this.lblBasicSettingsHeading2,
				this.lblBasicSettingsHeading1_1,
				this.lblBasicSettingsHeading1_2,
				this.lblBasicSettingsHeading2_1,
				this.lblBasicSettingsHeading2_2,
				this.lblBasicSettingsHeading3_2,
				this.lblBasicSettingsHeading3,
				this.lblBasicSettingsHeading3_1,
				this.lblBasicSettingsHeading4_1,
				this.lblBasicSettingsHeading4_2});
			// 
			// pictureBox7
			// 
			this.pictureBox7.Location = new System.Drawing.Point(8, 36);
			this.pictureBox7.Size = new System.Drawing.Size(24, 24);
			this.pictureBox7.Name = "pictureBox7";
			// 
			// cmdDataSchema
			// 
			this.cmdDataSchema.Location = new System.Drawing.Point(8, 104);
			this.cmdDataSchema.Size = new System.Drawing.Size(400, 26);
			this.cmdDataSchema.Name = "cmdDataSchema";
			this.cmdDataSchema.Click += new System.EventHandler(this.cmdDataSchema_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblColumnArrangementOverviewTitle,
				this.lblColumnArrangementOverview1,
				this.lblColumnArrangementHeading1,
				this.lblColumnArrangementHeading1_1,
				this.lblColumnArrangementHeading1_2,
				this.lblColumnArrangementHeading2,
				this.lblColumnArrangementHeading2_1,
				this.lblColumnArrangementHeading3,
				this.lblColumnArrangementHeading3_1,
				this.opColumnArrangementMode,
				this.cmdDesignColumnArrangement});
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataSchemaTitle,
				this.lblDataSchema1,
				this.lblCurrentSchema,
				this.cmdEditSchema,
				this.lblEditSchemaNote,
				this.cmdBindToDataSource,
				this.lblBindToDataSourceNote,
				this.lblDataSchemaHeading1,
				this.lblDataSchemaHeading1_1,
				this.lblDataSchemaHeading1_2,
				this.lblDataSchemaHeading1_3,
				this.lblDataSchemaHeading2});
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlBandColumnSettingsOK,
				this.pnlBandColumnSettingsNG,
				this.lblBandAndColumnSettingsOverviewTitle});
			// 
			// pnlBandColumnSettingsOK
			// 
			this.pnlBandColumnSettingsOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBandColumnSettingsOK.Name = "pnlBandColumnSettingsOK";
			this.pnlBandColumnSettingsOK.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox4,
				this.lblBandAndColumnSettingsHeading1,
				this.lblBandAndColumnSettingsHeading2,
				this.lblBandAndColumnSettingsHeading3,
				this.lblBandAndColumnSettingsHeading4,
				this.lblBandAndColumnSettingsHeading5,
				this.lblBandAndColumnSettingsHeading6,
				this.lblBandAndColumnSettingsHeading7,
				this.lblBandAndColumnSettingsHeading8});
			// 
			// pictureBox4
			// 
			this.pictureBox4.Location = new System.Drawing.Point(8, 8);
			this.pictureBox4.Size = new System.Drawing.Size(24, 24);
			this.pictureBox4.Name = "pictureBox4";
			// 
			// pnlBandColumnSettingsNG
			// 
			this.pnlBandColumnSettingsNG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBandColumnSettingsNG.Name = "pnlBandColumnSettingsNG";
			this.pnlBandColumnSettingsNG.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pictureBox5,
				this.cmdDataSchema2});
			this.pnlBandColumnSettingsNG.Visible = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Location = new System.Drawing.Point(8, 8);
			this.pictureBox5.Size = new System.Drawing.Size(24, 24);
			this.pictureBox5.Name = "pictureBox5";
			// 
			// ultraTabPageControl7
			// 
			this.ultraTabPageControl7.Name = "ultraTabPageControl7";
			// 
			// ultraTabPageControl8
			// 
			this.ultraTabPageControl8.Name = "ultraTabPageControl8";
			this.ultraTabPageControl8.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlControlSettingsMain,
				this.pnlControlSettingsTop,
				this.lblControlSettingsTitle});
			// 
			// ultraTabPageControl9
			// 
			this.ultraTabPageControl9.Name = "ultraTabPageControl9";
			this.ultraTabPageControl9.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlPresetPreview,
				this.splitterPresets,
				this.pnlPresetLeft,
				this.tabPresets,
				this.lblManagePresetsHeading1,
				this.lblManagePresetsTitle,
				this.panel1});
			// 
			// ultraTabPageControl10
			// 
			this.ultraTabPageControl10.Name = "ultraTabPageControl10";
			this.ultraTabPageControl10.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlPropertyGrid,
				this.lblPropertyGridTitle});
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			// 
			// pictureBox8
			// 
			this.pictureBox8.Location = new System.Drawing.Point(8, 94);
			this.pictureBox8.Size = new System.Drawing.Size(24, 24);
			this.pictureBox8.Name = "pictureBox8";
			// 
			// cmdDataSchema2
			// 
			this.cmdDataSchema2.Location = new System.Drawing.Point(40, 8);
			this.cmdDataSchema2.Size = new System.Drawing.Size(200, 26);
			this.cmdDataSchema2.Name = "cmdDataSchema2";
			this.cmdDataSchema2.Click += new System.EventHandler(this.cmdDataSchema_Click);
			// 
			// pictureBox9
			// 
			this.pictureBox9.Location = new System.Drawing.Point(8, 122);
			this.pictureBox9.Size = new System.Drawing.Size(24, 24);
			this.pictureBox9.Name = "pictureBox9";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(8, 150);
			this.label39.Size = new System.Drawing.Size(400, 20);
			this.label39.Name = "label39";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(8, 178);
			this.label43.Size = new System.Drawing.Size(400, 20);
			this.label43.Name = "label43";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(8, 206);
			this.label48.Size = new System.Drawing.Size(400, 20);
			this.label48.Name = "label48";
			// 
			// ultraTabPageControl11
			// 
			this.ultraTabPageControl11.Name = "ultraTabPageControl11";
			// 
			// cmdDesignColumnArrangement
			// 
			this.cmdDesignColumnArrangement.Location = new System.Drawing.Point(8, 286);
			this.cmdDesignColumnArrangement.Size = new System.Drawing.Size(400, 26);
			this.cmdDesignColumnArrangement.Name = "cmdDesignColumnArrangement";
			this.cmdDesignColumnArrangement.Click += new System.EventHandler(this.cmdDesignColumnArrangement_Click);
			// 
			// pictureBox10
			// 
			this.pictureBox10.Location = new System.Drawing.Point(8, 234);
			this.pictureBox10.Size = new System.Drawing.Size(24, 24);
			this.pictureBox10.Name = "pictureBox10";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 262);
			this.label37.Size = new System.Drawing.Size(400, 20);
			this.label37.Name = "label37";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(8, 290);
			this.label49.Size = new System.Drawing.Size(400, 20);
			this.label49.Name = "label49";
			// 
			// pictureBox14
			// 
			this.pictureBox14.Location = new System.Drawing.Point(8, 318);
			this.pictureBox14.Size = new System.Drawing.Size(24, 24);
			this.pictureBox14.Name = "pictureBox14";
			// 
			// pictureBox6
			// 
			this.pictureBox6.Location = new System.Drawing.Point(8, 346);
			this.pictureBox6.Size = new System.Drawing.Size(24, 24);
			this.pictureBox6.Name = "pictureBox6";
			// 
			// pictureBox11
			// 
			this.pictureBox11.Location = new System.Drawing.Point(8, 374);
			this.pictureBox11.Size = new System.Drawing.Size(24, 24);
			this.pictureBox11.Name = "pictureBox11";
			// 
			// pictureBox12
			// 
			this.pictureBox12.Location = new System.Drawing.Point(8, 402);
			this.pictureBox12.Size = new System.Drawing.Size(24, 24);
			this.pictureBox12.Name = "pictureBox12";
			// 
			// pictureBox16
			// 
			this.pictureBox16.Location = new System.Drawing.Point(8, 430);
			this.pictureBox16.Size = new System.Drawing.Size(24, 24);
			this.pictureBox16.Name = "pictureBox16";
			// 
			// pictureBox17
			// 
			this.pictureBox17.Location = new System.Drawing.Point(8, 458);
			this.pictureBox17.Size = new System.Drawing.Size(24, 24);
			this.pictureBox17.Name = "pictureBox17";
			// 
			// pictureBox18
			// 
			this.pictureBox18.Location = new System.Drawing.Point(8, 486);
			this.pictureBox18.Size = new System.Drawing.Size(24, 24);
			this.pictureBox18.Name = "pictureBox18";
			// 
			// pictureBox19
			// 
			this.pictureBox19.Location = new System.Drawing.Point(8, 514);
			this.pictureBox19.Size = new System.Drawing.Size(24, 24);
			this.pictureBox19.Name = "pictureBox19";
			// 
			// pictureBox21
			// 
			this.pictureBox21.Location = new System.Drawing.Point(8, 542);
			this.pictureBox21.Size = new System.Drawing.Size(24, 24);
			this.pictureBox21.Name = "pictureBox21";
			// 
			// lblColumnArrangementOverviewTitle
			// 
			this.lblColumnArrangementOverviewTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblColumnArrangementOverviewTitle.Height = 24;
			this.lblColumnArrangementOverviewTitle.Name = "lblColumnArrangementOverviewTitle";
			// 
			// lblBasicSettingsTitle
			// 
			this.lblBasicSettingsTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBasicSettingsTitle.Height = 24;
			this.lblBasicSettingsTitle.Name = "lblBasicSettingsTitle";
			// 
			// lblDataSchemaTitle
			// 
			this.lblDataSchemaTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDataSchemaTitle.Height = 24;
			this.lblDataSchemaTitle.Name = "lblDataSchemaTitle";
			// 
			// lblBandAndColumnSettingsOverviewTitle
			// 
			this.lblBandAndColumnSettingsOverviewTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBandAndColumnSettingsOverviewTitle.Height = 24;
			this.lblBandAndColumnSettingsOverviewTitle.Name = "lblBandAndColumnSettingsOverviewTitle";
			// 
			// pnlPropertyGrid
			// 
			this.pnlPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPropertyGrid.Name = "pnlPropertyGrid";
			this.pnlPropertyGrid.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.propertyGrid1});
			// 
			// lblPropertyGridTitle
			// 
			this.lblPropertyGridTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPropertyGridTitle.Height = 24;
			this.lblPropertyGridTitle.Name = "lblPropertyGridTitle";
			// 
			// cmdEditSchema
			// 
			this.cmdEditSchema.Location = new System.Drawing.Point(8, 88);
			this.cmdEditSchema.Size = new System.Drawing.Size(400, 26);
			this.cmdEditSchema.Name = "cmdEditSchema";
			this.cmdEditSchema.Click += new System.EventHandler(this.cmdEditSchema_Click);
			// 
			// cmdBindToDataSource
			// 
			this.cmdBindToDataSource.Location = new System.Drawing.Point(8, 146);
			this.cmdBindToDataSource.Size = new System.Drawing.Size(400, 26);
			this.cmdBindToDataSource.Name = "cmdBindToDataSource";
			this.cmdBindToDataSource.Click += new System.EventHandler(this.cmdBindToDataSource_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 570);
			this.label21.Size = new System.Drawing.Size(400, 20);
			this.label21.Name = "label21";
			// 
			// pictureBox29
			// 
			this.pictureBox29.Location = new System.Drawing.Point(8, 598);
			this.pictureBox29.Size = new System.Drawing.Size(24, 24);
			this.pictureBox29.Name = "pictureBox29";
			// 
			// pictureBox30
			// 
			this.pictureBox30.Location = new System.Drawing.Point(8, 626);
			this.pictureBox30.Size = new System.Drawing.Size(24, 24);
			this.pictureBox30.Name = "pictureBox30";
			// 
			// ultraTabPageControl14
			// 
			this.ultraTabPageControl14.Name = "ultraTabPageControl14";
			this.ultraTabPageControl14.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlPresets,
				this.lblPresetsTitle});
			// 
			// pnlPresets
			// 
			this.pnlPresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPresets.Name = "pnlPresets";
			this.pnlPresets.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblPresetsHeading1,
				this.lblPresetsHeading2,
				this.lblPresetsHeading3,
				this.lblPresetsHeading4,
				this.lblPresetsHeading5});
			// 
			// pictureBox32
			// 
			this.pictureBox32.Location = new System.Drawing.Point(8, 654);
			this.pictureBox32.Size = new System.Drawing.Size(24, 24);
			this.pictureBox32.Name = "pictureBox32";
			// 
			// pictureBox34
			// 
			this.pictureBox34.Location = new System.Drawing.Point(8, 682);
			this.pictureBox34.Size = new System.Drawing.Size(24, 24);
			this.pictureBox34.Name = "pictureBox34";
			// 
			// cmdPresets
			// 
			this.cmdPresets.Location = new System.Drawing.Point(8, 208);
			this.cmdPresets.Size = new System.Drawing.Size(196, 26);
			this.cmdPresets.Name = "cmdPresets";
			this.cmdPresets.Click += new System.EventHandler(this.cmdPresets_Click);
			// 
			// ultraTabPageControl15
			// 
			this.ultraTabPageControl15.Name = "ultraTabPageControl15";
			this.ultraTabPageControl15.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlLayoutsMain,
				this.pnlLayoutsTop,
				this.lblManageControlLayoutsTitle});
			// 
			// opColumnArrangementMode
			// 
			this.opColumnArrangementMode.Location = new System.Drawing.Point(8, 256);
			this.opColumnArrangementMode.Size = new System.Drawing.Size(400, 26);
			this.opColumnArrangementMode.Name = "opColumnArrangementMode";
			this.opColumnArrangementMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				new Infragistics.Win.ValueListItem(0, "0"),
				new Infragistics.Win.ValueListItem(1, "1")});
			this.opColumnArrangementMode.CheckedIndex = 0;
			this.opColumnArrangementMode.ValueChanged += new System.EventHandler(this.opColumnArrangementMode_ValueChanged);
			// 
			// gridPresetPreview
			// 
			this.gridPresetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPresetPreview.Name = "gridPresetPreview";
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			// 
			// ultraTabPageControl16
			// 
			this.ultraTabPageControl16.Name = "ultraTabPageControl16";
			// 
			// ultraTabPageControl17
			// 
			this.ultraTabPageControl17.Name = "ultraTabPageControl17";
			// 
			// ultraTabPageControl18
			// 
			this.ultraTabPageControl18.Name = "ultraTabPageControl18";
			// 
			// tabPresets
			// 
			// The preset type tabs share the presets list, apply button and preview below them.
			this.tabPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabPresets.Height = 26;
			this.tabPresets.Name = "tabPresets";
			this.tabPresets.Controls.Add(this.ultraTabSharedControlsPage2);
			this.tabPresets.Controls.Add(this.ultraTabPageControl16);
			this.tabPresets.Controls.Add(this.ultraTabPageControl17);
			this.tabPresets.Controls.Add(this.ultraTabPageControl18);
			presetTabs[0] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			presetTabs[0].Key = "Look";
			presetTabs[0].TabPage = this.ultraTabPageControl16;
			presetTabs[0].Text = "Look";
			presetTabs[1] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			presetTabs[1].Key = "Behavior";
			presetTabs[1].TabPage = this.ultraTabPageControl17;
			presetTabs[1].Text = "Behavior";
			presetTabs[2] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			presetTabs[2].Key = "All";
			presetTabs[2].TabPage = this.ultraTabPageControl18;
			presetTabs[2].Text = "All";
			this.tabPresets.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.tabPresets.Tabs.AddRange(presetTabs);
			this.tabPresets.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPresets_SelectedTabChanged);
			this.tabPresets.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tabPresets_SelectedTabChanging);
			// 
			// txtPresetDescription
			// 
			this.txtPresetDescription.Location = new System.Drawing.Point(8, 38);
			this.txtPresetDescription.Size = new System.Drawing.Size(244, 80);
			this.txtPresetDescription.Name = "txtPresetDescription";
			this.txtPresetDescription.Multiline = true;
			this.txtPresetDescription.ReadOnly = true;
			// 
			// coPresets
			// 
			this.coPresets.Location = new System.Drawing.Point(8, 8);
			this.coPresets.Size = new System.Drawing.Size(244, 26);
			this.coPresets.Name = "coPresets";
			this.coPresets.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.coPresets.ImageList = this.imageListPresets;
			this.coPresets.SelectionChanged += new System.EventHandler(this.coPresets_SelectionChanged);
			this.coPresets.ValueChanged += new System.EventHandler(this.coPresets_ValueChanged);
			// 
			// cmdApplyPreset
			// 
			this.cmdApplyPreset.Location = new System.Drawing.Point(8, 202);
			this.cmdApplyPreset.Size = new System.Drawing.Size(244, 26);
			this.cmdApplyPreset.Name = "cmdApplyPreset";
			this.cmdApplyPreset.Click += new System.EventHandler(this.cmdApplyPreset_Click);
			// 
			// imageListPresets
			// 
			this.imageListPresets.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListPresets.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// lblPresetPreviewTitle
			// 
			this.lblPresetPreviewTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPresetPreviewTitle.Height = 24;
			this.lblPresetPreviewTitle.Name = "lblPresetPreviewTitle";
			// 
			// cmdManagePresets
			// 
			this.cmdManagePresets.Location = new System.Drawing.Point(212, 208);
			this.cmdManagePresets.Size = new System.Drawing.Size(196, 26);
			this.cmdManagePresets.Name = "cmdManagePresets";
			this.cmdManagePresets.Click += new System.EventHandler(this.cmdManagePresets_Click);
			// 
			// pnlLayoutsMain
			// 
			this.pnlLayoutsMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLayoutsMain.Name = "pnlLayoutsMain";
			// 
			// pictureBox15
			// 
			this.pictureBox15.Location = new System.Drawing.Point(8, 770);
			this.pictureBox15.Size = new System.Drawing.Size(24, 24);
			this.pictureBox15.Name = "pictureBox15";
			// 
			// pnlLayoutsTop
			// 
			this.pnlLayoutsTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlLayoutsTop.Name = "pnlLayoutsTop";
			this.pnlLayoutsTop.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblManageControlLayoutsHeading1});
			this.pnlLayoutsTop.Height = 60;
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cmdOpenInBrowser});
			// 
			// lblPresetsTitle
			// 
			this.lblPresetsTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPresetsTitle.Height = 24;
			this.lblPresetsTitle.Name = "lblPresetsTitle";
			// 
			// lblManageControlLayoutsTitle
			// 
			this.lblManageControlLayoutsTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblManageControlLayoutsTitle.Height = 24;
			this.lblManageControlLayoutsTitle.Name = "lblManageControlLayoutsTitle";
			// 
			// lblManagePresetsTitle
			// 
			this.lblManagePresetsTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblManagePresetsTitle.Height = 24;
			this.lblManagePresetsTitle.Name = "lblManagePresetsTitle";
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// pnlPresetPreview
			// 
			this.pnlPresetPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPresetPreview.Name = "pnlPresetPreview";
			this.pnlPresetPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.gridPresetPreview,
				this.lblPresetPreviewTitle});
			// 
			// pnlPresetLeft
			// 
			this.pnlPresetLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlPresetLeft.Name = "pnlPresetLeft";
			this.pnlPresetLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.coPresets,
				this.txtPresetDescription,
				this.lblBeforeApplyPreset,
				this.opPresetMode,
				this.cmdApplyPreset});
			this.pnlPresetLeft.Width = 260;
			// 
			// pnlControlSettingsTop
			// 
			this.pnlControlSettingsTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlControlSettingsTop.Name = "pnlControlSettingsTop";
			this.pnlControlSettingsTop.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblControlSettingsHeading1,
				this.lblControlSettingsHeading2});
			this.pnlControlSettingsTop.Height = 60;
			// 
			// pictureBox13
			// 
			this.pictureBox13.Location = new System.Drawing.Point(8, 798);
			this.pictureBox13.Size = new System.Drawing.Size(24, 24);
			this.pictureBox13.Name = "pictureBox13";
			// 
			// pictureBox31
			// 
			this.pictureBox31.Location = new System.Drawing.Point(8, 826);
			this.pictureBox31.Size = new System.Drawing.Size(24, 24);
			this.pictureBox31.Name = "pictureBox31";
			// 
			// pnlControlSettingsMain
			// 
			this.pnlControlSettingsMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlControlSettingsMain.Name = "pnlControlSettingsMain";
			// 
			// lblControlSettingsHeading1
			// 
			this.lblControlSettingsHeading1.Location = new System.Drawing.Point(8, 8);
			this.lblControlSettingsHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblControlSettingsHeading1.Name = "lblControlSettingsHeading1";
			// 
			// lblControlSettingsHeading2
			// 
			this.lblControlSettingsHeading2.Location = new System.Drawing.Point(8, 36);
			this.lblControlSettingsHeading2.Size = new System.Drawing.Size(400, 20);
			this.lblControlSettingsHeading2.Name = "lblControlSettingsHeading2";
			// 
			// lblControlSettingsTitle
			// 
			this.lblControlSettingsTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblControlSettingsTitle.Height = 24;
			this.lblControlSettingsTitle.Name = "lblControlSettingsTitle";
			// 
			// splitterMain
			// 
			this.splitterMain.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitterMain.Name = "splitterMain";
			// 
			// splitterPresets
			// 
			this.splitterPresets.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitterPresets.Name = "splitterPresets";
			// 
			// tabMain
			// 
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMain.Name = "tabMain";
			this.tabMain.Controls.Add(this.ultraTabSharedControlsPage3);
			this.tabMain.Controls.Add(this.ultraTabPageControl19);
			this.tabMain.Controls.Add(this.ultraTabPageControl20);
			modeTabs[0] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			modeTabs[0].Key = "A";
			modeTabs[0].TabPage = this.ultraTabPageControl19;
			modeTabs[0].Text = "A";
			modeTabs[1] = new Infragistics.Win.UltraWinTabControl.UltraTab();
			modeTabs[1].Key = "B";
			modeTabs[1].TabPage = this.ultraTabPageControl20;
			modeTabs[1].Text = "B";
			this.tabMain.SharedControlsPage = this.ultraTabSharedControlsPage3;
			this.tabMain.Tabs.AddRange(modeTabs);
			this.tabMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			// 
			// ultraTabPageControl19
			// 
			this.ultraTabPageControl19.Name = "ultraTabPageControl19";
			this.ultraTabPageControl19.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlFrames,
				this.splitterMain,
				this.pnlNavigation});
			// 
			// ultraTabPageControl20
			// 
			this.ultraTabPageControl20.Name = "ultraTabPageControl20";
			// 
			// pnlDesignerNavButtons
			// 
			this.pnlDesignerNavButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDesignerNavButtons.Name = "pnlDesignerNavButtons";
			this.pnlDesignerNavButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cmdPreferences});
			this.pnlDesignerNavButtons.Height = 42;
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			// 
			// cmdPreferences
			// 
			this.cmdPreferences.Location = new System.Drawing.Point(8, 8);
			this.cmdPreferences.Size = new System.Drawing.Size(160, 26);
			this.cmdPreferences.Name = "cmdPreferences";
			this.cmdPreferences.Click += new System.EventHandler(this.cmdPreferences_Click);
			// 
			// opPresetMode
			// 
			this.opPresetMode.Location = new System.Drawing.Point(8, 146);
			this.opPresetMode.Size = new System.Drawing.Size(244, 52);
			this.opPresetMode.Name = "opPresetMode";
			this.opPresetMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				new Infragistics.Win.ValueListItem(0, "0"),
				new Infragistics.Win.ValueListItem(1, "1")});
			this.opPresetMode.CheckedIndex = 0;
			this.opPresetMode.ValueChanged += new System.EventHandler(this.opPresetMode_ValueChanged);
			// 
			// imageListPresets2
			// 
			this.imageListPresets2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListPresets2.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Name = "panel1";
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cmdNewPreset,
				this.cmdDeletePreset,
				this.cmdPresetsMoreOptions,
				this.cmdEditPreset,
				this.chkIsDefaultPreset});
			this.panel1.Height = 42;
			// 
			// cmdNewPreset
			// 
			this.cmdNewPreset.Location = new System.Drawing.Point(8, 8);
			this.cmdNewPreset.Size = new System.Drawing.Size(90, 26);
			this.cmdNewPreset.Name = "cmdNewPreset";
			this.cmdNewPreset.Click += new System.EventHandler(this.cmdNewPreset_Click);
			// 
			// cmdDeletePreset
			// 
			this.cmdDeletePreset.Location = new System.Drawing.Point(104, 8);
			this.cmdDeletePreset.Size = new System.Drawing.Size(90, 26);
			this.cmdDeletePreset.Name = "cmdDeletePreset";
			this.cmdDeletePreset.Click += new System.EventHandler(this.cmdDeletePreset_Click);
			// 
			// cmdPresetsMoreOptions
			// 
			this.cmdPresetsMoreOptions.Location = new System.Drawing.Point(200, 8);
			this.cmdPresetsMoreOptions.Size = new System.Drawing.Size(90, 26);
			this.cmdPresetsMoreOptions.Name = "cmdPresetsMoreOptions";
			this.cmdPresetsMoreOptions.Click += new System.EventHandler(this.cmdPresetsMoreOptions_Click);
			// 
			// cmdEditPreset
			// 
			this.cmdEditPreset.Location = new System.Drawing.Point(296, 8);
			this.cmdEditPreset.Size = new System.Drawing.Size(90, 26);
			this.cmdEditPreset.Name = "cmdEditPreset";
			this.cmdEditPreset.Click += new System.EventHandler(this.cmdEditPreset_Click);
			// 
			// lblManageControlLayoutsHeading1
			// 
			this.lblManageControlLayoutsHeading1.Location = new System.Drawing.Point(8, 8);
			this.lblManageControlLayoutsHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblManageControlLayoutsHeading1.Name = "lblManageControlLayoutsHeading1";
			// 
			// lblCurrentSchema
			// 
			this.lblCurrentSchema.Location = new System.Drawing.Point(8, 60);
			this.lblCurrentSchema.Size = new System.Drawing.Size(400, 20);
			this.lblCurrentSchema.Name = "lblCurrentSchema";
			// 
			// lblManagePresetsHeading1
			// 
			this.lblManagePresetsHeading1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblManagePresetsHeading1.Height = 24;
			this.lblManagePresetsHeading1.Name = "lblManagePresetsHeading1";
			// 
			// lblPresetsHeading1
			// 
			this.lblPresetsHeading1.Location = new System.Drawing.Point(8, 8);
			this.lblPresetsHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblPresetsHeading1.Name = "lblPresetsHeading1";
			// 
			// lblEditSchemaNote
			// 
			this.lblEditSchemaNote.Location = new System.Drawing.Point(8, 118);
			this.lblEditSchemaNote.Size = new System.Drawing.Size(400, 20);
			this.lblEditSchemaNote.Name = "lblEditSchemaNote";
			// 
			// lblBindToDataSourceNote
			// 
			this.lblBindToDataSourceNote.Location = new System.Drawing.Point(8, 176);
			this.lblBindToDataSourceNote.Size = new System.Drawing.Size(400, 20);
			this.lblBindToDataSourceNote.Name = "lblBindToDataSourceNote";
			// 
			// ultraTabPageControl12
			// 
			this.ultraTabPageControl12.Name = "ultraTabPageControl12";
			this.ultraTabPageControl12.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlFeaturePicker,
				this.ultraLabelEx2});
			// 
			// ultraLabelEx2
			// 
			this.ultraLabelEx2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabelEx2.Height = 24;
			this.ultraLabelEx2.Name = "ultraLabelEx2";
			// 
			// pnlFeaturePicker
			// 
			this.pnlFeaturePicker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFeaturePicker.Name = "pnlFeaturePicker";
			// 
			// ultraTabPageControl13
			// 
			this.ultraTabPageControl13.Name = "ultraTabPageControl13";
			this.ultraTabPageControl13.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlAppearanceBrowser,
				this.ultraLabelEx3});
			// 
			// ultraLabelEx3
			// 
			this.ultraLabelEx3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabelEx3.Height = 24;
			this.ultraLabelEx3.Name = "ultraLabelEx3";
			// 
			// pnlAppearanceBrowser
			// 
			this.pnlAppearanceBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAppearanceBrowser.Name = "pnlAppearanceBrowser";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 854);
			this.label10.Size = new System.Drawing.Size(400, 20);
			this.label10.Name = "label10";
			// 
			// cmdFeaturePicker
			// 
			this.cmdFeaturePicker.Location = new System.Drawing.Point(8, 312);
			this.cmdFeaturePicker.Size = new System.Drawing.Size(400, 26);
			this.cmdFeaturePicker.Name = "cmdFeaturePicker";
			this.cmdFeaturePicker.Click += new System.EventHandler(this.cmdFeaturePicker_Click);
			// 
			// lblPresetsHeading5
			// 
			this.lblPresetsHeading5.Location = new System.Drawing.Point(8, 120);
			this.lblPresetsHeading5.Size = new System.Drawing.Size(400, 20);
			this.lblPresetsHeading5.Name = "lblPresetsHeading5";
			// 
			// lblPresetsHeading4
			// 
			this.lblPresetsHeading4.Location = new System.Drawing.Point(8, 92);
			this.lblPresetsHeading4.Size = new System.Drawing.Size(400, 20);
			this.lblPresetsHeading4.Name = "lblPresetsHeading4";
			// 
			// lblPresetsHeading3
			// 
			this.lblPresetsHeading3.Location = new System.Drawing.Point(8, 64);
			this.lblPresetsHeading3.Size = new System.Drawing.Size(400, 20);
			this.lblPresetsHeading3.Name = "lblPresetsHeading3";
			// 
			// lblPresetsHeading2
			// 
			this.lblPresetsHeading2.Location = new System.Drawing.Point(8, 36);
			this.lblPresetsHeading2.Size = new System.Drawing.Size(400, 20);
			this.lblPresetsHeading2.Name = "lblPresetsHeading2";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(8, 912);
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.Name = "pictureBox1";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(8, 940);
			this.pictureBox2.Size = new System.Drawing.Size(24, 24);
			this.pictureBox2.Name = "pictureBox2";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 968);
			this.label11.Size = new System.Drawing.Size(400, 20);
			this.label11.Name = "label11";
			// 
			// pictureBox20
			// 
			this.pictureBox20.Location = new System.Drawing.Point(8, 996);
			this.pictureBox20.Size = new System.Drawing.Size(24, 24);
			this.pictureBox20.Name = "pictureBox20";
			// 
			// pictureBox22
			// 
			this.pictureBox22.Location = new System.Drawing.Point(8, 1024);
			this.pictureBox22.Size = new System.Drawing.Size(24, 24);
			this.pictureBox22.Name = "pictureBox22";
			// 
			// cmdAppearanceBrowser
			// 
			this.cmdAppearanceBrowser.Location = new System.Drawing.Point(8, 416);
			this.cmdAppearanceBrowser.Size = new System.Drawing.Size(400, 26);
			this.cmdAppearanceBrowser.Name = "cmdAppearanceBrowser";
			this.cmdAppearanceBrowser.Click += new System.EventHandler(this.cmdAppearanceBrowser_Click);
			// 
			// pictureBox23
			// 
			this.pictureBox23.Location = new System.Drawing.Point(8, 1082);
			this.pictureBox23.Size = new System.Drawing.Size(24, 24);
			this.pictureBox23.Name = "pictureBox23";
			// 
			// pictureBox24
			// 
			this.pictureBox24.Location = new System.Drawing.Point(8, 1110);
			this.pictureBox24.Size = new System.Drawing.Size(24, 24);
			this.pictureBox24.Name = "pictureBox24";
			// 
			// lblBeforeApplyPreset
			// 
			this.lblBeforeApplyPreset.Location = new System.Drawing.Point(8, 122);
			this.lblBeforeApplyPreset.Size = new System.Drawing.Size(244, 20);
			this.lblBeforeApplyPreset.Name = "lblBeforeApplyPreset";
			// 
			// lblBasicSettings1
			// 
			this.lblBasicSettings1.Location = new System.Drawing.Point(8, 8);
			this.lblBasicSettings1.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettings1.Name = "lblBasicSettings1";
			// 
			// lblBasicSettingsHeading4
			// 
			this.lblBasicSettingsHeading4.Location = new System.Drawing.Point(8, 348);
			this.lblBasicSettingsHeading4.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading4.Name = "lblBasicSettingsHeading4";
			// 
			// lblBasicSettingsHeading1
			// 
			this.lblBasicSettingsHeading1.Location = new System.Drawing.Point(8, 36);
			this.lblBasicSettingsHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading1.Name = "lblBasicSettingsHeading1";
			// 
			// lblBasicSettingsHeading2
			// 
			this.lblBasicSettingsHeading2.Location = new System.Drawing.Point(8, 140);
			this.lblBasicSettingsHeading2.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading2.Name = "lblBasicSettingsHeading2";
			// 
			// lblBasicSettingsHeading1_1
			// 
			this.lblBasicSettingsHeading1_1.Location = new System.Drawing.Point(8, 58);
			this.lblBasicSettingsHeading1_1.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading1_1.Name = "lblBasicSettingsHeading1_1";
			// 
			// lblBasicSettingsHeading1_2
			// 
			this.lblBasicSettingsHeading1_2.Location = new System.Drawing.Point(8, 80);
			this.lblBasicSettingsHeading1_2.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading1_2.Name = "lblBasicSettingsHeading1_2";
			// 
			// lblBasicSettingsHeading2_1
			// 
			this.lblBasicSettingsHeading2_1.Location = new System.Drawing.Point(8, 162);
			this.lblBasicSettingsHeading2_1.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading2_1.Name = "lblBasicSettingsHeading2_1";
			// 
			// lblBasicSettingsHeading2_2
			// 
			this.lblBasicSettingsHeading2_2.Location = new System.Drawing.Point(8, 184);
			this.lblBasicSettingsHeading2_2.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading2_2.Name = "lblBasicSettingsHeading2_2";
			// 
			// lblBasicSettingsHeading3_2
			// 
			this.lblBasicSettingsHeading3_2.Location = new System.Drawing.Point(8, 288);
			this.lblBasicSettingsHeading3_2.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading3_2.Name = "lblBasicSettingsHeading3_2";
			// 
			// lblBasicSettingsHeading3
			// 
			this.lblBasicSettingsHeading3.Location = new System.Drawing.Point(8, 244);
			this.lblBasicSettingsHeading3.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading3.Name = "lblBasicSettingsHeading3";
			// 
			// lblBasicSettingsHeading3_1
			// 
			this.lblBasicSettingsHeading3_1.Location = new System.Drawing.Point(8, 266);
			this.lblBasicSettingsHeading3_1.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading3_1.Name = "lblBasicSettingsHeading3_1";
			// 
			// lblBasicSettingsHeading4_1
			// 
			this.lblBasicSettingsHeading4_1.Location = new System.Drawing.Point(8, 370);
			this.lblBasicSettingsHeading4_1.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading4_1.Name = "lblBasicSettingsHeading4_1";
			// 
			// lblBasicSettingsHeading4_2
			// 
			this.lblBasicSettingsHeading4_2.Location = new System.Drawing.Point(8, 392);
			this.lblBasicSettingsHeading4_2.Size = new System.Drawing.Size(400, 20);
			this.lblBasicSettingsHeading4_2.Name = "lblBasicSettingsHeading4_2";
			// 
			// lblColumnArrangementHeading3_1
			// 
			this.lblColumnArrangementHeading3_1.Location = new System.Drawing.Point(8, 228);
			this.lblColumnArrangementHeading3_1.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading3_1.Name = "lblColumnArrangementHeading3_1";
			// 
			// lblColumnArrangementHeading3
			// 
			this.lblColumnArrangementHeading3.Location = new System.Drawing.Point(8, 200);
			this.lblColumnArrangementHeading3.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading3.Name = "lblColumnArrangementHeading3";
			// 
			// lblColumnArrangementHeading2
			// 
			this.lblColumnArrangementHeading2.Location = new System.Drawing.Point(8, 144);
			this.lblColumnArrangementHeading2.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading2.Name = "lblColumnArrangementHeading2";
			// 
			// lblColumnArrangementHeading1
			// 
			this.lblColumnArrangementHeading1.Location = new System.Drawing.Point(8, 60);
			this.lblColumnArrangementHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading1.Name = "lblColumnArrangementHeading1";
			// 
			// lblColumnArrangementOverview1
			// 
			this.lblColumnArrangementOverview1.Location = new System.Drawing.Point(8, 32);
			this.lblColumnArrangementOverview1.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementOverview1.Name = "lblColumnArrangementOverview1";
			// 
			// lblColumnArrangementHeading1_1
			// 
			this.lblColumnArrangementHeading1_1.Location = new System.Drawing.Point(8, 88);
			this.lblColumnArrangementHeading1_1.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading1_1.Name = "lblColumnArrangementHeading1_1";
			// 
			// lblColumnArrangementHeading1_2
			// 
			this.lblColumnArrangementHeading1_2.Location = new System.Drawing.Point(8, 116);
			this.lblColumnArrangementHeading1_2.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading1_2.Name = "lblColumnArrangementHeading1_2";
			// 
			// lblColumnArrangementHeading2_1
			// 
			this.lblColumnArrangementHeading2_1.Location = new System.Drawing.Point(8, 172);
			this.lblColumnArrangementHeading2_1.Size = new System.Drawing.Size(400, 20);
			this.lblColumnArrangementHeading2_1.Name = "lblColumnArrangementHeading2_1";
			// 
			// lblDataSchema1
			// 
			this.lblDataSchema1.Location = new System.Drawing.Point(8, 32);
			this.lblDataSchema1.Size = new System.Drawing.Size(400, 20);
			this.lblDataSchema1.Name = "lblDataSchema1";
			// 
			// lblDataSchemaHeading1
			// 
			this.lblDataSchemaHeading1.Location = new System.Drawing.Point(8, 204);
			this.lblDataSchemaHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblDataSchemaHeading1.Name = "lblDataSchemaHeading1";
			// 
			// lblDataSchemaHeading1_3
			// 
			this.lblDataSchemaHeading1_3.Location = new System.Drawing.Point(8, 288);
			this.lblDataSchemaHeading1_3.Size = new System.Drawing.Size(400, 20);
			this.lblDataSchemaHeading1_3.Name = "lblDataSchemaHeading1_3";
			// 
			// lblDataSchemaHeading1_1
			// 
			this.lblDataSchemaHeading1_1.Location = new System.Drawing.Point(8, 232);
			this.lblDataSchemaHeading1_1.Size = new System.Drawing.Size(400, 20);
			this.lblDataSchemaHeading1_1.Name = "lblDataSchemaHeading1_1";
			// 
			// lblDataSchemaHeading1_2
			// 
			this.lblDataSchemaHeading1_2.Location = new System.Drawing.Point(8, 260);
			this.lblDataSchemaHeading1_2.Size = new System.Drawing.Size(400, 20);
			this.lblDataSchemaHeading1_2.Name = "lblDataSchemaHeading1_2";
			// 
			// lblDataSchemaHeading2
			// 
			this.lblDataSchemaHeading2.Location = new System.Drawing.Point(8, 316);
			this.lblDataSchemaHeading2.Size = new System.Drawing.Size(400, 20);
			this.lblDataSchemaHeading2.Name = "lblDataSchemaHeading2";
			// 
			// lblBandAndColumnSettingsHeading6
			// 
			this.lblBandAndColumnSettingsHeading6.Location = new System.Drawing.Point(8, 180);
			this.lblBandAndColumnSettingsHeading6.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading6.Name = "lblBandAndColumnSettingsHeading6";
			// 
			// lblBandAndColumnSettingsHeading1
			// 
			this.lblBandAndColumnSettingsHeading1.Location = new System.Drawing.Point(8, 40);
			this.lblBandAndColumnSettingsHeading1.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading1.Name = "lblBandAndColumnSettingsHeading1";
			// 
			// lblBandAndColumnSettingsHeading5
			// 
			this.lblBandAndColumnSettingsHeading5.Location = new System.Drawing.Point(8, 152);
			this.lblBandAndColumnSettingsHeading5.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading5.Name = "lblBandAndColumnSettingsHeading5";
			// 
			// lblBandAndColumnSettingsHeading3
			// 
			this.lblBandAndColumnSettingsHeading3.Location = new System.Drawing.Point(8, 96);
			this.lblBandAndColumnSettingsHeading3.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading3.Name = "lblBandAndColumnSettingsHeading3";
			// 
			// lblBandAndColumnSettingsHeading2
			// 
			this.lblBandAndColumnSettingsHeading2.Location = new System.Drawing.Point(8, 68);
			this.lblBandAndColumnSettingsHeading2.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading2.Name = "lblBandAndColumnSettingsHeading2";
			// 
			// lblBandAndColumnSettingsHeading4
			// 
			this.lblBandAndColumnSettingsHeading4.Location = new System.Drawing.Point(8, 124);
			this.lblBandAndColumnSettingsHeading4.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading4.Name = "lblBandAndColumnSettingsHeading4";
			// 
			// lblBandAndColumnSettingsHeading7
			// 
			this.lblBandAndColumnSettingsHeading7.Location = new System.Drawing.Point(8, 208);
			this.lblBandAndColumnSettingsHeading7.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading7.Name = "lblBandAndColumnSettingsHeading7";
			// 
			// lblBandAndColumnSettingsHeading8
			// 
			this.lblBandAndColumnSettingsHeading8.Location = new System.Drawing.Point(8, 236);
			this.lblBandAndColumnSettingsHeading8.Size = new System.Drawing.Size(400, 20);
			this.lblBandAndColumnSettingsHeading8.Name = "lblBandAndColumnSettingsHeading8";
			// 
			// basicSettingsPageControl
			// 
			this.basicSettingsPageControl.Name = "basicSettingsPageControl";
			// 
			// dataSchemaPageControl
			// 
			this.dataSchemaPageControl.Name = "dataSchemaPageControl";
			// 
			// cmdOpenInBrowser
			// 
			this.cmdOpenInBrowser.Location = new System.Drawing.Point(8, 8);
			this.cmdOpenInBrowser.Size = new System.Drawing.Size(400, 26);
			this.cmdOpenInBrowser.Name = "cmdOpenInBrowser";
			this.cmdOpenInBrowser.Click += new System.EventHandler(this.cmdOpenInBrowser_Click);
			// 
			// chkIsDefaultPreset
			// 
			this.chkIsDefaultPreset.Location = new System.Drawing.Point(392, 8);
			this.chkIsDefaultPreset.Size = new System.Drawing.Size(90, 26);
			this.chkIsDefaultPreset.Name = "chkIsDefaultPreset";
			this.chkIsDefaultPreset.CheckedChanged += new System.EventHandler(this.chkIsDefaultPreset_CheckedChanged);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Location = new System.Drawing.Point(8, 296);
			this.ultraGroupBox1.Size = new System.Drawing.Size(400, 60);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// UltraGridDesignerDialog
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(720, 568);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.pnlMain,
				this.lblTitle,
				this.cmdOK,
				this.cmdApply,
				this.cmdCancel});
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "UltraGridDesignerDialog";
			this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 44);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButton_Clicked);
			this.Closed += new System.EventHandler(this.UltraGridDesignerDialog_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.UltraGridDesignerDialog_Closing);
			this.Load += new System.EventHandler(this.UltraGridDesignerDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.tabMainDesigner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opColumnArrangementMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPresetPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabPresets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPresetDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.coPresets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opPresetMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlNavigation.ResumeLayout(false);
			this.pnlFrames.ResumeLayout(false);
			this.tabMainDesigner.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.pnlBasicSettings.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl6.ResumeLayout(false);
			this.pnlBandColumnSettingsOK.ResumeLayout(false);
			this.pnlBandColumnSettingsNG.ResumeLayout(false);
			this.ultraTabPageControl7.ResumeLayout(false);
			this.ultraTabPageControl8.ResumeLayout(false);
			this.ultraTabPageControl9.ResumeLayout(false);
			this.ultraTabPageControl10.ResumeLayout(false);
			this.ultraTabPageControl11.ResumeLayout(false);
			this.pnlPropertyGrid.ResumeLayout(false);
			this.ultraTabPageControl14.ResumeLayout(false);
			this.pnlPresets.ResumeLayout(false);
			this.ultraTabPageControl15.ResumeLayout(false);
			this.ultraTabPageControl16.ResumeLayout(false);
			this.ultraTabPageControl17.ResumeLayout(false);
			this.ultraTabPageControl18.ResumeLayout(false);
			this.tabPresets.ResumeLayout(false);
			this.pnlLayoutsMain.ResumeLayout(false);
			this.pnlLayoutsTop.ResumeLayout(false);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.pnlPresetPreview.ResumeLayout(false);
			this.pnlPresetLeft.ResumeLayout(false);
			this.pnlControlSettingsTop.ResumeLayout(false);
			this.pnlControlSettingsMain.ResumeLayout(false);
			this.tabMain.ResumeLayout(false);
			this.ultraTabPageControl19.ResumeLayout(false);
			this.ultraTabPageControl20.ResumeLayout(false);
			this.pnlDesignerNavButtons.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ultraTabPageControl12.ResumeLayout(false);
			this.pnlFeaturePicker.ResumeLayout(false);
			this.ultraTabPageControl13.ResumeLayout(false);
			this.pnlAppearanceBrowser.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
