/*
 * Dialog that collects the name a license is registered to and the license key, and exposes them
 * through properties that read and write the text boxes directly. The OK button is the
 * AcceptButton and carries DialogResult.OK, so Enter or a click closes the dialog with that
 * result. On load, a hidden text box is filled with the computer name, which the MachineName
 * property returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomLicensedApp
{
    /// <summary>
    /// Summary description for CustomLicenseForm.
    /// </summary>
    internal class CustomLicenseForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Label _msgLabel;
        private System.Windows.Forms.Label _keyLabel;
        private System.Windows.Forms.TextBox _keyText;
        private System.Windows.Forms.TextBox _licensedToText;
        private System.Windows.Forms.Label _licensedToLabel;
        /// <summary>
        /// Hidden along with its label, so the user never sees or edits it; only the MachineName
        /// property reaches it.
        /// </summary>
        private System.Windows.Forms.TextBox _machineName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CustomLicenseForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLicenseForm));
            this._okButton = new System.Windows.Forms.Button();
            this._msgLabel = new System.Windows.Forms.Label();
            this._keyText = new System.Windows.Forms.TextBox();
            this._keyLabel = new System.Windows.Forms.Label();
            this._licensedToText = new System.Windows.Forms.TextBox();
            this._licensedToLabel = new System.Windows.Forms.Label();
            this._machineName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._okButton.Location = new System.Drawing.Point(280, 108);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(80, 24);
            this._okButton.TabIndex = 0;
            this._okButton.Text = "OK";
            // 
            // _msgLabel
            // 
            this._msgLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._msgLabel.Location = new System.Drawing.Point(16, 8);
            this._msgLabel.Name = "_msgLabel";
            this._msgLabel.Size = new System.Drawing.Size(344, 40);
            this._msgLabel.TabIndex = 1;
            this._msgLabel.Text = "Enter the name of the company/person that the license is registered to and the l" +
                "icense key for the product. ";
            // 
            // _keyText
            // 
            this._keyText.Location = new System.Drawing.Point(104, 82);
            this._keyText.Name = "_keyText";
            this._keyText.Size = new System.Drawing.Size(256, 20);
            this._keyText.TabIndex = 2;
            // 
            // _keyLabel
            // 
            this._keyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._keyLabel.Location = new System.Drawing.Point(8, 83);
            this._keyLabel.Name = "_keyLabel";
            this._keyLabel.Size = new System.Drawing.Size(88, 16);
            this._keyLabel.TabIndex = 3;
            this._keyLabel.Text = "License Key";
            this._keyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _licensedToText
            // 
            this._licensedToText.Location = new System.Drawing.Point(104, 56);
            this._licensedToText.Name = "_licensedToText";
            this._licensedToText.Size = new System.Drawing.Size(256, 20);
            this._licensedToText.TabIndex = 4;
            // 
            // _licensedToLabel
            // 
            this._licensedToLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._licensedToLabel.Location = new System.Drawing.Point(8, 58);
            this._licensedToLabel.Name = "_licensedToLabel";
            this._licensedToLabel.Size = new System.Drawing.Size(88, 16);
            this._licensedToLabel.TabIndex = 5;
            this._licensedToLabel.Text = "Licensed to";
            this._licensedToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _machineName
            // 
            this._machineName.Location = new System.Drawing.Point(104, 168);
            this._machineName.Name = "_machineName";
            this._machineName.Size = new System.Drawing.Size(256, 20);
            this._machineName.TabIndex = 6;
            this._machineName.Visible = false;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(16, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Machine Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // CustomLicenseForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(376, 203);
            this.Controls.Add(this._machineName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._licensedToText);
            this.Controls.Add(this._keyText);
            this.Controls.Add(this._licensedToLabel);
            this.Controls.Add(this._keyLabel);
            this.Controls.Add(this._msgLabel);
            this.Controls.Add(this._okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomLicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install Custom License";
            this.Load += new System.EventHandler(this.CustomLicenseForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Gets or sets the Licensed to name
        /// </summary>
        public string LicensedTo
        {
            get
            {
                // Reads the text box at the time of the call, so the value is whatever the user
                // has typed so far.
                return _licensedToText.Text;
            }
            set
            {
                _licensedToText.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the computer's name
        /// </summary>
        public string MachineName
        {
            get
            {
                return _machineName.Text;
            }
            set
            {
                _machineName.Text = value;
            }
        }
        /// <summary>
        /// Gets or sets the LicenseKey
        /// </summary>
        public string LicenseKey
        {
            get
            {
                return _keyText.Text;
            }
            set
            {
                _keyText.Text = value;
            }
        }

        private void CustomLicenseForm_Load(object sender, System.EventArgs e)
        {
            // Load runs when the form is first shown, so a MachineName set by the caller before
            // that is overwritten with the local computer name.
            _machineName.Text= System.Environment.MachineName;        
        }
    }


}
