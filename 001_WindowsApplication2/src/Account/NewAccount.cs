/*
 * A Windows Forms dialog that adds one row to the accounts table of an Access database through OLE
 * DB. On load it replaces the designer texts with localized resource strings and fills the bank,
 * group and currency combo boxes. Choosing a bank splits its combined display text into the bank
 * number and account number boxes. Choosing a currency switches the balance editor's number format
 * to that culture. OK runs the validators, lists their errors together in a red panel, and inserts
 * the row and closes only when all of them pass; each handler catches its own errors and logs them
 * through mdifunc.
 */
using System;


using System.ComponentModel;

using System.Drawing;

using System.Data;

using System.Data.OleDb;

using System.Windows.Forms;

using System.Globalization;

using System.Threading;

using System.Reflection;

using System.Resources;

using MultiTier.Common;

using MultiTier.Example.Business;



namespace WindowsApplication2.Account
{
	/// <summary>
	/// Summary description for NewAccount.
	/// </summary>
	public class NewAccount : Form_Example
	{
		#region Members

		/// <summary>
		/// Holds the three ErrorProviders, so disposing it in Dispose also releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Keeps the SQL text of the most recent query or insert; each data method overwrites it
		/// before use.
		/// </summary>
		private string strQuery = "";

		/// <summary>
		/// Set from bohouses.Readhouses() each time the groups are loaded; its "groups" table is
		/// the group combo's data source.
		/// </summary>
		private DataSet dsDataSet;

		/// <summary>
		/// Created in NewAccount_Load before LoadDataGroups runs, so group loading depends on Load
		/// having run first.
		/// </summary>
		private houses bohouses = null;

		/// <summary>
		/// Behind ConnectionString; LoadDataBanks, InsertData, LoadDataCurrencyName and Load each
		/// reassign it from Program.AccessConnectionString, so a value set from outside does not
		/// survive a data call.
		/// </summary>
		private string strConnection = null;

