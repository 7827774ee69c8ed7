/*
 * A Windows Forms dialog for entering a hyperlink's URL, display text and tooltip text. It shows a
 * live preview and returns the result as an anchor tag through ISupportDialog. The host calls
 * Initialize with a Hashtable of settings, shows the dialog through ShowDialog, then reads Result.
 * Each edit in the three text boxes updates the change flags and re-renders the preview. Pack
 * sizes the form from the two grid-bag layout managers; if the form is not yet visible and
 * created, Pack is deferred until Load.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Collections;

using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabControl;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

#endregion // Using directives

namespace Infragistics.Win.SupportDialogs.FormattedTextEditor
{
	#region HyperLinkDialog

	/// <summary>
	/// Dialog used to insert or edit a hyperlink.
	/// </summary>
	public class HyperLinkDialog : System.Windows.Forms.Form, ISupportDialog
	{
		#region Private Members

		// UI 
		private Infragistics.Win.Misc.UltraLabel			lblDisplayText;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDisplayText;
		private System.Windows.Forms.Panel			pnlButtons;
		private Infragistics.Win.Misc.UltraButton	btnOK;
		private Infragistics.Win.Misc.UltraButton	btnCancel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtURL;
        private Infragistics.Win.Misc.UltraLabel lblURL;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtToolTipText;
        private Infragistics.Win.Misc.UltraLabel lblToolTipText;
		private Infragistics.Win.Misc.UltraGroupBox ugbEdit;
		private System.Windows.Forms.Panel pnlEdit;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraGroupBox ugbPreview;
		private System.Windows.Forms.Panel pnlPreview;
		private Infragistics.Win.Misc.UltraGridBagLayoutManager lmPnlEdit;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPreview;
		private Infragistics.Win.Misc.UltraGridBagLayoutManager lmDialog;
		
		// Data
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// While false, edits to the URL are copied into the display text. It becomes true when the
		/// focused display box is edited, when Initialize receives display text that differs from
		/// the URL, or when InitializeDisplayText gets non-blank text. It also counts toward the
		/// "modified" result.
		/// </summary>
		private bool hasDisplayTextBeenChangedByUser;

		/// <summary>
		/// Set when Pack runs too early; HyperLinkDialog_Load checks it to run Pack again.
		/// </summary>
		private bool needsToPack;
		
		/// <summary>
		/// Set by UltraTextEditor_ValueChanged and cleared at the end of Initialize, so text
		/// assigned from settings does not count as a user change.
		/// </summary>
		private bool urlChanged;
		private bool tooltipChanged;

		/// <summary>
		/// When true, the "anchor_tag" result leaves the text between the opening and closing tags
		/// empty.
		/// </summary>
		private bool displayTextHidden;

		#endregion // Private Members

		#region Consructor

		public HyperLinkDialog() 
		{			
			InitializeComponent();

			// Runs after InitializeComponent because it writes to controls that
			// InitializeComponent creates.
			this.InitializeUI();
		}

		#endregion // Constructor

		#region Overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
            
			base.Dispose(disposing);
		}


		#endregion // Overrides

		#region Initialize Component

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint50 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			this.lblDisplayText = new Infragistics.Win.Misc.UltraLabel();
			this.txtDisplayText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.txtURL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblURL = new Infragistics.Win.Misc.UltraLabel();
			this.txtToolTipText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblToolTipText = new Infragistics.Win.Misc.UltraLabel();
			this.ugbEdit = new Infragistics.Win.Misc.UltraGroupBox();
			this.pnlEdit = new System.Windows.Forms.Panel();
			this._pnlEdit_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlEdit_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlEdit_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlEdit_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ugbPreview = new Infragistics.Win.Misc.UltraGroupBox();
			this.pnlPreview = new System.Windows.Forms.Panel();
			this.lblPreview = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lmPnlEdit = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			this.lmDialog = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtDisplayText)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtURL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolTipText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).BeginInit();
			this.ugbEdit.SuspendLayout();
			this.pnlEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).BeginInit();
			this.ugbPreview.SuspendLayout();
			this.pnlPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lmPnlEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lmDialog)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDisplayText
			// 
			appearance50.TextVAlignAsString = "Middle";
			this.lblDisplayText.Appearance = appearance50;
			gridBagConstraint34.Insets.Bottom = 2;
			gridBagConstraint34.Insets.Left = 5;
			gridBagConstraint34.Insets.Right = 2;
			gridBagConstraint34.Insets.Top = 2;
			gridBagConstraint34.OriginX = 0;
			gridBagConstraint34.OriginY = 1;
			this.lmPnlEdit.SetGridBagConstraint(this.lblDisplayText, gridBagConstraint34);
			this.lblDisplayText.Location = new System.Drawing.Point(10, 32);
			this.lblDisplayText.Name = "lblDisplayText";
			this.lblDisplayText.Size = new System.Drawing.Size(92, 22);
			this.lblDisplayText.TabIndex = 2;
			this.lblDisplayText.Text = "&Display Text";
			// 
			// txtDisplayText
			// 
			this.txtDisplayText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint35.Insets.Bottom = 2;
			gridBagConstraint35.Insets.Left = 2;
			gridBagConstraint35.Insets.Right = 5;
			gridBagConstraint35.Insets.Top = 2;
			gridBagConstraint35.OriginX = 1;
			gridBagConstraint35.OriginY = 1;
			gridBagConstraint35.WeightX = 1F;
			this.lmPnlEdit.SetGridBagConstraint(this.txtDisplayText, gridBagConstraint35);
			this.txtDisplayText.Location = new System.Drawing.Point(106, 32);
			this.txtDisplayText.Name = "txtDisplayText";
			this.lmPnlEdit.SetPreferredSize(this.txtDisplayText, new System.Drawing.Size(381, 21));
			this.txtDisplayText.Size = new System.Drawing.Size(292, 21);
			this.txtDisplayText.TabIndex = 3;
			this.txtDisplayText.ValueChanged += new System.EventHandler(this.UltraTextEditor_ValueChanged);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.btnOK,
                                                                                     this.btnCancel});
			gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint36.OriginX = 0;
			gridBagConstraint36.OriginY = 2;
			this.lmDialog.SetGridBagConstraint(this.pnlButtons, gridBagConstraint36);
			this.pnlButtons.Location = new System.Drawing.Point(0, 186);
			this.pnlButtons.Name = "pnlButtons";
			this.lmDialog.SetPreferredSize(this.pnlButtons, new System.Drawing.Size(498, 45));
			this.pnlButtons.Size = new System.Drawing.Size(410, 45);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(198, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(87, 27);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&Ok";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(307, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 27);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			// 
			// txtURL
			// 
			this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			gridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint37.Insets.Bottom = 2;
			gridBagConstraint37.Insets.Left = 2;
			gridBagConstraint37.Insets.Right = 5;
			gridBagConstraint37.Insets.Top = 2;
			gridBagConstraint37.OriginX = 1;
			gridBagConstraint37.OriginY = 0;
			gridBagConstraint37.WeightX = 1F;
			this.lmPnlEdit.SetGridBagConstraint(this.txtURL, gridBagConstraint37);
			this.txtURL.Location = new System.Drawing.Point(106, 7);
			this.txtURL.Name = "txtURL";
			this.lmPnlEdit.SetPreferredSize(this.txtURL, new System.Drawing.Size(381, 21));
			this.txtURL.Size = new System.Drawing.Size(292, 21);
			this.txtURL.TabIndex = 1;
			this.txtURL.ValueChanged += new System.EventHandler(this.UltraTextEditor_ValueChanged);
            // 
            // lblURL
            // 
			appearance51.TextVAlignAsString = "Middle";
			this.lblURL.Appearance = appearance51;
			gridBagConstraint38.Insets.Bottom = 2;
			gridBagConstraint38.Insets.Left = 5;
			gridBagConstraint38.Insets.Right = 2;
			gridBagConstraint38.Insets.Top = 2;
			gridBagConstraint38.OriginX = 0;
			gridBagConstraint38.OriginY = 0;
			this.lmPnlEdit.SetGridBagConstraint(this.lblURL, gridBagConstraint38);
			this.lblURL.Location = new System.Drawing.Point(10, 7);
			this.lblURL.Name = "lblURL";
			this.lblURL.Size = new System.Drawing.Size(92, 21);
			this.lblURL.TabIndex = 0;
			this.lblURL.Text = "&URL";
			// 
			// txtToolTipText
			// 
			this.txtToolTipText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint39.Insets.Bottom = 2;
			gridBagConstraint39.Insets.Left = 2;
			gridBagConstraint39.Insets.Right = 5;
			gridBagConstraint39.Insets.Top = 2;
			gridBagConstraint39.OriginX = 1;
			gridBagConstraint39.OriginY = 2;
			gridBagConstraint39.WeightX = 1F;
			this.lmPnlEdit.SetGridBagConstraint(this.txtToolTipText, gridBagConstraint39);
			this.txtToolTipText.Location = new System.Drawing.Point(106, 58);
			this.txtToolTipText.Name = "txtToolTipText";
			this.lmPnlEdit.SetPreferredSize(this.txtToolTipText, new System.Drawing.Size(381, 21));
			this.txtToolTipText.Size = new System.Drawing.Size(292, 21);
			this.txtToolTipText.TabIndex = 5;
			this.txtToolTipText.ValueChanged += new System.EventHandler(this.UltraTextEditor_ValueChanged);
            // 
            // lblToolTipText
            // 
			appearance52.TextVAlignAsString = "Middle";
			this.lblToolTipText.Appearance = appearance52;
			gridBagConstraint40.Insets.Bottom = 2;
			gridBagConstraint40.Insets.Left = 5;
			gridBagConstraint40.Insets.Right = 2;
			gridBagConstraint40.Insets.Top = 2;
			gridBagConstraint40.OriginX = 0;
			gridBagConstraint40.OriginY = 2;
			this.lmPnlEdit.SetGridBagConstraint(this.lblToolTipText, gridBagConstraint40);
			this.lblToolTipText.Location = new System.Drawing.Point(10, 58);
			this.lblToolTipText.Name = "lblToolTipText";
			this.lblToolTipText.Size = new System.Drawing.Size(92, 22);
			this.lblToolTipText.TabIndex = 4;
			this.lblToolTipText.Text = "&Tooltip Text";
			// 
			// ugbEdit
			// 
            this.ugbEdit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ListBox;
            this.ugbEdit.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pnlEdit});
			gridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint41.OriginX = 0;
			gridBagConstraint41.OriginY = 0;
			this.lmDialog.SetGridBagConstraint(this.ugbEdit, gridBagConstraint41);
			appearance53.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			appearance53.BackColor2 = System.Drawing.Color.Blue;
			appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance53.ForeColor = System.Drawing.Color.White;
			this.ugbEdit.HeaderAppearance = appearance53;
			this.ugbEdit.Name = "ugbEdit";
			this.lmDialog.SetPreferredSize(this.ugbEdit, new System.Drawing.Size(498, 104));
			this.ugbEdit.Size = new System.Drawing.Size(410, 104);
			this.ugbEdit.TabIndex = 0;
			this.ugbEdit.Text = "Edit the HyperLink here";
			// 
			// pnlEdit
			// 
			this.pnlEdit.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Left,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Right,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Top,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Bottom,
                                                                                  this.lblURL,
                                                                                  this.txtURL,
                                                                                  this.lblToolTipText,
                                                                                  this.lblDisplayText,
                                                                                  this.txtToolTipText,
                                                                                  this.txtDisplayText});
			this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEdit.Location = new System.Drawing.Point(1, 16);
			this.pnlEdit.Name = "pnlEdit";
			this.pnlEdit.Size = new System.Drawing.Size(408, 87);
			this.pnlEdit.TabIndex = 0;
            // 
            // _pnlEdit_Toolbars_Dock_Area_Left
            // 
            this._pnlEdit_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlEdit_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Left.Name = "_pnlEdit_Toolbars_Dock_Area_Left";
            this._pnlEdit_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 87);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Right
            // 
            this._pnlEdit_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlEdit_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(408, 0);
            this._pnlEdit_Toolbars_Dock_Area_Right.Name = "_pnlEdit_Toolbars_Dock_Area_Right";
            this._pnlEdit_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 87);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Top
            // 
            this._pnlEdit_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlEdit_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Top.Name = "_pnlEdit_Toolbars_Dock_Area_Top";
            this._pnlEdit_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(408, 0);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Bottom
            // 
            this._pnlEdit_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlEdit_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 87);
            this._pnlEdit_Toolbars_Dock_Area_Bottom.Name = "_pnlEdit_Toolbars_Dock_Area_Bottom";
            this._pnlEdit_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(408, 0);
            // 
            // ugbPreview
            // 
            this.ugbPreview.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ListBox;
            this.ugbPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
																				     this.pnlPreview});
			gridBagConstraint50.Fill = Infragistics.Win.Layout.FillType.Vertical;
			gridBagConstraint50.OriginX = 0;
			gridBagConstraint50.OriginY = 1;
			gridBagConstraint50.WeightY = 1F;
			this.lmDialog.SetGridBagConstraint(this.ugbPreview, gridBagConstraint50);
			appearance54.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			appearance54.BackColor2 = System.Drawing.Color.Blue;
			appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance54.ForeColor = System.Drawing.Color.White;
			this.ugbPreview.HeaderAppearance = appearance54;
			this.ugbPreview.Location = new System.Drawing.Point(0, 104);
			this.ugbPreview.Name = "ugbPreview";
			this.lmDialog.SetPreferredSize(this.ugbPreview, new System.Drawing.Size(498, 74));
			this.ugbPreview.Size = new System.Drawing.Size(410, 82);
			this.ugbPreview.TabIndex = 1;
			this.ugbPreview.Text = "Preview";
			// 
			// pnlPreview
			// 
			this.pnlPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.lblPreview});
			this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPreview.Location = new System.Drawing.Point(1, 16);
			this.pnlPreview.Name = "pnlPreview";
			this.pnlPreview.Size = new System.Drawing.Size(408, 65);
			this.pnlPreview.TabIndex = 0;
			// 
			// lblPreview
			// 
			this.lblPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreview.Name = "lblPreview";
			this.lblPreview.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.lblPreview.Size = new System.Drawing.Size(408, 65);
            this.lblPreview.TabIndex = 0;
            this.lblPreview.TabStop = true;
			this.lblPreview.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue(@"<p style=""margin:0px 2px;""> <p style=""margin:0px 2px;""/> </p>");
			// 
			// lmPnlEdit
			// 
			this.lmPnlEdit.ContainerControl = this.pnlEdit;
			this.lmPnlEdit.Margins.Bottom = 5;
			this.lmPnlEdit.Margins.Left = 5;
			this.lmPnlEdit.Margins.Right = 5;
			this.lmPnlEdit.Margins.Top = 5;
			// 
			// lmDialog
			// 
			this.lmDialog.ContainerControl = this;
			this.lmDialog.ExpandToFitHeight = true;
			this.lmDialog.ExpandToFitWidth = true;
			// 
			// HyperLinkDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(410, 231);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.ugbPreview,
                                                                          this.ugbEdit,
                                                                          this.pnlButtons});
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "HyperLinkDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Insert Hyperlink";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.HyperLinkDialog_Closing);
			this.Load += new System.EventHandler(this.HyperLinkDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtDisplayText)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtURL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolTipText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).EndInit();
			this.ugbEdit.ResumeLayout(false);
			this.pnlEdit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).EndInit();
			this.ugbPreview.ResumeLayout(false);
			this.pnlPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lmPnlEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lmDialog)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion // InitializeComponent

		#endregion Initialize Component

		#region Private

		/// <summary>
		/// Resizes the form in order: it lays out the edit panel, fits the edit group box around
		/// it, pins that size in the dialog layout, then sizes the form to the dialog layout's
		/// preferred size. Each step reads the size produced by the one before it.
		/// </summary>
		private void Pack()
		{
			if (false == this.Visible || false == this.Created)
			{
				// Defer packing until the form is shown, so no handle is created prematurely.
				this.needsToPack = true;
				return;
			}

			this.lmPnlEdit.PerformLayout(true);
			this.ugbEdit.ClientSize = this.lmPnlEdit.PreferredSize;

			// SetPreferredSize forces the group box to be the size we want.
			this.lmDialog.SetPreferredSize(this.ugbEdit, this.ugbEdit.Size);
			this.lmDialog.PerformLayout(true);
			this.ClientSize = this.lmDialog.PreferredSize;

			this.needsToPack = false;
		}

		#endregion // Private

		#region ISupportDialog Members

		#region Initialize

		/// <summary>
		/// Every key is optional, and the visibility keys apply only when they hold a bool. The URL
		/// is assigned before the display text, so the copy from URL to display text is overwritten
		/// by any explicit display text. For example, url "a" with display_text "a" leaves the flag
		/// false and later URL edits keep copying; display_text "Home" sets the flag true.
		/// </summary>
		void ISupportDialog.Initialize(System.Collections.Hashtable settings, EventHandler applyCallback)
		{
			FormattedLinkEditor linkEditor = settings["source_editor"] as FormattedLinkEditor;
			if (linkEditor != null)
				this.InitializeWithSourceEditor( linkEditor);

			if (settings[ "preview_visible"] is bool)
				ugbPreview.Visible = (bool)settings[ "preview_visible"];

			if (settings[ "display_text_visible"] is bool)
			{
				this.displayTextHidden = !(bool)settings[ "display_text_visible"];

				this.lblDisplayText.Visible = !displayTextHidden;
				this.txtDisplayText.Visible = !displayTextHidden;
			}
			
			if ( null != settings[ "url"])
				this.txtURL.Text = settings[ "url"].ToString();

			if ( null != settings[ "display_text"])
			{
				this.txtDisplayText.Text = settings[ "display_text"].ToString();
				hasDisplayTextBeenChangedByUser = this.txtURL.Text != this.txtDisplayText.Text;
			}

			if ( null != settings[ "tooltip_text"])
				this.txtToolTipText.Text = settings[ "tooltip_text"].ToString();

			// The text assignments above raised ValueChanged and set these flags, so they are
			// cleared here.
			this.urlChanged = false;
			this.tooltipChanged = false;
			this.Pack();
		
		}
		#endregion // Initialize

		#region Result

		/// <summary>
		/// A new Hashtable is built on each read. "modified" is true if any of the three change
		/// flags is set.
		/// </summary>
		System.Collections.Hashtable ISupportDialog.Result
		{
			get
			{
				System.Collections.Hashtable result = new System.Collections.Hashtable();
				result[ "modified"] = this.urlChanged || this.tooltipChanged || this.hasDisplayTextBeenChangedByUser;
				result[ "anchor_tag"] = this.GetHyperlink(!displayTextHidden);
				result[ "url"] = this.txtURL.Text;
				result[ "tooltip_text"] = this.txtToolTipText.Text;
				result[ "display_text"] = this.txtDisplayText.Text;

				return result;
			}
		}
		#endregion // Result

		#region ShowDialog

		DialogResult ISupportDialog.ShowDialog(IWin32Window owner)
		{
			return this.ShowDialog(owner);
		}

		#endregion // ShowDialog

		#endregion // ISupportDialog Members		
	
		#region Internal Members

		#region Prefix

		internal string Prefix
		{
			get
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// A title attribute is added only when the tooltip has a non-whitespace character.
				// For example, URL "x" with tooltip "  " gives <a href="x">.
				sb.AppendFormat( @"<a href=""{0}""", this.txtURL.Text); // start a tag

				string tooltipText = this.txtToolTipText.Text;
				if (tooltipText.Trim().Length > 0)
					sb.AppendFormat( @" title=""{0}""", tooltipText);
				sb.AppendFormat( ">");
				return sb.ToString();
			}
		}
		#endregion // Prefix

		#region Postfix

		internal string PostFix
		{
			get
			{
				return @"</a>";
			}
		}
		#endregion // Postfix

		#region GetHyperlink

		/// <summary>
		/// Joins Prefix, the optional display text and PostFix. For example, URL "u", tooltip "T"
		/// and display text "D" give &lt;a href="u" title="T"&gt;D&lt;/a&gt;, or &lt;a href="u"
		/// title="T"&gt;&lt;/a&gt; when includeDisplayText is false.
		/// </summary>
		internal string GetHyperlink(bool includeDisplayText)
		{
			return string.Format("{0}{1}{2}", 
				this.Prefix, 
				includeDisplayText ? this.txtDisplayText.Text : string.Empty,
				this.PostFix);
		}

		#endregion // GetHyperlink

		#region InitializeDisplayText

		/// <summary>
		/// Null or whitespace-only text leaves the flag unchanged, so URL edits can still fill in
		/// the display text.
		/// </summary>
		internal void InitializeDisplayText(string displayText)
		{
			if (displayText != null && displayText.Trim().Length > 0)
				this.hasDisplayTextBeenChangedByUser = true;

			this.txtDisplayText.Text = displayText;
		}
		#endregion // InitializeDisplayText

		#endregion // Internal Members

		#region Private Members

		#region InitializeUI

		private void InitializeUI()
		{
			Infragistics.Win.Design.DesignerUtilities.ApplyOffice2003Gradient(this.ugbEdit.HeaderAppearance);
			Infragistics.Win.Design.DesignerUtilities.ApplyOffice2003Gradient(this.ugbPreview.HeaderAppearance);

			this.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_HyperLinkDialog_Dialog_Title" );
			this.ugbEdit.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Edit");
			this.ugbPreview.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_HyperLinkDialog_GroupHeader_Preview");
			this.lblURL.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_HyperLinkDialog_URL");
			this.lblDisplayText.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_HyperLinkDialog_DisplayText");
			this.lblToolTipText.Text = Infragistics.Shared.SR.GetString("FormattedLinkLabelEditor_HyperLinkDialog_ToolTipText");
		}
		#endregion // InitializeUI

		#region InitializeWithSourceEditor

		internal void InitializeWithSourceEditor( FormattedLinkEditor linkEditor)
		{
			Infragistics.Win.Design.DesignerUtilities.InitializePreviewLabel( 
				this.lblPreview, 
				linkEditor);
		}
		#endregion // InitializeWithSourceEditor

		#region Control Event Handlers

		#region UltraTextEditor_ValueChanged

		/// <summary>
		/// Shared by all three text boxes. A display-text change counts as the user's only when
		/// that box has focus, so the programmatic copy from the URL does not stop further copying.
		/// That copy raises this handler again for txtDisplayText. The preview always includes the
		/// display text, even when the display text box is hidden.
		/// </summary>
		private void UltraTextEditor_ValueChanged(object sender, System.EventArgs e)
		{
			Infragistics.Win.UltraWinEditors.UltraTextEditor editor = sender as Infragistics.Win.UltraWinEditors.UltraTextEditor;
			if ( editor == this.txtDisplayText && editor.ContainsFocus)
				hasDisplayTextBeenChangedByUser = true;
	
			if (editor == this.txtURL)
			{
				this.urlChanged = true;
				if (!this.hasDisplayTextBeenChangedByUser)
					this.txtDisplayText.Text = this.txtURL.Text;
			}

			if (editor == this.txtToolTipText)
				this.tooltipChanged = true;

			// update the preview
			lblPreview.Value = this.GetHyperlink( true);
		}

		#endregion // UltraTextEditor_ValueChanged
		#endregion // Control Event Handlers

		#region Validation & Set focus

		/// <summary>
		/// Runs only when the dialog is closing with OK. If the URL is empty or whitespace and the
		/// user answers Cancel in the message box, the close is cancelled and DialogResult is reset
		/// to Cancel, so the dialog stays open.
		/// </summary>
		private void HyperLinkDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ( DialogResult.OK == this.DialogResult)
			{
				string url = txtURL.Text.Trim();
				if (url.Length == 0)
				{
					DialogResult msgResult = MessageBox.Show( this, "URL is not specified. An empty hyper-link will be created. Continue?", "No URL", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);             
					if ( DialogResult.OK != msgResult)
					{
						this.DialogResult = DialogResult.Cancel;
						e.Cancel = true;
					}
				}
			}
		}
		#endregion // Validation & Set focus

		#region Event Handlers

		/// <summary>
		/// Runs the Pack that was deferred when Initialize was called before the form was shown.
		/// </summary>
		private void HyperLinkDialog_Load(object sender, System.EventArgs e)
		{
			if (this.needsToPack)
				this.Pack();
		}

		#endregion // Event Handlers

		#endregion // Private Members
	}
	#endregion // HyperLinkDialog
}
