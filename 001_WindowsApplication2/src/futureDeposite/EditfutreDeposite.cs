/*
 * Edits one scheduled payment row in futureDeposite, or creates it when no depositID is given, and
 * regenerates its dated rows in trans. Load localises the captions and fills the account, payee
 * and category lists; for an existing id it also binds the controls to that row. On OK the amount
 * and account are validated. UpdateData then writes the row and deletes the old trans rows, and
 * InsertToTransaction inserts one row per period by stepping ultraCalendarCombo1's date. The
 * hidden txtAccountName, txtAccountGroup and txtCurrency boxes carry the split account and its
 * currency between handlers, and txtDepositID must be set before the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace WindowsApplication2.futureDeposite
{
	/// <summary>
	/// Most methods catch their own exceptions, show them and log them through mdifunc.SaveToLog,
	/// so a failure in one step does not reach its caller. Each method that queries the database
	/// directly opens its own OleDbConnection from Program.AccessConnectionString.
	/// </summary>
	public class EditfutreDeposite : WindowsApplication2.Form_Example
	{
        /// <summary>
        /// Payee DataSet returned by bohouses.Readhouses in LoadComboPayee; comboPayeeName is bound
        /// to its payee table and SaveData writes this same object back.
        /// </summary>
        private DataSet dsDataSet;
        /// <summary>
        /// Business object created in Load from the connection string; LoadComboPayee and SaveData
        /// go through it, so calling them before Load ends in a caught NullReferenceException.
        /// </summary>
        private MultiTier.Example.Business.houses bohouses;
        /// <summary>
        /// Backing field of ConnectionString; each method that opens a connection first resets it
        /// to Program.AccessConnectionString, so a value assigned from outside is overwritten.
        /// </summary>
        private string strConnection;
        /// <summary>
        /// Backing field of Provider, read and written only through that property.
        /// </summary>
        private MultiTier.Common.DataProvider enuDataProvider;
        /// <summary>
        /// DELETE command built by DeleteTransaction; replaced on every call.
        /// </summary>
        private OleDbCommand cmDelete;
        /// <summary>
        /// trans INSERT command; InsertDataTransaction builds a fresh one for every generated row.
        /// </summary>
        private OleDbCommand cmInsert;
        /// <summary>
        /// Set false at the start of UpdateData and true only in UpdateData's own catch;
        /// btnOK_Click reads it to keep the dialog open. Errors that the delete or schedule methods
        /// catch themselves leave it false.
        /// </summary>
        private bool updateFailed;

        public string ConnectionString
        {
            get
            {
                return strConnection;
            }
            set
            {
                strConnection = value;
            }
        }

        public MultiTier.Common.DataProvider Provider
        {
            get
            {
                return enuDataProvider;
            }
            set
            {
                enuDataProvider = value;
            }
        }

        /// <summary>
        /// Writes the id straight into txtDepositID, the same box as ParamDepositID. It must be set
        /// before Load runs, because Load chooses between loading the row and starting a new
        /// payment by whether that box is empty.
        /// </summary>
        public string ParamfutureDepositeID
        {
            set { txtDepositID.Text = value; }
        }
        /// <summary>
        /// Together with ParamAccountName it gives the default account for a new payment. Load
        /// joins them as name-group: name Savings and group Home give Savings-Home, which is then
        /// put into comboAccountName.
        /// </summary>
        public string ParamAccountGroup
        {
            set { txtAccountGroup.Text = value; }
        }
        /// <summary>
        /// Goes into the hidden txtAccountName, the value that UpdateData and InsertDataTransaction
        /// store as accountName; picking another account in the combo replaces it.
        /// </summary>
        public string ParamAccountName
        {
            set { txtAccountName.Text = value; }
        }
        /// <summary>
        /// Same target as ParamfutureDepositeID; whichever of the two is set last wins.
        /// </summary>
        public string ParamDepositID
        {
            set { txtDepositID.Text = value; }
        }
        /// <summary>
        /// SQL text shared by the query methods, each of which overwrites it just before use;
        /// nothing depends on its value between calls.
        /// </summary>
        string strQuery = "";
        /// <summary>
        /// Reads localised strings for the current UI culture. InsertToTransaction and the
        /// bill-type handlers compare combo text against the same keys Load filled the lists from,
        /// so a lookup must return identical text both times for the comparisons to match.
        /// </summary>
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(EditfutreDeposite).Assembly);
        /// <summary>
        /// Caption for every message box; it stays empty until Load reads
        /// String_Message_Name_Program, so errors raised in the constructor show with a blank
        /// caption.
        /// </summary>
        String messeage_nameProgram = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txttransactionID;
        private System.Windows.Forms.TextBox txtDepositID;
        private System.Windows.Forms.CheckBox checkenterAutomatic;
        private System.Windows.Forms.Label labelnumberofPayement;
        private System.Windows.Forms.TextBox txtnumberofPayement;
        private System.Windows.Forms.Label LabelbillType;
        private System.Windows.Forms.ComboBox combobillType;
        private System.Windows.Forms.Label labelfrequency;
        private System.Windows.Forms.ComboBox comboFrequency;
        private System.Windows.Forms.ComboBox comboCategory;
        private System.Windows.Forms.Label labelcategorySplit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radiodeposit;
        private System.Windows.Forms.RadioButton radiodraw;
        private System.Windows.Forms.ComboBox comboCategorySplit;
        private System.Windows.Forms.Label labelcomment;
        private System.Windows.Forms.Label labelcategoryName;
        private System.Windows.Forms.Label labelpayeeName;
        private System.Windows.Forms.Label labelaccountName;
        private System.Windows.Forms.TextBox txtcomment;
        private System.Windows.Forms.ComboBox comboPayeeName;
        private System.Windows.Forms.ComboBox comboAccountName;
        private System.Windows.Forms.Label labeldateone;
        private System.Windows.Forms.Label labelsumtransaction;
        private System.Windows.Forms.TextBox txtAccountName;
		private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator ultraCalculator1;
        private System.Windows.Forms.PictureBox pictureBoxCalc;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.TextBox txtAccountGroup;
		private System.Windows.Forms.RichTextBox errorMessage;
		private System.Windows.Forms.ErrorProvider error_AccountName;
		private System.Windows.Forms.ErrorProvider error_txtsumtransaction;
        private System.Windows.Forms.Label labeldateEnd;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.Label lblReference;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo1;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
        private TextBox txtCurrency;

		/// <summary>
		/// Sets the thread's UI culture from Program.CurrentLanguage before InitializeComponent, so
		/// resource lookups use that language, and mirrors the form when that culture writes right
		/// to left.
		/// </summary>
		public EditfutreDeposite()
		{
            try
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.CurrentLanguage);
                string strRTL = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
                if (System.Convert.ToBoolean(strRTL))
                {
                    this.RightToLeft = RightToLeft.Yes;
                }
                // Runs inside the try, so a failure while building the controls is shown and
                // logged and the form object is still constructed, possibly with some controls
                // missing.
                InitializeComponent();
            }
            catch (Exception err)
            {                
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(),messeage_nameProgram.ToString ());
                mdifunc objClass1 = new mdifunc();
                // Logs the message and stack trace between marker lines through mdifunc; every
                // catch block in this class writes the same block.
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                // Each finally block resets the cursor, which also clears the wait cursor that
                // LoadComboPayee and SaveData set.
                this.Cursor = Cursors.Default;
            }
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Only the components container is released here; the base Form disposes the child
            // controls.
            if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton15 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(23);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton16 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(31);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton17 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(32);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton18 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(33);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton19 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(34);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            this.ultraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txttransactionID = new System.Windows.Forms.TextBox();
            this.txtDepositID = new System.Windows.Forms.TextBox();
            this.checkenterAutomatic = new System.Windows.Forms.CheckBox();
            this.labelnumberofPayement = new System.Windows.Forms.Label();
            this.txtnumberofPayement = new System.Windows.Forms.TextBox();
            this.LabelbillType = new System.Windows.Forms.Label();
            this.combobillType = new System.Windows.Forms.ComboBox();
            this.labelfrequency = new System.Windows.Forms.Label();
            this.comboFrequency = new System.Windows.Forms.ComboBox();
            this.comboCategory = new System.Windows.Forms.ComboBox();
            this.labelcategorySplit = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radiodeposit = new System.Windows.Forms.RadioButton();
            this.radiodraw = new System.Windows.Forms.RadioButton();
            this.comboCategorySplit = new System.Windows.Forms.ComboBox();
            this.labelcomment = new System.Windows.Forms.Label();
            this.labelcategoryName = new System.Windows.Forms.Label();
            this.labelpayeeName = new System.Windows.Forms.Label();
            this.labelaccountName = new System.Windows.Forms.Label();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.comboPayeeName = new System.Windows.Forms.ComboBox();
            this.comboAccountName = new System.Windows.Forms.ComboBox();
            this.labeldateone = new System.Windows.Forms.Label();
            this.labelsumtransaction = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.pictureBoxCalc = new System.Windows.Forms.PictureBox();
            this.txtAccountGroup = new System.Windows.Forms.TextBox();
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.error_AccountName = new System.Windows.Forms.ErrorProvider(this.components);
            this.error_txtsumtransaction = new System.Windows.Forms.ErrorProvider(this.components);
            this.labeldateEnd = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.ultraCalendarCombo2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_txtsumtransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCalculator1
            // 
            calculatorButton15.Key = "=";
            calculatorButton15.KeyCodeAlternateValue = 187;
            calculatorButton15.KeyCodeValue = 13;
            calculatorButton15.Type = Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButtonType.Compute;
            calculatorButton16.Key = "C8";
            calculatorButton16.KeyCodeAlternateValue = 0;
            calculatorButton16.KeyCodeValue = 127;
            calculatorButton16.Visible = false;
            calculatorButton17.Key = "Backspace";
            calculatorButton17.KeyCodeAlternateValue = 0;
            calculatorButton17.KeyCodeValue = 8;
            calculatorButton17.Visible = false;
            calculatorButton18.Key = "CE";
            calculatorButton18.KeyCodeAlternateValue = 0;
            calculatorButton18.KeyCodeValue = 46;
            calculatorButton18.Visible = false;
            calculatorButton19.Key = "C";
            calculatorButton19.KeyCodeAlternateValue = 0;
            calculatorButton19.KeyCodeValue = 27;
            calculatorButton19.Visible = false;
            this.ultraCalculator1.Buttons.AddRange(new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton[] {
            calculatorButton15,
            calculatorButton16,
            calculatorButton17,
            calculatorButton18,
            calculatorButton19});
            this.ultraCalcManager1.SetCalcSettings(this.ultraCalculator1, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "dbnull()", "Text", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopLeft, null));
            this.ultraCalculator1.Location = new System.Drawing.Point(53, 518);
            this.ultraCalculator1.Name = "ultraCalculator1";
            this.ultraCalculator1.Size = new System.Drawing.Size(161, 173);
            this.ultraCalculator1.TabIndex = 121;
            this.ultraCalculator1.Text = "0.";
            this.ultraCalculator1.Visible = false;
            this.ultraCalculator1.BeforeActionButtonPressed += new Infragistics.Win.UltraWinEditors.UltraWinCalc.BeforeCalculateImmediateEventHandler(this.ultraCalculator1_BeforeActionButtonPressed);
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Location = new System.Drawing.Point(485, 535);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(87, 27);
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "עזרה";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(372, 535);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "ביטול";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(264, 535);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "אישור";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txttransactionID
            // 
            this.txttransactionID.Location = new System.Drawing.Point(514, 428);
            this.txttransactionID.Name = "txttransactionID";
            this.txttransactionID.Size = new System.Drawing.Size(116, 22);
            this.txttransactionID.TabIndex = 21;
            this.txttransactionID.TabStop = false;
            this.txttransactionID.Visible = false;
            // 
            // txtDepositID
            // 
            this.txtDepositID.Location = new System.Drawing.Point(217, 44);
            this.txtDepositID.Name = "txtDepositID";
            this.txtDepositID.ReadOnly = true;
            this.txtDepositID.Size = new System.Drawing.Size(66, 22);
            this.txtDepositID.TabIndex = 99;
            this.txtDepositID.TabStop = false;
            // 
            // checkenterAutomatic
            // 
            this.checkenterAutomatic.AutoSize = true;
            this.checkenterAutomatic.Checked = true;
            this.checkenterAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkenterAutomatic.Location = new System.Drawing.Point(82, 487);
            this.checkenterAutomatic.Name = "checkenterAutomatic";
            this.checkenterAutomatic.Size = new System.Drawing.Size(132, 20);
            this.checkenterAutomatic.TabIndex = 15;
            this.checkenterAutomatic.Text = "אוטומטי יכנס לחשבון";
            // 
            // labelnumberofPayement
            // 
            this.labelnumberofPayement.AutoSize = true;
            this.labelnumberofPayement.Location = new System.Drawing.Point(73, 145);
            this.labelnumberofPayement.Name = "labelnumberofPayement";
            this.labelnumberofPayement.Size = new System.Drawing.Size(82, 16);
            this.labelnumberofPayement.TabIndex = 97;
            this.labelnumberofPayement.Text = "כמות תשלומים";
            // 
            // txtnumberofPayement
            // 
            this.txtnumberofPayement.Location = new System.Drawing.Point(217, 151);
            this.txtnumberofPayement.Name = "txtnumberofPayement";
            this.txtnumberofPayement.Size = new System.Drawing.Size(140, 22);
            this.txtnumberofPayement.TabIndex = 5;
            this.txtnumberofPayement.Text = "1";
            // 
            // LabelbillType
            // 
            this.LabelbillType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LabelbillType.AutoSize = true;
            this.LabelbillType.Location = new System.Drawing.Point(73, 112);
            this.LabelbillType.Name = "LabelbillType";
            this.LabelbillType.Size = new System.Drawing.Size(61, 16);
            this.LabelbillType.TabIndex = 95;
            this.LabelbillType.Text = "סוג תשלום";
            // 
            // combobillType
            // 
            this.combobillType.FormattingEnabled = true;
            this.combobillType.Location = new System.Drawing.Point(217, 112);
            this.combobillType.Name = "combobillType";
            this.combobillType.Size = new System.Drawing.Size(140, 23);
            this.combobillType.TabIndex = 2;
            this.combobillType.Enter += new System.EventHandler(this.combobillType_Enter);
            this.combobillType.SelectedValueChanged += new System.EventHandler(this.combobillType_SelectedValueChanged);
            // 
            // labelfrequency
            // 
            this.labelfrequency.AutoSize = true;
            this.labelfrequency.Location = new System.Drawing.Point(73, 76);
            this.labelfrequency.Name = "labelfrequency";
            this.labelfrequency.Size = new System.Drawing.Size(44, 16);
            this.labelfrequency.TabIndex = 93;
            this.labelfrequency.Text = "תדירות";
            // 
            // comboFrequency
            // 
            this.comboFrequency.FormattingEnabled = true;
            this.comboFrequency.Location = new System.Drawing.Point(217, 76);
            this.comboFrequency.Name = "comboFrequency";
            this.comboFrequency.Size = new System.Drawing.Size(140, 23);
            this.comboFrequency.TabIndex = 1;
            // 
            // comboCategory
            // 
            this.comboCategory.DisplayMember = "categoryName";
            this.comboCategory.FormattingEnabled = true;
            this.comboCategory.Location = new System.Drawing.Point(222, 319);
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.Size = new System.Drawing.Size(140, 23);
            this.comboCategory.TabIndex = 11;
            this.comboCategory.ValueMember = "categoryName";
            this.comboCategory.Enter += new System.EventHandler(this.comboCategory_Enter);
            this.comboCategory.SelectedValueChanged += new System.EventHandler(this.comboCategory_SelectedValueChanged);
            // 
            // labelcategorySplit
            // 
            this.labelcategorySplit.AutoSize = true;
            this.labelcategorySplit.Location = new System.Drawing.Point(409, 319);
            this.labelcategorySplit.Name = "labelcategorySplit";
            this.labelcategorySplit.Size = new System.Drawing.Size(69, 16);
            this.labelcategorySplit.TabIndex = 89;
            this.labelcategorySplit.Text = "תת קטגוריה";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radiodeposit);
            this.groupBox1.Controls.Add(this.radiodraw);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox1.Location = new System.Drawing.Point(285, 203);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 54);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.TabStop = false;
            // 
            // radiodeposit
            // 
            this.radiodeposit.AutoSize = true;
            this.radiodeposit.Checked = true;
            this.radiodeposit.Location = new System.Drawing.Point(170, 22);
            this.radiodeposit.Name = "radiodeposit";
            this.radiodeposit.Size = new System.Drawing.Size(68, 20);
            this.radiodeposit.TabIndex = 7;
            this.radiodeposit.TabStop = true;
            this.radiodeposit.Text = "הפקדה";
            this.radiodeposit.Click += new System.EventHandler(this.radiodeposit_Click);
            // 
            // radiodraw
            // 
            this.radiodraw.AutoSize = true;
            this.radiodraw.Location = new System.Drawing.Point(61, 22);
            this.radiodraw.Name = "radiodraw";
            this.radiodraw.Size = new System.Drawing.Size(65, 20);
            this.radiodraw.TabIndex = 6;
            this.radiodraw.Text = "משיכה";
            this.radiodraw.Click += new System.EventHandler(this.radiodraw_Click);
            // 
            // comboCategorySplit
            // 
            this.comboCategorySplit.DisplayMember = "categorySplit";
            this.comboCategorySplit.FormattingEnabled = true;
            this.comboCategorySplit.Location = new System.Drawing.Point(553, 319);
            this.comboCategorySplit.Name = "comboCategorySplit";
            this.comboCategorySplit.Size = new System.Drawing.Size(140, 23);
            this.comboCategorySplit.TabIndex = 12;
            this.comboCategorySplit.ValueMember = "categorySplit";
            this.comboCategorySplit.Enter += new System.EventHandler(this.comboCategorySplit_Enter);
            // 
            // labelcomment
            // 
            this.labelcomment.AutoSize = true;
            this.labelcomment.Location = new System.Drawing.Point(78, 403);
            this.labelcomment.Name = "labelcomment";
            this.labelcomment.Size = new System.Drawing.Size(41, 16);
            this.labelcomment.TabIndex = 86;
            this.labelcomment.Text = "הערות";
            // 
            // labelcategoryName
            // 
            this.labelcategoryName.AutoSize = true;
            this.labelcategoryName.Location = new System.Drawing.Point(78, 319);
            this.labelcategoryName.Name = "labelcategoryName";
            this.labelcategoryName.Size = new System.Drawing.Size(49, 16);
            this.labelcategoryName.TabIndex = 85;
            this.labelcategoryName.Text = "קטגוריה";
            // 
            // labelpayeeName
            // 
            this.labelpayeeName.AutoSize = true;
            this.labelpayeeName.Location = new System.Drawing.Point(409, 364);
            this.labelpayeeName.Name = "labelpayeeName";
            this.labelpayeeName.Size = new System.Drawing.Size(74, 16);
            this.labelpayeeName.TabIndex = 84;
            this.labelpayeeName.Text = "מקבל תשלום";
            // 
            // labelaccountName
            // 
            this.labelaccountName.AutoSize = true;
            this.labelaccountName.Location = new System.Drawing.Point(78, 270);
            this.labelaccountName.Name = "labelaccountName";
            this.labelaccountName.Size = new System.Drawing.Size(59, 16);
            this.labelaccountName.TabIndex = 83;
            this.labelaccountName.Text = "שם חשבון";
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(222, 405);
            this.txtcomment.Multiline = true;
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(471, 55);
            this.txtcomment.TabIndex = 14;
            // 
            // comboPayeeName
            // 
            this.comboPayeeName.DisplayMember = "payeeName";
            this.comboPayeeName.FormattingEnabled = true;
            this.comboPayeeName.Location = new System.Drawing.Point(553, 364);
            this.comboPayeeName.Name = "comboPayeeName";
            this.comboPayeeName.Size = new System.Drawing.Size(140, 23);
            this.comboPayeeName.TabIndex = 10;
            this.comboPayeeName.ValueMember = "payeeName";
            // 
            // comboAccountName
            // 
            this.comboAccountName.DisplayMember = "Expr1";
            this.comboAccountName.FormattingEnabled = true;
            this.comboAccountName.Location = new System.Drawing.Point(222, 272);
            this.comboAccountName.Name = "comboAccountName";
            this.comboAccountName.Size = new System.Drawing.Size(140, 23);
            this.comboAccountName.TabIndex = 9;
            this.comboAccountName.ValueMember = "accountName";
            this.comboAccountName.Validating += new System.ComponentModel.CancelEventHandler(this.comboAccountName_Validating);
            this.comboAccountName.SelectedValueChanged += new System.EventHandler(this.comboAccountName_SelectedValueChanged);
            // 
            // labeldateone
            // 
            this.labeldateone.AutoSize = true;
            this.labeldateone.Location = new System.Drawing.Point(409, 77);
            this.labeldateone.Name = "labeldateone";
            this.labeldateone.Size = new System.Drawing.Size(40, 16);
            this.labeldateone.TabIndex = 78;
            this.labeldateone.Text = "תאריך";
            // 
            // labelsumtransaction
            // 
            this.labelsumtransaction.AutoSize = true;
            this.labelsumtransaction.Location = new System.Drawing.Point(410, 276);
            this.labelsumtransaction.Name = "labelsumtransaction";
            this.labelsumtransaction.Size = new System.Drawing.Size(32, 16);
            this.labelsumtransaction.TabIndex = 77;
            this.labelsumtransaction.Text = "סכום";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(483, 428);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(116, 22);
            this.txtAccountName.TabIndex = 100;
            this.txtAccountName.TabStop = false;
            // 
            // pictureBoxCalc
            // 
            this.pictureBoxCalc.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxCalc.Name = "pictureBoxCalc";
            this.pictureBoxCalc.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxCalc.TabIndex = 122;
            this.pictureBoxCalc.TabStop = false;
            // 
            // txtAccountGroup
            // 
            this.txtAccountGroup.Location = new System.Drawing.Point(529, 428);
            this.txtAccountGroup.Name = "txtAccountGroup";
            this.txtAccountGroup.Size = new System.Drawing.Size(116, 22);
            this.txtAccountGroup.TabIndex = 103;
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(636, 6);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 104;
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
            // labeldateEnd
            // 
            this.labeldateEnd.AutoSize = true;
            this.labeldateEnd.Location = new System.Drawing.Point(409, 115);
            this.labeldateEnd.Name = "labeldateEnd";
            this.labeldateEnd.Size = new System.Drawing.Size(65, 16);
            this.labeldateEnd.TabIndex = 105;
            this.labeldateEnd.Text = "תאריך סיום";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(222, 364);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(140, 22);
            this.txtReference.TabIndex = 107;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(74, 363);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(51, 16);
            this.lblReference.TabIndex = 106;
            this.lblReference.Text = "אסמכתא";
            // 
            // ultraCalendarCombo2
            // 
            this.ultraCalendarCombo2.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo2.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraCalendarCombo2.CalendarLook = this.ultraCalendarLook1;
            this.ultraCalendarCombo2.DateButtons.Add(dateButton1);
            this.ultraCalendarCombo2.Location = new System.Drawing.Point(553, 114);
            this.ultraCalendarCombo2.Name = "ultraCalendarCombo2";
            this.ultraCalendarCombo2.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo2.Size = new System.Drawing.Size(140, 21);
            this.ultraCalendarCombo2.TabIndex = 119;
            this.ultraCalendarCombo2.Value = new System.DateTime(2007, 1, 5, 0, 0, 0, 0);
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.ultraCalendarInfo1.SaveSettingsCategories = ((Infragistics.Win.UltraWinSchedule.CalendarInfoCategories)(((((Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Timeline | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Current) 
            | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Themes) 
            | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Items) 
            | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.DataBindingsMap)));
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Monthly;
            // 
            // ultraCalendarCombo1
            // 
            this.ultraCalendarCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraCalendarCombo1.CalendarLook = this.ultraCalendarLook1;
            this.ultraCalendarCombo1.DateButtons.Add(dateButton2);
            this.ultraCalendarCombo1.Location = new System.Drawing.Point(553, 78);
            this.ultraCalendarCombo1.Name = "ultraCalendarCombo1";
            this.ultraCalendarCombo1.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo1.Size = new System.Drawing.Size(140, 21);
            this.ultraCalendarCombo1.TabIndex = 118;
            this.ultraCalendarCombo1.Value = new System.DateTime(2007, 1, 5, 0, 0, 0, 0);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraCurrencyEditor1
            // 
            dropDownEditorButton1.Control = this.ultraCalculator1;
            this.ultraCurrencyEditor1.ButtonsRight.Add(dropDownEditorButton1);
            this.ultraCurrencyEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office12;
            this.ultraCurrencyEditor1.FormatProvider = new System.Globalization.CultureInfo("he-IL");
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(553, 272);
            this.ultraCurrencyEditor1.MaskInput = "{currency:+9.2:c}";
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.PromptChar = ' ';
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(140, 23);
            this.ultraCurrencyEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraCurrencyEditor1.TabIndex = 120;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(499, 428);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(100, 22);
            this.txtCurrency.TabIndex = 123;
            // 
            // EditfutreDeposite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 614);
            this.Controls.Add(this.ultraCalculator1);
            this.Controls.Add(this.ultraCurrencyEditor1);
            this.Controls.Add(this.ultraCalendarCombo2);
            this.Controls.Add(this.ultraCalendarCombo1);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.labeldateEnd);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.pictureBoxCalc);
            this.Controls.Add(this.txtDepositID);
            this.Controls.Add(this.checkenterAutomatic);
            this.Controls.Add(this.labelnumberofPayement);
            this.Controls.Add(this.txtnumberofPayement);
            this.Controls.Add(this.LabelbillType);
            this.Controls.Add(this.combobillType);
            this.Controls.Add(this.labelfrequency);
            this.Controls.Add(this.comboFrequency);
            this.Controls.Add(this.comboCategory);
            this.Controls.Add(this.labelcategorySplit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboCategorySplit);
            this.Controls.Add(this.labelcomment);
            this.Controls.Add(this.labelcategoryName);
            this.Controls.Add(this.labelpayeeName);
            this.Controls.Add(this.labelaccountName);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.comboPayeeName);
            this.Controls.Add(this.comboAccountName);
            this.Controls.Add(this.labeldateone);
            this.Controls.Add(this.labelsumtransaction);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txttransactionID);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtAccountGroup);
            this.Controls.Add(this.txtAccountName);
            this.Name = "EditfutreDeposite";
            this.RightToLeftLayout = true;
            this.Text = "Edit Future Deposit";
            this.Load += new System.EventHandler(this.EditfutreDeposite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_txtsumtransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion


      

		#region Load And save Data
		/// <summary>
		/// Runs when the form is first shown. It sets the formatting culture and localises captions
		/// and list items, then creates bohouses and fills the lists. Finally it either binds the
		/// stored row or preselects the caller's account.
		/// </summary>
		private void EditfutreDeposite_Load(object sender, System.EventArgs e)
		{
            // CurrentCulture, unlike the UI culture set in the constructor, decides how
            // Convert.ToDateTime and DateTime.ToString read and write dates; the calendar text is
            // round-tripped through it in LoadData and InsertToTransaction. The false argument
            // ignores the user's own regional overrides.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Program.CurrentLanguage, false);
            try
            {
                #region LOAD LANGUAGE RECORD
                // Captions come from the resource strings and replace the texts the designer put
                // on the controls.
                btnOK.Text = LocRM.GetString("String_button_OK");
                btnCancel.Text = LocRM.GetString("String_button_Cancel");
                btnHelp.Text = LocRM.GetString("String_button_Help");
                this.Text = LocRM.GetString("String_caption_EditfutreDeposite");
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                labelaccountName.Text = LocRM.GetString("String_datagrid_accountName");
                labeldateone.Text = LocRM.GetString("String_datagrid_dateone");
                labeldateEnd.Text = LocRM.GetString("String_datagrid_dateEnd");
                labelpayeeName.Text = LocRM.GetString("String_datagrid_payeeName");
                labelcategoryName.Text = LocRM.GetString("String_datagrid_categoryName");
                labelcategorySplit.Text = LocRM.GetString("String_datagrid_categorySplit");
                radiodeposit.Text = LocRM.GetString("String_datagrid_deposit");
                radiodraw.Text = LocRM.GetString("String_datagrid_draw");
                labelsumtransaction.Text = LocRM.GetString("String_datagrid_sumtransaction");
                lblReference.Text = LocRM.GetString("String_datagrid_Reference");
                labelcomment.Text = LocRM.GetString("String_datagrid_Comment");
                checkenterAutomatic.Text = LocRM.GetString("String_datagrid_enterAutomatic");
                labelnumberofPayement.Text = LocRM.GetString("String_datagrid_numberofPayement");
                labelfrequency.Text = LocRM.GetString("String_datagrid_frequency");
                LabelbillType.Text = LocRM.GetString("String_datagrid_billType");
                // The twelve frequency keys are added in order. InsertToTransaction inserts a
                // single row for key 1, then steps by 1, 7, 14, 15 and 28 days for keys 2 to 6, by
                // 1, 2, 3, 4 and 6 months for keys 7 to 11, and by 1 year for key 12.
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_1"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_2"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_3"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_4"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_5"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_6"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_7"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_8"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_9"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_10"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_11"));
                comboFrequency.Items.Add(LocRM.GetString("String_item_frequency_12"));
                // billType_2 means a fixed number of payments taken from txtnumberofPayement; any
                // other bill type schedules up to the end date in ultraCalendarCombo2.
                combobillType.Items.Add(LocRM.GetString("String_item_billType_1"));
                combobillType.Items.Add(LocRM.GetString("String_item_billType_2"));
                #endregion

            // bohouses gets the connection string here, before LoadComboPayee needs it.
            ConnectionString = Program.AccessConnectionString;
            bohouses = new MultiTier.Example.Business.houses(ConnectionString);
            // A new payment (no depositID) starts on the account the caller passed.
            string account = txtAccountName.Text + "-" + txtAccountGroup.Text;
            // Binding the account list selects its first entry, which runs
            // comboAccountName_SelectedValueChanged and rewrites txtAccountName and
            // txtAccountGroup. This is why the caller's account was captured into account
            // beforehand.
            LoadComboAccountName();
            LoadComboPayee();
            LoadcomboCategory();
            // Defaults for a new payment: frequency key 7 (monthly steps in InsertToTransaction)
            // and bill type 1 (schedule up to the end date).
            comboFrequency.Text = LocRM.GetString("String_item_frequency_7");
            combobillType.Text = LocRM.GetString("String_item_billType_1");
                labelnumberofPayement.Enabled = false;
                // Runs after the combos are filled and the default frequency and bill type are
                // set. The record's bound values then replace those defaults; a new payment
                // (no depositID) keeps them and takes the caller's account.
                if (txtDepositID.Text != "")
                {
                    LoadData();
                }
                else if (account != "-")
                {
                    // When this name-group text matches a list entry, that entry is selected. This
                    // re-runs comboAccountName_SelectedValueChanged, which splits the text back
                    // into the hidden boxes and loads that account's currency.
                    comboAccountName.Text = account;
                }

            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Loads each distinct categoryName from category, sorted, into comboCategory; the designer
        /// sets both DisplayMember and ValueMember to categoryName, the single column selected.
        /// Runs at load and again each time the combo gets focus.
        /// </summary>
        private void LoadcomboCategory()
        {
            try
            {
                #region Connection

                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                // The adapter finds this connection already open and leaves it open after Fill, so
                // the explicit Close further down is what releases it.
                objConnection.Open();

                strQuery = "SELECT DISTINCT categoryName " +
                                "FROM category " +
                                "ORDER BY categoryName";

                OleDbDataAdapter odda4 = new OleDbDataAdapter(strQuery, objConnection);

                OleDbCommand cmdSelect4 = new OleDbCommand();
                cmdSelect4 = null;
                cmdSelect4 = new OleDbCommand(strQuery, objConnection);
                cmdSelect4.CommandType = CommandType.Text;

                odda4.SelectCommand = cmdSelect4;

                DataSet DS4 = new DataSet("category");

                // Fill creates the category table inside DS4; a category table with no rows binds
                // an empty list.
                odda4.Fill(DS4, "category");

                DataTable dt4 = DS4.Tables["category"];

                DataView dv4 = dt4.DefaultView;

                comboCategory.DataSource = dt4;

                objConnection.Close();
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the payee list from the DataSet that bohouses returns, not from a direct query,
        /// and keeps that DataSet in dsDataSet for SaveData.
        /// </summary>
        private void LoadComboPayee()
        {
            try
            {
                #region Connection
                this.Cursor = Cursors.WaitCursor;
                // Existing bindings are dropped first. LoadData adds its Text binding on this
                // combo only after Load has called this method, so the order of calls in Load
                // matters.
                comboPayeeName.DataBindings.Clear();
                dsDataSet = bohouses.Readhouses();
                // Needs a table named payee in the returned DataSet; its payeeName column is both
                // shown and used as the value.
                comboPayeeName.DataSource = dsDataSet.Tables["payee"];
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the sub-categories of whatever category is in comboCategory.Text, sorted by
        /// categorySplit. A category typed by hand that matches no row yields an empty list.
        /// </summary>
        private void LoadcomboCategorySpit()
        {
            try
            {
                #region Connection

                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();

                strQuery = "SELECT DISTINCT categoryName,categorySplit " +
                                "FROM category " +
                                "WHERE categoryName = @categoryName " +
                                "ORDER BY categorySplit";

                OleDbDataAdapter odda4 = new OleDbDataAdapter(strQuery, objConnection);

                OleDbCommand cmdSelect4 = new OleDbCommand();
                cmdSelect4 = null;
                cmdSelect4 = new OleDbCommand(strQuery, objConnection);
                cmdSelect4.CommandType = CommandType.Text;
                // OLE DB binds text-command parameters by position, so this single parameter fills
                // the one placeholder; its name only serves the lookup on the next line.
                cmdSelect4.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                // Read when the method runs, so a caller must set comboCategory's text before
                // calling.
                cmdSelect4.Parameters["@categoryName"].Value = comboCategory.Text;

                odda4.SelectCommand = cmdSelect4;

                DataSet DS4 = new DataSet("category");

                odda4.Fill(DS4, "category");

                DataTable dt4 = DS4.Tables["category"];

                DataView dv4 = dt4.DefaultView;

                // Resetting the DataSource selects the first sub-category, which is why
                // comboCategorySplit_Enter puts the previous text back afterwards.
                comboCategorySplit.DataSource = dt4;

                objConnection.Close();
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists every account as one name-group string, for example Savings-Home, built by SQL
        /// '&amp;' concatenation as column Expr1, the designer's DisplayMember.
        /// comboAccountName_SelectedValueChanged splits that string back on '-'.
        /// </summary>
        private void LoadComboAccountName()
        {
            try
            {
                #region Connection
       
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();

                strQuery = "SELECT accountName & '-' & accountGroup AS Expr1 " +
                                "FROM accounts " +
                                "ORDER BY accountName";

                OleDbDataAdapter odda4 = new OleDbDataAdapter(strQuery, objConnection);

                OleDbCommand cmdSelect4 = new OleDbCommand();
                cmdSelect4 = null;
                cmdSelect4 = new OleDbCommand(strQuery, objConnection);
                cmdSelect4.CommandType = CommandType.Text;

                odda4.SelectCommand = cmdSelect4;

                DataSet DS4 = new DataSet("accounts");

                odda4.Fill(DS4, "accounts");

                DataTable dt4 = DS4.Tables["accounts"];

                DataView dv4 = dt4.DefaultView;

                comboAccountName.DataSource = dt4;

                objConnection.Close();
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// Reloads the category list on focus, so rows added to category since the last load
		/// appear, while keeping the current choices.
		/// </summary>
		private void comboCategory_Enter(object sender, System.EventArgs e)
		{
            try
            {
                // Setting the list's DataSource selects its first category, and with it the first
                // sub-category; the payment's own are put back.
                string category = comboCategory.Text, split = comboCategorySplit.Text;
                LoadcomboCategory();
                comboCategory.Text = category;
                // Restored after the category, because putting the category back can change the
                // selection and reload the sub-category list through
                // comboCategory_SelectedValueChanged, which would reset it.
                comboCategorySplit.Text = split;
            }
            catch (Exception err)
            {
                // This handler only logs; no message box is shown.
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Reads the futureDeposite row whose depositID is in txtDepositID and binds each control's
        /// Text, Checked or Value to it, so the controls show and edit that row. It is called from
        /// Load only when an id was supplied.
        /// </summary>
        private void LoadData()
        {
            try
            {
                #region Connection info adnsqlSelect
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();

                // Expr1 joins name and group exactly as LoadComboAccountName does, so the bound
                // account text equals an entry of the account list.
                strQuery = "SELECT depositID,dateone,dateEnd, accountName & '-' & accountGroup AS Expr1, payeeName, categoryName,categorySplit,deposit,draw,sumtransaction,reference,comment,numberofPayement,frequency,billType,enterAutomatic,accountCurrency " +
						 "FROM futureDeposite " +
						"WHERE depositID = @depositID";
                OleDbDataAdapter odda = new OleDbDataAdapter(strQuery, objConnection);

                OleDbCommand cmdSelect = new OleDbCommand();
                cmdSelect = null;
                cmdSelect = new OleDbCommand(strQuery, objConnection);
                cmdSelect.CommandType = CommandType.Text;
                cmdSelect.Parameters.Add(new OleDbParameter("@depositID", OleDbType.Integer, 4, "depositID"));
                // The id text goes into an Integer parameter; non-numeric text makes the query
                // fail, the error is shown, and no bindings are added, so the controls keep Load's
                // defaults.
                cmdSelect.Parameters["@depositID"].Value = txtDepositID.Text;

                odda.SelectCommand = cmdSelect;

                DataSet DS = new DataSet("futureDeposite");

                odda.Fill(DS, "futureDeposite");

                DataTable dt = DS.Tables["futureDeposite"];
                
                DataView dv = dt.DefaultView;
                #endregion

                #region Databind
                // Binding Text on the account combo can select the matching list entry, which
                // fills the hidden account boxes and txtCurrency through
                // comboAccountName_SelectedValueChanged.
                comboAccountName.DataBindings.Add("Text", dv, "Expr1");
                comboPayeeName.DataBindings.Add("Text", dv, "payeeName");
                comboCategory.DataBindings.Add("Text", dv, "categoryName");
                comboCategorySplit.DataBindings.Add("Text", dv, "categorySplit");
                // Each radio button is bound to its own Boolean column, so the stored row, not the
                // designer default, decides which one is checked.
                radiodeposit.DataBindings.Add("Checked", dv, "deposit");
                radiodraw.DataBindings.Add("Checked", dv, "draw");
                // Bound to Value, so the editor shows the stored sign. A draw saved after
                // radiodraw_Click negated it comes back negative.
                ultraCurrencyEditor1.DataBindings.Add("Value", dv, "sumtransaction");
                txtcomment.DataBindings.Add("Text", dv, "comment");
                ultraCalendarCombo1.DataBindings.Add("Text", dv, "dateone");
                // The bound text is parsed in the current culture and rewritten as a short date,
                // which drops any time part, so the schedule loops start from midnight of that
                // day.
                ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).ToShortDateString();
                ultraCalendarCombo2.DataBindings.Add("Text", dv, "dateEnd");
                // Same treatment for the end date; empty end-date text makes Convert.ToDateTime
                // throw, and the bindings after this line are skipped.
                ultraCalendarCombo2.Text = Convert.ToDateTime(ultraCalendarCombo2.Text).ToShortDateString();
                checkenterAutomatic.DataBindings.Add("Checked", dv, "enterAutomatic");
                txtnumberofPayement.DataBindings.Add("Text", dv, "numberofPayement");
                comboFrequency.DataBindings.Add("Text", dv, "frequency");
                combobillType.DataBindings.Add("Text", dv, "billType");
                txtReference.DataBindings.Add("Text", dv, "reference");
                // txtCurrency is not bound here; comboAccountName_SelectedValueChanged fills it.
                // Its text is used as a culture name, for example he-IL as in the designer, and a
                // name CreateSpecificCulture does not know throws into the catch below.
                System.IFormatProvider formatProvider = System.Globalization.CultureInfo.CreateSpecificCulture(txtCurrency.Text);
                ultraCurrencyEditor1.FormatProvider = formatProvider;
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the edited record back to futureDeposite (a new payment is inserted first), then
        /// rebuilds its trans rows. The
        /// UPDATE has to run before InsertToTransaction. That loop walks ultraCalendarCombo1.Text
        /// forward one period per generated row. Afterwards the control shows the date after the
        /// last row, not the start date that was just stored.
        /// </summary>
        private void UpdateData()
        {
            try
            {              
                // Cleared first, so a failure from an earlier click does not keep the dialog open
                // after this click succeeds.
                updateFailed = false;
                #region Connection: Update info

                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();

                OleDbDataAdapter odda1 = new OleDbDataAdapter("SELECT accountName,accountGroup, payeeName, categoryName, categorySplit,deposit, draw, sumtransaction,comment,dateone,dateEnd,enterAutomatic,numberofPayement,frequency,billType,reference,accountCurrency FROM futureDeposite", objConnection);

                // OLE DB binds these parameters by position. The Add calls below must therefore
                // follow the SET list order, with @depositID added last for the WHERE clause; the
                // names serve only the lookups that assign values.
                odda1.UpdateCommand = new OleDbCommand("UPDATE futureDeposite SET accountName = @accountName ,accountGroup=@accountGroup, payeeName = @payeeName,categoryName=@categoryName,categorySplit=@categorySplit,deposit=@deposit,draw=@draw,sumtransaction=@sumtransaction,comment=@comment,dateone=@dateone,dateEnd=@dateEnd,enterAutomatic=@enterAutomatic,numberofPayement=@numberofPayement,frequency=@frequency,billType=@billType,reference=@reference,accountCurrency=@accountCurrency WHERE depositID = @depositID", objConnection);

                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@payeeName", OleDbType.VarWChar, 15, "payeeName"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@deposit", OleDbType.Boolean, 5, "deposit"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@draw", OleDbType.Boolean, 15, "draw"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@sumtransaction", OleDbType.Double, 15, "sumtransaction"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@dateone", OleDbType.Date, 20, "dateone"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@dateEnd", OleDbType.Date, 20, "dateEnd"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@enterAutomatic", OleDbType.Boolean, 5, "enterAutomatic"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@numberofPayement", OleDbType.Integer, 20, "numberofPayement"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@frequency", OleDbType.VarWChar, 20, "frequency"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@billType", OleDbType.VarWChar, 20, "billType"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@reference", OleDbType.VarWChar, 20, "reference"));
                odda1.UpdateCommand.Parameters.Add(new OleDbParameter("@accountCurrency", OleDbType.VarWChar, 20, "accountCurrency"));
                // Values are assigned by name, so the order of this block does not matter. Account
                // name and group come from the hidden boxes filled when an account was selected,
                // not from the combo text.
                odda1.UpdateCommand.Parameters["@accountName"].Value = txtAccountName.Text;
                odda1.UpdateCommand.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
                odda1.UpdateCommand.Parameters["@payeeName"].Value = comboPayeeName.Text;
                odda1.UpdateCommand.Parameters["@categoryName"].Value = comboCategory.Text;
                odda1.UpdateCommand.Parameters["@categorySplit"].Value = comboCategorySplit.Text;
                odda1.UpdateCommand.Parameters["@deposit"].Value = radiodeposit.Checked;
                odda1.UpdateCommand.Parameters["@draw"].Value = radiodraw.Checked;
                // The editor's decimal, negative for a draw after radiodraw_Click.
                odda1.UpdateCommand.Parameters["@sumtransaction"].Value = ultraCurrencyEditor1.Value;
                odda1.UpdateCommand.Parameters["@comment"].Value = txtcomment.Text;
                // Dates go in as the calendar combos' text and the provider converts them to Date.
                // ultraCalendarCombo1 still holds the start date here because the schedule loop
                // runs later.
                odda1.UpdateCommand.Parameters["@dateone"].Value = ultraCalendarCombo1.Text;
                odda1.UpdateCommand.Parameters["@dateEnd"].Value = ultraCalendarCombo2.Text;
                odda1.UpdateCommand.Parameters["@enterAutomatic"].Value = checkenterAutomatic.Checked;
                // The count is passed as text to an Integer parameter and is stored even when the
                // bill type schedules by end date.
                odda1.UpdateCommand.Parameters["@numberofPayement"].Value = txtnumberofPayement.Text;
                odda1.UpdateCommand.Parameters["@frequency"].Value = comboFrequency.Text;
                odda1.UpdateCommand.Parameters["@accountCurrency"].Value = txtCurrency.Text;
                odda1.UpdateCommand.Parameters["@billType"].Value = combobillType.Text;
                // An empty reference is stored in futureDeposite as 0, while InsertDataTransaction
                // writes txtReference unchanged into the trans rows.
                if (txtReference.Text != "")
                {
                    odda1.UpdateCommand.Parameters["@reference"].Value = txtReference.Text;
                }
                else
                {
                    odda1.UpdateCommand.Parameters["@reference"].Value = "0";
                }

                // A new payment (no depositID yet) first inserts the same values, in the order of
                // the SET list, and takes the id of its new row, which the UPDATE below then finds.
                bool newPayment = txtDepositID.Text == "";
                if (newPayment)
                {
                    OleDbCommand cmNew = new OleDbCommand("INSERT INTO futureDeposite (accountName,accountGroup,payeeName,categoryName,categorySplit,deposit,draw,sumtransaction,comment,dateone,dateEnd,enterAutomatic,numberofPayement,frequency,billType,reference,accountCurrency) " +
                               "VALUES (@accountName,@accountGroup,@payeeName,@categoryName,@categorySplit,@deposit,@draw,@sumtransaction,@comment,@dateone,@dateEnd,@enterAutomatic,@numberofPayement,@frequency,@billType,@reference,@accountCurrency)", objConnection);
                    foreach (OleDbParameter para in odda1.UpdateCommand.Parameters)
                    {
                        // Each copy keeps name, type, size and value in order, giving 17
                        // parameters for the 17 VALUES placeholders; @depositID is not in the
                        // collection yet, so nothing extra is copied.
                        cmNew.Parameters.Add(para.ParameterName, para.OleDbType, para.Size).Value = para.Value;
                    }
                    cmNew.ExecuteNonQuery();
                    // The highest depositID is taken as the new row's id and written to
                    // txtDepositID, so the UPDATE below and every trans row use it.
                    txtDepositID.Text = Convert.ToString(new OleDbCommand("SELECT MAX(depositID) FROM futureDeposite", objConnection).ExecuteScalar());
                }

                OleDbParameter objPara = odda1.UpdateCommand.Parameters.Add("@depositID", OleDbType.Integer);
                objPara.Value = txtDepositID.Text;
                objPara.SourceColumn = "depositID";
                // SourceColumn and SourceVersion only matter when an adapter updates DataRows; the
                // direct ExecuteNonQuery below sends Value.
                objPara.SourceVersion = DataRowVersion.Original;
                // If an existing id matches no row, the UPDATE changes nothing and raises no
                // error, yet the trans rows are still rebuilt under that id.
                odda1.UpdateCommand.ExecuteNonQuery();

                objConnection.Close();

                // The linked trans rows are rebuilt rather than edited. Every row for this
                // depositID is removed (a new payment has none), then the schedule is inserted
                // again from the current form fields. DeleteTransaction catches its own errors, so
                // the insert step runs whether or not the delete completed.
                if (!newPayment)
                {
                    DeleteTransaction();
                }
                InsertToTransaction();
                if (txtReference.Text != "")
                {
                    // With a reference entered, a NewReference dialog opens modally for the
                    // depositID just saved; it closes before btnOK_Click shows its confirmation.
                    WindowsApplication2.Transaction.NewReference exNewReference = new WindowsApplication2.Transaction.NewReference();
                    exNewReference.ParamDepositID = txtDepositID.Text;
                    exNewReference.ShowDialog();
                    exNewReference.Dispose();
                }
                #endregion
            }
            catch (Exception err)
            {
                // Marks the save as failed so btnOK_Click leaves the dialog open for correction.
                updateFailed = true;
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);                
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes every trans row whose depositID equals txtDepositID; zero matching rows is not
        /// an error. UpdateData calls it only for an existing payment and before the new schedule
        /// is inserted.
        /// </summary>
        private void DeleteTransaction()
        {
            try
            {
                #region connection -delete
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();

                strQuery = "DELETE FROM trans " +
						   "WHERE depositID = @depositID";

                cmDelete = null;
                cmDelete = new OleDbCommand(strQuery, objConnection);
                cmDelete.CommandType = CommandType.Text;
                cmDelete.Parameters.Add(new OleDbParameter("@depositID", OleDbType.Integer, 0, "depositID"));
                cmDelete.Parameters["@depositID"].Value = txtDepositID.Text;

                OleDbDataAdapter odda = new OleDbDataAdapter();
                odda.DeleteCommand = cmDelete;
                cmDelete.ExecuteNonQuery();

                objConnection.Close();
                #endregion
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns the form into trans rows: frequency picks the step and bill type picks the count.
        /// For billType_2 the loop runs txtnumberofPayement times; otherwise it runs once per whole
        /// period between start and end date. After each insert, ultraCalendarCombo1.Text moves
        /// forward one step, so the next row gets the next date.
        /// </summary>
        private void InsertToTransaction()
        {
            try
            {
                // Key 1 inserts exactly one row at the start date and leaves the date unchanged.
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_1"))
                {
                    InsertDataTransaction();
                }

                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_2"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        // Count mode: 3 payments with a 1-day step give rows on the start day and
                        // the two days after. The limit is re-read from the text box on every
                        // pass, and empty or non-numeric text throws on the first check, so no
                        // rows are inserted.
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            // DateTime.ToString writes date and time in the current culture, and
                            // Convert.ToDateTime reads it back on the next pass.
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(1).ToString();
                        }
                    }
                    else
                    {
                        // Range mode with daily steps: the count is the whole days from start to
                        // end. Dates 10 days apart give 10 rows, the last one day before the end
                        // date. Equal dates give no rows, because this branch has no minimum of
                        // one.
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        for (int i = 0; i < Convert.ToInt32(dt.Days); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(1).ToString();
                        }
                    }
                }

                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_3"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(7).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Whole weeks between the dates, by integer division: 45 days give 45 / 7
                        // = 6 rows, at start+0, start+7 and so on up to start+35.
                        int daysint = Convert.ToInt32(dt.Days) / 7;
                        // Forces at least one row when the dates are less than one period apart: 4
                        // days give 4 / 7 = 0, raised to 1. An end date a full period or more
                        // before the start gives a negative count and no rows.
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(7).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_4"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(14).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Fortnightly range: 30 days give 30 / 14 = 2 rows, at start and start+14.
                        int daysint = Convert.ToInt32(dt.Days) / 14;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(14).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_5"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(15).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // 15-day steps: 31 days give 31 / 15 = 2 rows, at start and start+15.
                        int daysint = Convert.ToInt32(dt.Days) / 15;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(15).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_6"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(28).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // 28-day steps: 60 days give 60 / 28 = 2 rows.
                        int daysint = Convert.ToInt32(dt.Days) / 28;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddDays(28).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_7"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            // AddMonths clamps to the last day of a shorter month, and the clamped
                            // day carries on: a start on day 31 becomes day 28 or 29 in February
                            // and stays on that day in every later month.
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(1).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // The range is counted in 30-day blocks while the step is a calendar
                        // month: 95 days give 95 / 30 = 3 monthly rows.
                        int daysint = Convert.ToInt32(dt.Days) / 30;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(1).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_8"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(2).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Counted in 60-day blocks and stepped by two calendar months: 130 days
                        // give 130 / 60 = 2 rows.
                        int daysint = Convert.ToInt32(dt.Days) / 60;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(2).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_9"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(3).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Counted in 90-day blocks and stepped by three months: 365 days give 365
                        // / 90 = 4 rows.
                        int daysint = Convert.ToInt32(dt.Days) / 90;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(3).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_10"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(4).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Counted in 120-day blocks and stepped by four months: 365 days give 3
                        // rows.
                        int daysint = Convert.ToInt32(dt.Days) / 120;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(4).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_11"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(6).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Counted in 180-day blocks and stepped by six months: 365 days give 2
                        // rows.
                        int daysint = Convert.ToInt32(dt.Days) / 180;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddMonths(6).ToString();
                        }
                    }
                }
                if (comboFrequency.Text == LocRM.GetString("String_item_frequency_12"))
                {
                    if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                    {
                        for (int i = 0; i < Convert.ToInt32(txtnumberofPayement.Text); i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddYears(1).ToString();
                        }
                    }
                    else
                    {
                        TimeSpan dt = Convert.ToDateTime(ultraCalendarCombo2.Text) - Convert.ToDateTime(ultraCalendarCombo1.Text);
                        // Counted in 360-day blocks and stepped by one year: 730 days give 2 rows,
                        // and 365 days give 1.
                        int daysint = Convert.ToInt32(dt.Days) / 360;
                        if (daysint == 0)
                        {
                            daysint++;
                        }
                        for (int i = 0; i < daysint; i++)
                        {
                            InsertDataTransaction();
                            ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).AddYears(1).ToString();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // An exception here stops the schedule part-way; rows already inserted remain,
                // since each used its own command, and UpdateData does not learn of the failure.
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Inserts one trans row built from the current form fields, dated by ultraCalendarCombo1
        /// and tied to txtDepositID, on a connection of its own; InsertToTransaction calls it once
        /// per scheduled date.
        /// </summary>
        private void InsertDataTransaction()
        {
            try
            {
                #region connection -insert

                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();

                strQuery = "INSERT INTO trans (accountName,accountGroup,payeeName, categoryName, categorySplit,deposit, draw, sumtransaction,comment,dateone,depositID,enterAutomatic,reference) " +
                               "VALUES (@accountName,@accountGroup,@payeeName, @categoryName, @categorySplit,@deposit, @draw, @sumtransaction,@comment,@dateone,@depositID,enterAutomatic,@reference)";

                cmInsert = null;
                cmInsert = new OleDbCommand(strQuery, objConnection);
                cmInsert.CommandType = CommandType.Text;
                cmInsert.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                cmInsert.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar,50, "accountGroup"));
                cmInsert.Parameters.Add(new OleDbParameter("@payeeName", OleDbType.VarWChar, 15, "payeeName"));
                cmInsert.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                cmInsert.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
                cmInsert.Parameters.Add(new OleDbParameter("@deposit", OleDbType.Boolean, 5, "deposit"));
                cmInsert.Parameters.Add(new OleDbParameter("@draw", OleDbType.Boolean, 15, "draw"));
                cmInsert.Parameters.Add(new OleDbParameter("@sumtransaction", OleDbType.Double, 15, "sumtransaction"));
                cmInsert.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));
                cmInsert.Parameters.Add(new OleDbParameter("@dateone", OleDbType.Date, 20, "dateone"));
                cmInsert.Parameters.Add(new OleDbParameter("@depositID", OleDbType.Integer, 10, "depositID"));
                cmInsert.Parameters.Add(new OleDbParameter("@enterAutomatic", OleDbType.Boolean, 10, "enterAutomatic"));
                cmInsert.Parameters.Add(new OleDbParameter("@reference", OleDbType.VarWChar, 20, "reference"));
                // The values are the same fields UpdateData writes to futureDeposite, except that
                // the reference goes in exactly as typed, even when empty.
                cmInsert.Parameters["@accountName"].Value = txtAccountName.Text;
                cmInsert.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
                cmInsert.Parameters["@payeeName"].Value = comboPayeeName.Text;
                cmInsert.Parameters["@categoryName"].Value = comboCategory.Text;
                cmInsert.Parameters["@categorySplit"].Value = comboCategorySplit.Text;
                cmInsert.Parameters["@deposit"].Value = radiodeposit.Checked;
                cmInsert.Parameters["@draw"].Value = radiodraw.Checked;
                cmInsert.Parameters["@sumtransaction"].Value = ultraCurrencyEditor1.Value;
                cmInsert.Parameters["@comment"].Value = txtcomment.Text;
                // Only the date part of the moving start date is stored, as a short date in the
                // current culture.
                cmInsert.Parameters["@dateone"].Value = Convert.ToDateTime(ultraCalendarCombo1.Text).ToShortDateString();
                // Must already hold the saved row's id; for a new payment UpdateData fills it
                // before the schedule runs.
                cmInsert.Parameters["@depositID"].Value = txtDepositID.Text;
                cmInsert.Parameters["@enterAutomatic"].Value = checkenterAutomatic.Checked;
                cmInsert.Parameters["@reference"].Value = txtReference.Text;

                OleDbDataAdapter odda = new OleDbDataAdapter();
                odda.InsertCommand = cmInsert;
                cmInsert.ExecuteNonQuery();

                objConnection.Close();
                #endregion
            }
            catch (Exception err)
            {
                // Each failing row shows its own message box, so a schedule of many rows against a
                // failing database can raise one box per row.
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Writes dsDataSet back through bohouses.Savehouses under a wait cursor; dsDataSet is only
        /// filled once LoadComboPayee has run.
        /// </summary>
        private void SaveData()
        {
            try
            {                
                this.Cursor = Cursors.WaitCursor;
                bohouses.Savehouses(dsDataSet);
            }
            catch (Exception err)
            {
                MessageBox.Show("While saving the record(s) a '" + err.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
		#endregion


		/// <summary>
		/// Reloads the sub-categories of the current category on focus and restores the text,
		/// because rebinding selects the first entry. Text that is no longer in the list stays as
		/// typed.
		/// </summary>
		private void comboCategorySplit_Enter(object sender, System.EventArgs e)
		{
			string split = comboCategorySplit.Text;
			LoadcomboCategorySpit();
			comboCategorySplit.Text = split;
		}

		/// <summary>
		/// Keeps the sub-category list in step with the category; it also fires when
		/// LoadcomboCategory rebinds the list or LoadData's binding changes the selection.
		/// </summary>
		private void comboCategory_SelectedValueChanged(object sender, System.EventArgs e)
		{
            LoadcomboCategorySpit();
		}

		/// <summary>
		/// Same switch as combobillType_SelectedValueChanged, also run on focus so the enabled
		/// state matches a bill type set by Load's default or LoadData's binding.
		/// </summary>
		private void combobillType_Enter(object sender, System.EventArgs e)
		{
            try
            {
                // billType_2 schedules by count, so the count box is enabled and the end date
                // disabled. Any other type schedules to the end date, matching the two branches of
                // each frequency in InsertToTransaction.
                if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                {
                    labelnumberofPayement.Enabled = true;
                    txtnumberofPayement.Enabled = true;
                    ultraCalendarCombo2.Enabled = false;
                }
                else
                {
                    labelnumberofPayement.Enabled = false;
                    txtnumberofPayement.Enabled = false;
                    ultraCalendarCombo2.Enabled = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Applies the same enable and disable switch whenever the selected bill type changes.
		/// </summary>
		private void combobillType_SelectedValueChanged(object sender, System.EventArgs e)
		{
            try
            {
                if (combobillType.Text == LocRM.GetString("String_item_billType_2"))
                {
                    labelnumberofPayement.Enabled = true;
                    txtnumberofPayement.Enabled = true;
                    ultraCalendarCombo2.Enabled = false;
                }
                else
                {
                    labelnumberofPayement.Enabled = false;
                    txtnumberofPayement.Enabled = false;
                    ultraCalendarCombo2.Enabled = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Splits the selected name-group text into the hidden txtAccountName and txtAccountGroup.
		/// It then looks up that account's accountCurrency, binds it into txtCurrency, and uses it
		/// as the culture for the amount editor.
		/// </summary>
		private void comboAccountName_SelectedValueChanged(object sender, System.EventArgs e)
		{
            try
            {
                string[] textSplit;
                string strAccountName = comboAccountName.Text;
                char[] delimiterChars = { '-' };
                // Splits on every '-': Savings-Home gives Savings and Home. A name that contains
                // '-' yields more parts, of which only the first two are used. Text without '-'
                // makes textSplit[1] throw after txtAccountName was already set.
                textSplit = strAccountName.Split(delimiterChars);
                txtAccountName.Text = textSplit[0];
                txtAccountGroup.Text = textSplit[1];

                // The previous binding is cleared first, because adding a second Text binding to
                // the same control throws.
                txtCurrency.DataBindings.Clear();

                ConnectionString = Program.AccessConnectionString;
                OleDbConnection objConnection = new OleDbConnection(ConnectionString);
                objConnection.Open();


                strQuery = "SELECT DISTINCT accountCurrency,accountName,accountGroup " +
                                 "FROM accounts " +
                                 "WHERE accountName = @accountName and  accountGroup=@accountGroup";

                OleDbDataAdapter odda4 = new OleDbDataAdapter(strQuery, objConnection);

                OleDbCommand cmdSelect4 = new OleDbCommand();
                cmdSelect4 = null;
                cmdSelect4 = new OleDbCommand(strQuery, objConnection);
                cmdSelect4.CommandType = CommandType.Text;
                cmdSelect4.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                cmdSelect4.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));
                cmdSelect4.Parameters["@accountName"].Value = txtAccountName.Text;
                cmdSelect4.Parameters["@accountGroup"].Value = txtAccountGroup.Text;

                odda4.SelectCommand = cmdSelect4;

                DataSet DS4 = new DataSet("accounts");

                odda4.Fill(DS4, "accounts");

                DataTable dt4 = DS4.Tables["accounts"];

                DataView dv4 = dt4.DefaultView;


                // Binding to the view shows the accountCurrency of its first row in txtCurrency.
                txtCurrency.DataBindings.Add("Text", dv4, "accountCurrency");

                objConnection.Close();

                // The currency value is read as a culture name, for example he-IL, so the editor
                // formats amounts in that culture's currency style.
                System.IFormatProvider formatProvider = System.Globalization.CultureInfo.CreateSpecificCulture(txtCurrency.Text);
                ultraCurrencyEditor1.FormatProvider = formatProvider;
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Saves only when both checks pass. A save that fails in UpdateData's own code leaves the
		/// dialog open; otherwise a confirmation is shown and the form closes. Errors caught inside
		/// the delete or schedule methods do not set updateFailed, so the form still closes after
		/// them.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            try
            {
                bool ValidateForm1 = ValidateForm();
                if (ValidateForm1==true)
                {
                    UpdateData();
                    if (updateFailed) return;
                    MessageBox.Show(LocRM.GetString("String_Message_saveDATA"), messeage_nameProgram.ToString());
                    this.Close();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Makes the amount positive when the form is valid: -250 becomes 250, and a positive
		/// amount is left alone. Calling ValidateForm here can also show the error panel.
		/// </summary>
		private void radiodeposit_Click(object sender, System.EventArgs e)
		{
            try
            {
                bool ValidateForm1 = ValidateForm();
                // The sign is left as it is when validation fails, for example with no account
                // text or a zero amount.
                if (ValidateForm1 && ultraCurrencyEditor1.Value < 0)
                {
                    decimal tmpa = -1;
                    ultraCurrencyEditor1.Value = tmpa * ultraCurrencyEditor1.Value;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Counterpart of radiodeposit_Click: 250 becomes -250, so draws are held as negative
		/// amounts.
		/// </summary>
		private void radiodraw_Click(object sender, System.EventArgs e)
		{
            try
            {
                bool ValidateForm1 = ValidateForm();
                if (ValidateForm1 && ultraCurrencyEditor1.Value > 0)
                {
                    decimal tmpa = -1;
                    ultraCurrencyEditor1.Value = tmpa * ultraCurrencyEditor1.Value;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// The result is ignored and e.Cancel is never set, so the error icon appears but focus can
		/// still leave the combo.
		/// </summary>
		private void comboAccountName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            ValidateAccountName();
		}
		/// <summary>
		/// Empty account text sets the error icon and returns false; any other text clears the icon
		/// and hides errorMessage. Text that matches no account still passes.
		/// </summary>
		private bool ValidateAccountName()
		{
			Boolean returnValidate = true;

			if (comboAccountName.Text == "")
			{
				error_AccountName.SetError(comboAccountName, LocRM.GetString("String_Validate_empty_AccountName")); 
				returnValidate = false;
			}
			else
			{
				errorMessage.Visible = false;
				error_AccountName.SetError(comboAccountName, "");
			}
			return returnValidate;
		}

		/// <summary>
		/// Both checks run before the if, so both error icons update on every call. On failure,
		/// errorMessage lists the error text of each failed check, one per line.
		/// </summary>
		private bool ValidateForm()
		{
			bool returnValue = true;
			Boolean Validatetxtsumtransaction1 = Validatetxtsumtransaction();
			Boolean ValidateAccountName1 =ValidateAccountName();
			
			// Passes only when the amount is non-zero and the account text is non-empty.
			if (Validatetxtsumtransaction1 && ValidateAccountName1 != false)
			{
				returnValue = true;
			}
			else
			{
				returnValue = false;
				errorMessage.Text = "";
				errorMessage.Visible = true;

                if (!Validatetxtsumtransaction1)
                {
                    errorMessage.Text += error_txtsumtransaction.GetError(ultraCurrencyEditor1) + "\n";
                }
				if (!ValidateAccountName1)
				{	
					errorMessage.Text += error_AccountName.GetError(comboAccountName) + "\n";
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Same pattern as comboAccountName_Validating: the result is discarded and focus is never
		/// held.
		/// </summary>
		private void txtsumtransaction_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Validatetxtsumtransaction();
		}

		/// <summary>
		/// Rejects only a zero amount; negative amounts, used for draws, pass. Both branches clear
		/// errorMessage's text.
		/// </summary>
		private bool Validatetxtsumtransaction()
		{   
			Boolean returnValidate = true;
			decimal amounttxtsumtransaction = ultraCurrencyEditor1.Value;

			if (amounttxtsumtransaction == 0)
			{
				errorMessage.Text = "";
				errorMessage.Visible = true;
                error_txtsumtransaction.SetError(ultraCurrencyEditor1, LocRM.GetString("String_Validate_empty_Sum"));
				returnValidate = false;
			}
			else
			{
				errorMessage.Text = "";
				errorMessage.Visible = false;
				error_txtsumtransaction.SetError(ultraCurrencyEditor1, "");
			}
			return returnValidate;       
		}

		/// <summary>
		/// The calculator is the currency editor's drop-down. On = or C1 it copies its current
		/// decimal into the editor and hides itself; other operations are left to the calculator.
		/// </summary>
		private void ultraCalculator1_BeforeActionButtonPressed(object sender, Infragistics.Win.UltraWinEditors.UltraWinCalc.OnCalculateImmediateEventArgs e)
		{
            try
            {
                if (e.Operation == "=")
                {
                    ultraCurrencyEditor1.Value = e.CurrentValueDecimal;
                    ultraCalculator1.Hide();
                }

                if (e.Operation == "C1")
                {
                    ultraCurrencyEditor1.Value = e.CurrentValueDecimal;
                    ultraCalculator1.Hide();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc objClass1 = new mdifunc();
                objClass1.SaveToLog("##########  Message  ##########" + Environment.NewLine + err.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + err.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
		}
 	}
}