		private DataProvider enuDataProvider;

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Label labelcurrency;
		private System.Windows.Forms.Label labelgroup;
		private System.Windows.Forms.Label labelcomment;
		private System.Windows.Forms.Label labelstartingcount;
		private System.Windows.Forms.TextBox txtcomment;
		private System.Windows.Forms.Label labelaccountname;
		private System.Windows.Forms.TextBox txtaccountname;
		private System.Windows.Forms.Label labelBankname;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TextBox txtaccountnumber;
		private System.Windows.Forms.Label labelaccountnumber;
		private System.Windows.Forms.ComboBox comboBoxgroup;
		private System.Windows.Forms.RichTextBox errorMessage;
		private System.Windows.Forms.ComboBox comboBoxBankname;
		private System.Windows.Forms.ComboBox comboBox_currency;
		private System.Windows.Forms.TextBox txtBanknumber;
		private System.Windows.Forms.Label labelBanknumber;
		private System.Windows.Forms.ErrorProvider error_AccountName;
		private System.Windows.Forms.ErrorProvider error_StaringAccount;
		private System.Windows.Forms.Button btnNewRecord;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
		private System.Windows.Forms.ErrorProvider error_currency;
		/// <summary>
		/// Rebuilt from scratch on every InsertData call, with fresh parameters bound to that
		/// call's connection.
		/// </summary>
		private OleDbCommand cmInsert;
		private OleDbCommand cmSelect;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; a finalizer call
			// (disposing false) goes straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: each control is created and placed and its events are wired; the Hebrew
		/// texts set here are placeholders that NewAccount_Load overwrites with LocRM strings.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			//(localization): When locale changes call NewAccount_Load
			#region localized (NewAccount_Load)
			this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.labelcurrency = new System.Windows.Forms.Label();
			this.labelgroup = new System.Windows.Forms.Label();
			this.labelcomment = new System.Windows.Forms.Label();
			this.labelstartingcount = new System.Windows.Forms.Label();
			this.txtcomment = new System.Windows.Forms.TextBox();
			this.labelaccountname = new System.Windows.Forms.Label();
			this.txtaccountname = new System.Windows.Forms.TextBox();
			this.labelBankname = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.txtaccountnumber = new System.Windows.Forms.TextBox();
			this.labelaccountnumber = new System.Windows.Forms.Label();
			this.comboBoxgroup = new System.Windows.Forms.ComboBox();
			this.errorMessage = new System.Windows.Forms.RichTextBox();
			this.comboBoxBankname = new System.Windows.Forms.ComboBox();
			this.comboBox_currency = new System.Windows.Forms.ComboBox();
			this.txtBanknumber = new System.Windows.Forms.TextBox();
			this.labelBanknumber = new System.Windows.Forms.Label();
			this.error_AccountName = new System.Windows.Forms.ErrorProvider(this.components);
			this.error_StaringAccount = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnNewRecord = new System.Windows.Forms.Button();
			this.error_currency = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.error_StaringAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.error_currency)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraCurrencyEditor1
			// 
			this.ultraCurrencyEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.ultraCurrencyEditor1.FormatProvider = new System.Globalization.CultureInfo("he-IL");
			this.ultraCurrencyEditor1.Location = new System.Drawing.Point(170, 213);
			this.ultraCurrencyEditor1.MaskInput = "{currency:+9.2:c}";
			this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
			this.ultraCurrencyEditor1.PromptChar = ' ';
			this.ultraCurrencyEditor1.Size = new System.Drawing.Size(192, 23);
			this.ultraCurrencyEditor1.TabIndex = 79;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(290, 430);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(82, 27);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "ביטול";
			// 
			// btnHelp
			// 
			this.btnHelp.AutoSize = true;
			this.btnHelp.Location = new System.Drawing.Point(407, 430);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(70, 26);
			this.btnHelp.TabIndex = 10;
			this.btnHelp.Text = "עזרה";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// labelcurrency
			// 
			this.labelcurrency.AutoSize = true;
			this.labelcurrency.Location = new System.Drawing.Point(27, 257);
			this.labelcurrency.Name = "labelcurrency";
			this.labelcurrency.Size = new System.Drawing.Size(38, 16);
			this.labelcurrency.TabIndex = 50;
			this.labelcurrency.Text = "מטבע";
			this.labelcurrency.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelgroup
			// 
			this.labelgroup.AutoSize = true;
			this.labelgroup.Location = new System.Drawing.Point(27, 121);
			this.labelgroup.Name = "labelgroup";
			this.labelgroup.Size = new System.Drawing.Size(57, 16);
			this.labelgroup.TabIndex = 49;
			this.labelgroup.Text = "סוג חשבון";
			this.labelgroup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelcomment
			// 
			this.labelcomment.AutoSize = true;
			this.labelcomment.Location = new System.Drawing.Point(27, 302);
			this.labelcomment.Name = "labelcomment";
			this.labelcomment.Size = new System.Drawing.Size(38, 16);
			this.labelcomment.TabIndex = 48;
			this.labelcomment.Text = "הערה";
			this.labelcomment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelstartingcount
			// 
			this.labelstartingcount.AutoSize = true;
			this.labelstartingcount.Location = new System.Drawing.Point(27, 213);
			this.labelstartingcount.Name = "labelstartingcount";
			this.labelstartingcount.Size = new System.Drawing.Size(72, 16);
			this.labelstartingcount.TabIndex = 47;
			this.labelstartingcount.Text = "יתרת פתיחה";
			this.labelstartingcount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtcomment
			// 
			this.txtcomment.Location = new System.Drawing.Point(170, 302);
			this.txtcomment.Multiline = true;
			this.txtcomment.Name = "txtcomment";
			this.txtcomment.Size = new System.Drawing.Size(437, 84);
			this.txtcomment.TabIndex = 7;
			// 
			// labelaccountname
			// 
			this.labelaccountname.AutoSize = true;
			this.labelaccountname.Location = new System.Drawing.Point(27, 77);
			this.labelaccountname.Name = "labelaccountname";
			this.labelaccountname.Size = new System.Drawing.Size(59, 16);
			this.labelaccountname.TabIndex = 44;
			this.labelaccountname.Text = "שם חשבון";
			this.labelaccountname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtaccountname
			// 
			this.txtaccountname.Location = new System.Drawing.Point(170, 73);
			this.txtaccountname.Name = "txtaccountname";
			this.txtaccountname.Size = new System.Drawing.Size(192, 22);
			this.txtaccountname.TabIndex = 2;
			this.txtaccountname.Validating += new System.ComponentModel.CancelEventHandler(this.txtaccountname_Validating);
			// 
			// labelBankname
			// 
			this.labelBankname.AutoSize = true;
			this.labelBankname.Location = new System.Drawing.Point(27, 165);
			this.labelBankname.Name = "labelBankname";
			this.labelBankname.Size = new System.Drawing.Size(56, 16);
			this.labelBankname.TabIndex = 40;
			this.labelBankname.Text = "שם הבנק";
			this.labelBankname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.Location = new System.Drawing.Point(186, 430);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(73, 27);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "אישור";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtaccountnumber
			// 
			this.txtaccountnumber.Location = new System.Drawing.Point(485, 205);
			this.txtaccountnumber.Name = "txtaccountnumber";
			this.txtaccountnumber.ReadOnly = true;
			this.txtaccountnumber.Size = new System.Drawing.Size(122, 22);
			this.txtaccountnumber.TabIndex = 76;
			this.txtaccountnumber.TabStop = false;
			this.txtaccountnumber.Text = "0";
			// 
			// labelaccountnumber
			// 
			this.labelaccountnumber.AutoSize = true;
			this.labelaccountnumber.Location = new System.Drawing.Point(368, 212);
			this.labelaccountnumber.Name = "labelaccountnumber";
			this.labelaccountnumber.Size = new System.Drawing.Size(59, 16);
			this.labelaccountnumber.TabIndex = 37;
			this.labelaccountnumber.Text = "מס' חשבון";
			this.labelaccountnumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// comboBoxgroup
			// 
			this.comboBoxgroup.DisplayMember = "groupName";
			this.comboBoxgroup.FormattingEnabled = true;
			this.comboBoxgroup.Location = new System.Drawing.Point(170, 121);
			this.comboBoxgroup.Name = "comboBoxgroup";
			this.comboBoxgroup.Size = new System.Drawing.Size(192, 23);
			this.comboBoxgroup.TabIndex = 3;
			this.comboBoxgroup.ValueMember = "groupName";
			this.comboBoxgroup.Enter += new System.EventHandler(this.comboBoxgroup_Enter);
			// 
			// errorMessage
			// 
			this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.errorMessage.ForeColor = System.Drawing.Color.Red;
			this.errorMessage.Location = new System.Drawing.Point(391, 12);
			this.errorMessage.Name = "errorMessage";
			this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.errorMessage.Size = new System.Drawing.Size(216, 65);
			this.errorMessage.TabIndex = 59;
			this.errorMessage.Text = "";
			this.errorMessage.Visible = false;
			// 
			// comboBoxBankname
			// 
			this.comboBoxBankname.DisplayMember = "Expr1";
			this.comboBoxBankname.FormattingEnabled = true;
			this.comboBoxBankname.Location = new System.Drawing.Point(170, 165);
			this.comboBoxBankname.Name = "comboBoxBankname";
			this.comboBoxBankname.Size = new System.Drawing.Size(192, 23);
			this.comboBoxBankname.TabIndex = 4;
			this.comboBoxBankname.ValueMember = "bankName";
			this.comboBoxBankname.SelectedValueChanged += new System.EventHandler(this.comboBoxBankname_SelectedValueChanged);
			// 
			// comboBox_currency
			// 
			this.comboBox_currency.DisplayMember = "currencyName";
			this.comboBox_currency.FormattingEnabled = true;
			this.comboBox_currency.Location = new System.Drawing.Point(170, 252);
			this.comboBox_currency.Name = "comboBox_currency";
			this.comboBox_currency.Size = new System.Drawing.Size(192, 23);
			this.comboBox_currency.TabIndex = 6;
			this.comboBox_currency.ValueMember = "currencyName";
			this.comboBox_currency.Validating += new System.ComponentModel.CancelEventHandler(this.txtcurrency_Validating);
			this.comboBox_currency.Enter += new System.EventHandler(this.comboBox_currency_Enter);
			this.comboBox_currency.SelectedValueChanged += new System.EventHandler(this.comboBox_currency_SelectedValueChanged);
			// 
			// txtBanknumber
			// 
			this.txtBanknumber.Location = new System.Drawing.Point(485, 166);
			this.txtBanknumber.Name = "txtBanknumber";
			this.txtBanknumber.ReadOnly = true;
			this.txtBanknumber.Size = new System.Drawing.Size(122, 22);
			this.txtBanknumber.TabIndex = 41;
			this.txtBanknumber.TabStop = false;
			this.txtBanknumber.Text = "0";
			// 
			// labelBanknumber
			// 
			this.labelBanknumber.AutoSize = true;
			this.labelBanknumber.Location = new System.Drawing.Point(368, 170);
			this.labelBanknumber.Name = "labelBanknumber";
			this.labelBanknumber.Size = new System.Drawing.Size(48, 16);
			this.labelBanknumber.TabIndex = 43;
			this.labelBanknumber.Text = "מס' בנק";
			this.labelBanknumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// error_AccountName
			// 
			this.error_AccountName.ContainerControl = this;
			this.error_AccountName.RightToLeft = true;
			// 
			// error_StaringAccount
			// 
			this.error_StaringAccount.ContainerControl = this;
			this.error_StaringAccount.RightToLeft = true;
			// 
			// btnNewRecord
			// 
			this.btnNewRecord.AutoSize = true;
			this.btnNewRecord.Location = new System.Drawing.Point(371, 121);
			this.btnNewRecord.Name = "btnNewRecord";
			this.btnNewRecord.Size = new System.Drawing.Size(72, 26);
			this.btnNewRecord.TabIndex = 77;
			this.btnNewRecord.Text = "הוסף חדש";
			this.btnNewRecord.UseVisualStyleBackColor = true;
			this.btnNewRecord.Click += new System.EventHandler(this.btnNewRecord_Click);
			// 
			// error_currency
			// 
			this.error_currency.ContainerControl = this;
			this.error_currency.RightToLeft = true;
			// 
			// NewAccount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(661, 558);
			this.Controls.Add(this.ultraCurrencyEditor1);
			this.Controls.Add(this.btnNewRecord);
			this.Controls.Add(this.comboBox_currency);
			this.Controls.Add(this.comboBoxBankname);
			this.Controls.Add(this.errorMessage);
			this.Controls.Add(this.comboBoxgroup);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.labelcurrency);
			this.Controls.Add(this.labelgroup);
			this.Controls.Add(this.labelcomment);
			this.Controls.Add(this.labelstartingcount);
			this.Controls.Add(this.txtcomment);
			this.Controls.Add(this.labelaccountname);
			this.Controls.Add(this.labelBanknumber);
			this.Controls.Add(this.txtaccountname);
			this.Controls.Add(this.txtBanknumber);
			this.Controls.Add(this.labelBankname);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtaccountnumber);
			this.Controls.Add(this.labelaccountnumber);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewAccount";
			this.RightToLeftLayout = true;
			this.Text = "New Account";
			this.Load += new System.EventHandler(this.NewAccount_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.error_StaringAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.error_currency)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			#endregion
		}
		#endregion

		#region Properites
		public string ConnectionString
		{
			get
			{
				return(strConnection);
			}
			set
			{
				strConnection = value;
			}
		}

		public DataProvider Provider
		{
			get
			{
				return(enuDataProvider);
			}
			set
			{
				enuDataProvider = value;
			}
		}


		#endregion

		#region Constructor, Destructor

		/// <summary>
		/// It uses Resource Manager to localize the text in the application
		/// </summary>
		System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper",typeof(NewAccount).Assembly);

		//added to correct message caption
		private string messeage_nameProgram="";


		/// <summary>
		/// The UI culture must be set before NewAccount_Load reads LocRM, because
		/// ResourceManager.GetString picks the resource set by CurrentUICulture.
		/// </summary>
		public NewAccount()
		{
			//(localization)
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.CurrentLanguage);
			string currentLang = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString(); 
			// For a right-to-left language the form is mirrored; it takes effect together with
			// RightToLeftLayout = true, which InitializeComponent sets.
			if (Convert.ToBoolean(currentLang)==true)
			{
				this.RightToLeft = RightToLeft.Yes;
			}
			InitializeComponent();
		}
		#endregion

		#region MyCode
		private void NewAccount_Load(object sender, System.EventArgs e)
		{
			try
			{
				//(localization) redefined text
				btnOK.Text                   =LocRM.GetString("String_button_OK");
				btnCancel.Text               =LocRM.GetString("String_button_Cancel");
				btnHelp.Text                 =LocRM.GetString("String_button_Help");
				this.Text                    =LocRM.GetString("String_caption_NewAccount");
				btnNewRecord.Text            =LocRM.GetString("String_button_Add_new_Record");
				messeage_nameProgram        = LocRM.GetString("String_Message_Name_Program");
				//----------------------------
				labelaccountnumber.Text      =LocRM.GetString("String_datagrid_accountNumber");
				labelaccountname.Text        =LocRM.GetString("String_datagrid_accountName");
				labelgroup.Text              =LocRM.GetString("String_datagrid_group");
				labelBanknumber.Text         =LocRM.GetString("String_datagrid_bankNumber");
				labelBankname.Text           =LocRM.GetString("String_datagrid_bankName");
				labelstartingcount.Text      =LocRM.GetString("String_datagrid_startingBalance");
				labelcurrency.Text           =LocRM.GetString("String_datagrid_Currency");
				labelcomment.Text            =LocRM.GetString("String_datagrid_Comment");

				ConnectionString = Program.AccessConnectionString;
				bohouses = new houses(ConnectionString);
				LoadDataBanks();
				LoadDataGroups();
				LoadDataCurrencyName();
				// Setting Text selects the matching currency item if there is one, which raises
				// SelectedValueChanged and retunes the balance editor's format.
				comboBox_currency.Text = Program.CurrentCurrency;
				CultureInfo MyCurrencyCulture = new CultureInfo (comboBox_currency.Text , false) ;
			}
			catch (Exception ex)
			{
				//(localization) redefined strings
				MessageBox.Show("While loading the record(s) a '"  + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
			}
			finally
			{
				// Every handler here resets the cursor in finally, so the wait cursor set in
				// LoadDataGroups is cleared even when an exception is thrown.
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void LoadDataBanks()
		{
			try
			{
				ConnectionString = Program.AccessConnectionString;
				OleDbConnection cnDataConnection = new OleDbConnection(ConnectionString);
 				cnDataConnection.Open();
 
				// Access's & operator joins three columns into Expr1, the bank combo's display
				// text. For example, bankName "Alpha", bankNumber 12 and accountNumber 3456 give
				// "Alpha, 12, 3456"; comboBoxBankname_SelectedValueChanged and InsertData split
				// this string again on commas.
				this.strQuery = "SELECT bankName & ', ' & bankNumber & ', ' & accountNumber AS Expr1,bankNumber,bankName FROM banks\r\n                ORDER BY bankName";
				OleDbDataAdapter myCommand = new OleDbDataAdapter(strQuery, cnDataConnection);
				OleDbCommand cmDataAdater = new OleDbCommand();
				cmDataAdater = null;
				cmDataAdater = new OleDbCommand(this.strQuery, cnDataConnection);
				cmDataAdater.CommandType = System.Data.CommandType.Text;
				myCommand.SelectCommand = cmDataAdater;
				DataSet myDataSet = new DataSet("banks");
				myCommand.Fill(myDataSet,"banks");
				System.Data.DataTable dDataTable = myDataSet.Tables["banks"];
				DataView dDataView = dDataTable.DefaultView;
				// Binding the table lets the combo select its first row, which raises
				// SelectedValueChanged and fills the bank and account number boxes right away.
				comboBoxBankname.DataSource = dDataTable;
				cnDataConnection.Close();
			}
			catch (Exception ex)
			{
				//(localization) redefined strings
				MessageBox.Show("While loading the record(s) a '"  + ex.Message.ToString() + "\nCall to Administrator ", messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);

			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			
		}

		private void LoadDataGroups()
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Group loading runs on Load and again each time the group combo gains focus, so a
				// group added with the NewGroup dialog appears without reopening this form.
				comboBoxgroup.DataBindings.Clear();
				//Fetch the information from the Data Access Layer
				dsDataSet = bohouses.Readhouses();		
	
				// The table must have a groupName column, because the designer sets it as both
				// DisplayMember and ValueMember.
				comboBoxgroup.DataSource = dsDataSet.Tables["groups"];
			}
			catch (Exception ex)
			{
				//(localization) redefined strings
				MessageBox.Show("While loading the record(s) a '"  + ex.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);

			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			
		}

		private bool InsertData()
		{
			bool isSaved = false;
			try
			{
				ConnectionString = Program.AccessConnectionString;
				OleDbConnection cnDataConnection = new OleDbConnection(ConnectionString);
 				cnDataConnection.Open();
				// OLE DB command text binds parameters by position, not by name, so the
				// Parameters.Add calls below must stay in the same order as the VALUES list.
				this.strQuery = "INSERT INTO accounts (accountNumber, accountName, accountGroup, bankName, bankNumber,startingBalance,EndingBalance,accountCurrency,Comment)\r\n\t\t                 VALUES (@accountNumber, @accountName, @accountGroup, @bankName, @bankNumber,@startingBalance,@EndingBalance,@accountCurrency,@comment)";
	
				cmInsert = null;
				cmInsert = new OleDbCommand(this.strQuery, cnDataConnection);
				cmInsert.CommandType = System.Data.CommandType.Text;

				cmInsert.Parameters.Add(new OleDbParameter("@accountNumber",OleDbType.Integer,4,"accountNumber"));
				cmInsert.Parameters.Add(new OleDbParameter("@accountName",OleDbType.VarWChar,50,"accountName"));
				cmInsert.Parameters.Add(new OleDbParameter("@accountGroup",OleDbType.VarWChar,15,"accountGroup"));
				cmInsert.Parameters.Add(new OleDbParameter("@bankName",OleDbType.VarWChar,50,"bankName"));
				cmInsert.Parameters.Add(new OleDbParameter("@bankNumber",OleDbType.VarWChar,15,"bankNumber"));
				cmInsert.Parameters.Add(new OleDbParameter("@startingBalance",OleDbType.Double,15,"startingBalance"));
				cmInsert.Parameters.Add(new OleDbParameter("@EndingBalance",OleDbType.Double,15,"EndingBalance"));
				cmInsert.Parameters.Add(new OleDbParameter("@accountCurrency",OleDbType.VarWChar,35,"accountCurrency"));
				cmInsert.Parameters.Add(new OleDbParameter("@Comment",OleDbType.Variant,255,"Comment"));

				// The account number is the read-only text copied from the third part of the bank
				// selection, for example "3456" from "Alpha, 12, 3456"; the Integer parameter
				// converts the string when the command runs.
				cmInsert.Parameters["@accountNumber" ].Value = txtaccountnumber.Text;   
				cmInsert.Parameters["@accountName"].Value =  txtaccountname.Text;
				cmInsert.Parameters["@accountGroup"].Value =  comboBoxgroup.Text;
				// Takes the bank name back out of the combined display text: "Alpha, 12, 3456"
				// gives "Alpha".
				cmInsert.Parameters["@bankName"].Value =  comboBoxBankname.Text.Split(',')[0].Trim();
				// Trim removes the space that follows the comma in the display text, because
				// comboBoxBankname_SelectedValueChanged copies " 12" into the box with the space
				// still there.
				cmInsert.Parameters["@bankNumber"].Value =  txtBanknumber.Text.Trim();
				// Starting and ending balance both get the editor's value, so a new account opens
				// with its ending balance equal to its opening balance.
				cmInsert.Parameters["@startingBalance"].Value =  ultraCurrencyEditor1.Value;
				cmInsert.Parameters["@EndingBalance"].Value =  ultraCurrencyEditor1.Value;
				cmInsert.Parameters["@accountCurrency"].Value =  comboBox_currency.Text;
				cmInsert.Parameters["@Comment"].Value =  txtcomment.Text; 
				//
				OleDbDataAdapter myCommand = new OleDbDataAdapter();
				myCommand.InsertCommand = cmInsert;
				// The adapter is never used to run the command; ExecuteNonQuery sends the INSERT
				// directly on the open connection.
				cmInsert.ExecuteNonQuery();
				isSaved = true;

				cnDataConnection.Close();
				 
			}
			catch (Exception ex)
			{
				//Unique constrain
				//(localization) redefined string
				MessageBox.Show(LocRM.GetString("String_Message_DuplicateAccountName"), messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
				
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			return(isSaved);
		}

		private void comboBoxBankname_SelectedValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				string strBank;
				char[] Delimiter = new char[] {','};
				string[] myArray;
				strBank = this.comboBoxBankname.Text;
				myArray = strBank.Split(Delimiter);
				// Index 1 is the bank number and index 2 the account number, each still carrying
				// its leading space. Text with fewer than three comma-separated parts, such as an
				// empty selection, throws IndexOutOfRangeException, which the catch below reports
				// and logs.
				this.txtBanknumber.Text = myArray[1];
				this.txtaccountnumber.Text = myArray[2];

			}
			catch (Exception ex)
			{
				//(localization) redefined strings
				MessageBox.Show("While loading the record(s) a '"  + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// ValidateForm runs all three checks before this line tests the result, so every
				// field's error icon is updated even when an earlier one fails.
				bool isValid = ValidateForm();

				if(isValid == true)
				{
					// The form closes only after a successful insert; when the insert fails it
					// stays open with its entries so the user can correct them.
					if (InsertData())
					{
						//(localization) redefined strings
						MessageBox.Show(LocRM.GetString("String_Message_saveDATA"), messeage_nameProgram.ToString());	
						this.Close();
					}
				}		
			}
			catch (Exception ex)
			{
				//(localization) redefined strings
				MessageBox.Show("While loading the record(s) a '"  + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void txtcurrency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidateCurrency();
		}

		private bool ValidateCurrency()
		{	
			// An empty currency sets an error icon on the combo; a filled one clears the icon and
			// also hides the red summary panel.
			bool isValid=true;
		
			if (comboBox_currency.Text == "")
			{
				//(localization) redefined string
				error_currency.SetError(comboBox_currency,LocRM.GetString("String_Validate_empty_Currency"));

				isValid = false;
			}
			else
			{
				errorMessage.Visible = false;
				error_currency.SetError(comboBox_currency,"");
			}
			return(isValid);	
			}

		private bool ValidateForm()
		{	
			bool isValid=true;

			bool statCurrency;
			bool statAccountName;
			bool statBalance;

			//validate currency
			statCurrency = ValidateCurrency();	
		
			//validate Account Name
			statAccountName = ValidateAccountName();

			//Validate Starging Account
			statBalance = Validatestartingcount();

			if((statAccountName == true) && (statBalance != false) && (statCurrency != false))
			{
				isValid = true;
			}
			else
			{
				isValid = false;
				
				// The summary is rebuilt from the current ErrorProvider texts, one line per failed
				// check. For example, an empty name and an empty currency give two lines: the name
				// error, then the currency error.
				errorMessage.Text="";
				errorMessage.Visible = true;
				
				if (statAccountName != true)
				{
					errorMessage.Text = errorMessage.Text + error_AccountName.GetError(txtaccountname) + "\n";
				}

				if (statBalance != true)
				{
					errorMessage.Text = errorMessage.Text + error_StaringAccount.GetError(ultraCurrencyEditor1) + "\n";
				}

				if (statCurrency != true)
				{
					errorMessage.Text = errorMessage.Text + error_currency.GetError(comboBox_currency) + "\n";
				}
			}

			return(isValid);
		
		}

		private void txtaccountname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidateAccountName();
		}

		private bool ValidateAccountName()
		{	
			bool isValid=true;

			// Only an empty string fails; text made only of spaces passes.
			if (txtaccountname.Text == "")
			{
				//(localization) redefined string
				error_AccountName.SetError(txtaccountname,LocRM.GetString("String_Validate_empty_AccountName"));
				isValid = false;
			}
			else
			{
				// A valid name hides the whole red summary panel, even if another field still has
				// an error.
				errorMessage.Visible = false;
				error_AccountName.SetError(txtaccountname,"");
			}

			return(isValid);	
		
		}

		private bool Validatestartingcount()
		{	
			// Returns true, so the balance never blocks saving in ValidateForm.
			bool isValid=true;

			return(isValid);	
		}

		private void txtstartingcount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Validatestartingcount();
		}

		private void btnNewRecord_Click(object sender, System.EventArgs e)
		{
			try	
			{
				// The dialog is modal; when it closes, the next focus on the group combo reloads
				// the list from the database, which picks up a newly added group.
				NewGroup NewGroup = new NewGroup();
				NewGroup.ShowDialog();	
				NewGroup.Dispose();
			}
			catch (Exception ex)
			{
				// Errors here are only logged; the user sees no message box.
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			
		}

		private void comboBoxgroup_Enter(object sender, System.EventArgs e)
		{
			LoadDataGroups();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// Opens the compiled help file at a fixed absolute path on the given topic page.
			Help.ShowHelp(this,"C:\\Documents and Settings\\jdoe.WORKSTATION\\My Documents\\Visual Studio Projects\\HouseKeeper\\HouseKeeper\\bin\\Debug\\HtmlHelp\\HouseKeeper.chm" ,HelpNavigator.Topic , "addTransaction.html");	
		}

		private void LoadDataCurrencyName()
		{
			try
			{
				ConnectionString = Program.AccessConnectionString;
				OleDbConnection cnDataConnection = new OleDbConnection(ConnectionString);
 				cnDataConnection.Open();
				// Each currencyName is later passed to CultureInfo.CreateSpecificCulture, so the
				// values in this table act as culture names.
				this.strQuery = "SELECT currencyName FROM globalcurrency";
				OleDbDataAdapter myCommand = new OleDbDataAdapter(strQuery, cnDataConnection);
				OleDbCommand cmDataAdater = new OleDbCommand();
				cmDataAdater = null;
				cmDataAdater = new OleDbCommand(this.strQuery, cnDataConnection);
				cmDataAdater.CommandType = System.Data.CommandType.Text;
				myCommand.SelectCommand = cmDataAdater;
				DataSet myDataSet = new DataSet("globalcurrency");
				myCommand.Fill(myDataSet,"globalcurrency");
				System.Data.DataTable dDataTable = myDataSet.Tables["globalcurrency"];
				DataView dDataView = dDataTable.DefaultView;
				comboBox_currency.DataSource = dDataTable;
				cnDataConnection.Close();
			}
			catch (Exception ex)
			{
				//(localization) redefined strings
				MessageBox.Show("While loading the record(s) a '"  + ex.Message.ToString() + "\nCall to Administrator ", messeage_nameProgram.ToString());	
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);

			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			
		}

		private void comboBox_currency_Enter(object sender, System.EventArgs e)
		{
			// Entering the combo rebinds it to a fresh table, so the list reflects the current
			// globalcurrency rows.
			LoadDataCurrencyName();		
		}

		private void comboBox_currency_SelectedValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// SelectedValue is null while the combo has no bound item selected, and creating a
				// culture is skipped in that case.
				if (comboBox_currency.SelectedValue != null)
				{
					// The selected currencyName is used as a culture name; for example "en-US"
					// gives the United States culture, whose currency symbol and separators the
					// balance editor then uses.
					IFormatProvider iCurrency = CultureInfo.CreateSpecificCulture(comboBox_currency.SelectedValue.ToString());

					ultraCurrencyEditor1.FormatProvider = iCurrency;
				}
			}
			catch (ArgumentException ex)
			{
				// An unknown culture name throws CultureNotFoundException, an ArgumentException,
				// which is logged only; the editor keeps its previous format, he-IL when no
				// culture has been applied yet.
				mdifunc SaveTolog = new mdifunc();  
				SaveTolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + 
					Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		#endregion
	}
}
