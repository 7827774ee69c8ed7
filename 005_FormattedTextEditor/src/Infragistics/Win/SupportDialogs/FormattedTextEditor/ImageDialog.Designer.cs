namespace Infragistics.Win.SupportDialogs.FormattedTextEditor
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

    using Infragistics.Shared;
	using Infragistics.Win;
    using Infragistics.Win.Design;
	using Infragistics.Win.FormattedLinkLabel;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinToolTip;
    using Infragistics.Win.Layout;

	/// <summary>
	/// Dialog used to insert or edit an image in formatted text.
	/// </summary>
	public class ImageDialog : System.Windows.Forms.Form, ISupportDialog
	{
		#region Private Variables

		private OpenFileDialog				openFileDialog		= new OpenFileDialog();
		private System.Windows.Forms.Panel pnlButtons;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraGroupBox ugbEdit;
		private Infragistics.Win.Misc.UltraGroupBox ugbPreview;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.Windows.Forms.Panel pnlEdit;
		private Infragistics.Win.Misc.UltraLabel lblHeight;
		private Infragistics.Win.Misc.UltraLabel lblWidth;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmbedInXML;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlEdit_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraLabel lblURL;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtURL;
		private Infragistics.Win.Misc.UltraLabel lblToolTipText;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtToolTipText;
		private Infragistics.Win.Misc.UltraGroupBox ugbAdvancedSettings;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private Infragistics.Win.Misc.UltraLabel lblFloatStyle;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet uosFloatType;
		private System.Windows.Forms.PropertyGrid pgStyleInfo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uneWidth;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uneHeight;
		private Infragistics.Win.Misc.UltraGridBagLayoutManager lmDialog;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPreview;
		private Image					lastImg				= null;
		private string					lastImgURL			= null;
		private bool					needToDisposeLastImage	= false;
		private StyleInfo				styleInfo			= null;
		private bool					needsToPack			= false;
		private bool					modified			= false;
		private FormattedLinkEditor		editorBeingEdited	= null;
		private bool					initializing		= false;
		internal string					imageTag;

		#endregion	// Private Variables

		#region ctr and dtr

        /// <summary>Class constructor</summary>
		public ImageDialog()
		{
			//
			// Required designer variables.
			//
			InitializeComponent();

			InitializeUI();

			Initialize();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				if (null != this.openFileDialog)
				{
					this.openFileDialog.Dispose();
					this.openFileDialog = null;
				}
			}
			base.Dispose( disposing );
		}

		#endregion	// ctr and dtr

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ugbEdit = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.uneHeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uneWidth = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFloatStyle = new Infragistics.Win.Misc.UltraLabel();
            this.uosFloatType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblHeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblWidth = new Infragistics.Win.Misc.UltraLabel();
            this.chkEmbedInXML = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._pnlEdit_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlEdit_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlEdit_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlEdit_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblURL = new Infragistics.Win.Misc.UltraLabel();
            this.txtURL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblToolTipText = new Infragistics.Win.Misc.UltraLabel();
            this.txtToolTipText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugbPreview = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPreview = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lmDialog = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.ugbAdvancedSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.pgStyleInfo = new System.Windows.Forms.PropertyGrid();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).BeginInit();
            this.ugbEdit.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosFloatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToolTipText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).BeginInit();
            this.ugbPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lmDialog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAdvancedSettings)).BeginInit();
            this.ugbAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                      this.btnOK,
                                                                                      this.btnCancel});
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 2;
            gridBagConstraint1.SpanX = 2;
            this.lmDialog.SetGridBagConstraint(this.pnlButtons, gridBagConstraint1);
            this.pnlButtons.Location = new System.Drawing.Point(0, 466);
            this.pnlButtons.Name = "pnlButtons";
            this.lmDialog.SetPreferredSize(this.pnlButtons, new System.Drawing.Size(240, 45));
            this.pnlButtons.Size = new System.Drawing.Size(738, 45);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(526, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&Ok";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(635, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            // 
            // ugbEdit
            // 
            this.ugbEdit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.ugbEdit.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.pnlEdit});
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 0;
            this.lmDialog.SetGridBagConstraint(this.ugbEdit, gridBagConstraint2);
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            appearance1.BackColor2 = System.Drawing.Color.Blue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ugbEdit.HeaderAppearance = appearance1;
            this.ugbEdit.Name = "ugbEdit";
            this.lmDialog.SetPreferredSize(this.ugbEdit, new System.Drawing.Size(496, 192));
            this.ugbEdit.Size = new System.Drawing.Size(498, 192);
            this.ugbEdit.TabIndex = 0;
            this.ugbEdit.Text = "Select Image";
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.uneHeight,
                                                                                  this.uneWidth,
                                                                                  this.lblFloatStyle,
                                                                                  this.uosFloatType,
                                                                                  this.lblHeight,
                                                                                  this.lblWidth,
                                                                                  this.chkEmbedInXML,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Left,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Right,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Top,
                                                                                  this._pnlEdit_Toolbars_Dock_Area_Bottom,
                                                                                  this.lblURL,
                                                                                  this.txtURL,
                                                                                  this.lblToolTipText,
                                                                                  this.txtToolTipText});
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(1, 16);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(496, 175);
            this.pnlEdit.TabIndex = 2;
            // 
            // uneHeight
            // 
            this.uneHeight.Location = new System.Drawing.Point(264, 136);
            this.uneHeight.Name = "uneHeight";
            this.uneHeight.Size = new System.Drawing.Size(72, 21);
            this.uneHeight.TabIndex = 25;
            this.uneHeight.Leave += new System.EventHandler(this.uneHeight_Leave);
            this.uneHeight.ValueChanged += new System.EventHandler(this.uneHeight_ValueChanged);
            // 
            // uneWidth
            // 
            this.uneWidth.Location = new System.Drawing.Point(96, 136);
            this.uneWidth.Name = "uneWidth";
            this.uneWidth.Size = new System.Drawing.Size(72, 21);
            this.uneWidth.TabIndex = 24;
            this.uneWidth.Leave += new System.EventHandler(this.uneWidth_Leave);
            this.uneWidth.ValueChanged += new System.EventHandler(this.uneWidth_ValueChanged);
            // 
            // lblFloatStyle
            // 
            this.lblFloatStyle.Location = new System.Drawing.Point(8, 112);
            this.lblFloatStyle.Name = "lblFloatStyle";
            this.lblFloatStyle.Size = new System.Drawing.Size(112, 23);
            this.lblFloatStyle.TabIndex = 19;
            this.lblFloatStyle.Text = "Image Display Style:";
            // 
            // uosFloatType
            // 
            this.uosFloatType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosFloatType.CheckedIndex = 0;
            valueListItem1.DataValue = "inline";
            valueListItem1.DisplayText = "Inline with text";
            valueListItem1.Tag = "FormattedLinkLabelEditor_ImageDialog_Option_InlineWithText";
            valueListItem2.DataValue = "left";
            valueListItem2.DisplayText = "Float Left";
            valueListItem2.Tag = "FormattedLinkLabelEditor_ImageDialog_Option_FloatLeft";
            valueListItem3.DataValue = "right";
            valueListItem3.DisplayText = "Float Right";
            valueListItem3.Tag = "FormattedLinkLabelEditor_ImageDialog_Option_FloatRight";
            this.uosFloatType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                      valueListItem1,
                                                                                      valueListItem2,
                                                                                      valueListItem3});
            this.uosFloatType.Location = new System.Drawing.Point(120, 112);
            this.uosFloatType.Name = "uosFloatType";
            this.uosFloatType.Size = new System.Drawing.Size(312, 23);
            this.uosFloatType.TabIndex = 18;
            this.uosFloatType.Text = "Inline with text";
            this.uosFloatType.ValueChanged += new System.EventHandler(this.uosFloatType_ValueChanged);
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(176, 136);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(88, 23);
            this.lblHeight.TabIndex = 9;
            this.lblHeight.Text = "Display Height:";
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(8, 136);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(88, 23);
            this.lblWidth.TabIndex = 7;
            this.lblWidth.Text = "Display Width:";
            // 
            // chkEmbedInXML
            // 
            this.chkEmbedInXML.Location = new System.Drawing.Point(8, 80);
            this.chkEmbedInXML.Name = "chkEmbedInXML";
            this.chkEmbedInXML.Size = new System.Drawing.Size(424, 20);
            this.chkEmbedInXML.TabIndex = 6;
            this.chkEmbedInXML.Text = "Embed Image Data in XML";
            ultraToolTipInfo1.ToolTipTextFormatted = "If you check this, the image data will be embedded inside the xml formatted text." +
                " This way the URL or the file doesn\'t have to exist at runtime.";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkEmbedInXML, ultraToolTipInfo1);
            this.chkEmbedInXML.CheckedChanged += new System.EventHandler(this.chkEmbedInXML_CheckedChanged);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Left
            // 
            this._pnlEdit_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlEdit_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Left.Name = "_pnlEdit_Toolbars_Dock_Area_Left";
            this._pnlEdit_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 175);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Right
            // 
            this._pnlEdit_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlEdit_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(496, 0);
            this._pnlEdit_Toolbars_Dock_Area_Right.Name = "_pnlEdit_Toolbars_Dock_Area_Right";
            this._pnlEdit_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 175);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Top
            // 
            this._pnlEdit_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlEdit_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Top.Name = "_pnlEdit_Toolbars_Dock_Area_Top";
            this._pnlEdit_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(496, 0);
            // 
            // _pnlEdit_Toolbars_Dock_Area_Bottom
            // 
            this._pnlEdit_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlEdit_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
            this._pnlEdit_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlEdit_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlEdit_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 175);
            this._pnlEdit_Toolbars_Dock_Area_Bottom.Name = "_pnlEdit_Toolbars_Dock_Area_Bottom";
            this._pnlEdit_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(496, 0);
            // 
            // lblURL
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.lblURL.Appearance = appearance3;
            this.lblURL.Location = new System.Drawing.Point(8, 16);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(168, 21);
            this.lblURL.TabIndex = 0;
            this.lblURL.Text = "Image Source (URL/File)";
            ultraToolTipInfo4.ToolTipTextFormatted = "Select Image Source. Image source can be a URL (http) or it can be a file. To sel" +
                "ect a file, click the button on the right.";
            this.ultraToolTipManager1.SetUltraToolTip(this.lblURL, ultraToolTipInfo4);
            // 
            // txtURL
            // 
            this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.Text = "...";
            this.txtURL.ButtonsRight.Add(editorButton1);
            this.txtURL.Location = new System.Drawing.Point(176, 16);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(304, 21);
            this.txtURL.TabIndex = 1;
            ultraToolTipInfo5.ToolTipTextFormatted = "Select Image Source. Image source can be a URL (http) or it can be a file. To sel" +
                "ect a file, click the button on the right.";
            this.ultraToolTipManager1.SetUltraToolTip(this.txtURL, ultraToolTipInfo5);
            this.txtURL.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtURL_EditorButtonClick);
            this.txtURL.ValueChanged += new System.EventHandler(this.txtURL_ValueChanged);
            // 
            // lblToolTipText
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.lblToolTipText.Appearance = appearance2;
            this.lblToolTipText.Location = new System.Drawing.Point(8, 48);
            this.lblToolTipText.Name = "lblToolTipText";
            this.lblToolTipText.Size = new System.Drawing.Size(168, 22);
            this.lblToolTipText.TabIndex = 4;
            this.lblToolTipText.Text = "Tooltip Text";
            ultraToolTipInfo2.ToolTipTextFormatted = "Optional. If specified, this text will be displayed in a tooltip when the mouse i" +
                "s hovered over the image.";
            this.ultraToolTipManager1.SetUltraToolTip(this.lblToolTipText, ultraToolTipInfo2);
            // 
            // txtToolTipText
            // 
            this.txtToolTipText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolTipText.Location = new System.Drawing.Point(176, 48);
            this.txtToolTipText.Name = "txtToolTipText";
            this.txtToolTipText.Size = new System.Drawing.Size(304, 21);
            this.txtToolTipText.TabIndex = 5;
            ultraToolTipInfo3.ToolTipTextFormatted = "Optional. If specified, this text will be displayed in a tooltip when the mouse i" +
                "s hovered over the image.";
            this.ultraToolTipManager1.SetUltraToolTip(this.txtToolTipText, ultraToolTipInfo3);
            this.txtToolTipText.ValueChanged += new System.EventHandler(this.txtToolTipText_ValueChanged);
            // 
            // ugbPreview
            // 
            this.ugbPreview.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.ugbPreview.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.lblPreview});
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 1;
            gridBagConstraint3.WeightY = 1F;
            this.lmDialog.SetGridBagConstraint(this.ugbPreview, gridBagConstraint3);
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            appearance4.BackColor2 = System.Drawing.Color.Blue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ugbPreview.HeaderAppearance = appearance4;
            this.ugbPreview.Location = new System.Drawing.Point(0, 192);
            this.ugbPreview.Name = "ugbPreview";
            this.lmDialog.SetPreferredSize(this.ugbPreview, new System.Drawing.Size(498, 162));
            this.ugbPreview.Size = new System.Drawing.Size(498, 274);
            this.ugbPreview.TabIndex = 1;
            this.ugbPreview.Text = "Preview";
            // 
            // lblPreview
            // 
            this.lblPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreview.Location = new System.Drawing.Point(1, 16);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.lblPreview.Size = new System.Drawing.Size(496, 257);
            this.lblPreview.TabIndex = 0;
            this.lblPreview.TabStop = true;
            this.lblPreview.Value = "";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // lmDialog
            // 
            this.lmDialog.ContainerControl = this;
            this.lmDialog.ExpandToFitHeight = true;
            this.lmDialog.ExpandToFitWidth = true;
            // 
            // ugbAdvancedSettings
            // 
            this.ugbAdvancedSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.ugbAdvancedSettings.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                              this.pgStyleInfo});
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 1;
            gridBagConstraint4.OriginY = 0;
            gridBagConstraint4.SpanY = 2;
            gridBagConstraint4.WeightX = 1F;
            this.lmDialog.SetGridBagConstraint(this.ugbAdvancedSettings, gridBagConstraint4);
            appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            appearance5.BackColor2 = System.Drawing.Color.Blue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ugbAdvancedSettings.HeaderAppearance = appearance5;
            this.ugbAdvancedSettings.Location = new System.Drawing.Point(498, 0);
            this.ugbAdvancedSettings.Name = "ugbAdvancedSettings";
            this.lmDialog.SetPreferredSize(this.ugbAdvancedSettings, new System.Drawing.Size(240, 100));
            this.ugbAdvancedSettings.Size = new System.Drawing.Size(240, 466);
            this.ugbAdvancedSettings.TabIndex = 3;
            this.ugbAdvancedSettings.Text = "Advanced Settings";
            // 
            // pgStyleInfo
            // 
            this.pgStyleInfo.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.pgStyleInfo.CommandsForeColor = System.Drawing.SystemColors.WindowText;
            this.pgStyleInfo.CommandsVisibleIfAvailable = true;
            this.pgStyleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgStyleInfo.HelpVisible = false;
            this.pgStyleInfo.LargeButtons = false;
            this.pgStyleInfo.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.pgStyleInfo.Location = new System.Drawing.Point(1, 16);
            this.pgStyleInfo.Name = "pgStyleInfo";
            this.pgStyleInfo.Size = new System.Drawing.Size(238, 449);
            this.pgStyleInfo.TabIndex = 0;
            this.pgStyleInfo.Text = "propertyGrid1";
            this.pgStyleInfo.ToolbarVisible = false;
            this.pgStyleInfo.ViewBackColor = System.Drawing.SystemColors.Window;
            this.pgStyleInfo.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.pgStyleInfo.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgStyleInfo_PropertyValueChanged);
            // 
            // ImageDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(738, 511);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.ugbAdvancedSettings,
                                                                          this.ugbPreview,
                                                                          this.ugbEdit,
                                                                          this.pnlButtons});
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ImageDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Image";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ImageDialog_Closing);
            this.Load += new System.EventHandler(this.ImageDialog_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).EndInit();
            this.ugbEdit.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uneHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosFloatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToolTipText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPreview)).EndInit();
            this.ugbPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lmDialog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAdvancedSettings)).EndInit();
            this.ugbAdvancedSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion	// Windows Form Designer generated code

		#region Private Methods

		private void Pack()
		{
			if (!this.Visible || !this.Created)
			{
				this.needsToPack = true;
				return;
			}

			//	We need to call PerformLayout so that the GridBagLayoutManager
			//	sizes the controls in the dialog.
			//
			this.lmDialog.PerformLayout(true);

			this.ClientSize = this.lmDialog.PreferredSize;
			this.needsToPack = false;
		}
		#endregion	// Private Methods

		#region ISupportDialog Interface

		void ISupportDialog.Initialize(System.Collections.Hashtable settings, System.EventHandler applyCallback)
		{
			bool init = this.initializing;
			this.initializing = true;
			try
			{
				FormattedLinkEditor editor = settings["source_editor"] as FormattedLinkEditor;
				if (null != editor)
					this.InitializeWithSourceEditor(editor);
                if ( settings["preview_visible"] is bool )
				    this.ugbPreview.Visible = (bool)settings["preview_visible"];
                if ( settings["advanced_settings_visible"] is bool )
				    this.ugbAdvancedSettings.Visible = (bool)settings["advanced_settings_visible"];
				string url = settings["url"] as string;
				Image img = settings["image"] as Image;
				bool embedded = (settings["embedded"] is bool && (bool)settings["embedded"]);
				StyleInfo style = settings["style"] as StyleInfo;
				string tt = settings["tooltip_text"] as string;

				this.Initialize(url, embedded, img, tt, style);
				this.Pack();
			}
			finally
			{
				this.initializing = init;
			}
		}

		System.Collections.Hashtable ISupportDialog.Result
		{
			get
			{
				System.Collections.Hashtable hash = new System.Collections.Hashtable();
				hash["modified"]		= this.modified;
				hash["url"]				= this.txtURL.Text;
				hash["image"]			= this.lastImg;
				hash["tooltip_text"]	= this.txtToolTipText.Text;
				hash["embedded"]		= this.chkEmbedInXML.Checked;
				hash["style"]			= this.styleInfo;
				hash["image_tag"]		= this.CreateImgTag();
				return hash;
			}
		}

		#endregion	// ISupportDialog Interface

		#region InitializeUI

		private void InitializeUI()
		{
			Design.DesignerUtilities.ApplyOffice2003Gradient(this.ugbEdit.HeaderAppearance);
			Design.DesignerUtilities.ApplyOffice2003Gradient(this.ugbPreview.HeaderAppearance);
			Design.DesignerUtilities.ApplyOffice2003Gradient(this.ugbAdvancedSettings.HeaderAppearance);

			this.Text								= SR.GetString("FormattedLinkLabelEditor_ImageDialog_Dialog_Title");
			this.ugbEdit.Text						= SR.GetString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Edit");
			this.ugbPreview.Text					= SR.GetString("FormattedLinkLabelEditor_ImageDialog_GroupHeader_Preview");
			this.lblURL.Text						= SR.GetString("FormattedLinkLabelEditor_ImageDialog_Image_Source");
			this.lblToolTipText.Text				= SR.GetString("FormattedLinkLabelEditor_ImageDialog_ToolTipText");
			this.chkEmbedInXML.Text					= SR.GetString("FormattedLinkLabelEditor_ImageDialog_EmbedInXML");
			this.lblFloatStyle.Text					= SR.GetString("FormattedLinkLabelEditor_ImageDialog_FloatStyle");
			this.lblWidth.Text						= SR.GetString("FormattedLinkLabelEditor_ImageDialog_Width");
			this.lblHeight.Text						= SR.GetString("FormattedLinkLabelEditor_ImageDialog_Height");
			this.lblHeight.Text						= SR.GetString("FormattedLinkLabelEditor_ImageDialog_Height");

			foreach (Infragistics.Win.ValueListItem item in this.uosFloatType.ValueList.ValueListItems)
			{
				if (item.Tag is string && ((string)item.Tag).Length > 0)
					item.DisplayText = SR.GetString((string)item.Tag);;
			}
		}
		#endregion	// InitializeUI

		#region InitializeWithSourceEditor

		internal void InitializeWithSourceEditor(FormattedLinkEditor linkEditor)
		{
			this.editorBeingEdited = linkEditor;

			Design.DesignerUtilities.InitializePreviewLabel(this.lblPreview, linkEditor);
		}
		#endregion	// InitializeWithSourceEditor

		#region Initialize

		private void Initialize()
		{
			this.Initialize(null, false, null, null, null);
		}

		internal void Initialize(string url, bool embedded, Image img, string tooltip, StyleInfo styleInfo)
		{
			bool oldInit = this.initializing;
			this.initializing = true;

			try
			{
				if (null == styleInfo)
					styleInfo = new StyleInfo();

				this.lastImg				= img;
				this.lastImgURL				= url;
				this.needToDisposeLastImage	= false;
				this.txtURL.Text			= url;
				this.chkEmbedInXML.Checked	= embedded;
				this.txtToolTipText.Text	= tooltip;

				this.styleInfo				= styleInfo;
				this.pgStyleInfo.SelectedObject = styleInfo;
				this.modified				= false;
				this.SyncStyleToControls();
			
				this.UpdatePreview();
			}
			finally
			{
				this.initializing = oldInit;
			}
		}
		#endregion	// Initialize
	
		#region SyncStyleToControls
		
		private void SyncStyleToControls()
		{
			if (null != this.styleInfo)
			{
				this.uneWidth.Value = this.styleInfo.Width;
				this.uneHeight.Value = this.styleInfo.Height;
				switch (this.styleInfo.FloatType)
				{
					default:
						break;
					case FloatType.NotSpecified:
					case FloatType.None:
						this.uosFloatType.Value = "inline";
						break;
					case FloatType.Left:
						this.uosFloatType.Value = "left";
						break;
					case FloatType.Right:
						this.uosFloatType.Value = "right";
						break;
				}
			}
		}
		#endregion	// SyncStyleToControls

		#region ResolveURL

		private string ResolveURL(string url)
		{
			string baseURL = this.BaseURLResolved;
			if (baseURL != null && baseURL.Length > 0)
			{
				try
				{
					Uri uri = new Uri(new Uri(baseURL), url);
					if (uri.IsFile)
						return uri.LocalPath;
					else
						return uri.ToString();
				}
				catch
				{
				}
			}
			return url;

		}
		#endregion	// ResolveURL
	
		#region ProcessURLChanged

		internal void ProcessURLChanged()
		{
            if (this.initializing ||
                this.IsDisposed || this.Disposing)
                return;

			this.modified = true;

			string newURL = this.txtURL.Text;
			Image newImg = null;
			Exception error = null;

			if (newURL != null && newURL.Length > 0)
				newImg = Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue.ImageFromURI(ResolveURL(newURL), ref error);

			if (null != newImg)
			{
				this.lastImgURL = null;
				if (null != this.lastImg)
				{
					if (this.needToDisposeLastImage)
						this.lastImg.Dispose();
					this.lastImg = null;
				}
				this.lastImg = newImg;
				this.lastImgURL = newURL;
				this.needToDisposeLastImage = true;

                // This happens after lastImg/lastImgURL are set since the 
                // uneWidth value changed event will update the preview which
                // checks the url/image values.
				//
				this.uneWidth.Value = newImg.Size.Width;
				this.uneHeight.Value = newImg.Size.Height;
	
				this.UpdatePreview();
			}

		}
		#endregion	// ProcessURLChanged

		#region UpdatePreview

		private void UpdatePreview()
		{
			this.lblPreview.Value = this.CreateImgTag();
		}
		#endregion	// UpdatePreview

		#region EscapeXMLValue

		private string EscapeXMLValue(string val)
		{
			return val;
		}
		#endregion	// EscapeXMLValue

		#region EscapeURL

		private string EscapeURL(string url)
		{
			return url;
		}
		#endregion	// EscapeURL

		#region CreateImgTag

		private string CreateImgTag()
		{
			Exception error;
			return this.CreateImgTag(out error);
		}

		private string CreateImgTag(out Exception error)
		{
			error = null;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			string url = this.txtURL.Text;
			bool embedInXML = this.chkEmbedInXML.Checked;

			if (embedInXML ? (null == this.lastImg) : (null == url || 0 == url.Length))
			{
				error = new Exception("Please specify a valid URL for the image source. URL can be a file path or a http reference.");
				return null;
			}
            
			if (embedInXML && null != this.editorBeingEdited && null != this.editorBeingEdited.EditInfo)
			{
				Image img = this.lastImg;

				try
				{
					sb.Append(string.Format("data=\"{0}\"", this.editorBeingEdited.EditInfo.EncodeImage(img)));
				}
				catch (Exception e)
				{
					error = e;
					return null;
				}

				sb.Append(string.Format(" src=\"{0}\"", this.EscapeURL(url)));
			}
			else
			{
				sb.Append(string.Format(" src=\"{0}\"", this.EscapeURL(url)));
			}

			string tooltip			= this.txtToolTipText.Text;
			if (null != tooltip && tooltip.Length > 0)
				sb.Append(string.Format(" title=\"{0}\"", this.EscapeXMLValue(tooltip)));
            
			string styleInfoAsString	= this.styleInfo.ToString();
			if (styleInfoAsString.Length > 0)
				sb.Append(string.Format(" style=\"{0}\"", styleInfoAsString));

			return string.Format("<img {0}/>", sb.ToString());
		}
		#endregion	// CreateImgTag

		#region uosFloatType_ValueChanged

		private void uosFloatType_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.initializing)
				return;

			if (null == this.styleInfo)
				return;

			switch (null != this.uosFloatType.Value ? this.uosFloatType.Value.ToString() : null)
			{
				case "left":
					this.styleInfo.FloatType = FormattedLinkLabel.FloatType.Left;
					break;

				case "right":
					this.styleInfo.FloatType = FormattedLinkLabel.FloatType.Right;
					break;

				default:
					this.styleInfo.FloatType = FormattedLinkLabel.FloatType.NotSpecified;
					break;
			}
            this.modified = true;
			
            this.pgStyleInfo.Refresh();

			this.UpdatePreview();

		}
		#endregion	// uosFloatType_ValueChanged

		#region pgStyleInfo_PropertyValueChanged

		private void pgStyleInfo_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			if (this.initializing)
				return;

			this.modified = true;

			this.SyncStyleToControls();

			this.UpdatePreview();
		}
		#endregion	// pgStyleInfo_PropertyValueChanged

		#region txtURL_ValueChanged

		private void txtURL_ValueChanged(object sender, System.EventArgs e)
		{
			this.ProcessURLChanged();
		}
		#endregion	// txtURL_ValueChanged

		#region BaseURLResolved

		private string BaseURLResolved
		{
			get 
			{
				try
				{
					string baseURL = FormattedLinkEditor.BaseURLDefault;
					if (null == baseURL || baseURL.Length == 0)
						if (null != lblPreview)
							baseURL = lblPreview.BaseURL;
					return baseURL;
				}
				catch
				{}
				return null;
			}
		}

		#endregion	// BaseURLResolved

		#region txtURL_EditorButtonClick

		private void txtURL_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			OpenFileDialog ofd;
			if (null != this.openFileDialog)
				ofd = this.openFileDialog;
			else
			{
				ofd = new OpenFileDialog();
				ofd.Multiselect = false;
				ofd.CheckFileExists = true;
				ofd.Title = SR.GetString("FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Caption");
				ofd.Filter = SR.GetString("FormattedLinkLabelEditor_ImageDialog_ImageFileDialog_Filter");
				this.openFileDialog = ofd;

				try
				{
					string url = this.BaseURLResolved;
					if (null != url && url.Length > 0 && new Uri(url).IsFile)
						ofd.InitialDirectory = url;
				}
				catch
				{
				}
			}
			DialogResult result = ofd.ShowDialog(this);
			
			if (DialogResult.OK == result)
			{
				string fileName = this.MakeRelative(ofd.FileName, this.BaseURLResolved);
				if (null == fileName)
					fileName = ofd.FileName;
				this.txtURL.Value = fileName;
			}
		}
		#endregion	//	txtURL_EditorButtonClick

		#region MakeRelative

		string MakeRelative(string fileName, string baseURL)
		{
			if (null != baseURL && baseURL.Length > 0)
			{
				try
				{
					Uri unc = new Uri(fileName);
					Uri baseUri = new Uri(baseURL);
					string rel = baseUri.MakeRelative(unc);
					if (!rel.StartsWith(".."))
						return rel;
				}
				catch (Exception)
				{
				}
			}
			return null;
		}
		#endregion	// MakeRelative
    
		#region ImageDialog_Closing

		private void ImageDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Exception error;
			this.imageTag = this.CreateImgTag(out error);

			if (null != error && DialogResult.OK == this.DialogResult)
			{
				DialogResult result = MessageBox.Show(this, error.Message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
				if (DialogResult.OK == result)
				{
					e.Cancel = true;
				}

				this.DialogResult = DialogResult.Cancel;
			}
		}
		#endregion	// ImageDialog_Closing

		#region uneWidth_ValueChanged
        private void uneWidth_ValueChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

			this.modified = true;

            string text = this.uneWidth.Text;

            if (null != text && text.Length > 0)
            {
                try
                {
                    this.styleInfo.Width = StyleInfo.DimensionInfo.Parse(text);

                    // since the property grid doesn't paint properly
                    this.pgStyleInfo.Refresh(); 

                    this.UpdatePreview();
                }
                catch
                {
                }
            }
        }
        #endregion //uneWidth_ValueChanged

		#region uneHeight_ValueChanged
        private void uneHeight_ValueChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

			this.modified = true;

            string text = this.uneHeight.Text;

            if (null != text && text.Length > 0)
            {
                try
                {
                    this.styleInfo.Height = StyleInfo.DimensionInfo.Parse(text);

                    // since the property grid doesn't paint properly
                    this.pgStyleInfo.Refresh(); 

                    this.UpdatePreview();
                }
                catch
                {
                }
            }
        }
        #endregion //uneHeight_ValueChanged

		#region txtToolTipText_ValueChanged

		private void txtToolTipText_ValueChanged(object sender, System.EventArgs e)
		{
            if (initializing)
                return;

			this.modified = true;

			this.UpdatePreview();
		}
		#endregion	//	txtToolTipText_ValueChanged

		#region chkEmbedInXML_CheckedChanged

		private void chkEmbedInXML_CheckedChanged(object sender, System.EventArgs e)
		{
            if (initializing)
                return;

			this.modified = true;
		}
		#endregion //chkEmbedInXML_CheckedChanged

		#region ImageDialog_Load

		private void ImageDialog_Load(object sender, System.EventArgs e)
		{
			if (this.needsToPack)
				this.Pack();
		}
		#endregion //ImageDialog_Load

		#region uneWidth_Leave

        private void uneWidth_Leave(object sender, EventArgs e)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            try
            {
                string tt = this.uneWidth.Text;
                if (null == tt || tt.Length <= 0)
                {
                    this.uneWidth.Text = (null != this.lastImg) ? this.lastImg.Size.Width.ToString() : string.Empty;
                    this.styleInfo.Width = StyleInfo.DimensionInfo.Auto;
                    this.UpdatePreview();
                }
            }
            catch{}
        }
        #endregion //uneWidth_Leave

		#region uneHeight_Leave
        private void uneHeight_Leave(object sender, EventArgs e)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            try
            {
                string tt = this.uneHeight.Text;
                if (null == tt || tt.Length <= 0)
                {
                    this.uneHeight.Text = (null != this.lastImg) ? this.lastImg.Size.Height.ToString() : string.Empty;
                    this.styleInfo.Height = StyleInfo.DimensionInfo.Auto;
                    this.UpdatePreview();
                }
            }
            catch{}
        }
        #endregion //uneHeight_Leave

        #region ISupportDialog Members

        System.Windows.Forms.DialogResult ISupportDialog.ShowDialog(System.Windows.Forms.IWin32Window owner)
        {
            return this.ShowDialog(owner);
        }

        #endregion
    }
}
