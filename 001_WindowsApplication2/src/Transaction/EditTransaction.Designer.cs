namespace WindowsApplication2.Transaction
{
    partial class EditTransaction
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
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(23);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton2 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(31);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton3 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(32);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton4 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(33);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton5 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(34);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            this.ultraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.comboCategory = new System.Windows.Forms.ComboBox();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.comboPayeeName = new System.Windows.Forms.ComboBox();
            this.radiodeposit = new System.Windows.Forms.RadioButton();
            this.radiodraw = new System.Windows.Forms.RadioButton();
            this.txttransactionID = new System.Windows.Forms.TextBox();
            this.comboAccountName = new System.Windows.Forms.ComboBox();
            this.comboCategorySplit = new System.Windows.Forms.ComboBox();
            this.labelcomment = new System.Windows.Forms.Label();
            this.labelcategoryName = new System.Windows.Forms.Label();
            this.labelpayeeName = new System.Windows.Forms.Label();
            this.labelaccountName = new System.Windows.Forms.Label();
            this.labelcategorySplit = new System.Windows.Forms.Label();
            this.labeldateone = new System.Windows.Forms.Label();
            this.labelsumtransaction = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAccountGroup = new System.Windows.Forms.TextBox();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.error_AccountName = new System.Windows.Forms.ErrorProvider(this.components);
            this.error_txtsumtransaction = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.ultraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_txtsumtransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCalculator1
            // 
            calculatorButton1.Key = "=";
            calculatorButton1.KeyCodeAlternateValue = ((short)(187));
            calculatorButton1.KeyCodeValue = ((short)(13));
            calculatorButton1.Type = Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButtonType.Calculate;
            calculatorButton2.Key = "C8";
            calculatorButton2.KeyCodeAlternateValue = ((short)(0));
            calculatorButton2.KeyCodeValue = ((short)(127));
            calculatorButton2.Visible = false;
            calculatorButton3.Key = "Backspace";
            calculatorButton3.KeyCodeAlternateValue = ((short)(0));
            calculatorButton3.KeyCodeValue = ((short)(8));
            calculatorButton3.Visible = false;
            calculatorButton4.Key = "CE";
            calculatorButton4.KeyCodeAlternateValue = ((short)(0));
            calculatorButton4.KeyCodeValue = ((short)(46));
            calculatorButton4.Visible = false;
            calculatorButton5.Key = "C";
            calculatorButton5.KeyCodeAlternateValue = ((short)(0));
            calculatorButton5.KeyCodeValue = ((short)(27));
            calculatorButton5.Visible = false;
            this.ultraCalculator1.Buttons.AddRange(new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton[] {
            calculatorButton1,
            calculatorButton2,
            calculatorButton3,
            calculatorButton4,
            calculatorButton5});
            this.ultraCalculator1.Location = new System.Drawing.Point(12, 378);
            this.ultraCalculator1.Name = "ultraCalculator1";
            this.ultraCalculator1.Size = new System.Drawing.Size(161, 173);
            this.ultraCalculator1.TabIndex = 88;
            this.ultraCalculator1.Text = "0.";
            this.ultraCalculator1.Visible = false;
            this.ultraCalculator1.BeforeActionButtonPressed += new Infragistics.Win.UltraWinEditors.UltraWinCalc.BeforeCalculateImmediateEventHandler(this.ultraCalculator1_BeforeActionButtonPressed);
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Location = new System.Drawing.Point(493, 406);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(87, 27);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = "עזרה";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(384, 406);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "ביטול";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(276, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "אישור";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // comboCategory
            // 
            this.comboCategory.DisplayMember = "categoryName";
            this.comboCategory.FormattingEnabled = true;
            this.comboCategory.Location = new System.Drawing.Point(550, 131);
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.Size = new System.Drawing.Size(135, 23);
            this.comboCategory.TabIndex = 6;
            this.comboCategory.ValueMember = "categoryName";
            this.comboCategory.Enter += new System.EventHandler(this.comboCategory_Enter);
            this.comboCategory.SelectedValueChanged += new System.EventHandler(this.comboCategory_SelectedValueChanged);
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(181, 319);
            this.txtcomment.Multiline = true;
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(504, 56);
            this.txtcomment.TabIndex = 10;
            // 
            // comboPayeeName
            // 
            this.comboPayeeName.DisplayMember = "payeeName";
            this.comboPayeeName.FormattingEnabled = true;
            this.comboPayeeName.Location = new System.Drawing.Point(550, 229);
            this.comboPayeeName.Name = "comboPayeeName";
            this.comboPayeeName.Size = new System.Drawing.Size(135, 23);
            this.comboPayeeName.TabIndex = 5;
            this.comboPayeeName.ValueMember = "payeeName";
            // 
            // radiodeposit
            // 
            this.radiodeposit.AutoSize = true;
            this.radiodeposit.Checked = true;
            this.radiodeposit.Location = new System.Drawing.Point(150, 22);
            this.radiodeposit.Name = "radiodeposit";
            this.radiodeposit.Size = new System.Drawing.Size(68, 20);
            this.radiodeposit.TabIndex = 2;
            this.radiodeposit.TabStop = true;
            this.radiodeposit.Text = "הפקדה";
            this.radiodeposit.Click += new System.EventHandler(this.radiodeposit_Click);
            // 
            // radiodraw
            // 
            this.radiodraw.AutoSize = true;
            this.radiodraw.Location = new System.Drawing.Point(41, 22);
            this.radiodraw.Name = "radiodraw";
            this.radiodraw.Size = new System.Drawing.Size(65, 20);
            this.radiodraw.TabIndex = 1;
            this.radiodraw.Text = "משיכה";
            this.radiodraw.Click += new System.EventHandler(this.radiodraw_Click);
            // 
            // txttransactionID
            // 
            this.txttransactionID.Location = new System.Drawing.Point(314, 350);
            this.txttransactionID.Name = "txttransactionID";
            this.txttransactionID.Size = new System.Drawing.Size(116, 22);
            this.txttransactionID.TabIndex = 21;
            this.txttransactionID.TabStop = false;
            // 
            // comboAccountName
            // 
            this.comboAccountName.DisplayMember = "Expr1";
            this.comboAccountName.FormattingEnabled = true;
            this.comboAccountName.Location = new System.Drawing.Point(181, 131);
            this.comboAccountName.Name = "comboAccountName";
            this.comboAccountName.Size = new System.Drawing.Size(153, 23);
            this.comboAccountName.TabIndex = 4;
            this.comboAccountName.ValueMember = "accountName";
            this.comboAccountName.Validating += new System.ComponentModel.CancelEventHandler(this.comboAccountName_Validating);
            this.comboAccountName.SelectedValueChanged += new System.EventHandler(this.comboAccountName_SelectedValueChanged);
            // 
            // comboCategorySplit
            // 
            this.comboCategorySplit.DisplayMember = "categorySplit";
            this.comboCategorySplit.FormattingEnabled = true;
            this.comboCategorySplit.Location = new System.Drawing.Point(550, 180);
            this.comboCategorySplit.Name = "comboCategorySplit";
            this.comboCategorySplit.Size = new System.Drawing.Size(135, 23);
            this.comboCategorySplit.TabIndex = 9;
            this.comboCategorySplit.ValueMember = "categorySplit";
            this.comboCategorySplit.Enter += new System.EventHandler(this.comboCategorySplit_Enter);
            // 
            // labelcomment
            // 
            this.labelcomment.AutoSize = true;
            this.labelcomment.Location = new System.Drawing.Point(63, 319);
            this.labelcomment.Name = "labelcomment";
            this.labelcomment.Size = new System.Drawing.Size(41, 16);
            this.labelcomment.TabIndex = 71;
            this.labelcomment.Text = "הערות";
            // 
            // labelcategoryName
            // 
            this.labelcategoryName.AutoSize = true;
            this.labelcategoryName.Location = new System.Drawing.Point(410, 134);
            this.labelcategoryName.Name = "labelcategoryName";
            this.labelcategoryName.Size = new System.Drawing.Size(49, 16);
            this.labelcategoryName.TabIndex = 70;
            this.labelcategoryName.Text = "קטגוריה";
            // 
            // labelpayeeName
            // 
            this.labelpayeeName.AutoSize = true;
            this.labelpayeeName.Location = new System.Drawing.Point(410, 232);
            this.labelpayeeName.Name = "labelpayeeName";
            this.labelpayeeName.Size = new System.Drawing.Size(74, 16);
            this.labelpayeeName.TabIndex = 69;
            this.labelpayeeName.Text = "מקבל תשלום";
            // 
            // labelaccountName
            // 
            this.labelaccountName.AutoSize = true;
            this.labelaccountName.Location = new System.Drawing.Point(37, 134);
            this.labelaccountName.Name = "labelaccountName";
            this.labelaccountName.Size = new System.Drawing.Size(59, 16);
            this.labelaccountName.TabIndex = 68;
            this.labelaccountName.Text = "שם חשבון";
            // 
            // labelcategorySplit
            // 
            this.labelcategorySplit.AutoSize = true;
            this.labelcategorySplit.Location = new System.Drawing.Point(410, 183);
            this.labelcategorySplit.Name = "labelcategorySplit";
            this.labelcategorySplit.Size = new System.Drawing.Size(69, 16);
            this.labelcategorySplit.TabIndex = 74;
            this.labelcategorySplit.Text = "תת קטגוריה";
            // 
            // labeldateone
            // 
            this.labeldateone.AutoSize = true;
            this.labeldateone.Location = new System.Drawing.Point(64, 183);
            this.labeldateone.Name = "labeldateone";
            this.labeldateone.Size = new System.Drawing.Size(40, 16);
            this.labeldateone.TabIndex = 73;
            this.labeldateone.Text = "תאריך";
            // 
            // labelsumtransaction
            // 
            this.labelsumtransaction.AutoSize = true;
            this.labelsumtransaction.Location = new System.Drawing.Point(64, 235);
            this.labelsumtransaction.Name = "labelsumtransaction";
            this.labelsumtransaction.Size = new System.Drawing.Size(32, 16);
            this.labelsumtransaction.TabIndex = 72;
            this.labelsumtransaction.Text = "סכום";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radiodraw);
            this.groupBox1.Controls.Add(this.radiodeposit);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox1.Location = new System.Drawing.Point(291, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 58);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            // 
            // txtAccountGroup
            // 
            this.txtAccountGroup.Location = new System.Drawing.Point(569, 350);
            this.txtAccountGroup.Name = "txtAccountGroup";
            this.txtAccountGroup.Size = new System.Drawing.Size(116, 22);
            this.txtAccountGroup.TabIndex = 77;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(204, 350);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(116, 22);
            this.txtAccountName.TabIndex = 78;
            this.txtAccountName.TabStop = false;
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(558, 12);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 79;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // error_AccountName
            // 
            this.error_AccountName.ContainerControl = this;
            this.error_AccountName.RightToLeft = true;
            // 
            // error_txtsumtransaction
            // 
            this.error_txtsumtransaction.ContainerControl = this;
            this.error_txtsumtransaction.RightToLeft = true;
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(550, 278);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(135, 22);
            this.txtReference.TabIndex = 81;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(410, 281);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(51, 16);
            this.lblReference.TabIndex = 80;
            this.lblReference.Text = "אסמכתא";
            // 
            // ultraCalendarCombo1
            // 
            this.ultraCalendarCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraCalendarCombo1.CalendarLook = this.ultraCalendarLook1;
            this.ultraCalendarCombo1.DateButtons.Add(dateButton1);
            this.ultraCalendarCombo1.Location = new System.Drawing.Point(181, 183);
            this.ultraCalendarCombo1.Name = "ultraCalendarCombo1";
            this.ultraCalendarCombo1.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo1.Size = new System.Drawing.Size(153, 21);
            this.ultraCalendarCombo1.TabIndex = 86;
            this.ultraCalendarCombo1.Value = new System.DateTime(2007, 1, 5, 0, 0, 0, 0);
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
            this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
            this.ultraCalendarInfo1.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.ultraCalendarInfo1.SaveSettingsCategories = ((Infragistics.Win.UltraWinSchedule.CalendarInfoCategories)(2019));
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // ultraCurrencyEditor1
            // 
            dropDownEditorButton1.Control = this.ultraCalculator1;
            this.ultraCurrencyEditor1.ButtonsRight.Add(dropDownEditorButton1);
            this.ultraCurrencyEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraCurrencyEditor1.FormatProvider = new System.Globalization.CultureInfo("he-IL");
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(181, 235);
            this.ultraCurrencyEditor1.MaskInput = "{currency:+9.2:c}";
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.PromptChar = ' ';
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(153, 23);
            this.ultraCurrencyEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraCurrencyEditor1.TabIndex = 87;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(436, 350);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(116, 22);
            this.txtCurrency.TabIndex = 89;
            // 
            // EditTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 491);
            this.Controls.Add(this.ultraCalculator1);
            this.Controls.Add(this.ultraCurrencyEditor1);
            this.Controls.Add(this.ultraCalendarCombo1);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelcategorySplit);
            this.Controls.Add(this.labeldateone);
            this.Controls.Add(this.labelsumtransaction);
            this.Controls.Add(this.labelcomment);
            this.Controls.Add(this.labelcategoryName);
            this.Controls.Add(this.labelpayeeName);
            this.Controls.Add(this.labelaccountName);
            this.Controls.Add(this.comboCategorySplit);
            this.Controls.Add(this.comboAccountName);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.comboCategory);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.comboPayeeName);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.txtAccountGroup);
            this.Controls.Add(this.txttransactionID);
            this.Name = "EditTransaction";
            this.RightToLeftLayout = true;
            this.Text = "Edit Transaction";
            this.Load += new System.EventHandler(this.EditTransaction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_txtsumtransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Data.DataSet dsDataSet;
        private MultiTier.Example.Business.houses bohouses;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox comboCategory;
        private System.Windows.Forms.TextBox txtcomment;
        private System.Windows.Forms.ComboBox comboPayeeName;
        private System.Windows.Forms.RadioButton radiodeposit;
        private System.Windows.Forms.RadioButton radiodraw;
        private System.Windows.Forms.TextBox txttransactionID;
        private System.Windows.Forms.ComboBox comboAccountName;
        private System.Windows.Forms.ComboBox comboCategorySplit;
        private System.Windows.Forms.Label labelcomment;
        private System.Windows.Forms.Label labelcategoryName;
        private System.Windows.Forms.Label labelpayeeName;
        private System.Windows.Forms.Label labelaccountName;
        private System.Windows.Forms.Label labelcategorySplit;
        private System.Windows.Forms.Label labeldateone;
        private System.Windows.Forms.Label labelsumtransaction;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAccountGroup;
        private System.Windows.Forms.TextBox txtAccountName;
        private MultiTier.Common.DataProvider enuDataProvider;
        private System.Windows.Forms.RichTextBox errorMessage;
        private string strConnection;
        private System.Windows.Forms.ErrorProvider error_AccountName;
        private System.Windows.Forms.ErrorProvider error_txtsumtransaction;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.Label lblReference;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator ultraCalculator1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
        private System.Windows.Forms.TextBox txtCurrency;
        public string ConnectionString { get { return strConnection;}set{this.strConnection = value;}}
        public MultiTier.Common.DataProvider Provider  {get{return this.enuDataProvider;}set{this.enuDataProvider = value;}}
		public string ParamTransactionID   { set { this.txttransactionID.Text= value; } }
		public string ParamAccountName   { set { this.txtAccountName.Text= value; } }
		public string ParamAccountGroup   { set { this.txtAccountGroup.Text= value; } }

     string strQuery = "";

        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(EditTransaction).Assembly);
        string messeage_nameProgram = "";
    }
}
