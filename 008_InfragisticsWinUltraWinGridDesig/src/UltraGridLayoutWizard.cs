/*
 * A modal dialog that copies the chosen property categories of a grid layout from a source to a
 * destination, or resets the chosen categories of a source in place. A source or destination can
 * be the grid's display layout, a member of its Layouts collection, or a layout file. The pages
 * are re-added at Load in the order Start, Categories, Source, Destination, Final, and Back and
 * Next move by that index, with reset mode skipping Destination. Most input handlers end in
 * UpdateEnabledStates, which recomputes Back, Next and Finish from the current page and choices.
 * Finish runs UpdateLayout, which does all the work and closes the dialog only when it returns
 * true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Reflection;


using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;


namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Used to save or load entire layouts or load parts of the layout.
	/// </summary>
	public class UltraGridLayoutWizard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Panel panelSpacer;
		private System.Windows.Forms.Panel panelNavigation;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonFinish;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.PictureBox pictureBoxControlName;
		private System.Windows.Forms.Panel panelInner;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Panel panelOptionArea;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.TextBox textBoxSummary;
		private System.Windows.Forms.Panel panelDestinationFile;
		private System.Windows.Forms.TextBox textBoxDestFileName;
		private System.Windows.Forms.Button buttonDestFile;
		private System.Windows.Forms.ComboBox comboBoxDestCollection;
		private System.Windows.Forms.GroupBox groupBoxSaveOptions;
		private System.Windows.Forms.RadioButton radioButtonDestinationReset;
		private System.Windows.Forms.RadioButton radioButtonDestinationMerge;
		private System.Windows.Forms.RadioButton radioButtonSourceFile;
		private System.Windows.Forms.RadioButton radioButtonSourceLayoutsCollection;
		private System.Windows.Forms.RadioButton radioButtonSourceDisplayLayout;
		private System.Windows.Forms.Panel panelSourceFile;
		private System.Windows.Forms.TextBox textBoxSrcFileName;
		private System.Windows.Forms.Button buttonSourceFile;
		private System.Windows.Forms.ComboBox comboBoxSourceCollection;
		private System.Windows.Forms.Button buttonUncheckAll;
		private System.Windows.Forms.Button buttonCheckAll;
		private System.Windows.Forms.Label labelCategories;
		private System.Windows.Forms.CheckBox checkBoxCategories;
		private System.Windows.Forms.CheckedListBox checkListCategories;
		private System.Windows.Forms.TextBox textBoxNotes;
		private System.Windows.Forms.RadioButton radioButtonLoadSave;
		private System.Windows.Forms.RadioButton radioButtonReset;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton radioButtonDestFile;
		private System.Windows.Forms.RadioButton radioButtonDestLayoutCollection;
		private System.Windows.Forms.RadioButton radioButtonDestDisplayLayout;
		private System.Windows.Forms.TabPage tabPageCategories;
		private System.Windows.Forms.TabPage tabPageFinal;
		private System.Windows.Forms.TabPage tabPageStart;
		private System.Windows.Forms.TabPage tabPageSource;
		private System.Windows.Forms.TabPage tabPageDestination;
		/// <summary>
		/// Re-entry guard for checkListCategories_ItemCheck, whose own SetItemCheckState call would
		/// otherwise raise ItemCheck again.
		/// </summary>
		private bool checkListChanging;
		/// <summary>
		/// Last seen Enabled state of radioButtonSourceDisplayLayout; its EnabledChanged handler
		/// compares against it so only a real change re-selects or clears that option. It starts
		/// true to match the control's initial state.
		/// </summary>
		private bool sourceDisplayLayoutEnabled = true;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label labelPageSourceLayoutDesc;
		private System.Windows.Forms.Label labelPageGeneralPropertiesDesc;
		private System.Windows.Forms.Label labelPageSummaryDesc;
		private System.Windows.Forms.Label labelPageDestLayoutDesc;
		/// <summary>
		/// Grid whose DisplayLayout and Layouts are read and written; it is null when the
		/// parameterless constructor is used or when the designer's control is not an
		/// UltraGridBase.
		/// </summary>
		private UltraGridBase gridBase;
		/// <summary>
		/// Set only by the designer constructor; when present, UpdateLayout turns its change
		/// notifications off for the whole update and back on in its finally block.
		/// </summary>
		private Infragistics.Win.UltraControlDesigner designer;

		/// <summary>
		/// Builds the controls only: without InitializeControls the combos and category list stay
		/// empty and no option is preselected.
		/// </summary>
		public UltraGridLayoutWizard( )
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initializes new instance of <see cref="UltraGridLayoutWizard"/>.
		/// </summary>
		/// <param name="designer"><see cref="UltraWinGridDesigner"/> object.</param>
		public UltraGridLayoutWizard( Infragistics.Win.UltraControlDesigner designer )
			: this( ((System.Windows.Forms.Design.ControlDesigner)designer).Control as UltraGridBase )
		{			
			// Assigned after the chained constructor has already run InitializeControls, so
			// control setup never sees the designer.
			this.designer = designer;
		}

		/// <summary>
		/// Initializes new instance of <see cref="UltraGridLayoutWizard"/>.
		/// </summary>
		/// <param name="gridBase"><see cref="UltraGridBase"/> object.</param>
		public UltraGridLayoutWizard( UltraGridBase gridBase )
		{
			this.gridBase = gridBase;

			InitializeComponent();
			InitializeControls( );
		}

		/// <summary>
		/// Besides the components container, this also disposes the two images that Load reads from
		/// manifest resources, since nothing else owns them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

				if ( panelMain.BackgroundImage != null )
					panelMain.BackgroundImage.Dispose( );

				if ( pictureBoxControlName.Image != null )
					pictureBoxControlName.Image.Dispose( );
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UltraGridLayoutWizard));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panelSpacer = new System.Windows.Forms.Panel();
			this.panelNavigation = new System.Windows.Forms.Panel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonFinish = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.panelMain = new System.Windows.Forms.Panel();
			this.pictureBoxControlName = new System.Windows.Forms.PictureBox();
			this.panelInner = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageCategories = new System.Windows.Forms.TabPage();
			this.buttonUncheckAll = new System.Windows.Forms.Button();
			this.buttonCheckAll = new System.Windows.Forms.Button();
			this.labelCategories = new System.Windows.Forms.Label();
			this.checkBoxCategories = new System.Windows.Forms.CheckBox();
			this.checkListCategories = new System.Windows.Forms.CheckedListBox();
			this.tabPageSource = new System.Windows.Forms.TabPage();
			this.radioButtonSourceFile = new System.Windows.Forms.RadioButton();
			this.radioButtonSourceLayoutsCollection = new System.Windows.Forms.RadioButton();
			this.radioButtonSourceDisplayLayout = new System.Windows.Forms.RadioButton();
			this.labelPageSourceLayoutDesc = new System.Windows.Forms.Label();
			this.panelSourceFile = new System.Windows.Forms.Panel();
			this.textBoxSrcFileName = new System.Windows.Forms.TextBox();
			this.buttonSourceFile = new System.Windows.Forms.Button();
			this.comboBoxSourceCollection = new System.Windows.Forms.ComboBox();
			this.tabPageStart = new System.Windows.Forms.TabPage();
			this.textBoxNotes = new System.Windows.Forms.TextBox();
			this.labelPageGeneralPropertiesDesc = new System.Windows.Forms.Label();
			this.radioButtonLoadSave = new System.Windows.Forms.RadioButton();
			this.radioButtonReset = new System.Windows.Forms.RadioButton();
			this.panelOptionArea = new System.Windows.Forms.Panel();
			this.tabPageFinal = new System.Windows.Forms.TabPage();
			this.textBoxSummary = new System.Windows.Forms.TextBox();
			this.labelPageSummaryDesc = new System.Windows.Forms.Label();
			this.tabPageDestination = new System.Windows.Forms.TabPage();
			this.panelDestinationFile = new System.Windows.Forms.Panel();
			this.textBoxDestFileName = new System.Windows.Forms.TextBox();
			this.buttonDestFile = new System.Windows.Forms.Button();
			this.comboBoxDestCollection = new System.Windows.Forms.ComboBox();
			this.groupBoxSaveOptions = new System.Windows.Forms.GroupBox();
			this.radioButtonDestinationReset = new System.Windows.Forms.RadioButton();
			this.radioButtonDestinationMerge = new System.Windows.Forms.RadioButton();
			this.radioButtonDestFile = new System.Windows.Forms.RadioButton();
			this.radioButtonDestLayoutCollection = new System.Windows.Forms.RadioButton();
			this.radioButtonDestDisplayLayout = new System.Windows.Forms.RadioButton();
			this.labelPageDestLayoutDesc = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelNavigation.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelInner.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageCategories.SuspendLayout();
			this.tabPageSource.SuspendLayout();
			this.panelSourceFile.SuspendLayout();
			this.tabPageStart.SuspendLayout();
			this.tabPageFinal.SuspendLayout();
			this.tabPageDestination.SuspendLayout();
			this.panelDestinationFile.SuspendLayout();
			this.groupBoxSaveOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "lyt";
			resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
			this.openFileDialog1.FilterIndex = 0;
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.FileDialogOk);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "lyt";
			this.saveFileDialog1.FileName = "doc1";
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			this.saveFileDialog1.FilterIndex = 0;
			this.saveFileDialog1.OverwritePrompt = false;
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.FileDialogOk);
			// 
			// panelSpacer
			// 
			resources.ApplyResources(this.panelSpacer, "panelSpacer");
			this.panelSpacer.Name = "panelSpacer";
			this.toolTip1.SetToolTip(this.panelSpacer, resources.GetString("panelSpacer.ToolTip"));
			// 
			// panelNavigation
			// 
			resources.ApplyResources(this.panelNavigation, "panelNavigation");
			this.panelNavigation.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.buttonCancel,
																						  this.buttonFinish,
																						  this.buttonNext,
																						  this.buttonBack});
			this.panelNavigation.Name = "panelNavigation";
			this.toolTip1.SetToolTip(this.panelNavigation, resources.GetString("panelNavigation.ToolTip"));
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.toolTip1.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonFinish
			// 
			resources.ApplyResources(this.buttonFinish, "buttonFinish");
			this.buttonFinish.Name = "buttonFinish";
			this.toolTip1.SetToolTip(this.buttonFinish, resources.GetString("buttonFinish.ToolTip"));
			this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
			// 
			// buttonNext
			// 
			resources.ApplyResources(this.buttonNext, "buttonNext");
			this.buttonNext.Name = "buttonNext";
			this.toolTip1.SetToolTip(this.buttonNext, resources.GetString("buttonNext.ToolTip"));
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonBack
			// 
			resources.ApplyResources(this.buttonBack, "buttonBack");
			this.buttonBack.Name = "buttonBack";
			this.toolTip1.SetToolTip(this.buttonBack, resources.GetString("buttonBack.ToolTip"));
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// panelMain
			// 
			resources.ApplyResources(this.panelMain, "panelMain");
			this.panelMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.pictureBoxControlName});
			this.panelMain.Name = "panelMain";
			this.toolTip1.SetToolTip(this.panelMain, resources.GetString("panelMain.ToolTip"));
			// 
			// pictureBoxControlName
			// 
			resources.ApplyResources(this.pictureBoxControlName, "pictureBoxControlName");
			this.pictureBoxControlName.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxControlName.Name = "pictureBoxControlName";
			this.pictureBoxControlName.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBoxControlName, resources.GetString("pictureBoxControlName.ToolTip"));
			// 
			// panelInner
			// 
			resources.ApplyResources(this.panelInner, "panelInner");
			this.panelInner.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tabControl1,
																					 this.labelTitle});
			this.panelInner.Name = "panelInner";
			this.toolTip1.SetToolTip(this.panelInner, resources.GetString("panelInner.ToolTip"));
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.tabPageCategories,
																					  this.tabPageSource,
																					  this.tabPageStart,
																					  this.tabPageFinal,
																					  this.tabPageDestination});
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.toolTip1.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.SelectTabChanged);
			// 
			// tabPageCategories
			// 
			resources.ApplyResources(this.tabPageCategories, "tabPageCategories");
			this.tabPageCategories.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.buttonUncheckAll,
																							this.buttonCheckAll,
																							this.labelCategories,
																							this.checkBoxCategories,
																							this.checkListCategories});
			this.tabPageCategories.Name = "tabPageCategories";
			this.toolTip1.SetToolTip(this.tabPageCategories, resources.GetString("tabPageCategories.ToolTip"));
			// 
			// buttonUncheckAll
			// 
			resources.ApplyResources(this.buttonUncheckAll, "buttonUncheckAll");
			this.buttonUncheckAll.Name = "buttonUncheckAll";
			this.toolTip1.SetToolTip(this.buttonUncheckAll, resources.GetString("buttonUncheckAll.ToolTip"));
			this.buttonUncheckAll.Click += new System.EventHandler(this.buttonUncheckAll_Click);
			// 
			// buttonCheckAll
			// 
			resources.ApplyResources(this.buttonCheckAll, "buttonCheckAll");
			this.buttonCheckAll.Name = "buttonCheckAll";
			this.toolTip1.SetToolTip(this.buttonCheckAll, resources.GetString("buttonCheckAll.ToolTip"));
			this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
			// 
			// labelCategories
			// 
			resources.ApplyResources(this.labelCategories, "labelCategories");
			this.labelCategories.Name = "labelCategories";
			this.toolTip1.SetToolTip(this.labelCategories, resources.GetString("labelCategories.ToolTip"));
			// 
			// checkBoxCategories
			// 
			resources.ApplyResources(this.checkBoxCategories, "checkBoxCategories");
			this.checkBoxCategories.Checked = true;
			this.checkBoxCategories.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxCategories.Name = "checkBoxCategories";
			this.toolTip1.SetToolTip(this.checkBoxCategories, resources.GetString("checkBoxCategories.ToolTip"));
			this.checkBoxCategories.CheckedChanged += new System.EventHandler(this.checkBoxCategories_CheckedChanged);
			// 
			// checkListCategories
			// 
			resources.ApplyResources(this.checkListCategories, "checkListCategories");
			this.checkListCategories.CheckOnClick = true;
			this.checkListCategories.Name = "checkListCategories";
			this.toolTip1.SetToolTip(this.checkListCategories, resources.GetString("checkListCategories.ToolTip"));
			this.checkListCategories.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkListCategories_ItemCheck);
			// 
			// tabPageSource
			// 
			resources.ApplyResources(this.tabPageSource, "tabPageSource");
			this.tabPageSource.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.radioButtonSourceFile,
																						this.radioButtonSourceLayoutsCollection,
																						this.radioButtonSourceDisplayLayout,
																						this.labelPageSourceLayoutDesc,
																						this.panelSourceFile,
																						this.comboBoxSourceCollection});
			this.tabPageSource.Name = "tabPageSource";
			this.toolTip1.SetToolTip(this.tabPageSource, resources.GetString("tabPageSource.ToolTip"));
			// 
			// radioButtonSourceFile
			// 
			resources.ApplyResources(this.radioButtonSourceFile, "radioButtonSourceFile");
			this.radioButtonSourceFile.Name = "radioButtonSourceFile";
			this.toolTip1.SetToolTip(this.radioButtonSourceFile, resources.GetString("radioButtonSourceFile.ToolTip"));
			this.radioButtonSourceFile.CheckedChanged += new System.EventHandler(this.radioButtonSourceChanged);
			// 
			// radioButtonSourceLayoutsCollection
			// 
			resources.ApplyResources(this.radioButtonSourceLayoutsCollection, "radioButtonSourceLayoutsCollection");
			this.radioButtonSourceLayoutsCollection.Name = "radioButtonSourceLayoutsCollection";
			this.toolTip1.SetToolTip(this.radioButtonSourceLayoutsCollection, resources.GetString("radioButtonSourceLayoutsCollection.ToolTip"));
			this.radioButtonSourceLayoutsCollection.CheckedChanged += new System.EventHandler(this.radioButtonSourceChanged);
			// 
			// radioButtonSourceDisplayLayout
			// 
			resources.ApplyResources(this.radioButtonSourceDisplayLayout, "radioButtonSourceDisplayLayout");
			this.radioButtonSourceDisplayLayout.Name = "radioButtonSourceDisplayLayout";
			this.toolTip1.SetToolTip(this.radioButtonSourceDisplayLayout, resources.GetString("radioButtonSourceDisplayLayout.ToolTip"));
			this.radioButtonSourceDisplayLayout.EnabledChanged += new System.EventHandler(this.radioButtonSourceDisplayLayout_EnabledChanged);
			this.radioButtonSourceDisplayLayout.CheckedChanged += new System.EventHandler(this.radioButtonSourceChanged);
			// 
			// labelPageSourceLayoutDesc
			// 
			resources.ApplyResources(this.labelPageSourceLayoutDesc, "labelPageSourceLayoutDesc");
			this.labelPageSourceLayoutDesc.Name = "labelPageSourceLayoutDesc";
			this.toolTip1.SetToolTip(this.labelPageSourceLayoutDesc, resources.GetString("labelPageSourceLayoutDesc.ToolTip"));
			// 
			// panelSourceFile
			// 
			resources.ApplyResources(this.panelSourceFile, "panelSourceFile");
			this.panelSourceFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.textBoxSrcFileName,
																						  this.buttonSourceFile});
			this.panelSourceFile.Name = "panelSourceFile";
			this.toolTip1.SetToolTip(this.panelSourceFile, resources.GetString("panelSourceFile.ToolTip"));
			// 
			// textBoxSrcFileName
			// 
			resources.ApplyResources(this.textBoxSrcFileName, "textBoxSrcFileName");
			this.textBoxSrcFileName.Name = "textBoxSrcFileName";
			this.textBoxSrcFileName.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textBoxSrcFileName, resources.GetString("textBoxSrcFileName.ToolTip"));
			this.textBoxSrcFileName.DoubleClick += new System.EventHandler(this.buttonSourceFile_Click);
			// 
			// buttonSourceFile
			// 
			resources.ApplyResources(this.buttonSourceFile, "buttonSourceFile");
			this.buttonSourceFile.Name = "buttonSourceFile";
			this.toolTip1.SetToolTip(this.buttonSourceFile, resources.GetString("buttonSourceFile.ToolTip"));
			this.buttonSourceFile.Click += new System.EventHandler(this.buttonSourceFile_Click);
			// 
			// comboBoxSourceCollection
			// 
			resources.ApplyResources(this.comboBoxSourceCollection, "comboBoxSourceCollection");
			this.comboBoxSourceCollection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSourceCollection.Name = "comboBoxSourceCollection";
			this.toolTip1.SetToolTip(this.comboBoxSourceCollection, resources.GetString("comboBoxSourceCollection.ToolTip"));
			this.comboBoxSourceCollection.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceCollection_SelectedIndexChanged);
			// 
			// tabPageStart
			// 
			resources.ApplyResources(this.tabPageStart, "tabPageStart");
			this.tabPageStart.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.textBoxNotes,
																					   this.labelPageGeneralPropertiesDesc,
																					   this.radioButtonLoadSave,
																					   this.radioButtonReset,
																					   this.panelOptionArea});
			this.tabPageStart.Name = "tabPageStart";
			this.toolTip1.SetToolTip(this.tabPageStart, resources.GetString("tabPageStart.ToolTip"));
			// 
			// textBoxNotes
			// 
			resources.ApplyResources(this.textBoxNotes, "textBoxNotes");
			this.textBoxNotes.Name = "textBoxNotes";
			this.textBoxNotes.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textBoxNotes, resources.GetString("textBoxNotes.ToolTip"));
			// 
			// labelPageGeneralPropertiesDesc
			// 
			resources.ApplyResources(this.labelPageGeneralPropertiesDesc, "labelPageGeneralPropertiesDesc");
			this.labelPageGeneralPropertiesDesc.Name = "labelPageGeneralPropertiesDesc";
			this.toolTip1.SetToolTip(this.labelPageGeneralPropertiesDesc, resources.GetString("labelPageGeneralPropertiesDesc.ToolTip"));
			// 
			// radioButtonLoadSave
			// 
			resources.ApplyResources(this.radioButtonLoadSave, "radioButtonLoadSave");
			this.radioButtonLoadSave.Name = "radioButtonLoadSave";
			this.toolTip1.SetToolTip(this.radioButtonLoadSave, resources.GetString("radioButtonLoadSave.ToolTip"));
			this.radioButtonLoadSave.CheckedChanged += new System.EventHandler(this.radioButtonLoadSave_CheckedChanged);
			// 
			// radioButtonReset
			// 
			resources.ApplyResources(this.radioButtonReset, "radioButtonReset");
			this.radioButtonReset.Name = "radioButtonReset";
			this.toolTip1.SetToolTip(this.radioButtonReset, resources.GetString("radioButtonReset.ToolTip"));
			this.radioButtonReset.CheckedChanged += new System.EventHandler(this.radioButtonReset_CheckedChanged);
			// 
			// panelOptionArea
			// 
			resources.ApplyResources(this.panelOptionArea, "panelOptionArea");
			this.panelOptionArea.Name = "panelOptionArea";
			this.toolTip1.SetToolTip(this.panelOptionArea, resources.GetString("panelOptionArea.ToolTip"));
			// 
			// tabPageFinal
			// 
			resources.ApplyResources(this.tabPageFinal, "tabPageFinal");
			this.tabPageFinal.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.textBoxSummary,
																					   this.labelPageSummaryDesc});
			this.tabPageFinal.Name = "tabPageFinal";
			this.toolTip1.SetToolTip(this.tabPageFinal, resources.GetString("tabPageFinal.ToolTip"));
			// 
			// textBoxSummary
			// 
			resources.ApplyResources(this.textBoxSummary, "textBoxSummary");
			this.textBoxSummary.Name = "textBoxSummary";
			this.textBoxSummary.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textBoxSummary, resources.GetString("textBoxSummary.ToolTip"));
			// 
			// labelPageSummaryDesc
			// 
			resources.ApplyResources(this.labelPageSummaryDesc, "labelPageSummaryDesc");
			this.labelPageSummaryDesc.Name = "labelPageSummaryDesc";
			this.toolTip1.SetToolTip(this.labelPageSummaryDesc, resources.GetString("labelPageSummaryDesc.ToolTip"));
			// 
			// tabPageDestination
			// 
			resources.ApplyResources(this.tabPageDestination, "tabPageDestination");
			this.tabPageDestination.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.panelDestinationFile,
																							 this.comboBoxDestCollection,
																							 this.groupBoxSaveOptions,
																							 this.radioButtonDestFile,
																							 this.radioButtonDestLayoutCollection,
																							 this.radioButtonDestDisplayLayout,
																							 this.labelPageDestLayoutDesc});
			this.tabPageDestination.Name = "tabPageDestination";
			this.toolTip1.SetToolTip(this.tabPageDestination, resources.GetString("tabPageDestination.ToolTip"));
			// 
			// panelDestinationFile
			// 
			resources.ApplyResources(this.panelDestinationFile, "panelDestinationFile");
			this.panelDestinationFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.textBoxDestFileName,
																							   this.buttonDestFile});
			this.panelDestinationFile.Name = "panelDestinationFile";
			this.toolTip1.SetToolTip(this.panelDestinationFile, resources.GetString("panelDestinationFile.ToolTip"));
			// 
			// textBoxDestFileName
			// 
			resources.ApplyResources(this.textBoxDestFileName, "textBoxDestFileName");
			this.textBoxDestFileName.Name = "textBoxDestFileName";
			this.textBoxDestFileName.ReadOnly = true;
			this.toolTip1.SetToolTip(this.textBoxDestFileName, resources.GetString("textBoxDestFileName.ToolTip"));
			this.textBoxDestFileName.DoubleClick += new System.EventHandler(this.buttonDestFile_Click);
			// 
			// buttonDestFile
			// 
			resources.ApplyResources(this.buttonDestFile, "buttonDestFile");
			this.buttonDestFile.Name = "buttonDestFile";
			this.toolTip1.SetToolTip(this.buttonDestFile, resources.GetString("buttonDestFile.ToolTip"));
			this.buttonDestFile.Click += new System.EventHandler(this.buttonDestFile_Click);
			// 
			// comboBoxDestCollection
			// 
			resources.ApplyResources(this.comboBoxDestCollection, "comboBoxDestCollection");
			this.comboBoxDestCollection.Name = "comboBoxDestCollection";
			this.toolTip1.SetToolTip(this.comboBoxDestCollection, resources.GetString("comboBoxDestCollection.ToolTip"));
			this.comboBoxDestCollection.TextChanged += new System.EventHandler(this.comboBoxDestCollection_TextChanged);
			// 
			// groupBoxSaveOptions
			// 
			resources.ApplyResources(this.groupBoxSaveOptions, "groupBoxSaveOptions");
			this.groupBoxSaveOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.radioButtonDestinationReset,
																							  this.radioButtonDestinationMerge});
			this.groupBoxSaveOptions.Name = "groupBoxSaveOptions";
			this.groupBoxSaveOptions.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBoxSaveOptions, resources.GetString("groupBoxSaveOptions.ToolTip"));
			// 
			// radioButtonDestinationReset
			// 
			resources.ApplyResources(this.radioButtonDestinationReset, "radioButtonDestinationReset");
			this.radioButtonDestinationReset.Name = "radioButtonDestinationReset";
			this.toolTip1.SetToolTip(this.radioButtonDestinationReset, resources.GetString("radioButtonDestinationReset.ToolTip"));
			// 
			// radioButtonDestinationMerge
			// 
			resources.ApplyResources(this.radioButtonDestinationMerge, "radioButtonDestinationMerge");
			this.radioButtonDestinationMerge.Checked = true;
			this.radioButtonDestinationMerge.Name = "radioButtonDestinationMerge";
			this.radioButtonDestinationMerge.TabStop = true;
			this.toolTip1.SetToolTip(this.radioButtonDestinationMerge, resources.GetString("radioButtonDestinationMerge.ToolTip"));
			// 
			// radioButtonDestFile
			// 
			resources.ApplyResources(this.radioButtonDestFile, "radioButtonDestFile");
			this.radioButtonDestFile.Name = "radioButtonDestFile";
			this.toolTip1.SetToolTip(this.radioButtonDestFile, resources.GetString("radioButtonDestFile.ToolTip"));
			this.radioButtonDestFile.CheckedChanged += new System.EventHandler(this.radioButtonDestChanged);
			// 
			// radioButtonDestLayoutCollection
			// 
			resources.ApplyResources(this.radioButtonDestLayoutCollection, "radioButtonDestLayoutCollection");
			this.radioButtonDestLayoutCollection.Name = "radioButtonDestLayoutCollection";
			this.toolTip1.SetToolTip(this.radioButtonDestLayoutCollection, resources.GetString("radioButtonDestLayoutCollection.ToolTip"));
			this.radioButtonDestLayoutCollection.CheckedChanged += new System.EventHandler(this.radioButtonDestChanged);
			// 
			// radioButtonDestDisplayLayout
			// 
			resources.ApplyResources(this.radioButtonDestDisplayLayout, "radioButtonDestDisplayLayout");
			this.radioButtonDestDisplayLayout.Name = "radioButtonDestDisplayLayout";
			this.toolTip1.SetToolTip(this.radioButtonDestDisplayLayout, resources.GetString("radioButtonDestDisplayLayout.ToolTip"));
			this.radioButtonDestDisplayLayout.CheckedChanged += new System.EventHandler(this.radioButtonDestChanged);
			// 
			// labelPageDestLayoutDesc
			// 
			resources.ApplyResources(this.labelPageDestLayoutDesc, "labelPageDestLayoutDesc");
			this.labelPageDestLayoutDesc.Name = "labelPageDestLayoutDesc";
			this.toolTip1.SetToolTip(this.labelPageDestLayoutDesc, resources.GetString("labelPageDestLayoutDesc.ToolTip"));
			// 
			// labelTitle
			// 
			resources.ApplyResources(this.labelTitle, "labelTitle");
			this.labelTitle.BackColor = System.Drawing.SystemColors.ControlDark;
			this.labelTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.labelTitle.Name = "labelTitle";
			this.toolTip1.SetToolTip(this.labelTitle, resources.GetString("labelTitle.ToolTip"));
			// 
			// UltraGridLayoutWizard
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelInner,
																		  this.panelMain,
																		  this.panelSpacer,
																		  this.panelNavigation});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UltraGridLayoutWizard";
			this.ShowInTaskbar = false;
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.UltraGridLayoutWizard_Load);
			this.panelNavigation.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelInner.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPageCategories.ResumeLayout(false);
			this.tabPageSource.ResumeLayout(false);
			this.panelSourceFile.ResumeLayout(false);
			this.tabPageStart.ResumeLayout(false);
			this.tabPageFinal.ResumeLayout(false);
			this.tabPageDestination.ResumeLayout(false);
			this.panelDestinationFile.ResumeLayout(false);
			this.groupBoxSaveOptions.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Other event handlers
		/// <summary>
		/// Runs on both check and uncheck; the step count in the title depends on radioButtonReset,
		/// so it is refreshed here too.
		/// </summary>
		private void radioButtonLoadSave_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTabTitle();

			textBoxNotes.Text = SR.GetString("LayoutWizardLoadSaveOptionDescription");
			labelPageSourceLayoutDesc.Text = SR.GetString("LayoutWizardSourceDescriptionLoadSave");
		}

		private void radioButtonReset_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTabTitle();

			textBoxNotes.Text = SR.GetString("LayoutWizardResetOptionDescription");
			labelPageSourceLayoutDesc.Text = SR.GetString("LayoutWizardSourceDescriptionReset");
		}

		/// <summary>
		/// Relies on the page order set in Load. In reset mode Final (index 4) goes back to Source
		/// (index 2), skipping Destination; otherwise it steps one index back. Index 0 is never
		/// passed in because Back is disabled on Start.
		/// </summary>
		private void buttonBack_Click(object sender, System.EventArgs e)
		{			
			// If the current tab is Final and if the source is reset than don't go to 
			// the prev page but go to the source page.
			//
			if( tabControl1.SelectedTab == this.tabPageFinal && this.radioButtonReset.Checked )
			{
				this.tabControl1.SelectedTab = this.tabPageSource;
			}
			else
			{
				// Example: from Destination (index 3), this selects Categories? No: it selects
				// index 2, Source.
				this.tabControl1.SelectedTab = this.tabControl1.TabPages[this.tabControl1.SelectedIndex - 1];
			}

			this.UpdateEnabledStates( );
		}

		/// <summary>
		/// Mirror of Back: in reset mode Source (index 2) jumps to Final (index 4). Next is
		/// disabled on Final, so index + 1 never runs past the last page.
		/// </summary>
		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			// If the current tab is Source and if the source is reset than don't go to 
			// the next page but go to the final page.
			//
			if( tabControl1.SelectedTab == this.tabPageSource && this.radioButtonReset.Checked )
			{
				this.tabControl1.SelectedTab = this.tabPageFinal;
			}
			else
			{
				this.tabControl1.SelectedTab = this.tabControl1.TabPages[this.tabControl1.SelectedIndex + 1];
			}

			this.UpdateEnabledStates( );

			// The summary is rebuilt each time Final is reached, so it reflects choices changed
			// after going back.
			if( this.tabControl1.SelectedTab == this.tabPageFinal )
				this.UpdateSummaryTab( );

			if( tabControl1.SelectedTab == this.tabPageCategories )
			{
				if( radioButtonReset.Checked )
					labelCategories.Text = SR.GetString("LayoutWizardCategoriesLabelReset");
				else
					labelCategories.Text = SR.GetString("LayoutWizardCategoriesLabelLoadSave");
			}
		}

		/// <summary>
		/// A false result from UpdateLayout, after an error message or a cancelled overwrite,
		/// leaves the wizard open on the Final page.
		/// </summary>
		private void buttonFinish_Click(object sender, System.EventArgs e)
		{
			if( this.UpdateLayout( ) )
			{
				this.DialogResult = DialogResult.OK;
				this.Close( );
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Closing needs a Yes; No leaves every page and choice as it was.
			if( System.Windows.Forms.MessageBox.Show( this, 
														SR.GetString("LayoutWizardCancelMessage"),
														this.Text, 
														System.Windows.Forms.MessageBoxButtons.YesNo, 
														System.Windows.Forms.MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				this.DialogResult = DialogResult.Cancel;
				Close( );
			}
		}

		private void buttonCheckAll_Click(object sender, System.EventArgs e)
		{
			UpdateCategoryCheckState( true );
		}

		private void buttonUncheckAll_Click(object sender, System.EventArgs e)
		{
			UpdateCategoryCheckState( false );
		}

		/// <summary>
		/// Each SetItemChecked raises ItemCheck, which already refreshes the enabled states per
		/// item; the button states are refreshed once more at the end for the case of an empty
		/// list.
		/// </summary>
		private void UpdateCategoryCheckState( bool newValue )
		{
			for ( int i = 0; i < checkListCategories.Items.Count; i++ )
				checkListCategories.SetItemChecked( i, newValue );

			UpdateCheckUncheckButtonState( );
		}

		/// <summary>
		/// Example: 3 of 5 checked enables both buttons; 0 of 5 enables only Check All; 5 of 5
		/// enables only Uncheck All; an empty list disables both.
		/// </summary>
		private void UpdateCheckUncheckButtonState( )
		{
			int count = checkListCategories.CheckedItems.Count;
			int total = checkListCategories.Items.Count;
			buttonCheckAll.Enabled = count != total && total > 0;
			buttonUncheckAll.Enabled = count != 0;
		}

		private bool HasCategorySelected( )
		{
			return this.checkBoxCategories.Checked
					|| this.checkListCategories.CheckedItems.Count > 0;
		}

		/// <summary>
		/// Applies the page's rule for Next. On the Source page with no source option checked, no
		/// branch matches and Next keeps its previous state.
		/// </summary>
		private void UpdateNextButtonEnabledState( )
		{
			TabPage currentTab = this.tabControl1.SelectedTab;

			if( currentTab == this.tabPageCategories )
			{
				// Either all properties or at least one item in the list of categories
				// must be selected.
				//
				this.buttonNext.Enabled = this.HasCategorySelected( );
			}
			else if( currentTab == this.tabPageFinal )
			{
				this.buttonNext.Enabled = false;
			}
			else if( currentTab == this.tabPageDestination )
			{
				if( this.radioButtonDestLayoutCollection.Checked )
				{
					// At least one character must be entered in the destination collection combo.
					//
					this.buttonNext.Enabled = this.comboBoxDestCollection.Text.Trim( ).Length > 0;
				}
				else if( this.radioButtonDestFile.Checked )
				{
					// The user must have typed in a file name.
					//
					this.buttonNext.Enabled = this.textBoxDestFileName.Text.Trim( ).Length > 0;
				}
				else
					this.buttonNext.Enabled = true;
			}
			else if( currentTab == this.tabPageSource )
			{
				if( this.radioButtonSourceLayoutsCollection.Checked )
				{
					// There should at least be one layout selected in the source layout collection.
					//
					this.buttonNext.Enabled = this.comboBoxSourceCollection.SelectedIndex >= 0;
				}
				else if( this.radioButtonSourceFile.Checked )
				{
					// IsValidLayoutFile opens and loads the file, so each refresh on this page
					// with the file option reads it again.
					this.buttonNext.Enabled = IsValidLayoutFile( this.textBoxSrcFileName.Text );
				}
				else if ( this.radioButtonSourceDisplayLayout.Checked )
				{					
					this.buttonNext.Enabled = true;
				}				
			}
			else if( currentTab == this.tabPageStart )
			{
				this.buttonNext.Enabled = true;
			}
		}		

		private void UpdateBackButtonEnabledState( )
		{
			// Disable the Back button if the current tabpage is start page.
			//
			if( this.tabControl1.SelectedTab == this.tabPageStart )
				this.buttonBack.Enabled = false;
			else
				this.buttonBack.Enabled = true;
		}

		private void radioButtonSourceChanged(object sender, System.EventArgs e)
		{
			// Keeps the display layout from being both source and destination.
			this.radioButtonDestDisplayLayout.Enabled = !radioButtonSourceDisplayLayout.Checked;

			this.UpdateEnabledStates( );
		}

		private void radioButtonDestChanged(object sender, System.EventArgs e)
		{			
			this.UpdateEnabledStates( );
		}

		/// <summary>
		/// Back and Next go first; Finish is enabled only on Final, whatever the other two decided.
		/// </summary>
		private void UpdateEnabledStates( )
		{
			this.UpdateBackButtonEnabledState( );
			this.UpdateNextButtonEnabledState( );

			// Enable finish button only if the current tabpage is final page.
			//
			this.buttonFinish.Enabled = this.tabControl1.SelectedTab == this.tabPageFinal;
		}

		/// <summary>
		/// A file counts as valid only if it exists and UltraGridLayout.Load reads it without
		/// throwing. It returns false for null, blank or missing names and for any exception while
		/// opening or loading.
		/// </summary>
		private bool IsValidLayoutFile( string filename )
		{
			if( filename == null || filename.Trim( ) == string.Empty || !System.IO.File.Exists( filename ) )
				return false;

			UltraGridLayout layout = new UltraGridLayout( );

			System.IO.FileStream fs = null;

			try
			{
				// Opened read-only with FileShare.Read, so other readers are not locked out while
				// it is checked.
				fs = new System.IO.FileStream( filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read );
				layout.Load( fs );
			}
			catch ( Exception )
			{
				return false;
			}
			finally
			{
				if ( fs != null ) 
					fs.Close();
			}

			layout.Dispose( );

			return true;
		}

		/// <summary>
		/// Builds the Final page text. Reset mode names the source and lists the categories unless
		/// all are chosen. Copy mode fills the source and destination into a format string, lists
		/// the categories, then adds a merge or reset note when the destination already holds a
		/// layout.
		/// </summary>
		private void UpdateSummaryTab( )
		{
			System.Text.StringBuilder summary = new System.Text.StringBuilder( 100 );

			if( this.radioButtonReset.Checked )
			{
				// All properties were selected.
				//
				bool resetAllProps = PropertyCategories.All == this.GetPropertyCategories( );

				if( this.radioButtonSourceDisplayLayout.Checked )
				{
					if ( resetAllProps )
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetAllDisplayLayout") );
					else
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetPartialDisplayLayout") );
				}
				else if( this.radioButtonSourceFile.Checked )
				{
					if ( resetAllProps )
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetAllLayoutFile", this.textBoxSrcFileName.Text) );
					else
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetPartialLayoutFile", this.textBoxSrcFileName.Text) );
				}
				else 
				{
					if ( resetAllProps )
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetAllLayoutsMember", this.comboBoxSourceCollection.Text) );
					else
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetPartialLayoutsMember", this.comboBoxSourceCollection.Text) );
				}

				if ( !resetAllProps )
				{
					// If user didnt' choose to reset all categories, then list the ones that she wants reset.
					//
					PropertyCategories cat = this.GetPropertyCategories( );

					// The enum names include All, and a name is listed only when all of its bits
					// are in the chosen set, so All appears only when every one of its bits is
					// chosen.
					string[] vals = System.Enum.GetNames( typeof(PropertyCategories) );
					
					foreach ( string catName in vals )
					{
						PropertyCategories catEnum = (PropertyCategories) System.Enum.Parse( typeof(PropertyCategories), catName );

						if ( ( catEnum & cat ) == catEnum )
						{
							summary.Append( "\r\n" + catName );
						}
					}
				}
			}
			else
			{
				string summaryFormat = SR.GetString("LayoutWizardSummaryTabCopyFromTo");

				string sourceDescription;

				if( this.radioButtonSourceDisplayLayout.Checked )
					sourceDescription = SR.GetString("LayoutWizardSummaryTabCopyDisplayLayout");
				else if( this.radioButtonSourceFile.Checked )
					sourceDescription = SR.GetString("LayoutWizardSummaryTabCopyLayoutFile", this.textBoxSrcFileName.Text);
				else 
					sourceDescription = SR.GetString("LayoutWizardSummaryTabCopyLayoutMember", this.comboBoxSourceCollection.Text);

				string destDescription;

				if( this.radioButtonDestDisplayLayout.Checked )
					destDescription = SR.GetString("LayoutWizardSummaryTabCopyDisplayLayout");
				else if( this.radioButtonDestFile.Checked )
					destDescription = SR.GetString("LayoutWizardSummaryTabCopyLayoutFile", this.textBoxDestFileName.Text);
				else 
					destDescription = SR.GetString("LayoutWizardSummaryTabCopyLayoutMember", this.comboBoxDestCollection.Text);

				summary.Append ( string.Format(summaryFormat, sourceDescription, destDescription) );

				summary.Append( "\r\n\r\n" );
				summary.Append( SR.GetString("LayoutWizardSummaryTabCopyCategories"));
				PropertyCategories cat = this.GetPropertyCategories( );

				string[] vals = System.Enum.GetNames( typeof(PropertyCategories) );
					
				foreach ( string catName in vals )
				{
					PropertyCategories catEnum = (PropertyCategories) System.Enum.Parse( typeof(PropertyCategories), catName );

					if ( ( catEnum & cat ) == catEnum )
					{
						summary.Append( "\r\n" + catName );
					}
				}

				summary.Append( "\r\n" );

				// A display-layout destination always exists. A file must parse as a layout, and a
				// collection member is matched by name.
				bool destExists = false;

				if ( this.radioButtonDestDisplayLayout.Checked )
					destExists = true;
				else if ( this.radioButtonDestFile.Checked )
					destExists = this.IsValidLayoutFile( this.textBoxDestFileName.Text );
				else
					destExists = this.GetExistingLayoutInCollection( this.comboBoxDestCollection.Text ) != null; 

				if ( destExists )
				{
					summary.Append( "\r\n" );
					if ( this.radioButtonDestinationMerge.Checked )
						summary.Append( SR.GetString("LayoutWizardSummaryTabMergeProperties"));
					else
						summary.Append( SR.GetString("LayoutWizardSummaryTabResetProperties"));
				}
				else if ( this.radioButtonDestFile.Checked &&  System.IO.File.Exists( this.textBoxDestFileName.Text ) )
				{
					summary.Append( SR.GetString("LayoutWizardSummaryTabDestinationFileExists"));
				}
			}

			this.textBoxSummary.Text = summary.ToString( );
			// Clears any selection and puts the caret at the start of the summary text.
			this.textBoxSummary.SelectionStart = 0;
			this.textBoxSummary.SelectionLength = 0;
		}

		#endregion // Other event handlers
		#region Init methods		

		private void radioButtonSourceDisplayLayout_EnabledChanged(object sender, System.EventArgs e)
		{
			// The source display layout is selected exactly when it is enabled, so disabling it
			// also clears its selection. Mono turns the whole form off while a modal dialog (a file
			// dialog, a message box) is shown and on again after it, which raises this too but is
			// no change of the option's own: that is told by the form being on and the state new.
			if ( this.Enabled && this.radioButtonSourceDisplayLayout.Enabled != this.sourceDisplayLayoutEnabled )
			{
				this.sourceDisplayLayoutEnabled = this.radioButtonSourceDisplayLayout.Enabled;
				this.radioButtonSourceDisplayLayout.Checked = this.sourceDisplayLayoutEnabled;
			}
		}

		/// <summary>
		/// The tab indices used by Back, Next and UpdateTabTitle come from the order set here, not
		/// from InitializeComponent. Missing resource images leave the panels without pictures, and
		/// any exception while loading them is ignored.
		/// </summary>
		private void UltraGridLayoutWizard_Load(object sender, System.EventArgs e)
		{
			// Re-add the tabs in the order of the wizard steps
			this.tabControl1.TabPages.Clear( );

			this.tabControl1.TabPages.AddRange( new TabPage[] { this.tabPageStart, 
																	this.tabPageCategories, 
																	this.tabPageSource, 
																	this.tabPageDestination, 
																	this.tabPageFinal } ); 

			this.tabControl1.SelectedIndex = 0;

			this.UpdateEnabledStates( );

			// Shows the Start page's own text until a tab or mode change replaces it with the step
			// caption.
			this.labelTitle.Text = this.tabControl1.SelectedTab == null ? string.Empty : this.tabControl1.SelectedTab.Text;

			// Get background image from the resource and make it to be the background
			// picture of panelMain
			try
			{
				System.IO.Stream stream = this.GetType().Module.Assembly.GetManifestResourceStream(this.GetType(), "UltraWinGridScreen.jpg");
				
				if ( stream != null )
					this.panelMain.BackgroundImage = System.Drawing.Image.FromStream( stream );

				// Get the control's picture from the resource
				//
				stream = this.GetType().Module.Assembly.GetManifestResourceStream( this.GetType(), "UltraWinGridText.png" );
				
				if ( stream != null )
					this.pictureBoxControlName.Image = System.Drawing.Image.FromStream( stream );
			}
			catch { }
		}

		/// <summary>
		/// Return true if the control or all the categories are checked
		/// </summary>
		private bool IsSavingAllCategories( )
		{
            // Also true for an empty list, since 0 equals 0, so GetPropertyCategories then returns
            // All.
            return this.checkBoxCategories.Checked
                || this.checkListCategories.Items.Count == this.checkListCategories.CheckedItems.Count;
		}
		#endregion // Init methods
		#region Combo, OpenFileDialog and SaveFileDialog events		

		/// <summary>
		/// Typing in the destination combo selects the collection option, and the Next rule then
		/// checks the typed text.
		/// </summary>
		private void comboBoxDestCollection_TextChanged(object sender, System.EventArgs e)
		{
			// Select the radioButtonDestLayoutCollection when the text of comboBoxDestCollection changes
			//
			this.radioButtonDestLayoutCollection.Checked = true;

			UpdateEnabledStates( );
		}

		/// <summary>
		/// Picking an item selects the collection source option, so Next can enable on a valid
		/// index.
		/// </summary>
		private void comboBoxSourceCollection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Select the radioButtonSourceLayouts when the user selects an item from the source collection.
			//
			this.radioButtonSourceLayoutsCollection.Checked = true;

			this.UpdateEnabledStates( );
		}		

		private void buttonSourceFile_Click(object sender, System.EventArgs e)
		{
			// The dialog starts at the current name; the choice is applied in FileDialogOk, not
			// from the ShowDialog result.
			this.openFileDialog1.FileName = textBoxSrcFileName.Text;
			this.openFileDialog1.ShowDialog( FindForm( ) );
		}

		private void buttonDestFile_Click(object sender, System.EventArgs e)
		{
			// OverwritePrompt is off, so an existing file is accepted here; the summary and
			// UpdateLayout deal with it instead.
			this.saveFileDialog1.FileName = this.textBoxDestFileName.Text;
			this.saveFileDialog1.ShowDialog( FindForm( ) );
		}		

		/// <summary>
		/// Shared FileOk handler, raised only when the user confirms. Checking the radio runs
		/// UpdateEnabledStates before the new name is in the text box, so the final call is needed
		/// to judge Next against that name.
		/// </summary>
		private void FileDialogOk( object sender, System.ComponentModel.CancelEventArgs e )
		{
			if ( sender == this.saveFileDialog1 )
			{
				this.radioButtonDestFile.Checked = true;
				this.textBoxDestFileName.Text = this.saveFileDialog1.FileName;
			}
			else if ( sender == this.openFileDialog1 )
			{
				this.radioButtonSourceFile.Checked = true;
				this.textBoxSrcFileName.Text = this.openFileDialog1.FileName;
			}

			this.UpdateEnabledStates( );
		}
		#endregion Combo, OpenFileDialog and SaveFileDialog events
		#region Methods used by buttonFinish.Click event

		/// <summary>
		/// Checked items are boxed PropertyCategories values, unboxed here to int and ORed
		/// together. Example: items A and B checked gives A | B; nothing checked gives 0.
		/// </summary>
		private PropertyCategories GetPropertyCategories( )
		{
			// If all the categories are checked, then return Prop.All category else 
			// loop through each checked categorie and or it together
			//
			if ( this.IsSavingAllCategories( ) )
				return PropertyCategories.All;
			else
			{
				PropertyCategories cat = 0;

				foreach ( int catInt in this.checkListCategories.CheckedItems )
					cat |= (PropertyCategories)catInt;
        
				return cat;
			}
		}
		
		/// <summary>
		/// Throws on null. It does nothing when merge is chosen and otherwise wipes the whole
		/// layout.
		/// </summary>
		private void ResetLayout( UltraGridLayout layout )
		{
			if ( null == layout )
				throw new ArgumentNullException( );

			// If the destination is not to be reset, then don't reset the layout.
			//
			if ( this.radioButtonDestinationMerge.Checked )
				return;
			
			layout.Reset( );
		}
		
		/// <summary>
		/// Matches by exact, case-sensitive comparison of the layout's ToString, which is also the
		/// text the combos show. It returns the first match, or null when there is none.
		/// </summary>
		private UltraGridLayout GetExistingLayoutInCollection( string layoutName )
		{
			foreach ( UltraGridLayout l in this.gridBase.Layouts )
			{
				if ( l.ToString( ).Equals( layoutName ) )
					return l;
			}

			return null;
		}

		/// <summary>
		/// Complement over the enum's named values: a name is skipped if it shares any bit with
		/// currentProps. Example: with currentProps A, All overlaps A and is skipped, while B is
		/// added. With currentProps 0, every name, All included, is added.
		/// </summary>
		private PropertyCategories GetRemainingPropertyCategories( PropertyCategories currentProps )
		{
			PropertyCategories returnFlags = 0;

			// Goes through each of the <see cref="PropertyCategories"/> flags and if the
			// flag in question is not present in the paramenter currentProps, then add it to 
			// the returned flags.
			//
			Type type = typeof( PropertyCategories );
			string[] propNames = System.Enum.GetNames( type );
			foreach ( string propName in propNames )
			{
				// Get the flag and skip it if it is present in currentProps flags.
				//
				object objFlag = System.Enum.Parse( type, propName );
				PropertyCategories flag = (PropertyCategories)objFlag;
				if ( ( flag & currentProps ) != 0 )
					continue;

				returnFlags |= flag;
			}

			return returnFlags;
		}

		/// <summary>
		/// Returns false only after the source-file warning or when the user cancels overwriting a
		/// non-layout destination file. Exceptions propagate, but the finally block still closes
		/// both streams and re-enables designer notifications.
		/// </summary>
		private bool UpdateLayout( )
		{
			UltraGridLayout sourceLayout = null;
			UltraGridLayout destLayout = null;

			System.IO.FileStream sourceFile = null;
			System.IO.FileStream destFile = null;

			PropertyCategories categories = this.GetPropertyCategories( );

			bool resetSource = this.radioButtonReset.Checked;
			bool resetDestination = this.radioButtonDestinationReset.Checked;

			try
			{
				if ( null != this.designer )
					this.designer.DesignerChangeNotificationsDisabled = true;

				//
				// Get the source layout
				//				
				if ( this.radioButtonSourceDisplayLayout.Checked )
				{
					sourceLayout = gridBase.DisplayLayout;

					// If resetting, then clone, wipe the layout and save the difference.
					//
					if ( resetSource )
					{
						UltraGridLayout clone = sourceLayout.Clone( );
						sourceLayout.Reset( );
						sourceLayout.CopyFrom( clone, this.GetRemainingPropertyCategories( categories ) );
						clone.Dispose( );

						return true;
					}
				}
				else if ( this.radioButtonSourceFile.Checked )
				{
					string errorMesg = string.Empty;

					if ( !System.IO.File.Exists( this.textBoxSrcFileName.Text ) )
					{
						errorMesg = SR.GetString("LayoutWizardSourceFileDoesNotExist");
					}
					else
					{
						// If file exists then open it
						//
						if ( radioButtonReset.Checked )
							sourceFile = System.IO.File.Open( this.textBoxSrcFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None );
						else
							sourceFile = System.IO.File.Open( this.textBoxSrcFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read );

						// Try to see if the layout from the file loads fine
						//
						sourceLayout = IsValidLayoutFile( sourceFile );

						// If file doesn't contain valid layout file then display display error msg to
						// the user
						//
						if ( sourceLayout == null )
						{
							errorMesg = SR.GetString("LayoutWizardSourceFileNotValidLayoutFile");
						}
						else if ( resetSource )
						{
							UltraGridLayout clone = sourceLayout.Clone( );
							sourceLayout.Reset( );
							sourceLayout.CopyFrom( clone, this.GetRemainingPropertyCategories( categories ) );
							clone.Dispose( );
						
							// Go to the begining of the file and overwrite it
							//
							sourceFile.SetLength( 0 );
							sourceLayout.Save( sourceFile );

							return true;
						}

						// In copy mode the layout is already in memory, so the file is released
						// before the destination is opened.
						sourceFile.Close( );
						sourceFile = null;
					}

					if ( errorMesg != string.Empty )
					{
						System.Windows.Forms.MessageBox.Show( this.FindForm( ), errorMesg, "UltraWinGrid Layout", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						return false;
					}
				}
				else
				{
					// Next is enabled on this option only when an item is selected, so
					// SelectedItem is expected to be non-null here.
					sourceLayout = (UltraGridLayout)this.comboBoxSourceCollection.SelectedItem;

					if ( resetSource )
					{
						UltraGridLayout clone = sourceLayout.Clone( );
						sourceLayout.Reset( );
						sourceLayout.CopyFrom( clone, this.GetRemainingPropertyCategories( categories ) );
						clone.Dispose( );

						return true;
					}
				}

				DialogResult dialogResult;

				//
				// Get the destination layout
				//
				if ( this.radioButtonDestDisplayLayout.Checked )
				{
					destLayout = gridBase.DisplayLayout;

					// Reset wipes the destination before the copy; merge copies the chosen
					// categories onto what is already there.
					if ( resetDestination )
						destLayout.Reset( );

					destLayout.CopyFrom( sourceLayout, categories );									
				}
				else if ( this.radioButtonDestFile.Checked )
				{
					// Create or open a file based on whether the file exists or not.
					//
					if ( System.IO.File.Exists( textBoxDestFileName.Text ) )
					{
						// Opened exclusive read-write, because it is parsed and then rewritten in
						// place.
						destFile = System.IO.File.Open( textBoxDestFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None );
					
						// Ask the user if she wants to override the contents of the file, if the
						// file is not a valid layout file.
						// 
						destLayout = IsValidLayoutFile( destFile );
						if ( destLayout == null )
						{
							dialogResult = System.Windows.Forms.MessageBox.Show( this.FindForm( ), 
								SR.GetString("LayoutWizardDestinationFileNotLayoutFileMessage"),
								SR.GetString("LayoutWizardDestinationFileNotLayoutFileTitle"),
								System.Windows.Forms.MessageBoxButtons.OKCancel, 
								System.Windows.Forms.MessageBoxIcon.Hand );

							if ( dialogResult == DialogResult.Cancel ) 
								return false;
						
							// After OK the file is emptied and destLayout stays null, so the
							// source's categories are written as a fresh layout below.
							destFile.SetLength( 0 );
						}

						if ( resetDestination && destLayout != null )
							destLayout.Reset( );

						if ( destLayout != null )
						{
							destLayout.CopyFrom( sourceLayout, categories );
							// Truncated after the copy because Load moved the position to the end
							// of the old content.
							destFile.SetLength( 0 );
						}

						// Go to the begining of the file and overwrite the file
						//
						destFile.Position = 0;						
					}
					else
					{
						// CreateNew throws an IOException if the file has appeared since the
						// Exists check.
						destFile = System.IO.File.Open( this.textBoxDestFileName.Text, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.None );
					}

					// An existing layout file receives the merged or reset layout; otherwise only
					// the source's chosen categories are written.
					if ( destLayout != null )
						destLayout.Save( destFile );
					else
						sourceLayout.Save( destFile, categories );
					destFile.Close( );
					destFile = null;
				}
				else
				{
					// Get the selectedItem from the dest combobox. If it is null, then search for the user entered
					// string as the layout key. If not found then add a new layout and store it in destLayout
					//
					if ( this.comboBoxDestCollection.SelectedIndex != -1 )
					{
						destLayout = (UltraGridLayout)this.comboBoxDestCollection.SelectedItem;
					}
					else
					{
						destLayout = this.GetExistingLayoutInCollection( this.comboBoxDestCollection.Text );
					}

					if ( null != destLayout )
					{
						if ( resetDestination )
							destLayout.Reset( );
					}
					else
					{
						destLayout = this.gridBase.Layouts.Add( this.comboBoxDestCollection.Text );
					}

					destLayout.CopyFrom( sourceLayout, categories ); 
				}

			}
			finally
			{
				// Make sure the streams are closed
				//
				if ( sourceFile != null )
					sourceFile.Close( );

				if ( destFile != null )
					destFile.Close( );

				if ( null != this.designer )
					this.designer.DesignerChangeNotificationsDisabled = false;
			}

			return true;
		}
		#endregion // Methods used by buttonFinish.Click event
		#region Methods used to init controls in UltraGridLayoutWizard

		private void PopulateDestLayoutCollectionCombo( )
		{
			this.PopulateLayoutCollectionCombo( this.comboBoxDestCollection );
		}

		private void PopulateSrcLayoutCollectionCombo( )
		{
			this.PopulateLayoutCollectionCombo( this.comboBoxSourceCollection );
		}

		/// <summary>
		/// Items are the layout objects themselves; the combo shows their ToString, which
		/// GetExistingLayoutInCollection matches on. It does nothing when there is no grid.
		/// </summary>
		private void PopulateLayoutCollectionCombo( System.Windows.Forms.ComboBox cbo )
		{
			if ( null == cbo )
				throw new ArgumentNullException( );

			if ( null == this.gridBase )
				return;

			cbo.Items.Clear( );

			foreach ( UltraGridLayout layout in this.gridBase.Layouts )
			{
				cbo.Items.Add( layout );
			}
		}

		private void InitializeFileOpenDialog( )
		{
			// The file name is not pre-set.
		}

		private void InitializeFileSaveDialog( )
		{			
			// The file name is not pre-set.
		}

		/// <summary>
		/// Items are boxed enum values, as GetPropertyCategories expects. All is left out because
		/// the separate checkbox stands for it.
		/// </summary>
		private void InitializeCategoryCheckList( )
		{
			CheckedListBox c = this.checkListCategories;
			Type type = typeof( PropertyCategories );

			c.Items.Clear( );

			string[] propNames = System.Enum.GetNames( type );
			foreach ( string propName in propNames )
			{
                // The "All" category is represented by the checkbox next to the list,
                // so don't add it to the list.
                //
                object objFlag = System.Enum.Parse( type, propName );
                if ( !objFlag.Equals( PropertyCategories.All ) )
                    c.Items.Add( objFlag );
            }
		}

		/// <summary>
		/// Order matters: combos and list are filled before the radios are set, because setting
		/// them raises handlers that set note texts and enabled states. Checking the display-layout
		/// source last disables the display-layout destination, leaving file as the default
		/// destination.
		/// </summary>
		private void InitializeControls( )
		{
			this.PopulateDestLayoutCollectionCombo( );
			this.PopulateSrcLayoutCollectionCombo( );

			this.InitializeFileOpenDialog( );
			this.InitializeFileSaveDialog( );

			this.InitializeCategoryCheckList( );

			this.UpdateCheckUncheckButtonState( );

			this.radioButtonLoadSave.Checked = true;
			this.radioButtonDestFile.Checked = true;
			this.radioButtonSourceDisplayLayout.Checked = true;
		}

		private void checkBoxCategories_CheckedChanged(object sender, System.EventArgs e)
		{
			// Items stay checked while the list is disabled, but they are ignored because
			// IsSavingAllCategories then returns true.
			this.checkListCategories.Enabled = !this.checkBoxCategories.Checked;
			if ( this.checkBoxCategories.Checked )
				this.checkListCategories.SelectedIndex = -1;

			this.UpdateEnabledStates( );
		}

		/// <summary>
		/// ItemCheck fires before the change takes effect, so the new state is applied here first;
		/// otherwise CheckedItems would still show the old state to the button updates below.
		/// </summary>
		private void checkListCategories_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if ( this.checkListChanging )
				return;

			try
			{										
				this.checkListChanging = true;
				this.checkListCategories.SetItemCheckState( e.Index, e.NewValue );

				this.UpdateEnabledStates( );

				this.UpdateCheckUncheckButtonState( );
			}
			finally
			{
				this.checkListChanging = false;
			}						
		}
		#endregion // Methods used to init controls in UltraGridLayoutWizard

		private void SelectTabChanged(object sender, System.EventArgs e)
		{
			UpdateTabTitle();
		}

		/// <summary>
		/// Reset mode has 4 steps because Destination is skipped. Example: in reset mode Final is
		/// index 4, giving 5 − 1 = step 4 of 4, and Source is 3 of 4; in copy mode Final is 5 of 5.
		/// </summary>
		private void UpdateTabTitle()
		{
			if (this.tabControl1.SelectedTab != null)
			{
				int totalStepsNum = radioButtonReset.Checked ? 4 : 5;
				int currStepNum = this.tabControl1.SelectedIndex + 1;
				if (radioButtonReset.Checked && this.tabControl1.SelectedTab == this.tabPageFinal)
					--currStepNum;

				this.labelTitle.Text = string.Format(SR.GetString("LayoutWizardStepCaption"), currStepNum, totalStepsNum);
			}
		}

		/// <summary>
		/// Loads from the stream's current position and leaves the stream open for the caller to
		/// close. It returns the layout, or null if Load throws.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridLayout IsValidLayoutFile( System.IO.FileStream fs )
		{
			Infragistics.Win.UltraWinGrid.UltraGridLayout layout = new UltraGridLayout( );

			try
			{
				layout.Load( fs );
			}
			catch ( Exception )
			{
				return null;
			}

			return layout;
		}
	
	}
}
