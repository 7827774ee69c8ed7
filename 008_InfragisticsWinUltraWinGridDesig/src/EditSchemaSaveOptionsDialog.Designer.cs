namespace Infragistics.Win.UltraWinGrid.Design
{
    partial class EditSchemaSaveOptionsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EditSchemaSaveOptionsDialog));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblOption1_2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOption2_1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOption1_1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.txtOption2_2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption2_2)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Enabled = false;
            this.cmdOK.Location = new System.Drawing.Point(168, 280);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 24);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(64, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(624, 24);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Please select an option for saving the schema:";
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet1.ItemAppearance = appearance6;
            this.ultraOptionSet1.ItemOrigin = new System.Drawing.Point(0, -25);
            valueListItem1.DataValue = ((short)(0));
            valueListItem1.DisplayText = "";
            valueListItem2.DataValue = ((short)(1));
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSet1.ItemSpacingVertical = 55;
            this.ultraOptionSet1.Location = new System.Drawing.Point(64, 54);
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.Size = new System.Drawing.Size(16, 104);
            this.ultraOptionSet1.TabIndex = 1;
            this.ultraOptionSet1.ValueChanged += new System.EventHandler(this.ultraOptionSet1_ValueChanged);
            // 
            // lblOption1_2
            // 
            this.lblOption1_2.Location = new System.Drawing.Point(88, 72);
            this.lblOption1_2.Name = "lblOption1_2";
            this.lblOption1_2.Size = new System.Drawing.Size(600, 48);
            this.lblOption1_2.TabIndex = 3;
            this.lblOption1_2.Text = "Select this option to create an UltraDataSource component now based on the edited" +
                " schema, place it on the form and bind the control to it.  ";
            this.lblOption1_2.Click += new System.EventHandler(this.lblOption1_2_Click);
            // 
            // lblOption2_1
            // 
            appearance14.FontData.BoldAsString = "True";
            this.lblOption2_1.Appearance = appearance14;
            this.lblOption2_1.Location = new System.Drawing.Point(88, 126);
            this.lblOption2_1.Name = "lblOption2_1";
            this.lblOption2_1.Size = new System.Drawing.Size(600, 16);
            this.lblOption2_1.TabIndex = 4;
            this.lblOption2_1.Text = "If you WILL be supplying a DataSource at runtime...";
            this.lblOption2_1.Click += new System.EventHandler(this.lblOption2_1_Click);
            // 
            // lblOption1_1
            // 
            appearance11.FontData.BoldAsString = "True";
            this.lblOption1_1.Appearance = appearance11;
            this.lblOption1_1.Location = new System.Drawing.Point(88, 56);
            this.lblOption1_1.Name = "lblOption1_1";
            this.lblOption1_1.Size = new System.Drawing.Size(600, 16);
            this.lblOption1_1.TabIndex = 2;
            this.lblOption1_1.Text = "If you will NOT be supplying a DataSource at runtime...";
            this.lblOption1_1.Click += new System.EventHandler(this.lblOption1_1_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(256, 280);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(74, 24);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtOption2_2
            // 
            appearance9.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance9.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtOption2_2.Appearance = appearance9;
            this.txtOption2_2.AutoSize = false;
            this.txtOption2_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtOption2_2.Enabled = false;
            this.txtOption2_2.Location = new System.Drawing.Point(88, 144);
            this.txtOption2_2.Multiline = true;
            this.txtOption2_2.Name = "txtOption2_2";
            this.txtOption2_2.Size = new System.Drawing.Size(600, 128);
            this.txtOption2_2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.txtOption2_2.TabIndex = 8;
            this.txtOption2_2.Text = "Select this option to save the schema internally and use it to generate bands and" +
                " columns in the control.  If you choose this option then all of the schematic se" +
                "ttings except for the keys and positions of the columns and bands will be discar" +
                "ded and assigned when the grid is bound at runtime.  Note, the keys of the bands" +
                " and columns in the schema must match the keys in the data source.";
            // 
            // EditSchemaSaveOptionsDialog
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(738, 312);
            this.ControlBox = false;
            this.Controls.Add(this.txtOption2_2);
            this.Controls.Add(this.lblOption1_2);
            this.Controls.Add(this.ultraOptionSet1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblOption2_1);
            this.Controls.Add(this.lblOption1_1);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSchemaSaveOptionsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save Schema";
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption2_2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton cmdOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraLabel lblOption1_2;
        private Infragistics.Win.Misc.UltraLabel lblOption2_1;
        private Infragistics.Win.Misc.UltraLabel lblOption1_1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOption2_2;
    }
}
