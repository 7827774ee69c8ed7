/*
 * Shows a modal font editor whose name, size, color and bold/italic/underline controls are turned
 * into a semicolon-separated style string, shown live in a preview label and returned to the
 * caller. ISupportDialog.Initialize reads a settings table, loads a StyleInfo into the controls,
 * clears the change flags and sizes the form. Each control handler then sets its change flag and
 * rebuilds the preview from GetStyleString. On close, Result reports the style string, a modified
 * flag and any attributes whose Reset button left them empty. Prefix, PostFix and FontTag wrap the
 * display text in a font tag built from the same state.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Infragistics.Shared;
using System.Text;

using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Design;
using Infragistics.Win.Misc;
#endregion Using directives

namespace Infragistics.Win.SupportDialogs.FormattedTextEditor
{
	/// <summary>
	/// FontDialog can be used to set the font, color, and style attributes of text fragments
	/// </summary>
	public class FontDialog : Form, ISupportDialog
	{
		/// <summary>
		/// Initializes a new instance of the FontDialog.
		/// </summary>
		public FontDialog()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Both group box headers get the same gradient treatment, replacing the designer-set
			// header appearances.
			DesignerUtilities.ApplyOffice2003Gradient(this.ugbEdit.HeaderAppearance);
			DesignerUtilities.ApplyOffice2003Gradient(this.ugbPreview.HeaderAppearance);

			// Localized texts come first; InitializeControls then fills the size list, draws the
			// preview and blanks every control.
			InitializeWithResourceStrings();
			InitializeControls();
		}

		/// <summary>
		/// Clean up any resources used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose; the base form is
			// disposed either way.
			if ( disposing )
			{
				if ( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
			Appearance appearance1 = new Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
			Appearance appearance2 = new Appearance();
			Appearance appearance3 = new Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
			Appearance appearance4 = new Appearance();
			Appearance appearance5 = new Appearance();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
			Appearance appearance6 = new Appearance();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.ugbEdit = new Infragistics.Win.Misc.UltraGroupBox();
			this.pnlEdit = new System.Windows.Forms.Panel();
			this.pnlColors = new System.Windows.Forms.Panel();
			this.btnResetFontForeColor = new Infragistics.Win.Misc.UltraButton();
			this.btnResetFontBackColor = new Infragistics.Win.Misc.UltraButton();
			this.cpForeColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.lblBackColor = new Infragistics.Win.Misc.UltraLabel();
			this.cpBackColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.lblForeColor = new Infragistics.Win.Misc.UltraLabel();
			this.pnlCheckBoxes = new System.Windows.Forms.Panel();
			this.chkBold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkItalic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUnderline = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._pnlEdit_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlEdit_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlEdit_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlEdit_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlFontName = new System.Windows.Forms.Panel();
			this.btnResetFontSize = new Infragistics.Win.Misc.UltraButton();
			this.btnResetFontName = new Infragistics.Win.Misc.UltraButton();
			this.cbSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSize = new Infragistics.Win.Misc.UltraLabel();
			this.ufneName = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
			this.lblFontName = new Infragistics.Win.Misc.UltraLabel();
			this.lmDialog = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			this.ugbPreview = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblPreview = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lbPnlEdit = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).BeginInit();
			this.ugbEdit.SuspendLayout();
			this.pnlEdit.SuspendLayout();
			this.pnlColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cpForeColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cpBackColor)).BeginInit();
			this.pnlCheckBoxes.SuspendLayout();
			this.pnlFontName.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ufneName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lmDialog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).BeginInit();
			this.ugbPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbPnlEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnOK,
																					 this.btnCancel});
			gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Horizontal;
			gridBagConstraint1.OriginX = 0;
			gridBagConstraint1.OriginY = 2;
			this.lmDialog.SetGridBagConstraint(this.pnlButtons, gridBagConstraint1);
			this.pnlButtons.Location = new System.Drawing.Point(0, 273);
			this.pnlButtons.Name = "pnlButtons";
			this.lmDialog.SetPreferredSize(this.pnlButtons, new System.Drawing.Size(418, 46));
			this.pnlButtons.Size = new System.Drawing.Size(426, 46);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(214, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 27);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&Ok";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(324, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 27);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			// 
			// ugbEdit
			// 
			this.ugbEdit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
			this.ugbEdit.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pnlEdit});
			gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Horizontal;
			gridBagConstraint2.OriginX = 0;
			gridBagConstraint2.OriginY = 0;
			this.lmDialog.SetGridBagConstraint(this.ugbEdit, gridBagConstraint2);
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			appearance1.BackColor2 = System.Drawing.Color.Blue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.ForeColor = System.Drawing.Color.White;
			this.ugbEdit.HeaderAppearance = appearance1;
			this.ugbEdit.Name = "ugbEdit";
			this.ugbEdit.Size = new System.Drawing.Size(426, 168);
			this.ugbEdit.TabIndex = 0;
			this.ugbEdit.Text = "Edit Font information here";
			// 
			// pnlEdit
			// 
			this.pnlEdit.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pnlColors,
																				  this.pnlCheckBoxes,
																				  this._pnlEdit_Toolbars_Dock_Area_Left,
																				  this._pnlEdit_Toolbars_Dock_Area_Right,
																				  this._pnlEdit_Toolbars_Dock_Area_Top,
																				  this._pnlEdit_Toolbars_Dock_Area_Bottom,
																				  this.pnlFontName});
			this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEdit.Location = new System.Drawing.Point(1, 16);
			this.pnlEdit.Name = "pnlEdit";
			this.pnlEdit.Size = new System.Drawing.Size(424, 151);
			this.pnlEdit.TabIndex = 0;
			// 
			// pnlColors
			// 
			this.pnlColors.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnResetFontForeColor,
																					this.btnResetFontBackColor,
																					this.cpForeColor,
																					this.lblBackColor,
																					this.cpBackColor,
																					this.lblForeColor});
			gridBagConstraint3.OriginX = 0;
			gridBagConstraint3.OriginY = 2;
			this.lbPnlEdit.SetGridBagConstraint(this.pnlColors, gridBagConstraint3);
			this.pnlColors.Location = new System.Drawing.Point(0, 88);
			this.pnlColors.Name = "pnlColors";
			this.pnlColors.Size = new System.Drawing.Size(424, 64);
			this.pnlColors.TabIndex = 28;
			// 
			// btnResetFontForeColor
			// 
			this.btnResetFontForeColor.Location = new System.Drawing.Point(144, 32);
			this.btnResetFontForeColor.Name = "btnResetFontForeColor";
			this.btnResetFontForeColor.Size = new System.Drawing.Size(58, 23);
			this.btnResetFontForeColor.TabIndex = 18;
			this.btnResetFontForeColor.Text = "Reset";
			this.btnResetFontForeColor.Click += new System.EventHandler(this.btnResetFontForeColor_Click);
			// 
			// btnResetFontBackColor
			// 
			this.btnResetFontBackColor.Location = new System.Drawing.Point(360, 32);
			this.btnResetFontBackColor.Name = "btnResetFontBackColor";
			this.btnResetFontBackColor.Size = new System.Drawing.Size(58, 23);
			this.btnResetFontBackColor.TabIndex = 19;
			this.btnResetFontBackColor.Text = "Reset";
			this.btnResetFontBackColor.Click += new System.EventHandler(this.btnResetFontBackColor_Click);
			// 
			// cpForeColor
			// 
			this.cpForeColor.Location = new System.Drawing.Point(8, 32);
			this.cpForeColor.Name = "cpForeColor";
			this.cpForeColor.Size = new System.Drawing.Size(132, 21);
			this.cpForeColor.TabIndex = 12;
			this.cpForeColor.Text = "Control";
			this.cpForeColor.ColorChanged += new System.EventHandler(this.cpForeColor_ColorChanged);
			this.cpForeColor.ValueChanged += new System.EventHandler(this.control_ValueChanged);
			// 
			// lblBackColor
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.lblBackColor.Appearance = appearance2;
			this.lblBackColor.Location = new System.Drawing.Point(223, 8);
			this.lblBackColor.Name = "lblBackColor";
			this.lblBackColor.Size = new System.Drawing.Size(190, 22);
			this.lblBackColor.TabIndex = 15;
			this.lblBackColor.Text = "Back&ground Color";
			// 
			// cpBackColor
			// 
			this.cpBackColor.Location = new System.Drawing.Point(223, 32);
			this.cpBackColor.Name = "cpBackColor";
			this.cpBackColor.Size = new System.Drawing.Size(132, 21);
			this.cpBackColor.TabIndex = 14;
			this.cpBackColor.Text = "Control";
			this.cpBackColor.ColorChanged += new System.EventHandler(this.cpBackColor_ColorChanged);
			this.cpBackColor.ValueChanged += new System.EventHandler(this.control_ValueChanged);
			// 
			// lblForeColor
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.lblForeColor.Appearance = appearance3;
			this.lblForeColor.Location = new System.Drawing.Point(8, 8);
			this.lblForeColor.Name = "lblForeColor";
			this.lblForeColor.Size = new System.Drawing.Size(190, 22);
			this.lblForeColor.TabIndex = 13;
			this.lblForeColor.Text = "Text &Color";
			// 
			// pnlCheckBoxes
			// 
			this.pnlCheckBoxes.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkBold,
																						this.chkItalic,
																						this.chkUnderline});
			gridBagConstraint4.OriginX = 0;
			gridBagConstraint4.OriginY = 1;
			this.lbPnlEdit.SetGridBagConstraint(this.pnlCheckBoxes, gridBagConstraint4);
			this.pnlCheckBoxes.Location = new System.Drawing.Point(0, 56);
			this.pnlCheckBoxes.Name = "pnlCheckBoxes";
			this.pnlCheckBoxes.Size = new System.Drawing.Size(424, 32);
			this.pnlCheckBoxes.TabIndex = 27;
			// 
			// chkBold
			// 
			this.chkBold.Location = new System.Drawing.Point(16, 8);
			this.chkBold.Name = "chkBold";
			this.chkBold.Size = new System.Drawing.Size(72, 20);
			this.chkBold.TabIndex = 24;
			this.chkBold.Text = "&Bold";
			this.chkBold.UseMnemonics = true;
			this.chkBold.CheckedChanged += new System.EventHandler(this.chkBold_CheckedChanged);
			// 
			// chkItalic
			// 
			this.chkItalic.Location = new System.Drawing.Point(104, 8);
			this.chkItalic.Name = "chkItalic";
			this.chkItalic.Size = new System.Drawing.Size(72, 20);
			this.chkItalic.TabIndex = 25;
			this.chkItalic.Text = "&Italic";
			this.chkItalic.UseMnemonics = true;
			this.chkItalic.CheckedChanged += new System.EventHandler(this.chkItalic_CheckedChanged);
			// 
			// chkUnderline
			// 
			this.chkUnderline.Location = new System.Drawing.Point(184, 8);
			this.chkUnderline.Name = "chkUnderline";
			this.chkUnderline.Size = new System.Drawing.Size(96, 20);
			this.chkUnderline.TabIndex = 26;
			this.chkUnderline.Text = "&Underline";
			this.chkUnderline.UseMnemonics = true;
			this.chkUnderline.CheckedChanged += new System.EventHandler(this.chkUnderline_CheckedChanged);
			// 
			// _pnlEdit_Toolbars_Dock_Area_Left
			// 
			this._pnlEdit_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlEdit_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._pnlEdit_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._pnlEdit_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlEdit_Toolbars_Dock_Area_Left.Name = "_pnlEdit_Toolbars_Dock_Area_Left";
			this._pnlEdit_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 151);
			// 
			// _pnlEdit_Toolbars_Dock_Area_Right
			// 
			this._pnlEdit_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlEdit_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._pnlEdit_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._pnlEdit_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlEdit_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(424, 0);
			this._pnlEdit_Toolbars_Dock_Area_Right.Name = "_pnlEdit_Toolbars_Dock_Area_Right";
			this._pnlEdit_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 151);
			// 
			// _pnlEdit_Toolbars_Dock_Area_Top
			// 
			this._pnlEdit_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlEdit_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._pnlEdit_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._pnlEdit_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlEdit_Toolbars_Dock_Area_Top.Name = "_pnlEdit_Toolbars_Dock_Area_Top";
			this._pnlEdit_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(424, 0);
			// 
			// _pnlEdit_Toolbars_Dock_Area_Bottom
			// 
			this._pnlEdit_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlEdit_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._pnlEdit_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._pnlEdit_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlEdit_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 151);
			this._pnlEdit_Toolbars_Dock_Area_Bottom.Name = "_pnlEdit_Toolbars_Dock_Area_Bottom";
			this._pnlEdit_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(424, 0);
			// 
			// pnlFontName
			// 
			this.pnlFontName.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.btnResetFontSize,
																					  this.btnResetFontName,
																					  this.cbSize,
																					  this.lblSize,
																					  this.ufneName,
																					  this.lblFontName});
			gridBagConstraint5.OriginX = 0;
			gridBagConstraint5.OriginY = 0;
			this.lbPnlEdit.SetGridBagConstraint(this.pnlFontName, gridBagConstraint5);
			this.pnlFontName.Name = "pnlFontName";
			this.pnlFontName.Size = new System.Drawing.Size(424, 56);
			this.pnlFontName.TabIndex = 2;
			// 
			// btnResetFontSize
			// 
			this.btnResetFontSize.Location = new System.Drawing.Point(360, 28);
			this.btnResetFontSize.Name = "btnResetFontSize";
			this.btnResetFontSize.Size = new System.Drawing.Size(58, 23);
			this.btnResetFontSize.TabIndex = 23;
			this.btnResetFontSize.Text = "Reset";
			this.btnResetFontSize.Click += new System.EventHandler(this.btnResetFontSize_Click);
			// 
			// btnResetFontName
			// 
			this.btnResetFontName.Location = new System.Drawing.Point(144, 28);
			this.btnResetFontName.Name = "btnResetFontName";
			this.btnResetFontName.Size = new System.Drawing.Size(58, 23);
			this.btnResetFontName.TabIndex = 22;
			this.btnResetFontName.Text = "Reset";
			this.btnResetFontName.Click += new System.EventHandler(this.btnResetFontName_Click);
			// 
			// cbSize
			// 
			this.cbSize.Location = new System.Drawing.Point(223, 28);
			this.cbSize.Name = "cbSize";
			this.cbSize.Size = new System.Drawing.Size(132, 21);
			this.cbSize.TabIndex = 21;
			this.cbSize.ValueChanged += new System.EventHandler(this.cbSize_ValueChanged);
			// 
			// lblSize
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.lblSize.Appearance = appearance4;
			this.lblSize.Location = new System.Drawing.Point(223, 6);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(190, 21);
			this.lblSize.TabIndex = 20;
			this.lblSize.Text = "&Size";
			// 
			// ufneName
			// 
			this.ufneName.Location = new System.Drawing.Point(8, 28);
			this.ufneName.Name = "ufneName";
			this.ufneName.Size = new System.Drawing.Size(132, 21);
			this.ufneName.TabIndex = 19;
			this.ufneName.ValueChanged += new System.EventHandler(this.ufneName_ValueChanged);
			// 
			// lblFontName
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.lblFontName.Appearance = appearance5;
			this.lblFontName.Location = new System.Drawing.Point(11, 6);
			this.lblFontName.Name = "lblFontName";
			this.lblFontName.Size = new System.Drawing.Size(190, 21);
			this.lblFontName.TabIndex = 18;
			this.lblFontName.Text = "Font &Name";
			// 
			// lmDialog
			// 
			this.lmDialog.ContainerControl = this;
			this.lmDialog.ExpandToFitHeight = true;
			this.lmDialog.ExpandToFitWidth = true;
			// 
			// ugbPreview
			// 
			this.ugbPreview.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
			this.ugbPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblPreview});
			gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint6.OriginX = 0;
			gridBagConstraint6.OriginY = 1;
			gridBagConstraint6.WeightX = 1;
			gridBagConstraint6.WeightY = 1;
			this.lmDialog.SetGridBagConstraint(this.ugbPreview, gridBagConstraint6);
			appearance6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			appearance6.BackColor2 = System.Drawing.Color.Blue;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.ForeColor = System.Drawing.Color.White;
			this.ugbPreview.HeaderAppearance = appearance6;
			this.ugbPreview.Location = new System.Drawing.Point(0, 168);
			this.ugbPreview.Name = "ugbPreview";
			this.ugbPreview.Size = new System.Drawing.Size(426, 105);
			this.ugbPreview.TabIndex = 3;
			this.ugbPreview.Text = "Preview";
			// 
			// lblPreview
			// 
			this.lblPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPreview.Location = new System.Drawing.Point(1, 16);
			this.lblPreview.Name = "lblPreview";
			this.lblPreview.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
			this.lblPreview.Size = new System.Drawing.Size(424, 88);
			this.lblPreview.TabIndex = 0;
			this.lblPreview.TabStop = true;
			this.lblPreview.Value = "";
			// 
			// lbPnlEdit
			// 
			this.lbPnlEdit.ContainerControl = this.pnlEdit;
			this.lbPnlEdit.ExpandToFitHeight = true;
			this.lbPnlEdit.ExpandToFitWidth = true;
			// 
			// FontDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(426, 319);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ugbPreview,
																		  this.ugbEdit,
																		  this.pnlButtons});
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FontDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Font";
			this.Load += new System.EventHandler(this.FontDialog_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).EndInit();
			this.ugbEdit.ResumeLayout(false);
			this.pnlEdit.ResumeLayout(false);
			this.pnlColors.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cpForeColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cpBackColor)).EndInit();
			this.pnlCheckBoxes.ResumeLayout(false);
			this.pnlFontName.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ufneName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lmDialog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).EndInit();
			this.ugbPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbPnlEdit)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Member Variables
		private Panel pnlButtons;
		private UltraButton btnOK;
		private UltraButton btnCancel;
		private UltraGroupBox ugbEdit;
		private Panel pnlEdit;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker cpForeColor;
		private Infragistics.Win.Misc.UltraLabel lblForeColor;
		private Infragistics.Win.Misc.UltraLabel lblBackColor;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker cpBackColor;
		private Infragistics.Win.Misc.UltraButton btnResetFontForeColor;
		private Infragistics.Win.Misc.UltraButton btnResetFontBackColor;
		private Infragistics.Win.Misc.UltraGroupBox ugbPreview;
		private UltraFormattedLinkLabel  lblPreview;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBold;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkItalic;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUnderline;
		private Infragistics.Win.Misc.UltraButton btnResetFontSize;
		private Infragistics.Win.Misc.UltraButton btnResetFontName;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbSize;
		private Infragistics.Win.Misc.UltraLabel lblSize;
		private Infragistics.Win.UltraWinEditors.UltraFontNameEditor ufneName;
		private Infragistics.Win.Misc.UltraLabel lblFontName;
		private Panel pnlCheckBoxes;
		private Panel pnlColors;
		private Panel pnlFontName;
		private UltraGridBagLayoutManager lbPnlEdit;
		private UltraGridBagLayoutManager lmDialog;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Text wrapped by FontTag; only InitializeDisplayText sets it, so it stays null until that
		/// is called.
		/// </summary>
		private string displayText = null;
		/// <summary>
		/// Sample text for the preview; when null or empty, UpdatePreview falls back to a localized
		/// default.
		/// </summary>
		private string previewText = null;
		/// <summary>
		/// Change flags set by the control handlers and cleared at the end of Initialize; Result
		/// ORs them into "modified", and the bold, italic and underline flags also decide whether
		/// those declarations are emitted at all.
		/// </summary>
		private bool  nameChanged   = false;
		private bool  sizeChanged   = false;
		private bool  foreColorChanged = false;
		private bool  backColorChanged = false;
		private bool  boldChanged = false;
		private bool  italicChanged = false;
		private bool  underlineChanged = false;
		/// <summary>
		/// Set by the Reset buttons and cleared at the end of Initialize; Result adds an attribute
		/// to the clear list only if its flag is set and the value is still unset at close.
		/// </summary>
		private bool resetNameClicked = false;
		private bool resetSizeClicked = false;
		private bool resetForeColorClicked = false;
		private bool resetBackColorClicked = false;
		/// <summary>
		/// Records that Pack ran before the form was shown, so the Load handler can lay out again.
		/// </summary>
		private bool needsToPack = false;
		#endregion

		#region Private Properties

		private string DisplayText { get { return this.displayText; } }

		/// <summary>
		/// Whitespace-only text counts as no name, so it is left out of the style.
		/// </summary>
		private bool  IsNameSet { get { return !FontDialog.IsStringEmpty( this.ufneName.Text ); } }

		private bool IsSizeSet { get { return !FontDialog.IsStringEmpty( this.cbSize.Text ); } }

		/// <summary>
		/// Color.Empty, which ResetFontForeColor assigns, and Transparent both mean no color is
		/// chosen.
		/// </summary>
		private bool IsForeColorSet
		{
			get
			{
				return    !this.cpForeColor.Color.IsEmpty
						&& this.cpForeColor.Color != Color.Transparent;
			}
		}

		private bool IsBackColorSet
		{
			get
			{
				return    !this.cpBackColor.Color.IsEmpty
						&& this.cpBackColor.Color != Color.Transparent;
			}
		}

		/// <summary>
		/// Bold, italic and underline count once they have been toggled, even if unchecked, because
		/// unchecking still emits an explicit normal or none value.
		/// </summary>
		private bool IsAnythingSet
		{
			get
			{
				return    this.IsNameSet
					   || this.IsSizeSet
					   || this.IsForeColorSet
					   || this.IsBackColorSet
					   || this.boldChanged
					   || this.italicChanged
					   || this.underlineChanged;
			}
		}

		/// <summary>
		/// Name, size and fore color become face, size and color attributes; the rest of the style
		/// travels in a style attribute.
		/// </summary>
		internal string Prefix
		{
			get
			{

				if ( !this.IsAnythingSet )
					return string.Empty;

				StringBuilder sb = new StringBuilder();
				sb.Append( "<font" );

				if ( this.IsNameSet )
					sb.AppendFormat( " face=\"{0}\"", this.ufneName.Text );

				if ( this.IsSizeSet )
					sb.AppendFormat( " size=\"{0}pt\"", this.cbSize.Text );

				if ( this.IsForeColorSet )
					sb.AppendFormat( " color=\"{0}\"", this.cpForeColor.Text );

				// The full style string is parsed and name, size and fore color are cleared, so
				// the style attribute carries only what the font attributes cannot, such as
				// background color and weight.
				string styleString = this.GetStyleString();
				StyleInfo styleInfo = new StyleInfo( styleString );
				styleInfo.Appearance.FontData.Name = null;
				styleInfo.FontSize = null;
				styleInfo.Appearance.ForeColor = Color.Empty;
				styleString = styleInfo.ToString();

				// When only name, size or fore color are set, the reduced style can be empty, and
				// then no style attribute is written.
				if ( styleString != null &&
					 styleString.Length > 0 )
				sb.Append( " style=\"" + styleString + "\"" );

				sb.Append( ">" );

				return sb.ToString();
			}
		}

		/// <summary>
		/// Uses the same test as Prefix, so the opening and closing tags are either both present or
		/// both absent.
		/// </summary>
		internal string PostFix
		{
			get
			{
				if ( this.IsAnythingSet )
					return "</font>";
				return string.Empty;
			}
		}
		#endregion Private Properties

		internal string FontTag
		{
			get
			{
				// With nothing set, Prefix and PostFix are empty and the display text comes back
				// unwrapped.
				return string.Format( CultureInfo.CurrentCulture, "{0}{1}{2}",
					Prefix,
					this.displayText,
					PostFix );
			}
		}

		internal void InitializeDisplayText( string displayText )
		{
			this.displayText = displayText;
		}

		internal void InitializeWithSourceEditor( FormattedLinkEditor linkEditor )
		{
			// Lets the preview label be set up from the editor that opened the dialog.
			DesignerUtilities.InitializePreviewLabel( this.lblPreview, linkEditor );
		}

		#region initialization

		/// <summary>
		/// Overwrites the designer's fixed captions; all four Reset buttons share one resource
		/// string.
		/// </summary>
		private void InitializeWithResourceStrings()
		{
			this.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Dialog_Title" );
			this.ugbEdit.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_GroupHeader_Edit" );
			this.ugbPreview.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_GroupHeader_Preview" );
			this.lblFontName.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_FontName" );
			this.lblSize.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Size" );
			this.lblForeColor.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_ForeColor" );
			this.lblBackColor.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_BackColor" );
			this.chkBold.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Bold" );
			this.chkItalic.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Italic" );
			this.chkUnderline.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Underline" );
			this.btnResetFontBackColor.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Reset_Button" );
			this.btnResetFontForeColor.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Reset_Button" );
			this.btnResetFontName.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Reset_Button" );
			this.btnResetFontSize.Text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_Reset_Button" );
		}

		/// <summary>
		/// Size choices are plain point numbers; GetStyleString appends "pt" when writing the
		/// style.
		/// </summary>
		private void InitializeControls()
		{
			this.cbSize.Items.Clear();
			this.cbSize.Items.Add( "8" );
			this.cbSize.Items.Add( "9" );
			this.cbSize.Items.Add( "10" );
			this.cbSize.Items.Add( "11" );
			this.cbSize.Items.Add( "12" );
			this.cbSize.Items.Add( "14" );
			this.cbSize.Items.Add( "16" );
			this.cbSize.Items.Add( "18" );
			this.cbSize.Items.Add( "20" );
			this.cbSize.Items.Add( "22" );
			this.cbSize.Items.Add( "24" );
			this.cbSize.Items.Add( "26" );
			this.cbSize.Items.Add( "28" );
			this.cbSize.Items.Add( "36" );
			this.cbSize.Items.Add( "48" );
			this.cbSize.Items.Add( "72" );

			this.UpdatePreview();
			this.ResetControlValuesToDefaults();
		}

		/// <summary>
		/// Reads "source_editor", "preview_text", "preview_visible" and "style"; each key is
		/// optional.
		/// </summary>
		void ISupportDialog.Initialize( Hashtable settings, EventHandler applyCallback )
		{
			// If the owning editor is passed, we can init the preview label.
			FormattedLinkEditor sourceEditor = settings[ "source_editor" ] as FormattedLinkEditor;
			if ( sourceEditor != null )
				this.InitializeWithSourceEditor( sourceEditor );

			this.previewText =  settings[ "preview_text" ] != null ?
								settings[ "preview_text" ].ToString() :
								null;

			// The visibility is applied only when the value is a boxed bool, so any other value
			// leaves the preview as it was.
			if ( settings[ "preview_visible" ] is bool )
				this.ugbPreview.Visible = (bool) settings[ "preview_visible" ];

			// Loading the style writes control values, which can raise the change handlers; the
			// flags are cleared below so only later user edits count as changes.
			this.InitializeWithStyle( settings[ "style" ] as StyleInfo );
			this.UpdatePreview();

			// Reset the changed flags...
			this.boldChanged = this.italicChanged = this.underlineChanged = false;
			this.nameChanged = false;
			this.sizeChanged = false;
			this.foreColorChanged = false;
			this.backColorChanged = false;
			this.resetNameClicked = false;
			this.resetSizeClicked = false;
			this.resetForeColorClicked = false;
			this.resetBackColorClicked = false;
			// Runs after the preview's visibility may have changed, because Pack sizes the form to
			// the visible group boxes.
			this.Pack();
		}

		/// <summary>
		/// Turns "12pt" into "12" so the size box shows the same form as its list items; other text
		/// is returned as is.
		/// </summary>
		private string StipEndingPT( string s )
		{
			if ( s != null
				&& s.EndsWith( "pt" ) )
				return s.Substring( 0, s.Length - 2 );
			return s;
		}

		/// <summary>
		/// A null style is replaced by a default StyleInfo, which fills the controls with that
		/// style's default values.
		/// </summary>
		private void InitializeWithStyle( StyleInfo style )
		{
			if ( style == null )
				style = new StyleInfo();
			this.ufneName.Value = style.Appearance.FontData.Name;
			this.cbSize.Value = this.StipEndingPT( style.FontSize.ToString() );
			this.cpForeColor.Value = style.Appearance.ForeColor;
			this.cpBackColor.Value = style.Appearance.BackColor;
			

			// Only DefaultableBoolean.True checks a box; False and Default both leave it
			// unchecked.
			this.chkBold.Checked = DefaultableBoolean.True == style.Appearance.FontData.Bold;
			this.chkItalic.Checked = DefaultableBoolean.True == style.Appearance.FontData.Italic;
			this.chkUnderline.Checked = DefaultableBoolean.True == style.Appearance.FontData.Underline;
		}
		#endregion initialization

		/// <summary>
		/// "style" is null when nothing is set; "clear_style_attributes" is a string array present
		/// only when a Reset left its value empty.
		/// </summary>
		Hashtable ISupportDialog.Result
		{
			get
			{
				Hashtable resultSettings = new Hashtable();
				resultSettings[ "style" ] = this.GetStyleString();

				bool modified = this.nameChanged
								|| this.sizeChanged
								|| this.boldChanged
								|| this.italicChanged
								|| this.underlineChanged
								|| this.foreColorChanged
								|| this.backColorChanged;

				ArrayList clearList = new ArrayList();
				// Example: resetting the name and then choosing Arial gives no "font-family"
				// entry, since the name is set again at close.
				if ( !this.IsForeColorSet && this.resetForeColorClicked )
					clearList.Add( "color" );
				if ( !this.IsBackColorSet && this.resetBackColorClicked )
					clearList.Add( "background-color" );
				if ( !this.IsNameSet && this.resetNameClicked )
					clearList.Add( "font-family" );
				if ( !this.IsSizeSet && this.resetSizeClicked )
					clearList.Add( "font-size" );
				if ( clearList.Count > 0 )
				{
					resultSettings[ "clear_style_attributes" ] = clearList.ToArray( typeof( string ) );
					// A pending clear marks the result as modified even when no change flag is
					// set.
					modified = true;
				}
				resultSettings[ "modified" ] = modified;
				return resultSettings;
			}
		}

		private void ResetControlValuesToDefaults()
		{
			this.ResetFontName();
			this.ResetFontSize();
			this.ResetFontForeColor();
			this.ResetFontBackColor();
			this.ResetBold();
			this.ResetItalic();
			this.ResetUnderline();
		}

		private void ResetBold()
		{
			this.chkBold.CheckState = CheckState.Unchecked;
		}

		private void ResetItalic()
		{
			this.chkItalic.CheckState = CheckState.Unchecked;
		}

		private void ResetUnderline()
		{
			this.chkUnderline.CheckState = CheckState.Unchecked;
		}

		private void ResetFontName()
		{
			this.ufneName.Text = string.Empty;
		}

		private void ResetFontSize()
		{
			this.cbSize.Text = string.Empty;
		}

		private void ResetFontForeColor()
		{
			this.cpForeColor.Color = Color.Empty;
		}

		private void ResetFontBackColor()
		{
			this.cpBackColor.Color = Color.Empty;
		}

		/// <summary>
		/// Null, empty and whitespace-only strings all count as empty.
		/// </summary>
		private static bool IsStringEmpty( string s )
		{
			return    null == s
				   || 0 == s.Trim().Length;
		}

		#region event handlers

		/// <summary>
		/// Wired to both color pickers' ValueChanged; their ColorChanged handlers also refresh the
		/// preview, so one color edit can redraw it twice.
		/// </summary>
		private void control_ValueChanged(object sender, System.EventArgs e)
		{
			this.UpdatePreview();
		}

		private void btnResetFontName_Click(object sender, System.EventArgs e)
		{
			this.ResetFontName();
			// The flag stays set even if a value is picked again later; Result checks the current
			// value before clearing.
			this.resetNameClicked = true;
		}

		private void btnResetFontSize_Click(object sender, System.EventArgs e)
		{
			this.ResetFontSize();
			this.resetSizeClicked = true;
		}		

		private void btnResetFontForeColor_Click(object sender, System.EventArgs e)
		{
			this.ResetFontForeColor();
			this.resetForeColorClicked = true;
		}

		private void btnResetFontBackColor_Click(object sender, System.EventArgs e)
		{
			this.ResetFontBackColor();
			this.resetBackColorClicked = true;
		}
		#endregion event handlers

		/// <summary>
		/// The style string is placed in the span's style attribute; when nothing is set it is null
		/// and the attribute formats as empty.
		/// </summary>
		private void UpdatePreview()
		{
			string text = this.previewText;
			if ( text == null || text.Length == 0 )
				text = SR.GetString( "FormattedLinkLabelEditor_FontDialog_PreviewText" );
			this.lblPreview.Value = string.Format( "<span style=\"{0}\">{1}</span>",
				this.GetStyleString(),
				text );
		}

		/// <summary>
		/// Called to get a styleInfo string from the dialog based on the changes
		/// that the user has made.
		/// </summary>
		internal string GetStyleString()
		{
			// Each declaration starts with a space and ends with a semicolon. Example: font Arial,
			// size "12" and bold checked after a toggle give " font-family:Arial; font-size:12pt;
			// font-weight:bold;".
			if ( !this.IsAnythingSet )
				return null;

			StringBuilder sb = new StringBuilder();
			if ( this.IsNameSet )
				sb.AppendFormat( " font-family:{0};", this.ufneName.Text );

			if ( this.IsSizeSet )
			{
				string size = this.cbSize.Text.Trim();
				// Sizes starting with + or - are passed on without a unit, so "+2" stays "+2"
				// while "12" becomes "12pt".
				if ( size.Length > 0
					&& !size.StartsWith( "+" )
					&& !size.StartsWith( "-" ) )
					size += "pt";
				sb.AppendFormat( " font-size:{0};", size );
			}
			if ( this.IsForeColorSet )
				sb.AppendFormat( " color:{0};", this.cpForeColor.Text );

			if ( this.IsBackColorSet )
				sb.AppendFormat( " background-color:{0};", this.cpBackColor.Text );

			// An indeterminate check state matches neither case, so nothing is written for it.
			if ( this.boldChanged )
				switch ( this.chkBold.CheckState )
				{
					case CheckState.Checked:
						sb.Append( " font-weight:bold;" );
						break;
					case CheckState.Unchecked:
						sb.Append( " font-weight:normal;" );
						break;
				}

			if ( this.italicChanged )
				switch ( this.chkItalic.CheckState )
				{
					case CheckState.Checked:
						sb.Append( " font-style:italic;" );
						break;
					case CheckState.Unchecked:
						sb.Append( " font-style:normal;" );
						break;
				}

			if ( this.underlineChanged )
				switch ( this.chkUnderline.CheckState )
				{
					case CheckState.Checked:
						sb.Append( " text-decoration:underline;" );
						break;
					case CheckState.Unchecked:
						sb.Append( " text-decoration:none;" );
						break;
				}
			return sb.ToString();
		}

		/// <summary>
		/// Layout waits until the form is visible and created; otherwise it only sets needsToPack
		/// and FontDialog_Load repeats the work.
		/// </summary>
		private void Pack()
		{
			if ( !this.Visible || !this.Created )
			{
				this.needsToPack = true;
				return;
			}

			// The inner panel is laid out first so the edit group box can be sized to it; the
			// outer layout then uses that group box size to size the whole form.
			this.lbPnlEdit.PerformLayout( true );
			this.ugbEdit.ClientSize = this.lbPnlEdit.PreferredSize;
			this.lmDialog.SetPreferredSize(this.ugbEdit, this.ugbEdit.Size );

			this.lmDialog.PerformLayout( true );
			this.ClientSize = this.lmDialog.PreferredSize;

			this.needsToPack = false;
		}

		#region checkbox events
		/// <summary>
		/// Each checkbox marks its own attribute as changed so GetStyleString emits it, whether
		/// checked or not.
		/// </summary>
		private void chkBold_CheckedChanged(object sender, System.EventArgs e)
		{
			this.boldChanged = true;
			this.UpdatePreview();
		}

		private void chkItalic_CheckedChanged(object sender, System.EventArgs e)
		{
			this.italicChanged = true;
			this.UpdatePreview();
		}

		private void chkUnderline_CheckedChanged(object sender, System.EventArgs e)
		{
			this.underlineChanged = true;
			this.UpdatePreview();
		}
		#endregion checkbox events

		/// <summary>
		/// Completes a layout that Pack had to postpone before the form existed.
		/// </summary>
		private void FontDialog_Load(object sender, System.EventArgs e)
		{
			if ( this.needsToPack )
				this.Pack();
		}

		/// <summary>
		/// Any value change, including one from InitializeWithStyle, sets the flag; Initialize
		/// clears it afterwards.
		/// </summary>
		private void ufneName_ValueChanged(object sender, System.EventArgs e)
		{
			this.nameChanged = true;
			this.UpdatePreview();
		}

		private void cbSize_ValueChanged(object sender, System.EventArgs e)
		{
			this.sizeChanged = true;
			this.UpdatePreview();
		}

		private void cpForeColor_ColorChanged(object sender, System.EventArgs e)
		{
			this.foreColorChanged = true;
			this.UpdatePreview();
		}

		private void cpBackColor_ColorChanged(object sender, System.EventArgs e)
		{
			this.backColorChanged = true;
			this.UpdatePreview();
		}

		/// <summary>
		/// Explicit interface member that shows the form modally over the given owner and returns
		/// its result.
		/// </summary>
		DialogResult ISupportDialog.ShowDialog(IWin32Window owner)
		{
			return this.ShowDialog(owner);
		}
	}
}
