namespace Infragistics.UltraChart.Resources.Editor
{
    partial class StringAlignmentEditorControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.vAlignLabel = new Infragistics.Win.Misc.UltraLabel();
            this.topLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.middleLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bottomLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.middleMiddle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topMiddle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bottomMiddle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.middleRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bottomRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topRight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.hAlignLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // vAlignLabel
            // 
            this.vAlignLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vAlignLabel.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vAlignLabel.Location = new System.Drawing.Point(0, 120);
            this.vAlignLabel.Name = "vAlignLabel";
            this.vAlignLabel.Size = new System.Drawing.Size(100, 16);
            this.vAlignLabel.TabIndex = 0;
            this.vAlignLabel.Text = "VerticalAlign:";
            // 
            // topLeft
            // 
            this.topLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.topLeft.Appearance = appearance1;
            this.topLeft.Location = new System.Drawing.Point(-2, 0);
            this.topLeft.Name = "topLeft";
            this.topLeft.Size = new System.Drawing.Size(30, 30);
            this.topLeft.Style = Infragistics.Win.EditCheckStyle.Button;
            this.topLeft.TabIndex = 1;
            this.topLeft.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.topLeft.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // middleLeft
            // 
            this.middleLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.middleLeft.Appearance = appearance2;
            this.middleLeft.Location = new System.Drawing.Point(-2, 34);
            this.middleLeft.Name = "middleLeft";
            this.middleLeft.Size = new System.Drawing.Size(30, 30);
            this.middleLeft.Style = Infragistics.Win.EditCheckStyle.Button;
            this.middleLeft.TabIndex = 1;
            this.middleLeft.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.middleLeft.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // bottomLeft
            // 
            this.bottomLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bottomLeft.Appearance = appearance3;
            this.bottomLeft.Location = new System.Drawing.Point(-2, 70);
            this.bottomLeft.Name = "bottomLeft";
            this.bottomLeft.Size = new System.Drawing.Size(30, 30);
            this.bottomLeft.Style = Infragistics.Win.EditCheckStyle.Button;
            this.bottomLeft.TabIndex = 1;
            this.bottomLeft.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.bottomLeft.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // middleMiddle
            // 
            this.middleMiddle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.middleMiddle.Appearance = appearance4;
            this.middleMiddle.Location = new System.Drawing.Point(33, 35);
            this.middleMiddle.Name = "middleMiddle";
            this.middleMiddle.Size = new System.Drawing.Size(30, 30);
            this.middleMiddle.Style = Infragistics.Win.EditCheckStyle.Button;
            this.middleMiddle.TabIndex = 1;
            this.middleMiddle.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.middleMiddle.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // topMiddle
            // 
            this.topMiddle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.topMiddle.Appearance = appearance5;
            this.topMiddle.Location = new System.Drawing.Point(33, 0);
            this.topMiddle.Name = "topMiddle";
            this.topMiddle.Size = new System.Drawing.Size(30, 30);
            this.topMiddle.Style = Infragistics.Win.EditCheckStyle.Button;
            this.topMiddle.TabIndex = 1;
            this.topMiddle.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.topMiddle.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // bottomMiddle
            // 
            this.bottomMiddle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bottomMiddle.Appearance = appearance6;
            this.bottomMiddle.Location = new System.Drawing.Point(33, 70);
            this.bottomMiddle.Name = "bottomMiddle";
            this.bottomMiddle.Size = new System.Drawing.Size(30, 30);
            this.bottomMiddle.Style = Infragistics.Win.EditCheckStyle.Button;
            this.bottomMiddle.TabIndex = 1;
            this.bottomMiddle.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.bottomMiddle.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // middleRight
            // 
            this.middleRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance7.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.middleRight.Appearance = appearance7;
            this.middleRight.Location = new System.Drawing.Point(68, 35);
            this.middleRight.Name = "middleRight";
            this.middleRight.Size = new System.Drawing.Size(30, 30);
            this.middleRight.Style = Infragistics.Win.EditCheckStyle.Button;
            this.middleRight.TabIndex = 1;
            this.middleRight.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.middleRight.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // bottomRight
            // 
            this.bottomRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance8.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.bottomRight.Appearance = appearance8;
            this.bottomRight.Location = new System.Drawing.Point(68, 70);
            this.bottomRight.Name = "bottomRight";
            this.bottomRight.Size = new System.Drawing.Size(30, 30);
            this.bottomRight.Style = Infragistics.Win.EditCheckStyle.Button;
            this.bottomRight.TabIndex = 1;
            this.bottomRight.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.bottomRight.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // topRight
            // 
            this.topRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance9.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.topRight.Appearance = appearance9;
            this.topRight.Location = new System.Drawing.Point(68, 0);
            this.topRight.Name = "topRight";
            this.topRight.Size = new System.Drawing.Size(30, 30);
            this.topRight.Style = Infragistics.Win.EditCheckStyle.Button;
            this.topRight.TabIndex = 1;
            this.topRight.ValidateCheckState += new Infragistics.Win.CheckEditor.ValidateCheckStateHandler(this.editors_ValidateCheckState);
            this.topRight.CheckedChanged += new System.EventHandler(this.editors_CheckedChanged);
            // 
            // hAlignLabel
            // 
            this.hAlignLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hAlignLabel.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hAlignLabel.Location = new System.Drawing.Point(0, 104);
            this.hAlignLabel.Name = "hAlignLabel";
            this.hAlignLabel.Size = new System.Drawing.Size(100, 16);
            this.hAlignLabel.TabIndex = 2;
            this.hAlignLabel.Text = "HorizontalAlign: ";
            // 
            // StringAlignmentEditorControl
            // 
            this.Controls.Add(this.hAlignLabel);
            this.Controls.Add(this.vAlignLabel);
            this.Controls.Add(this.topLeft);
            this.Controls.Add(this.middleLeft);
            this.Controls.Add(this.bottomLeft);
            this.Controls.Add(this.middleMiddle);
            this.Controls.Add(this.topMiddle);
            this.Controls.Add(this.bottomMiddle);
            this.Controls.Add(this.middleRight);
            this.Controls.Add(this.bottomRight);
            this.Controls.Add(this.topRight);
            this.Name = "StringAlignmentEditorControl";
            this.Size = new System.Drawing.Size(100, 136);
            this.Load += new System.EventHandler(this.StringAlignmentEditorControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor topLeft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor middleLeft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bottomLeft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor middleMiddle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor topMiddle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bottomMiddle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor middleRight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bottomRight;
        private Infragistics.Win.Misc.UltraLabel hAlignLabel;
        private Infragistics.Win.Misc.UltraLabel vAlignLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor topRight;
    }
}
