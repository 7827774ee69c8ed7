#pragma warning disable 1591

namespace WindowsApplication2.SendMail
{
    partial class SendMail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.comboFeedback = new System.Windows.Forms.ComboBox();
            this.lblfirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lbllastName = new System.Windows.Forms.Label();
            this.txtlastName = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtIDconfiguration = new System.Windows.Forms.TextBox();
            this.userconfigurationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sendMailDataSet = new WindowsApplication2.SendMail.SendMailDataSet();
            this.userconfigurationTableAdapter = new WindowsApplication2.SendMail.SendMailDataSetTableAdapters.userconfigurationTableAdapter();
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.error_Subject = new System.Windows.Forms.ErrorProvider(this.components);
            this.error_Description = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.userconfigurationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendMailDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_Subject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_Description)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(534, 419);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(87, 27);
            this.btnSubmit.TabIndex = 8;
            this.btnSubmit.Text = "שלח";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.Location = new System.Drawing.Point(21, 46);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(74, 16);
            this.lblFeedback.TabIndex = 1;
            this.lblFeedback.Text = "מטרת הפניה";
            // 
            // comboFeedback
            // 
            this.comboFeedback.FormattingEnabled = true;
            this.comboFeedback.Items.AddRange(new object[] {
            "באג",
            "משוב",
            "רעיון חדש"});
            this.comboFeedback.Location = new System.Drawing.Point(130, 46);
            this.comboFeedback.Name = "comboFeedback";
            this.comboFeedback.Size = new System.Drawing.Size(140, 23);
            this.comboFeedback.TabIndex = 1;
            this.comboFeedback.Text = "באג";
            // 
            // lblfirstName
            // 
            this.lblfirstName.AutoSize = true;
            this.lblfirstName.Location = new System.Drawing.Point(21, 83);
            this.lblfirstName.Name = "lblfirstName";
            this.lblfirstName.Size = new System.Drawing.Size(54, 16);
            this.lblfirstName.TabIndex = 3;
            this.lblfirstName.Text = "שם פרטי";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(130, 83);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(140, 22);
            this.txtFirstName.TabIndex = 2;
            // 
            // lbllastName
            // 
            this.lbllastName.AutoSize = true;
            this.lbllastName.Location = new System.Drawing.Point(379, 83);
            this.lbllastName.Name = "lbllastName";
            this.lbllastName.Size = new System.Drawing.Size(69, 16);
            this.lbllastName.TabIndex = 5;
            this.lbllastName.Text = "שם משפחה";
            // 
            // txtlastName
            // 
            this.txtlastName.Location = new System.Drawing.Point(481, 80);
            this.txtlastName.Name = "txtlastName";
            this.txtlastName.Size = new System.Drawing.Size(140, 22);
            this.txtlastName.TabIndex = 3;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(130, 123);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(491, 22);
            this.txtSubject.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 165);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(491, 248);
            this.txtDescription.TabIndex = 7;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(21, 123);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(32, 16);
            this.lblSubject.TabIndex = 11;
            this.lblSubject.Text = "נושא";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(21, 168);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(36, 16);
            this.lblDescription.TabIndex = 12;
            this.lblDescription.Text = "תיאור";
            // 
            // txtIDconfiguration
            // 
            this.txtIDconfiguration.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.userconfigurationBindingSource, "idConfiguration", true));
            this.txtIDconfiguration.Location = new System.Drawing.Point(142, 182);
            this.txtIDconfiguration.Name = "txtIDconfiguration";
            this.txtIDconfiguration.Size = new System.Drawing.Size(27, 22);
            this.txtIDconfiguration.TabIndex = 15;
            this.txtIDconfiguration.TabStop = false;
            // 
            // userconfigurationBindingSource
            // 
            this.userconfigurationBindingSource.DataMember = "userconfiguration";
            this.userconfigurationBindingSource.DataSource = this.sendMailDataSet;
            // 
            // sendMailDataSet
            // 
            this.sendMailDataSet.DataSetName = "SendMailDataSet";
            this.sendMailDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // userconfigurationTableAdapter
            // 
            this.userconfigurationTableAdapter.ClearBeforeFill = true;
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(481, 4);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 60;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // error_Subject
            // 
            this.error_Subject.ContainerControl = this;
            this.error_Subject.RightToLeft = true;
            // 
            // error_Description
            // 
            this.error_Description.ContainerControl = this;
            this.error_Description.RightToLeft = true;
            // 
            // SendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 507);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.txtlastName);
            this.Controls.Add(this.lbllastName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblfirstName);
            this.Controls.Add(this.comboFeedback);
            this.Controls.Add(this.lblFeedback);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtIDconfiguration);
            this.Name = "SendMail";
            this.RightToLeftLayout = true;
            this.Text = "Send Mail";
            this.Load += new System.EventHandler(this.SendMail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.userconfigurationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendMailDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_Subject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_Description)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.ComboBox comboFeedback;
        private System.Windows.Forms.Label lblfirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lbllastName;
        private System.Windows.Forms.TextBox txtlastName;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtIDconfiguration;
        private SendMailDataSet sendMailDataSet;
        private System.Windows.Forms.BindingSource userconfigurationBindingSource;
        private WindowsApplication2.SendMail.SendMailDataSetTableAdapters.userconfigurationTableAdapter userconfigurationTableAdapter;
        private System.Windows.Forms.RichTextBox errorMessage;
        private System.Windows.Forms.ErrorProvider error_Subject;
        private System.Windows.Forms.ErrorProvider error_Description;


    }
}

#pragma warning restore 1591
