/*
 * Runs a dialog that edits one formatted-text value on two tabs: a rich formatted-text editor, and
 * a raw markup text box with a live preview label and a parse-status area. Raw edits are parsed on
 * every keystroke and mark the editor as stale, while editor changes mark the raw text as stale.
 * Switching tabs first validates raw text that is being left, then copies the stale side across,
 * and an OK close does the same for the raw tab. One toolbar serves both tabs: clicks are routed
 * by the selected tab, either to markup insertion at the text box selection or to editor actions.
 * Tool visibility and state are refreshed on focus, tab and edit-state changes, and two flags make
 * programmatic tool updates ignore the events they raise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using System.Runtime.InteropServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using System.Collections;

namespace Infragistics.Win.SupportDialogs.FormattedTextEditor
{
    /// <summary>
    /// Dialog used to edit a formatted text value.
    /// </summary>
    public class FormattedTextUIEditorForm : System.Windows.Forms.Form
    {
        #region Static Constructor

        /// <summary>
        /// Runs once, before the first dialog is built or any static member is used, so the native
        /// message filter call precedes every instance.
        /// </summary>
        static FormattedTextUIEditorForm()
        {
			Utilities.ForceNativeMessageFilter();
		}

		#endregion //Static Constructor

        #region Member Variables

        /// <summary>
        /// Key of the raw-text tab; the same constant is assigned to the tab in InitializeComponent
        /// and compared in IsRawTextTabSelected and GetSupportedTools, so all of them stay in step.
        /// </summary>
        private const string TAB_RAW_TEXT = "RawText";
        /// <summary>
        /// Key of the formatted-value tab, used the same way as TAB_RAW_TEXT.
        /// </summary>
        private const string TAB_VALUE = "Value";
        /// <summary>
        /// Win32 message that replaces the text box's current selection with a string and leaves
        /// the caret after the inserted text.
        /// </summary>
        private const int EM_REPLACESEL = 0xC2;
        /// <summary>
        /// The string is marshaled in the platform character set, matching CharSet.Auto on the
        /// import.
        /// </summary>
        [DllImport("user32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hwnd, int message, int wParam, [MarshalAs(UnmanagedType.LPTStr)] string lParam);
			
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// True once raw text has been edited and not yet copied into the formatted editor; cleared
		/// by EnsureValueSyncrhonizedWithFormattedTextEditor.
		/// </summary>
		private bool needsToSynchronizeValueWithFormattedTextEditor;
		/// <summary>
		/// True once the formatted editor's value has changed and not yet been copied into the text
		/// box; cleared by EnsureValueSynchronizedWithXMLTextEditor.
		/// </summary>
		private bool needsToSynchronizeValueWithXMLTextEditor;
		/// <summary>
		/// Holds the most recent raw text that parsed without error, or null; ValidateXMLTextValue
		/// reverts to it and falls back to the editor's value when it is null.
		/// </summary>
		private object lastValidValue;
		/// <summary>
		/// Set by the first raw-text change and never reset here, so an OK close validates raw text
		/// only after it has been touched at least once.
		/// </summary>
		private bool txtXmlValueTextModified;
		private Infragistics.Win.Misc.UltraGroupBox ugValue;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private System.Windows.Forms.Panel pnlButtons;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormattedTextUIEditorForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormattedTextUIEditorForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormattedTextUIEditorForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraGroupBox ugbEdit;
		private System.Windows.Forms.TextBox txtXMLValue;
		private Infragistics.Win.Misc.UltraGroupBox ugbPreview;
		private System.Windows.Forms.Panel pnlPreview;
		private Infragistics.Win.Misc.UltraGroupBox ugbStatus;
		private System.Windows.Forms.Panel pnlStatus;
		private Infragistics.Win.Misc.UltraLabel lblStatus;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Splitter splitter2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private FormattedLinkLabel.UltraFormattedTextEditor ultraFormattedTextEditor1;
		/// <summary>
		/// Preview label; created on first access of FormattedLabel, not in InitializeComponent.
		/// </summary>
		private FormattedLinkLabel.UltraFormattedLinkLabel formattedLabel;

		#endregion Member Variables

		#region Constructors

		/// <summary>
		/// Chains with null, so no display settings are copied from a source control.
		/// </summary>
		public FormattedTextUIEditorForm()
			: this(null)
		{
		}

        /// <summary>
        /// InitializeUI reads controls that InitializeComponent creates, so it must come second;
        /// source settings are copied last so they override the designer defaults.
        /// </summary>
        public FormattedTextUIEditorForm(FormattedLinkLabel.UltraFormattedTextEditorBase formattedTextControl)
		{
			InitializeComponent();
			this.InitializeUI();

			if (null != formattedTextControl)
				this.Initialize(formattedTextControl);
		}

		#endregion //Constructors

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns the toolbars manager and image list, so they are
			// released only on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion //Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main_Value");
			Infragistics.Win.UltraWinToolbars.FontListTool fontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font List");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Font Size");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italics", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
			Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool1 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Back Color");
			Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool2 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Text Color");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left Align", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right Align", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hyperlink");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Image");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Horizontal Line");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paragraph");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Line Break");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Less than");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Greater than");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ampersand");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Edit_Value");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Redo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Font");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hyperlink");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Less than");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Greater than");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Line Break");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Value Context Menu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italics", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left Align", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right Align", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Hyperlink");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Image");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Horizontal Line");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Line Break");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Less than");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Greater than");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Image");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Horizontal Line");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Redo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ampersand");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paragraph");
			Infragistics.Win.UltraWinToolbars.FontListTool fontListTool2 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font List");
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Font Size");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool3 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Text Color");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italics", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Justify", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Right Align", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Center", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Left Align", "");
			Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool4 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Back Color");
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormattedTextUIEditorForm));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ugValue = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraFormattedTextEditor1 = new FormattedLinkLabel.UltraFormattedTextEditor();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ugbPreview = new Infragistics.Win.Misc.UltraGroupBox();
			this.pnlPreview = new System.Windows.Forms.Panel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.ugbStatus = new Infragistics.Win.Misc.UltraGroupBox();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
			this.ugbEdit = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtXMLValue = new System.Windows.Forms.TextBox();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugValue)).BeginInit();
			this.ugValue.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).BeginInit();
			this.ugbPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbStatus)).BeginInit();
			this.ugbStatus.SuspendLayout();
			this.pnlStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).BeginInit();
			this.ugbEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ugValue);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(812, 344);
			// 
			// ugValue
			// 
			this.ugValue.BackColorInternal = System.Drawing.SystemColors.Window;
			this.ugValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ugValue.Controls.Add(this.ultraFormattedTextEditor1);
			this.ugValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugValue.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			appearance1.BackColor2 = System.Drawing.Color.Blue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.ForeColor = System.Drawing.Color.White;
			this.ugValue.HeaderAppearance = appearance1;
			this.ugValue.Name = "ugValue";
			this.ugValue.Size = new System.Drawing.Size(812, 344);
			this.ugValue.TabIndex = 3;
			this.ugValue.Text = "Edit the value here";
			// 
			// ultraFormattedTextEditor1
			// 
			this.ultraFormattedTextEditor1.ContextMenuItems = Infragistics.Win.FormattedLinkLabel.FormattedTextMenuItems.All;
			this.ultraFormattedTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraFormattedTextEditor1.HideSelection = false;
			this.ultraFormattedTextEditor1.Location = new System.Drawing.Point(1, 16);
			this.ultraFormattedTextEditor1.Name = "ultraFormattedTextEditor1";
			this.ultraFormattedTextEditor1.Size = new System.Drawing.Size(810, 327);
			this.ultraFormattedTextEditor1.TabIndex = 5;
			this.ultraFormattedTextEditor1.Value = "";
			this.ultraFormattedTextEditor1.EditStateChanged += new Infragistics.Win.FormattedLinkLabel.EditStateChangedEventHandler(this.ultraFormattedTextEditor1_EditStateChanged);
			this.ultraFormattedTextEditor1.ValueChanged += new System.EventHandler(this.ultraFormattedTextEditor1_ValueChanged);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.panel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(812, 370);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.ugbPreview);
			this.panel1.Controls.Add(this.splitter2);
			this.panel1.Controls.Add(this.ugbStatus);
			this.panel1.Controls.Add(this.ugbEdit);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(812, 370);
			this.panel1.TabIndex = 15;
			// 
			// ugbPreview
			// 
			this.ugbPreview.BackColorInternal = System.Drawing.SystemColors.Window;
			this.ugbPreview.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ugbPreview.Controls.Add(this.pnlPreview);
			this.ugbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugbPreview.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			appearance2.BackColor2 = System.Drawing.Color.Blue;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.ForeColor = System.Drawing.Color.White;
			this.ugbPreview.HeaderAppearance = appearance2;
			this.ugbPreview.Location = new System.Drawing.Point(0, 167);
			this.ugbPreview.Name = "ugbPreview";
			this.ugbPreview.Size = new System.Drawing.Size(812, 150);
			this.ugbPreview.TabIndex = 1;
			this.ugbPreview.Text = "Preview";
			// 
			// pnlPreview
			// 
			this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPreview.Location = new System.Drawing.Point(1, 16);
			this.pnlPreview.Name = "pnlPreview";
			this.pnlPreview.Size = new System.Drawing.Size(810, 133);
			this.pnlPreview.TabIndex = 0;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 159);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(812, 8);
			this.splitter2.TabIndex = 4;
			this.splitter2.TabStop = false;
			// 
			// ugbStatus
			// 
			this.ugbStatus.BackColorInternal = System.Drawing.SystemColors.Window;
			this.ugbStatus.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ugbStatus.Controls.Add(this.pnlStatus);
			this.ugbStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ugbStatus.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			appearance3.BackColor2 = System.Drawing.Color.Blue;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.ForeColor = System.Drawing.Color.White;
			this.ugbStatus.HeaderAppearance = appearance3;
			this.ugbStatus.Location = new System.Drawing.Point(0, 317);
			this.ugbStatus.Name = "ugbStatus";
			this.ugbStatus.Size = new System.Drawing.Size(812, 53);
			this.ugbStatus.TabIndex = 2;
			this.ugbStatus.Text = "Status";
			// 
			// pnlStatus
			// 
			this.pnlStatus.Controls.Add(this.lblStatus);
			this.pnlStatus.Location = new System.Drawing.Point(1, 18);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(488, 110);
			this.pnlStatus.TabIndex = 0;
			// 
			// lblStatus
			// 
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(488, 110);
			this.lblStatus.TabIndex = 0;
			// 
			// ugbEdit
			// 
			this.ugbEdit.BackColorInternal = System.Drawing.SystemColors.Window;
			this.ugbEdit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ugbEdit.Controls.Add(this.txtXMLValue);
			this.ugbEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.ugbEdit.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			appearance4.BackColor2 = System.Drawing.Color.Blue;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.Color.White;
			this.ugbEdit.HeaderAppearance = appearance4;
			this.ugbEdit.Name = "ugbEdit";
			this.ugbEdit.Size = new System.Drawing.Size(812, 159);
			this.ugbEdit.TabIndex = 0;
			this.ugbEdit.Text = "Edit the value here as raw text";
			// 
			// txtXMLValue
			// 
			this.txtXMLValue.AcceptsReturn = true;
			this.ultraToolbarsManager1.SetContextMenuUltra(this.txtXMLValue, "Value Context Menu");
			this.txtXMLValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtXMLValue.HideSelection = false;
			this.txtXMLValue.Location = new System.Drawing.Point(1, 16);
			this.txtXMLValue.Multiline = true;
			this.txtXMLValue.Name = "txtXMLValue";
			this.txtXMLValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtXMLValue.Size = new System.Drawing.Size(810, 142);
			this.txtXMLValue.TabIndex = 0;
			this.txtXMLValue.Text = "";
			this.txtXMLValue.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.txtXMLValue.Leave += new System.EventHandler(this.txtXMLValue_Leave);
			this.txtXMLValue.Enter += new System.EventHandler(this.txtXMLValue_Enter);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(604, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 27);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&Ok";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(714, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingLocation = new System.Drawing.Point(61, 237);
			ultraToolbar1.FloatingSize = new System.Drawing.Size(196, 24);
			ultraToolbar1.Text = "Main_Value";
			fontListTool1.InstanceProps.IsFirstInGroup = true;
			stateButtonTool1.InstanceProps.IsFirstInGroup = true;
			popupColorPickerTool1.InstanceProps.IsFirstInGroup = true;
			stateButtonTool4.InstanceProps.IsFirstInGroup = true;
			buttonTool2.InstanceProps.IsFirstInGroup = true;
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fontListTool1,
            comboBoxTool1,
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            buttonTool1,
            popupColorPickerTool1,
            popupColorPickerTool2,
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6,
            stateButtonTool7,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingLocation = new System.Drawing.Point(45, 248);
			ultraToolbar2.FloatingSize = new System.Drawing.Size(108, 22);
			ultraToolbar2.Text = "Edit_Value";
			buttonTool13.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
			buttonTool15.SharedProps.Caption = "Font";
			buttonTool15.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF;
			buttonTool16.SharedProps.Caption = "Hyperlink";
			buttonTool16.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
			buttonTool17.SharedProps.Caption = "Cut";
			buttonTool17.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			buttonTool18.SharedProps.Caption = "Copy";
			buttonTool18.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool19.SharedProps.Caption = "Paste";
			buttonTool19.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			buttonTool20.SharedProps.Caption = "Undo";
			buttonTool20.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			buttonTool21.SharedProps.Caption = "<";
			buttonTool21.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool21.SharedProps.ToolTipText = "Insert a \'less than\' symbol";
			buttonTool22.SharedProps.Caption = ">";
			buttonTool22.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool22.SharedProps.ToolTipText = "Insert a \'greater than\' symbol";
			buttonTool23.SharedProps.Caption = "BR";
			buttonTool23.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool23.SharedProps.ToolTipText = "Insert a line break";
			popupMenuTool1.SharedProps.Caption = "Value Context Menu";
			buttonTool27.InstanceProps.IsFirstInGroup = true;
			stateButtonTool8.InstanceProps.IsFirstInGroup = true;
			stateButtonTool11.InstanceProps.IsFirstInGroup = true;
			buttonTool28.InstanceProps.IsFirstInGroup = true;
			buttonTool31.InstanceProps.IsFirstInGroup = true;
			buttonTool32.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12,
            stateButtonTool13,
            stateButtonTool14,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
			buttonTool34.SharedProps.Caption = "Image";
			buttonTool34.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool35.SharedProps.Caption = "Horizontal Line";
			buttonTool35.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool36.SharedProps.Caption = "Redo";
			buttonTool36.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool37.SharedProps.Caption = "&&";
			buttonTool37.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool37.SharedProps.ToolTipText = "Insert a \'&\' symbol";
			buttonTool38.SharedProps.Caption = "Paragraph";
			buttonTool38.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			fontListTool2.SharedProps.Caption = "Font";
			comboBoxTool2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			comboBoxTool2.SharedProps.Caption = "Font Size";
			comboBoxTool2.SharedProps.Width = 80;
			comboBoxTool2.ValueList = valueList1;
			popupColorPickerTool3.ReplaceableColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
			popupColorPickerTool3.SharedProps.Caption = "Text Color";
			stateButtonTool15.SharedProps.Caption = "Bold";
			stateButtonTool15.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
			stateButtonTool16.SharedProps.Caption = "Italics";
			stateButtonTool16.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			stateButtonTool17.SharedProps.Caption = "Underline";
			stateButtonTool17.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
			stateButtonTool18.SharedProps.Caption = "Justify";
			stateButtonTool18.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlJ;
			stateButtonTool19.SharedProps.Caption = "Right Align";
			stateButtonTool19.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			stateButtonTool20.SharedProps.Caption = "Center";
			stateButtonTool20.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			stateButtonTool21.SharedProps.Caption = "Left Align";
			stateButtonTool21.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			popupColorPickerTool4.ReplaceableColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
			popupColorPickerTool4.SharedProps.Caption = "BackColor";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            popupMenuTool1,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            fontListTool2,
            comboBoxTool2,
            popupColorPickerTool3,
            stateButtonTool15,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            stateButtonTool21,
            popupColorPickerTool4});
			this.ultraToolbarsManager1.BeforeToolbarListDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolbarListDropdown);
			this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
			this.ultraToolbarsManager1.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.ultraToolbarsManager1_AfterToolCloseup);
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 448);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(816, 45);
			this.pnlButtons.TabIndex = 10;
			// 
			// fontDialog1
			// 
			this.fontDialog1.AllowScriptChange = false;
			this.fontDialog1.AllowVectorFonts = false;
			this.fontDialog1.AllowVerticalFonts = false;
			this.fontDialog1.ShowEffects = false;
			// 
			// _FormattedTextUIEditorForm_Toolbars_Dock_Area_Left
			// 
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.WindowText;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 78);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.Name = "_FormattedTextUIEditorForm_Toolbars_Dock_Area_Left";
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 415);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormattedTextUIEditorForm_Toolbars_Dock_Area_Right
			// 
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.WindowText;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(816, 78);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.Name = "_FormattedTextUIEditorForm_Toolbars_Dock_Area_Right";
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 415);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormattedTextUIEditorForm_Toolbars_Dock_Area_Top
			// 
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.WindowText;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.Name = "_FormattedTextUIEditorForm_Toolbars_Dock_Area_Top";
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(816, 78);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom
			// 
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.WindowText;
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 493);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.Name = "_FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom";
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(816, 0);
			this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 78);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(816, 370);
			this.ultraTabControl1.TabIndex = 20;
			ultraTab1.Key = TAB_VALUE;
			ultraTab1.TabPage = this.ultraTabPageControl2;
			ultraTab1.Text = "Edit Value as Formatted Text";
			ultraTab2.Key = TAB_RAW_TEXT;
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Edit Value as Raw Text";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			this.ultraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl1_SelectedTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(812, 344);
			// 
			// FormattedTextUIEditorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(816, 493);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._FormattedTextUIEditorForm_Toolbars_Dock_Area_Bottom);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "FormattedTextUIEditorForm";
			this.Text = "Edit Formatted Text";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormattedTextUIEditorForm_Closing);
			this.Load += new System.EventHandler(this.FormattedTextUIEditorForm_Load);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugValue)).EndInit();
			this.ugValue.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).EndInit();
			this.ugbPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbStatus)).EndInit();
			this.ugbStatus.ResumeLayout(false);
			this.pnlStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).EndInit();
			this.ugbEdit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion //Component Designer generated code

		#region Methods

		#region Private Methods

		#region Initialization Methods

		/// <summary>
		/// Gives both the preview label and the formatted editor the source control's display
		/// settings so they render like the control being edited; reading FormattedLabel here
		/// creates the label if needed.
		/// </summary>
		internal void Initialize(FormattedLinkLabel.UltraFormattedTextEditorBase source)
		{
			this.CopySettings(this.FormattedLabel, source);
			this.CopySettings(this.ultraFormattedTextEditor1, source);
		}

        /// <summary>
        /// Carries over only these nine display properties; the value itself is not copied, so
        /// callers set Value separately.
        /// </summary>
        private void CopySettings(FormattedLinkLabel.UltraFormattedTextEditorBase dest, FormattedLinkLabel.UltraFormattedTextEditorBase source)
		{
			dest.TreatValueAs = source.TreatValueAs;
			dest.ShowTitleToolTips = source.ShowTitleToolTips;
			dest.TextSmoothingMode = source.TextSmoothingMode;
			dest.Appearance = source.Appearance;
			dest.LinkAppearance = source.LinkAppearance;
			dest.HotTrackLinkAppearance = source.HotTrackLinkAppearance;
			dest.ImageTransparentColor = source.ImageTransparentColor;
			dest.BaseURL = source.BaseURL;
			dest.UnderlineLinks = source.UnderlineLinks;
		}

		/// <summary>
		/// Replaces designer captions with localized strings and gives every toolbar tool a
		/// localized tooltip and an embedded image chosen by its key.
		/// </summary>
		private void InitializeUI()
		{
			Infragistics.Win.Design.DesignerUtilities.ApplyOffice2003Gradient(ugbEdit.HeaderAppearance);
			Infragistics.Win.Design.DesignerUtilities.ApplyOffice2003Gradient(ugbPreview.HeaderAppearance);
			Infragistics.Win.Design.DesignerUtilities.ApplyOffice2003Gradient(ugbStatus.HeaderAppearance);
			Infragistics.Win.Design.DesignerUtilities.ApplyOffice2003Gradient(ugValue.HeaderAppearance);

			// The designer's English captions set in InitializeComponent are overwritten here.
			this.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_Dialog_Title");
            this.ugbEdit.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_GroupHeader_Edit");
			this.ugbPreview.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_GroupHeader_Preview");
			// Starts in the OK state, using the same resource key SetError uses for an empty
			// message.
			this.ugbStatus.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_GroupHeader_Status_OK");

            foreach (ToolBase tool in this.ultraToolbarsManager1.Tools)
			{
				string s = tool.Key;

				// Key "Horizontal Line" gives the resource key
				// "FormattedLinkLabelEditor_Tool_Horizontal_Line", while the image name keeps the
				// space and is lowercased: "FormattedTextEditor.Images.horizontal line.png".
				s = s.Replace(' ', '_');
				string key = string.Format("FormattedLinkLabelEditor_Tool_{0}", s);
                tool.SharedProps.ToolTipText = Infragistics.Shared.SR.GetString(key);

				if (null != tool.Key)
					tool.SharedProps.AppearancesSmall.Appearance.Image = Infragistics.Win.Design.DesignerUtilities.GetImageFromResourse("FormattedTextEditor.Images." + tool.Key.ToLower() + ".png");
			}

            this.btnOK.Text = Infragistics.Shared.SR.GetString("Button_OK");
            this.btnCancel.Text = Infragistics.Shared.SR.GetString("Button_Cancel");
		}

		#endregion // Initialization Methods

		#region Helpers

		#region InsertTag

		/// <summary>
		/// Wraps the current text box selection in prefix and postfix, then repositions the caret.
		/// With "abc" and "b" selected (start 1), bold gives "&lt;b&gt;b&lt;/b&gt;" at 1 and the
		/// caret at 9; stepping back 4 + 1 reselects "b" at 4. With nothing selected, the caret
		/// lands at 8 and stepping back 4 leaves it between the tags at 4.
		/// </summary>
		private void InsertTag(string prefix, string postfix)
		{
			// The selection length must be read before the replacement, because afterwards the
			// selection is empty.
			int length = null != this.txtXMLValue.SelectedText ? this.txtXMLValue.SelectedText.Length : 0;
			string insertText = string.Format("{0}{1}{2}", prefix, this.txtXMLValue.SelectedText, postfix);
			this.SetSelectedText(insertText);

			if (0 == length)
				this.txtXMLValue.SelectionStart -= postfix.Length;
			else
			{
				this.txtXMLValue.SelectionStart -= postfix.Length + length;
				this.txtXMLValue.SelectionLength = length;
			}
		}

		/// <summary>
		/// Builds a matching pair of tags; "b" gives "&lt;b&gt;" and "&lt;/b&gt;".
		/// </summary>
		private void InsertSimpleTag(string tagText)
		{
			string tagPrefix = string.Format("<{0}>", tagText);
			string tagPostFix = string.Format("</{0}>", tagText);

			this.InsertTag(tagPrefix, tagPostFix);
		}

		/// <summary>
		/// Wraps the selection in a wrapping paragraph; Center gives &lt;p align="center"
		/// wraptext="true"&gt;. Any other enum value leaves alignText null, which the format turns
		/// into align="".
		/// </summary>
		private void InsertParagraphTag(ParagraphTagType paragraphTagType)
		{
			string alignText = null;
			switch (paragraphTagType)
			{
				case ParagraphTagType.Left:
					alignText = "left";
					break;
				case ParagraphTagType.Center:
					alignText = "center";
					break;
				case ParagraphTagType.Right:
					alignText = "right";
					break;
				case ParagraphTagType.Justify:
					alignText = "justify";
					break;
			}

			string tagPrefix = string.Format(@"<p align=""{0}"" wraptext=""true"">", alignText);
			string tagPostFix = "</p>";
			this.InsertTag(tagPrefix, tagPostFix);
		}

		#endregion //InsertTag

		#region SetError

		/// <summary>
		/// A null or empty message restores the OK header and clears the detail label; any other
		/// text switches the header to the error caption and shows the message.
		/// </summary>
		private void SetError(string msg)
		{
			if (null == msg || 0 == msg.Length)
			{
                this.ugbStatus.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_GroupHeader_Status_OK");
                this.lblStatus.Text = string.Empty;
			}
			else
			{
                this.ugbStatus.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_GroupHeader_Status_Error");
				this.lblStatus.Text = msg;
			}
		}

		#endregion //SetError

		#region SetSelectedText

        /// <summary>
        /// Uses EM_REPLACESEL with wParam 1 so the insertion can be undone by the text box's Undo;
        /// the text change also fires TextChanged, so the new markup is reparsed and previewed.
        /// </summary>
        private void SetSelectedText(string newText)
		{
			FormattedTextUIEditorForm.SendMessage(this.txtXMLValue.Handle, EM_REPLACESEL, 1, newText);
		}

		#endregion //SetSelectedText

		#endregion // Helpers

		#region Tool Specific Operations

		/// <summary>
		/// Finds the first embeddable UI element under the formatted editor and returns its editor
		/// if that editor is a FormattedLinkEditor; it returns null when no element exists. The
		/// dialogs use it to initialize themselves from the editor.
		/// </summary>
		private FormattedLinkLabel.FormattedLinkEditor LinkEditor
		{
			get
			{
				Infragistics.Win.EmbeddableUIElementBase element = (Infragistics.Win.EmbeddableUIElementBase)this.ultraFormattedTextEditor1.UIElement.GetDescendant(typeof(Infragistics.Win.EmbeddableUIElementBase));

				if (null == element)
					return null;

                return element.Editor as FormattedLinkLabel.FormattedLinkEditor;
			}
		}

		#region Font

		/// <summary>
		/// Seeds the font dialog with the selected raw markup or with the editor's selection as a
		/// string, depending on the tab. On OK, raw text is wrapped in the dialog's prefix and
		/// postfix, while the value tab applies the dialog's style string to the editor's
		/// selection. With neither tab selected, it returns before the dialog is shown.
		/// </summary>
		private void ShowFontDialog()
		{
            FormattedLinkLabel.FormattedTextEditInfo editInfo = this.EditInfo;

            FontDialog fd = new FontDialog();
            fd.InitializeWithSourceEditor(this.LinkEditor);

			if (this.IsRawTextTabSelected)
                fd.InitializeDisplayText(this.txtXMLValue.SelectedText);
			else if (this.IsValueTabSelected)
				fd.InitializeDisplayText(editInfo.GetSelectedValueAsString(true));
			else
				return;

            DialogResult result = fd.ShowDialog(this);

			if (DialogResult.OK == result)
			{
				if (this.IsRawTextTabSelected)
                    this.InsertTag(fd.Prefix, fd.PostFix);
				else if (this.IsValueTabSelected)
				{
					editInfo.ApplyStyle(fd.GetStyleString(), false);
				}
			}

            fd.Dispose();
		}

		#endregion //Font

		#region HyperLink

		/// <summary>
		/// Replaces the selection with the link markup from the dialog and then selects it all. The
		/// caret sits after the insertion, so stepping back by its length, for example 30
		/// characters, puts the start on the first character of the link.
		/// </summary>
		private void ShowHyperLinkDialog_RawText()
		{
            HyperLinkDialog hd = new HyperLinkDialog();
            hd.InitializeWithSourceEditor(this.LinkEditor);
            hd.InitializeDisplayText(this.txtXMLValue.SelectedText);

			DialogResult result = hd.ShowDialog(this);

			if (DialogResult.OK == result)
			{
				string hyperLink = hd.GetHyperlink(true);
                this.SetSelectedText(hyperLink);

                this.txtXMLValue.SelectionStart -= hyperLink.Length;
                this.txtXMLValue.SelectionLength = hyperLink.Length;
			}

			hd.Dispose();
		}

		#endregion //HyperLink

		#region Image

		/// <summary>
		/// Returns the dialog's image tag only when the user pressed OK and the tag is non-empty,
		/// and returns null otherwise; the dialog is shown without an owner window.
		/// </summary>
		private string ShowImageDialog()
		{
			ImageDialog dlg = new ImageDialog();
			dlg.InitializeWithSourceEditor(this.LinkEditor);

			DialogResult result = dlg.ShowDialog();
			string retVal = null;

			if (DialogResult.OK == result && dlg.imageTag != null && dlg.imageTag.Length > 0)
				retVal = dlg.imageTag;

			dlg.Dispose();

			return retVal;
		}

		#endregion //Image

		#region ToolbarStates

		/// <summary>
		/// Returns the 14 tools shared by both tabs plus the five specific to the given tab, 19
		/// keys in all, or null for an unknown tab key. The result drives which tools
		/// UpdateToolBarButtonEnabledStates leaves visible.
		/// </summary>
		private string[] GetSupportedTools(string tab)
		{
			string[] toolsForTab = null;

			switch (tab)
			{
				case FormattedTextUIEditorForm.TAB_RAW_TEXT:
					toolsForTab = new string[] {
						"Font",
						"Less Than",
						"Greater Than",
						"Line Break",
						"Ampersand",
					};
					break;
				case FormattedTextUIEditorForm.TAB_VALUE:
					toolsForTab = new string[] {
						"Redo",
						"Font List",
						"Font Size",
						"Text Color",
						"Back Color",
					};
					break;
			}

			if (null == toolsForTab)
				return null;

			string[] commonTools = new string[] {
				"Bold",
				"Italics",
				"Underline",
				"Left Align",
				"Right Align",
				"Center",
				"Justify",
				"Hyperlink",
				"Cut",
				"Copy",
				"Paste",
				"Undo",
				"Image",
				"Horizontal Line",
			};

			System.Collections.ArrayList arr = new System.Collections.ArrayList();
			arr.AddRange(commonTools);
			arr.AddRange(toolsForTab);

			return (string[])arr.ToArray(typeof(string));
		}

		/// <summary>
		/// Unlike ShowTools, it checks Exists first, so keys missing from the tools collection are
		/// skipped instead of indexed.
		/// </summary>
		private void SetVisibleOnTools(string[] toolKeys, bool visible)
		{
			foreach (string key in toolKeys)
			{
                if (this.ultraToolbarsManager1.Tools.Exists(key))
                    this.ultraToolbarsManager1.Tools[key].SharedProps.Visible = visible;
			}
		}

		/// <summary>
		/// Makes every tool in the manager visible, with no regard to tab.
		/// </summary>
		private void ShowAllTools()
		{
            foreach (ToolBase tool in this.ultraToolbarsManager1.Tools)
			{
				tool.SharedProps.Visible = true;
			}
		}

		/// <summary>
		/// Indexes the collection directly, so every key passed in must name an existing tool.
		/// </summary>
		private void ShowTools(string[] toolsToShow)
		{
			foreach (string toolKey in toolsToShow)
				this.ultraToolbarsManager1.Tools[toolKey].SharedProps.Visible = true;
		}

		/// <summary>
		/// Hides every tool whose key is not in exceptions, using exact, case-sensitive matching; a
		/// null array hides all tools.
		/// </summary>
		private void HideTools(string[] exceptions)
		{
            foreach (ToolBase tool in this.ultraToolbarsManager1.Tools)
			{
				if (null == exceptions || Array.IndexOf(exceptions, tool.Key) < 0)
					tool.SharedProps.Visible = false;
			}
		}

		/// <summary>
		/// Hiding everything outside the tab's list and then showing the list leaves exactly that
		/// tab's tools visible. When no tab is selected, the value tab's list is used but no
		/// enabled or checked states are updated.
		/// </summary>
		private void UpdateToolBarButtonEnabledStates()
		{
			string[] tabTools = this.GetSupportedTools(this.IsRawTextTabSelected ? FormattedTextUIEditorForm.TAB_RAW_TEXT : FormattedTextUIEditorForm.TAB_VALUE);

			this.HideTools(tabTools);
			this.ShowTools(tabTools);

			if (this.IsRawTextTabSelected)
			{
				this.UpdateToolbarStates_RawText();
			}
			else if (this.IsValueTabSelected)
			{
				this.UpdateToolbarStates_ValueTab();
			}
		}

		/// <summary>
		/// On the raw tab the edit tools work only while the text box has focus, and Undo also
		/// needs the text box's CanUndo; the focus Enter and Leave handlers call this again.
		/// </summary>
		private void UpdateToolbarStates_RawText()
		{
            ToolsCollectionBase tools = this.ultraToolbarsManager1.Tools;

			bool enabled = this.txtXMLValue.ContainsFocus;

			tools["Cut"].SharedProps.Enabled = enabled;
			tools["Copy"].SharedProps.Enabled = enabled;
			tools["Paste"].SharedProps.Enabled = enabled;
			tools["Undo"].SharedProps.Enabled = enabled && this.txtXMLValue.CanUndo;

			// Passing null is safe only because the raw tab is selected, so the style branch that
			// reads currentState is skipped and every state button is left unchecked.
			this.UpdateStateButtonToolStates(null);
		}

		/// <summary>
		/// True while UpdateToolbarStates_ValueTab runs, so ToolClick ignores the clicks that
		/// programmatic state changes raise.
		/// </summary>
		private bool inUpdateToolbarStates_ValueTab = false;

		/// <summary>
		/// Reads the editor's current style and sets each tool's enabled state from what the editor
		/// says it can do. The finally block clears the reentrancy flag even on the early return or
		/// an exception.
		/// </summary>
		private void UpdateToolbarStates_ValueTab()
		{
			this.inUpdateToolbarStates_ValueTab = true;

			try
			{
                ToolsCollectionBase tools = this.ultraToolbarsManager1.Tools;

				FormattedLinkLabel.UltraFormattedTextEditor formattedEditor = this.ultraFormattedTextEditor1;
                FormattedLinkLabel.FormattedTextEditInfo editInfo = formattedEditor != null ? formattedEditor.EditInfo : null;
				
				if (null == formattedEditor || null == editInfo)
					return;

                FormattedLinkLabel.StyleInfo currentState = editInfo.GetCurrentStyle();
				// A non-empty selection disables Image and Horizontal Line, since those tools
				// insert content at the caret.
				bool selectedTextExists = editInfo.SelectionLength > 0;

				//  Initialize enabled states
				//
				tools["Cut"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Cut);
				tools["Copy"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Copy);
				tools["Paste"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Paste);
				tools["Undo"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Undo);
				tools["Redo"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Redo);
				tools["Bold"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Bold);
				tools["Italics"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Italic);
				tools["Underline"].SharedProps.Enabled = editInfo.CanPerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Underline);
				tools["Image"].SharedProps.Enabled = !selectedTextExists;
				tools["Horizontal Line"].SharedProps.Enabled = !selectedTextExists;

				// Hyperlink and Paragraph stay enabled whatever the selection.
				tools["Hyperlink"].SharedProps.Enabled = true;
				tools["Paragraph"].SharedProps.Enabled = true;

				//  Initialize pressed and other state button states
				//
				this.UpdateStateButtonToolStates(currentState);
			}
			finally
			{
				this.inUpdateToolbarStates_ValueTab = false;
			}
        }

		/// <summary>
		/// True while tool values are being set from the current style, so ToolClick and
		/// ToolValueChanged ignore the events those assignments raise.
		/// </summary>
		private bool inUpdateStateButtonToolStates = false;
		/// <summary>
		/// On the value tab, derives each tool's pressed state, font, size or color from
		/// currentState, which must be non-null there. On any other tab no style is read, so every
		/// state button ends up unchecked and the font and color tools are left as they are.
		/// </summary>
		private void UpdateStateButtonToolStates(FormattedLinkLabel.StyleInfo currentState)
		{
			this.inUpdateStateButtonToolStates = true;

			try
			{
				string[] commonTools = new string[] {
					"Bold",
					"Italics",
					"Underline",
					"Left Align",
					"Right Align",
					"Center",
					"Justify",
					"Font List",
					"Font Size",
					"Text Color",
					"Back Color",
				};

				bool isValueTab = this.IsValueTabSelected;

				foreach (string toolKey in commonTools)
				{
					bool pressed = false;

                    ToolBase tool = this.ultraToolbarsManager1.Tools[toolKey];

					//  Update Pressed States
					//
					if (isValueTab)
					{
						switch (toolKey)
						{
							case "Bold":
								pressed = DefaultableBoolean.True == currentState.Appearance.FontData.Bold;
								break;
							case "Italics":
								pressed = DefaultableBoolean.True == currentState.Appearance.FontData.Italic;
								break;
							case "Underline":
								pressed = DefaultableBoolean.True == currentState.Appearance.FontData.Underline;
								break;
							case "Left Align":
                                pressed = FormattedLinkLabel.LineAlignment.Left == currentState.LineAlignment;
								break;
							case "Center":
                                pressed = FormattedLinkLabel.LineAlignment.Center == currentState.LineAlignment;
								break;
							case "Right Align":
                                pressed = FormattedLinkLabel.LineAlignment.Right == currentState.LineAlignment;
								break;
							case "Justify":
                                pressed = FormattedLinkLabel.LineAlignment.Justify == currentState.LineAlignment;
								break;
							case "Font List":
                                FontListTool fontListTool = (FontListTool)tool;
								string fontName = currentState.Appearance.FontData.Name;

								// An empty font name selects the first list entry instead of
								// assigning an empty value.
								if (null != fontName && fontName.Length > 0)
									fontListTool.Value = fontName;
								else
									fontListTool.SelectedIndex = 0;	// defaults to "<Default Font>"
								break;
							case "Font Size":
                                ComboBoxTool fontSizeTool = (ComboBoxTool)tool;

								// A default size sets DBNull.Value, which matches the "[Default]"
								// item LoadFontSizes adds with DBNull as its data value.
								if (currentState.FontSize.IsDefault)
									fontSizeTool.Value = DBNull.Value;
								else
									fontSizeTool.Value = currentState.FontSize.ToString();
								break;
							case "Text Color":
								PopupColorPickerTool textColorTool = (PopupColorPickerTool)tool;

								Color foreColor = currentState.Appearance.ForeColor;
								textColorTool.SelectedColor = foreColor;
								break;
							case "Back Color":
                                PopupColorPickerTool backColorTool = (PopupColorPickerTool)tool;

								Color backColor = currentState.Appearance.BackColor;
								backColorTool.SelectedColor = backColor;
								break;
						}
					}

					// Of the 11 keys, only the seven style and alignment buttons are state
					// buttons, so only they receive a Checked value.
					if (tool is StateButtonTool)
					{
                        StateButtonTool stateTool = tool as StateButtonTool;

						stateTool.Checked = pressed;
					}
				}
			}
			finally
			{
                this.inUpdateStateButtonToolStates = false;
			}
		}

		#endregion //ToolbarStates

		#endregion //Tool Specific Operations

		#region Event Handlers

		/// <summary>
		/// Docks the preview label into its panel, then defers the rest of setup with BeginInvoke
		/// so it runs after Load returns, from the message loop.
		/// </summary>
		private void FormattedTextUIEditorForm_Load(object sender, System.EventArgs e)
		{
            this.pnlPreview.Controls.Add(this.FormattedLabel);
            this.FormattedLabel.Dock = DockStyle.Fill;

            this.BeginInvoke(new MethodInvoker(this.DelayedProcessFormLoad));
		}

		/// <summary>
		/// Fills the size list with "[Default]" (DBNull), then relative sizes -10 to +10 without 0,
		/// with data such as "+3pt" shown as "+3", then 18 absolute sizes such as "12pt" shown as
		/// "12", 39 items in all.
		/// </summary>
		private void LoadFontSizes(ComboBoxTool fontSizeTool)
		{
            ValueListItemsCollection items = fontSizeTool.ValueList.ValueListItems;
			// Clearing first keeps repeated loads from duplicating entries.
			items.Clear();

			int[] fontSizes = new int[] { 6, 7, 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };

			items.Add(DBNull.Value, "[Default]");

			for (int i = -10; i <= 10; ++i)
			{
				if (0 != i)
				{
					string s = i.ToString();
					if (i > 0)
						s = "+" + s;

					items.Add(s + "pt", s);
				}
			}

			foreach (int i in fontSizes)
				items.Add(i.ToString() + "pt", i.ToString());
		}

		/// <summary>
		/// Runs once after Load; it fills the size list only if "Font Size" is a combo box tool,
		/// then focuses the formatted editor before setting up the toolbar for the selected tab.
		/// </summary>
		private void DelayedProcessFormLoad()
		{
            RootToolsCollection tools = this.ultraToolbarsManager1.Tools;

			ComboBoxTool fontSizeTool = tools["Font Size"] as ComboBoxTool;

			if (null != fontSizeTool)
				LoadFontSizes(fontSizeTool);

			this.ultraFormattedTextEditor1.Focus();
			this.UpdateToolBarButtonEnabledStates();
		}

        /// <summary>
        /// Parse errors from the preview label show up in the status area, with "Unknown" when the
        /// event carries no exception.
        /// </summary>
        private void FormattedLabel_ParseError(object sender, FormattedLinkLabel.ParseErrorEventArgs e)
		{
			this.SetError(null != e.Exception ? e.Exception.Message : "Unknown");
		}

		/// <summary>
		/// Raw-tab edit tools depend on the text box having focus, so entering it refreshes the
		/// toolbar.
		/// </summary>
		private void txtXMLValue_Enter(object sender, System.EventArgs e)
		{
			this.UpdateToolBarButtonEnabledStates();
		}

		/// <summary>
		/// Leaving the text box refreshes the toolbar again so the focus-dependent edit tools are
		/// disabled.
		/// </summary>
		private void txtXMLValue_Leave(object sender, System.EventArgs e)
		{
			this.UpdateToolBarButtonEnabledStates();
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			this.ProcessTxtXMLValueChanged();
		}

		/// <summary>
		/// Every raw edit marks the text as modified and the editor as stale, and remembers the
		/// text as the revert target only when it parses cleanly. The status is reset before the
		/// preview gets the new text, so an error reported for that text is the one left showing.
		/// </summary>
		private void ProcessTxtXMLValueChanged()
		{
			txtXmlValueTextModified = true;
			needsToSynchronizeValueWithFormattedTextEditor = true;

			string text = txtXMLValue.Text;
			Exception exception;
            FormattedLinkLabel.ParsedFormattedTextValue lastValue = FormattedLinkLabel.ParsedFormattedTextValue.Parse(text, FormattedLinkLabel.ParsedFormattedTextValue.ValueType.FormattedText, out exception);

			if (null == exception && null != lastValue)
				this.lastValidValue = lastValue;

			SetError(string.Empty);
            this.FormattedLabel.Value = text;
			UpdateToolBarButtonEnabledStates();
		}

        /// <summary>
        /// The flag check must come first, because setting Checked during a state refresh raises
        /// ToolClick.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			// During the delayed tool updates while we are in them, we set the 
			// Checked property to reflect the current state. That generates a
			// ToolClick event so we don't want to process it.
			//
			if (this.inUpdateToolbarStates_ValueTab || this.inUpdateStateButtonToolStates)
				return;

			// Clicks are routed by the selected tab; with no tab selected a click does nothing.
			if (this.IsRawTextTabSelected)
				this.ToolBar_ToolClick_RawText(sender, e);
			else if (this.IsValueTabSelected)
				this.ToolBar_ToolClick_FormattedValue(sender, e);
		}

		/// <summary>
		/// Handles tool clicks on the raw tab. Formatting tools wrap the selection in tags, while
		/// the entity, line-break, horizontal-line and image tools replace it. The case labels must
		/// match the tool keys exactly, including "Less than" and "Greater than".
		/// </summary>
		private void ToolBar_ToolClick_RawText(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Line Break":
					SetSelectedText("<br/>");
					break;
				case "Bold":
					InsertSimpleTag("b");
					break;
				case "Italics":
					InsertSimpleTag("i");
					break;
				case "Underline":
					InsertSimpleTag("u");
					break;
				case "Left Align":
					this.InsertParagraphTag(ParagraphTagType.Left);
					break;
				case "Center":
					this.InsertParagraphTag(ParagraphTagType.Center);
					break;
				case "Right Align":
					this.InsertParagraphTag(ParagraphTagType.Right);
					break;
				case "Justify":
					this.InsertParagraphTag(ParagraphTagType.Justify);
					break;
				case "Cut":
					txtXMLValue.Cut();
					break;
				case "Copy":
					txtXMLValue.Copy();
					break;
				case "Paste":
					txtXMLValue.Paste();
					break;
				case "Undo":
					txtXMLValue.Undo();
					break;
				case "Less than":
					SetSelectedText("&lt;");
					break;
				case "Greater than":
					SetSelectedText("&gt;");
					break;
				case "Hyperlink":
					ShowHyperLinkDialog_RawText();
					break;
				case "Font":
					ShowFontDialog();
					break;
				case "Image":
					string imageTag = ShowImageDialog();
					if (null != imageTag && imageTag.Length > 0)
						SetSelectedText(imageTag);
					break;
				case "Horizontal Line":
					SetSelectedText("<hr/>");
					break;
				case "Ampersand":
					SetSelectedText("&amp;");
					break;
			}
		}

		/// <summary>
		/// Sends each click on the value tab to the editor's edit info; it returns with no effect
		/// when the editor or its edit info is missing.
		/// </summary>
		private void ToolBar_ToolClick_FormattedValue(object sender, ToolClickEventArgs e)
		{
			FormattedLinkLabel.UltraFormattedTextEditor formattedEditor = this.ultraFormattedTextEditor1;
            FormattedLinkLabel.FormattedTextEditInfo editInfo = formattedEditor != null ? formattedEditor.EditInfo : null;
            
			if (null == formattedEditor || null == editInfo)
				return;

            // This cast is non-null only for state buttons, which the alignment keys are; the
            // other keys do not use it.
            StateButtonTool tool = e.Tool as StateButtonTool;

			string align;
			switch (e.Tool.Key)
			{
				case "Bold":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Bold);
					break;
				case "Italics":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Italic);
					break;
				case "Underline":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Underline);
					break;
				case "Left Align":
				case "Center":
				case "Right Align":
				case "Justify":
                    // A checked alignment button applies a text-align style, for example
                    // "text-align: center", and an unchecked one removes the text-align attribute.
                    if (tool.Checked)
					{
						switch (e.Tool.Key)
						{
							default:
							case "Left Align":
								align = "left";
								break;
							case "Center":
								align = "center";
								break;
							case "Right Align":
								align = "right";
								break;
							case "Justify":
								align = "justify";
								break;
						}

						editInfo.ApplyStyle("text-align: " + align, true);
					}
					else
						editInfo.ClearStyleAttributes(new string[] { "text-align" }, true);
					break;
				case "Cut":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Cut);
					break;
				case "Copy":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Copy);
					break;
				case "Paste":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Paste);
					break;
				case "Undo":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Undo);
					break;
				case "Redo":
					editInfo.PerformAction(FormattedLinkLabel.FormattedLinkEditorAction.Redo);
					break;
				case "Hyperlink":
					editInfo.ShowLinkDialog();
					break;
				case "Font":
					editInfo.ShowFontDialog();
					break;
				case "Image":
					editInfo.ShowImageDialog();
					break;
				case "Horizontal Line":
					editInfo.InsertValue("<hr/>");
					break;
			}
		}

		/// <summary>
		/// Always cancels the toolbar list drop-down, so users cannot show or hide toolbars.
		/// </summary>
		private void ultraToolbarsManager1_BeforeToolbarListDropdown(object sender, BeforeToolbarListDropdownEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// The toolbar is refreshed for the new tab before focus moves into that tab's editor.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
            this.UpdateToolBarButtonEnabledStates();
			if (this.IsValueTabSelected)
			{
                this.ultraFormattedTextEditor1.Focus();
			}
			else if (this.IsRawTextTabSelected)
			{
				this.txtXMLValue.Focus();
			}
		}

		/// <summary>
		/// Parses the raw text; on success cancel stays false. On failure the revert target falls
		/// back to the editor's value, and if that is also null the action is cancelled without a
		/// prompt. Closing asks OK/Cancel, a tab switch asks Yes/No, and reverting writes the last
		/// valid value back into the text box, which raises TextChanged again.
		/// </summary>
		private void ValidateXMLTextValue(out bool cancel, bool fromFormClosing)
		{
			cancel = false;

			System.Exception exception;
            FormattedLinkLabel.ParsedFormattedTextValue.Parse(this.txtXMLValue.Text, FormattedLinkLabel.ParsedFormattedTextValue.ValueType.FormattedText, out exception);

			if (null != exception)
			{
				if (null == this.lastValidValue)
					this.lastValidValue = this.ultraFormattedTextEditor1.Value;

				if (null != this.lastValidValue)
				{
					bool revert;
					if (fromFormClosing)
					{
                        string msg = string.Format("Error parsing the formatted text:\n{0}\n\nIf you continue the value will revert back to the last valid value.", exception.Message);
                        DialogResult dr = MessageBox.Show(this, msg, "Invalid Formatted Text", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
						revert = DialogResult.OK == dr;
					}
					else
					{
                        string msg = string.Format("Error parsing the formatted text:\n{0}\n\nDo you want to revert back to the last valid value?", exception.Message);
                        DialogResult dr = MessageBox.Show(this, msg, "Invalid Formatted Text", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
						revert = DialogResult.Yes == dr;
					}

					if (revert)
						this.txtXMLValue.Text = this.lastValidValue.ToString();
					else
						cancel = true;
				}
				else
					cancel = true;
			}
		}

		/// <summary>
		/// Runs before the selection changes, so the tab checks refer to the tab being left.
		/// Leaving raw text validates it and then pushes it to the editor, while leaving the value
		/// tab copies the editor's value into the text box. A cancel keeps the user on the current
		/// tab.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			bool cancel = false;
			if (this.IsRawTextTabSelected)
			{
				this.ValidateXMLTextValue(out cancel, false);

				if (!cancel)
					this.EnsureValueSyncrhonizedWithFormattedTextEditor();
			}

			if (!cancel && this.IsValueTabSelected)
				this.EnsureValueSynchronizedWithXMLTextEditor();

			if (cancel)
				e.Cancel = true;
		}

		/// <summary>
		/// Copies the editor's value into the text box only when it is stale; the text assignment
		/// runs ProcessTxtXMLValueChanged, which marks the raw text as modified and needing to be
		/// pushed back.
		/// </summary>
		internal void EnsureValueSynchronizedWithXMLTextEditor()
		{
			if (this.needsToSynchronizeValueWithXMLTextEditor)
			{
                txtXMLValue.Text = this.ultraFormattedTextEditor1.Value.ToString();
				this.needsToSynchronizeValueWithXMLTextEditor = false;
			}
		}

		/// <summary>
		/// Pushes raw text into the formatted editor only when the raw text has changed since the
		/// last push.
		/// </summary>
		internal void EnsureValueSyncrhonizedWithFormattedTextEditor()
		{
			if (this.needsToSynchronizeValueWithFormattedTextEditor)
			{
				this.ultraFormattedTextEditor1.Value = this.txtXMLValue.Text;
				this.needsToSynchronizeValueWithFormattedTextEditor = false;
			}
		}

		/// <summary>
		/// An editor change makes the raw text stale and discards the raw revert target, so
		/// validation falls back to the editor's current value.
		/// </summary>
		private void ultraFormattedTextEditor1_ValueChanged(object sender, System.EventArgs e)
		{
			this.needsToSynchronizeValueWithXMLTextEditor = true;
			this.lastValidValue = null;
		}

		/// <summary>
		/// Only an OK close is checked: edited raw text must parse or be reverted, otherwise the
		/// dialog stays open. The raw text is then pushed into the editor so Value returns what the
		/// user sees.
		/// </summary>
		private void FormattedTextUIEditorForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (DialogResult.OK == this.DialogResult)
			{
				bool cancel = false;
				if (this.IsRawTextTabSelected && txtXmlValueTextModified)
					this.ValidateXMLTextValue(out cancel, true);

				if (cancel)
					e.Cancel = true;

				if (!e.Cancel && this.IsRawTextTabSelected)
					this.EnsureValueSyncrhonizedWithFormattedTextEditor();
			}
		}

		/// <summary>
		/// Uses the standard color converter's string form; Color.Red gives "Red", so the style
		/// becomes "color:Red".
		/// </summary>
		private string ToString(Color color)
		{
            return new ColorConverter().ConvertTo(color, typeof(string)).ToString();
        }

		/// <summary>
		/// Turns a tool value change into a style change on the editor's selection. Changes raised
		/// by UpdateStateButtonToolStates are ignored, and on the raw tab a state button is
		/// unchecked again so it behaves as a one-shot button.
		/// </summary>
		private void ultraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
            FormattedLinkLabel.FormattedTextEditInfo editInfo = this.EditInfo;
			if (null == editInfo || this.inUpdateStateButtonToolStates)
				return;

			if (this.IsRawTextTabSelected)
			{
				// Un-press the button when this event fires to allow it to act as
				// an autonomous action button on the Raw Text tab
                //
                StateButtonTool stateTool = e.Tool as StateButtonTool;
                if (null != stateTool)
                    stateTool.Checked = false;

				return;
			}

            switch (e.Tool.Key)
			{
				case "Text Color":
                    {
                        Infragistics.Win.UltraWinToolbars.PopupColorPickerTool textColorTool = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)e.Tool;
                        Color textColor = textColorTool.SelectedColor;

                        // Choosing the WindowText system color removes the color attribute instead
                        // of writing an explicit color.
                        bool systemColor = textColor.IsSystemColor && textColor == SystemColors.WindowText;

                        if (systemColor)
                            editInfo.ClearStyleAttributes(new string[] { "color" });
                        else
                            editInfo.ApplyStyle("color:" + ToString(textColor), false);
                        break;
                    }
				case "Back Color":
                    {
                        Infragistics.Win.UltraWinToolbars.PopupColorPickerTool backColorTool = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)e.Tool;
                        Color backColor = backColorTool.SelectedColor;

                        bool systemColor = backColor.IsSystemColor && backColor == SystemColors.WindowText;

                        if (systemColor)
                            editInfo.ClearStyleAttributes(new string[] { "background-color" });
                        else
                            editInfo.ApplyStyle("background-color:" + ToString(backColor), false);
                        break;
                    }
				case "Font List":
                    {
                        Infragistics.Win.UltraWinToolbars.FontListTool fontListTool = (Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool;

						// If the font tool is just initializing, the Value property will be empty.
						//
                        string fontName = null != fontListTool.Value ? fontListTool.Value.ToString() : null;

                        if (null != fontName && fontName.Length > 0)
                            editInfo.ApplyStyle("font-family:" + fontName, false);
                        break;
                    }
				case "Font Size":
                    {
                        Infragistics.Win.UltraWinToolbars.ComboBoxTool fontSizeTool = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool;

                        // Picking "+2" gives DataValue "+2pt" and the style "font-size:+2pt".
                        // Picking "[Default]" gives DBNull, whose string is empty, so font-size is
                        // cleared; with no selection, nothing changes.
                        int index = fontSizeTool.SelectedIndex;
                        Infragistics.Win.ValueListItem item = index >= 0 ? fontSizeTool.ValueList.ValueListItems[index] : null;

                        if (null != item && null != item.DataValue)
                        {
                            string fontSize = item.DataValue.ToString();

                            if (null == fontSize || 0 == fontSize.Length)
                                editInfo.ClearStyleAttributes(new string[] { "font-size" });
                            else
                                editInfo.ApplyStyle("font-size:" + fontSize, false);
                        }
                        break;
                    }
            }
		}

        #region BR27061 - FormattedLabel Toolbar

        /// <summary>
        /// The editor can raise many edit-state changes in a row; the flag lets only one deferred
        /// toolbar refresh be queued at a time.
        /// </summary>
        private void ultraFormattedTextEditor1_EditStateChanged(object sender, FormattedLinkLabel.EditStateChangedEventArgs e)
        {
            if (!this.isDelayedUpdateToolbarStates_ValueTabInProgress)
            {
                this.BeginInvoke(new MethodInvoker(this.DelayedUpdateToolbarStates_ValueTab));
                this.isDelayedUpdateToolbarStates_ValueTabInProgress = true;
            }
        }

        private bool isDelayedUpdateToolbarStates_ValueTabInProgress = false;

        /// <summary>
        /// Runs later from the message loop, and only if the value tab is still selected; the
        /// finally block clears the flag so the next edit-state change can queue another refresh.
        /// </summary>
        private void DelayedUpdateToolbarStates_ValueTab()
        {
            try
            {
                if (this.IsValueTabSelected)
                    this.UpdateToolbarStates_ValueTab();
            }
            finally
            {
                this.isDelayedUpdateToolbarStates_ValueTabInProgress = false;
            }
        }

        #endregion //BR27061

        /// <summary>
        /// Focus goes back to the active tab's editing control after a tool drop-down closes.
        /// </summary>
        private void ultraToolbarsManager1_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            // The editor may have updated the focus to edit dropdown. Set the focus to
            // the appropriate edit tab,
            //
            if (this.IsValueTabSelected)
            {
                this.ultraFormattedTextEditor1.Focus();
            }
            else if (this.IsRawTextTabSelected)
            {
                this.txtXMLValue.Focus();
            }
        }

		#endregion //Event Handlers

		#endregion //Private Methods

		#endregion //Methods

		#region Properties

        /// <summary>
        /// Creates the preview label on first use and hooks its ParseError once; Initialize may
        /// touch it before Load docks it in the preview panel.
        /// </summary>
        private FormattedLinkLabel.UltraFormattedLinkLabel FormattedLabel
		{
			get
			{
				if (null == this.formattedLabel)
				{
                    this.formattedLabel = new FormattedLinkLabel.UltraFormattedLinkLabel();
                    this.formattedLabel.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
                    this.formattedLabel.ParseError += new FormattedLinkLabel.ParseErrorEventHandler(this.FormattedLabel_ParseError);
				}

				return this.formattedLabel;
			}
		}

        /// <summary>
        /// Returns null when the formatted editor is missing.
        /// </summary>
        private FormattedLinkLabel.FormattedTextEditInfo EditInfo
		{
			get
			{
                return null != this.ultraFormattedTextEditor1 ? this.ultraFormattedTextEditor1.EditInfo : null;
			}
		}

		/// <summary>
		/// The getter reads only the formatted editor, so raw edits count only after a tab switch
		/// or an OK close. The setter fills both controls, with null becoming empty raw text, and
		/// the text assignment runs the raw-change handling, which marks the text as modified.
		/// </summary>
		public object Value
		{
			get { return this.ultraFormattedTextEditor1.Value; }
			set
			{
				this.ultraFormattedTextEditor1.Value = value;
				this.txtXMLValue.Text = null != value ? value.ToString() : string.Empty;
			}
		}

		/// <summary>
		/// False when no tab is selected; otherwise compares the selected tab's key with TAB_VALUE
		/// using ordinal string equality.
		/// </summary>
		internal bool IsValueTabSelected
		{
			get
			{
                UltraTab selTab = ultraTabControl1.SelectedTab;
				return null != selTab && FormattedTextUIEditorForm.TAB_VALUE == selTab.Key;
			}
		}

		/// <summary>
		/// False when no tab is selected; otherwise compares the selected tab's key with
		/// TAB_RAW_TEXT.
		/// </summary>
		internal bool IsRawTextTabSelected
		{
			get
			{
                UltraTab selTab = ultraTabControl1.SelectedTab;
				return null != selTab && FormattedTextUIEditorForm.TAB_RAW_TEXT == selTab.Key;
			}
		}

		#endregion //Properties
	}
}
