/*
 * Edits one row of the accounts table in an Access database through OleDb and, when the account's
 * currency changes, converts the amounts in that account's transactions and future deposits. The
 * caller sets EditParamVal to the account ID, and ParamStartingBalance and ParamEndingBalance,
 * before the form loads. Load fills the bank list, binds the controls to the account row and looks
 * up the stored currency's rate. Picking a currency converts the shown starting balance at once,
 * with txtRates, txtDisplayName and txtShekel acting as shared state that holds the from and to
 * rates. OK validates the name and currency, writes the row, and only then converts the related
 * rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using MultiTier.Example.Business;
using MultiTier.Common;
using System.Globalization;
using Infragistics.Win.UltraWinEditors;

namespace WindowsApplication2.Account
{
	public class EditAccount : Form_Example
	{

        #region Members
        /// <summary>
        /// Passed to bohouses.Savehouses by SaveData.
        /// </summary>
        private DataSet dsDataSet;
		/// <summary>
		/// Business object built in EditAccount_Load from the Access connection string; SaveData
		/// saves through it.
		/// </summary>
		private houses bohouses;
        /// <summary>
        /// Backing field of ConnectionString. Each method that opens a connection first resets it
        /// from Program.AccessConnectionString, so a value set from outside is replaced on the next
        /// call.
        /// </summary>
        private string strConnection;
		private DataProvider enuDataProvider;
        /// <summary>
        /// Scratch SQL text shared by the loaders. Each loader overwrites it before use, so after a
        /// call it holds the last query run.
        /// </summary>
        private string strQuery = "";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBoxBankname;
		private System.Windows.Forms.ComboBox comboBoxgroup;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.TextBox txtcomment;
		private System.Windows.Forms.TextBox txtaccountname;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TextBox txtaccountnumber;
	    private System.Data.OleDb.OleDbCommand cmSelect;
		private System.Windows.Forms.TextBox txtAccountID;
		/// <summary>
		/// Holds the starting balance passed in through ParamStartingBalance. UpdateData reads it
		/// as a decimal and writes its recomputed value back here.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Holds the ending balance passed in through ParamEndingBalance; UpdateData reads it as a
		/// decimal.
		/// </summary>
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label labelcurrency;
		private System.Windows.Forms.Label labelgroup;
		private System.Windows.Forms.Label labelcomment;
		private System.Windows.Forms.Label labelstartingcount;
		private System.Windows.Forms.Label labelaccountname;
		private System.Windows.Forms.Label labelBankname;
		private System.Windows.Forms.Label labelaccountnumber;
		private System.Windows.Forms.Label labelBanknumber;
		private System.Windows.Forms.TextBox txtBanknumber;
        /// <summary>
        /// ValidateForm fills this panel with the error text of each field that fails. Each
        /// validator hides it again when its own field passes.
        /// </summary>
        private System.Windows.Forms.RichTextBox errorMessage;
        /// <summary>
        /// Error provider for the account name. ValidateForm reads its text back with GetError to
        /// build errorMessage.
        /// </summary>
        private System.Windows.Forms.ErrorProvider error_AccountName;
        /// <summary>
        /// Its items come from globalcurrency.currencyName. Its text is also passed to
        /// CultureInfo.CreateSpecificCulture, so each name must be a culture name such as he-IL.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_currency;
        /// <summary>
        /// Looks up localized strings in the HouseKeeper resources for the thread's
        /// CurrentUICulture, which the constructor sets.
        /// </summary>
        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(EditAccount).Assembly);
        /// <summary>
        /// Caption for every message box in this form. It stays empty until EditAccount_Load reads
        /// it from resources.
        /// </summary>
        string messeage_nameProgram = "";
        /// <summary>
        /// The account's stored currency; the save converts its transactions and deposits from it.
        /// </summary>
        string startCurrency = "";
        /// <summary>
        /// Edits the starting balance and is bound to startingBalance. Its FormatProvider is set to
        /// the culture named by the current currency, so the number format follows the currency.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
        /// <summary>
        /// Holds exchange_rate of the currency GetSymbolName last looked up. Every conversion uses
        /// it as the rate to convert from.
        /// </summary>
        private System.Windows.Forms.TextBox txtRates;
        /// <summary>
        /// Holds currencyName of the row GetSymbolName last looked up, so it names the currency
        /// that txtRates belongs to.
        /// </summary>
        private System.Windows.Forms.TextBox txtDisplayName;
        /// <summary>
        /// Holds exchange_rate of the currency GetTheShekel last looked up. It is the divisor when
        /// converting into any currency other than he-IL.
        /// </summary>
        private System.Windows.Forms.TextBox txtShekel;
        private System.Windows.Forms.ErrorProvider error_currency;
		#endregion
        #region Properties

        /// <summary>
        /// Connection string used by the database calls; see strConnection for when it is
        /// overwritten.
        /// </summary>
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
        public DataProvider Provider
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
        /// Sets the ID of the account to edit. It must be set before the form loads, because
        /// LoadData uses txtAccountID as the key of its SELECT and UpdateData uses it as the key of
        /// its UPDATE.
        /// </summary>
        public string EditParamVal
        {
            set { txtAccountID.Text = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Sets the thread's UI culture from Program.CurrentLanguage before InitializeComponent, so
        /// resource lookups use that language. The change applies to the whole UI thread, not just
        /// this form. A right-to-left culture flips the form, and the designer's RightToLeftLayout
        /// then mirrors its layout.
        /// </summary>
        public EditAccount()
        {
            //
            // Required for Windows Form Designer support
            //

            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(WindowsApplication2.Program.CurrentLanguage);
            string localizationIsRightToLeft;
            localizationIsRightToLeft = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
            if (Convert.ToBoolean(localizationIsRightToLeft))
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            InitializeComponent();
        }
		#endregion

        /// <summary>
        /// Must hold text that Convert.ToDecimal accepts before OK is pressed. UpdateData converts
        /// it, and a blank or non-numeric value throws there, which abandons the save.
        /// </summary>
        public string ParamStartingBalance
        {
            set { textBox1.Text = value; }
        }
        /// <summary>
        /// Follows the same rule as ParamStartingBalance, because UpdateData converts it with
        /// Convert.ToDecimal.
        /// </summary>
        public string ParamEndingBalance
        {
            set { textBox2.Text = value; }
        }

        /// <summary>
        /// Load handler. It sets the localized texts, then loads in a fixed order: bank list,
        /// account row, stored currency rate. Finally it records the stored currency in
        /// startCurrency. Any failure is shown and logged, and the form stays open with whatever
        /// had loaded.
        /// </summary>
        private void EditAccount_Load(object sender, EventArgs e)
        {
            try
            {
                btnOK.Text = LocRM.GetString("String_button_OK");
                btnCancel.Text = LocRM.GetString("String_button_Cancel");
                btnHelp.Text = LocRM.GetString("String_button_Help");
                this.Text = LocRM.GetString("String_caption_EditAccount");
                // Read before any query runs, so the error boxes of the loaders below have a
                // caption.
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                labelaccountnumber.Text = LocRM.GetString("String_datagrid_accountNumber");
                labelaccountname.Text = LocRM.GetString("String_datagrid_accountName");
                labelgroup.Text = LocRM.GetString("String_datagrid_group");
                labelBanknumber.Text = LocRM.GetString("String_datagrid_bankNumber");
                labelBankname.Text = LocRM.GetString("String_datagrid_bankName");
                labelstartingcount.Text = LocRM.GetString("String_datagrid_startingBalance");
                labelcurrency.Text = LocRM.GetString("String_datagrid_Currency");
                labelcomment.Text = LocRM.GetString("String_datagrid_Comment");

                // bohouses copies the connection string as it stands here, so the string must be
                // set first.
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;

                bohouses = new houses(this.ConnectionString);


                // The bank list is loaded before LoadData binds comboBoxBankname.Text to the
                // account's bankName.
                LoadComboBankname();
                LoadData();
                // This must follow LoadData so that comboBox_currency.Text already holds the
                // account's stored currency. Its rate becomes the "from" rate of the first
                // conversion; each pick then loads its own into txtRates and txtDisplayName.
                GetSymbolName(comboBox_currency.Text); 
                // txtDisplayName holds the name exactly as stored in globalcurrency. btnOK_Click
                // compares it with this value to decide whether a currency change was saved.
                startCurrency = txtDisplayName.Text;
            }
            catch (Exception error)
            {
                // Shows the error's type and message, then writes the full message and stack trace
                // to the log through mdifunc.SaveToLog. Every handler below reports errors the
                // same way.
                MessageBox.Show("While loading the record(s) a " + "'" + error.GetType().ToString() + "'" + error.Message.ToString(), messeage_nameProgram.ToString());

                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fetches the accounts row whose ID is in txtAccountID and binds eight controls to it
        /// through the table's DefaultView, so they show that row. DataBindings.Add on a property
        /// that is already bound throws, so this method runs only once, from EditAccount_Load.
        /// </summary>
        private void LoadData()
		{
			try
			{
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;


                //Open the connection, create the query string, pass it to the data adapter, and fill the data set.
                OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
                myConn.Open();
                strQuery = @"SELECT accountID, accountNumber, accountName, accountGroup, bankName,bankNumber,startingBalance,accountCurrency,comment
						   FROM accounts
						   WHERE accountID = @accountID
                           ORDER BY accountName";

                OleDbDataAdapter myViewDataAdapter = new OleDbDataAdapter(strQuery, myConn);

                //Specify the select query for the data adapter
                OleDbCommand myViewSelectCommand = new OleDbCommand();
                myViewSelectCommand = null;
                myViewSelectCommand = new OleDbCommand(strQuery, myConn);
                myViewSelectCommand.CommandType = CommandType.Text;
                myViewSelectCommand.Parameters.Add(new OleDbParameter("@accountID", OleDbType.Integer, 4, "accountID"));
                myViewSelectCommand.Parameters["@accountID"].Value = txtAccountID.Text;
                myViewDataAdapter.SelectCommand = myViewSelectCommand;
                DataSet myDataSet = new DataSet("accounts");
                myViewDataAdapter.Fill(myDataSet, "accounts");
                //bind the textboxes
                DataView dvView;
                DataTable dtView = myDataSet.Tables["accounts"];
                dvView = dtView.DefaultView;
                this.txtaccountnumber.DataBindings.Add("Text", dvView, "accountNumber");
                this.txtaccountname.DataBindings.Add("Text", dvView, "accountName");
                this.comboBoxgroup.DataBindings.Add("Text", dvView, "accountGroup");
                this.comboBoxBankname.DataBindings.Add("Text", dvView, "bankName");
                this.txtBanknumber.DataBindings.Add("Text", dvView, "bankNumber");
                // The editor binds its Value, not its Text, so the balance arrives as a number
                // rather than formatted text.
                this.ultraCurrencyEditor1.DataBindings.Add("Value", dvView, "startingBalance");
                this.comboBox_currency.DataBindings.Add("Text", dvView, "accountCurrency");                

                // The column name Comment differs in case from comment in the SELECT. DataTable
                // column lookup falls back to a case-insensitive match, so the binding still finds
                // the column.
                this.txtcomment.DataBindings.Add("Text", dvView, "Comment");
                //Closing the connection
                myConn.Close();

                // Formats the balance for the culture named by the stored currency, for example
                // he-IL. A name that is not a culture throws, and the catch below handles it.
                IFormatProvider _formatter = System.Globalization.CultureInfo.CreateSpecificCulture(comboBox_currency.Text);
                this.ultraCurrencyEditor1.FormatProvider = _formatter;
            }
            catch (Exception error)
            {
                // Errors are shown and logged but not rethrown, so EditAccount_Load goes on to the
                // currency lookup with whatever comboBox_currency holds.
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "/n" + "Call to Administrator ", messeage_nameProgram.ToString());

                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Fills comboBoxBankname from the banks table. Each item shows Expr1, which joins
        /// bankName, bankNumber and accountNumber with a comma and space.
        /// comboBoxBankname_SelectedValueChanged and UpdateData later split that text on commas.
        /// </summary>
        private void LoadComboBankname()
        {
            try
            {
                ConnectionString = WindowsApplication2.Program.AccessConnectionString; 

                OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(this.ConnectionString);

                myConn.Open();
                // Access joins strings with &. For a bank named Alpha with number 12 and account
                // 345, Expr1 becomes Alpha, 12, 345.
                strQuery = @"SELECT bankName & ', ' & bankNumber & ', ' & accountNumber AS Expr1,bankNumber,bankName FROM banks";

                OleDbDataAdapter myViewDataAdapter = new OleDbDataAdapter(strQuery, myConn);

                OleDbCommand myViewSelectCommand = new OleDbCommand();

                myViewSelectCommand = null;
                myViewSelectCommand = new OleDbCommand(strQuery, myConn);
                myViewSelectCommand.CommandType = CommandType.Text;

                myViewDataAdapter.SelectCommand = myViewSelectCommand;

                DataSet myDataSet = new DataSet("banks");

                myViewDataAdapter.Fill(myDataSet, "banks");

                DataTable dt; 
                dt = myDataSet.Tables["banks"];
                DataView dv; 
                dv = dt.DefaultView;
                // The designer sets DisplayMember to Expr1 and ValueMember to bankName, so the
                // joined text is shown and SelectedValue is the bare bank name.
                this.comboBoxBankname.DataSource = dt;
       
                myConn.Close();
 

            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "/n" + "Call to Administrator ", messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// Writes the edited fields back to the account row with a single UPDATE keyed by
		/// txtAccountID. After rethrowing, btnOK_Click's own catch reports the error a second time
		/// and skips both the conversion and Close.
		/// </summary>
		private void UpdateData()
		{
			
			try
			{
                decimal curcember;
                curcember = this.ultraCurrencyEditor1.Value;

                decimal starting;
                starting = Convert.ToDecimal(textBox1.Text);
                decimal ending;
                ending = Convert.ToDecimal(textBox2.Text);
                // Shifts the passed starting balance by the editor's value. With the editor at
                // 1000, starting at 800 and ending at 1500, the result is 1000 − 800 + 1500 =
                // 1700, which goes into textBox1.
                starting = curcember - starting + ending;
                textBox1.Text = Convert.ToString(starting);

                this.ultraCurrencyEditor1.Value = curcember;
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;
                OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(this.ConnectionString);

                myConn.Open();
				//Create data adapter and update command
				OleDbDataAdapter myViewDataAdapter = new OleDbDataAdapter("SELECT accountID, accountNumber,accountName,accountGroup,bankName,bankNumber,startingBalance,accountCurrency,comment, FROM accounts",myConn);
				// Finds the account by accountID alone. All eight other columns are overwritten
				// with the form's values, whether they changed or not.
				myViewDataAdapter.UpdateCommand = new OleDbCommand("UPDATE accounts SET accountNumber = @accountNumber,accountName=@accountName,accountGroup = @accountGroup,bankName = @bankName,bankNumber = @bankNumber,startingBalance = @startingBalance,accountCurrency = @accountCurrency,comment = @comment WHERE accountID = @accountID",myConn);
						
				//Configure the parameters
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@accountNumber",OleDbType.Integer,4,"accountNumber"));
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar ,50, "accountName"));
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar,30, "accountGroup"));
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@bankName", OleDbType.VarWChar,50, "bankName"));
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@bankNumber", OleDbType.VarWChar,15, "bankNumber"));				
                myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@startingBalance",OleDbType.Double,15, "startingBalance"));				
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@accountCurrency",OleDbType.VarWChar,15, "accountCurrency"));
				myViewDataAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@Comment",OleDbType.Variant,255, "Comment"));
				myViewDataAdapter.UpdateCommand.Parameters["@accountNumber"].Value = txtaccountnumber.Text;
				myViewDataAdapter.UpdateCommand.Parameters["@accountName"].Value = txtaccountname.Text;
				myViewDataAdapter.UpdateCommand.Parameters["@accountGroup"].Value = comboBoxgroup.Text;
				// Keeps the text before the first comma, trimmed, so Alpha, 12, 345 saves Alpha. A
				// name typed without commas is saved whole.
				myViewDataAdapter.UpdateCommand.Parameters["@bankName"].Value = comboBoxBankname.Text.Split(',')[0].Trim();
				// The bank number was split from the bank item together with its leading space,
				// which Trim removes.
				myViewDataAdapter.UpdateCommand.Parameters["@bankNumber"].Value = txtBanknumber.Text.Trim();
				myViewDataAdapter.UpdateCommand.Parameters["@startingBalance"].Value = this.ultraCurrencyEditor1.Value;
                myViewDataAdapter.UpdateCommand.Parameters["@accountCurrency"].Value = comboBox_currency.Text;

                

				myViewDataAdapter.UpdateCommand.Parameters["@comment"].Value = txtcomment.Text;

				//Define the where clause and update the original values rather than the current Values if they differ
				//as a result of any validation that may have occured.

				OleDbParameter OB = myViewDataAdapter.UpdateCommand.Parameters.Add("@accountID",OleDbType.Integer);
				OB.Value = txtAccountID.Text;
				OB.SourceColumn = "accountID";
				OB.SourceVersion = DataRowVersion.Original;
				//Execute the update command
				myViewDataAdapter.UpdateCommand.ExecuteNonQuery();
				myConn.Close();
			}
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Passes dsDataSet to bohouses.Savehouses under a wait cursor. Errors are shown by type
        /// only and logged, not rethrown.
        /// </summary>
        private void SaveData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.bohouses.Savehouses(this.dsDataSet);

            }
            catch (Exception error)
            {
                MessageBox.Show("While saving the record(s) a " + "'" + error.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// OK handler. It validates, saves the account row, converts the related amounts if the
		/// currency changed, confirms, and closes. If validation fails, the form stays open with
		/// errorMessage showing.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
                bool validated = ValidateForm();
                // UpdateData shows and logs a failed save, then rethrows, so the dialog stays open.
                if (validated)
                {
                    // Update the data
                    UpdateData();
                    // Only a saved currency change converts the transactions and deposits, from
                    // the stored currency to the saved one.
                    if (txtDisplayName.Text != startCurrency)
                    {
                        // Rebinds txtDisplayName and txtRates to the stored currency, so the
                        // conversions below use its rate as the from rate. Both conversions read
                        // the new currency from comboBox_currency.SelectedValue.
                        GetSymbolName(startCurrency);
                        ChangeCurrencyInTrans();
                        // Runs after ChangeCurrencyInTrans while txtRates still holds the stored
                        // currency's rate. GetTheShekel, called inside either method, changes only
                        // txtShekel.
                        ChangeCurrencyInDeosite();
                    }
                    MessageBox.Show(LocRM.GetString("String_Message_saveDATA"), messeage_nameProgram.ToString());
                    this.Close();

                }
			}
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.GetType().ToString() + "'" + error.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
		}

        /// <summary>
        /// Fills the bank number and account number from the picked item's joined text. Splitting
        /// Alpha, 12, 345 on commas gives Alpha, ' 12' and ' 345', so both boxes get their part
        /// with its leading space. Text with fewer than two commas throws IndexOutOfRangeException,
        /// which is shown and logged.
        /// </summary>
        private void comboBoxBankname_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string[] tkz;
                string szBuf;
                szBuf = comboBoxBankname.Text;
                char[] delimiterChar = { ',' };

                tkz = szBuf.Split(delimiterChar);
                txtBanknumber.Text = tkz[1];
                txtaccountnumber.Text = tkz[2];
            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.GetType().ToString() + "'" + error.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs both validators before testing either result, so each field's error icon is set
        /// even when the other field also fails. It then lists the failing fields' messages in
        /// errorMessage, account name first.
        /// </summary>
        private bool ValidateForm()
        {
            bool valid = true;

            bool CurrencyValid = ValidateCurrency();
            bool AccountNameValid = ValidateAccountName();


            if ((CurrencyValid != false) && (AccountNameValid != false))
            {
                valid = true;
            }
            else
            {
                valid = false;

                // Cleared first so that messages from an earlier OK press do not pile up.
                errorMessage.Text = "";
                errorMessage.Visible = true;

                if (!AccountNameValid)
                {
                    errorMessage.Text = errorMessage.Text + error_AccountName.GetError(txtaccountname) + "\n";
                }

                if (!CurrencyValid)
                {
                    errorMessage.Text = errorMessage.Text + error_currency.GetError(comboBox_currency) + "\n";
                }
            }
            return valid;
        }

        /// <summary>
        /// Validating handler that only sets or clears the error icon. e.Cancel is never set, so
        /// focus can leave an empty currency box.
        /// </summary>
        private void txtcurrency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateCurrency();
        }

        /// <summary>
        /// Only empty text fails. Any other text passes, even a name that is not in the currency
        /// list.
        /// </summary>
        private bool ValidateCurrency()
        {
            bool valid = true;
            if (comboBox_currency.Text == "")
            {
                error_currency.SetError(
                 comboBox_currency, LocRM.GetString("String_Validate_empty_Currency"));
                valid = false;
            }
            else
            {
                // A pass hides errorMessage as a whole, even if it still lists the other field's
                // error.
                errorMessage.Visible = false;
                error_currency.SetError(comboBox_currency, "");
            }
            return valid;
        }

        /// <summary>
        /// Same pattern as txtcurrency_Validating, applied to the account name.
        /// </summary>
        private void txtaccountname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateAccountName();
        }

        private bool ValidateAccountName()
        {
            bool valid = true;
            // Only the empty string fails, so a name made only of spaces passes.
            if (txtaccountname.Text == "")
            {
                error_AccountName.SetError(
                 txtaccountname, LocRM.GetString("String_Validate_empty_AccountName"));
                valid = false;
            }
            else
            {
                errorMessage.Visible = false;
                error_AccountName.SetError(txtaccountname, "");
            }
            return valid;
        }

        private void comboBoxcurrency_Enter(object sender, EventArgs e)
        {
            // The currency list is reloaded each time the box gets focus. Setting DataSource
            // replaces all its items and selects the first, so the shown currency is put back.
            LoadDataCurrencyName();
        }

        /// <summary>
        /// Loads every globalcurrency name into comboBox_currency while keeping the text that was
        /// showing.
        /// </summary>
        private void LoadDataCurrencyName()
        {
            try
            {
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;

                OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(this.ConnectionString);

                myConn.Open();
                strQuery = @"SELECT currencyName FROM globalcurrency";

                OleDbDataAdapter myViewDataAdapter = new OleDbDataAdapter(strQuery, myConn);

                OleDbCommand myViewSelectCommand = new OleDbCommand();

                myViewSelectCommand = null;
                myViewSelectCommand = new OleDbCommand(strQuery, myConn);
                myViewSelectCommand.CommandType = CommandType.Text;

                myViewDataAdapter.SelectCommand = myViewSelectCommand;

                DataSet myDataSet = new DataSet("globalcurrency");

                myViewDataAdapter.Fill(myDataSet, "globalcurrency");

                DataTable dt;
                dt = myDataSet.Tables["globalcurrency"];
                DataView dv;
                dv = dt.DefaultView;
                string currency = this.comboBox_currency.Text;
                this.comboBox_currency.DataSource = dt;
                this.comboBox_currency.Text = currency;

                myConn.Close();


            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "/n" + "Call to Administrator ", messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks up the globalcurrency row named str and binds txtDisplayName to its currencyName
        /// and txtRates to its exchange_rate. The old bindings are cleared first, because adding a
        /// second Text binding to the same control throws.
        /// </summary>
        private void GetSymbolName(string str)
        {
            try
            {
                txtDisplayName.DataBindings.Clear();
                txtRates.DataBindings.Clear();
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;


                //Open the connection, create the query string, pass it to the data adapter, and fill the data set.
                OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
                myConn.Open();
                strQuery = @"SELECT SymbolName,exchange_rate,currencyName
						   FROM globalcurrency
						   WHERE currencyName = @currencyName";

                OleDbDataAdapter myViewDataAdapter = new OleDbDataAdapter(strQuery, myConn);

                //Specify the select query for the data adapter
                OleDbCommand myViewSelectCommand = new OleDbCommand();
                myViewSelectCommand = null;
                myViewSelectCommand = new OleDbCommand(strQuery, myConn);
                myViewSelectCommand.CommandType = CommandType.Text;
                myViewSelectCommand.Parameters.Add(new OleDbParameter("@currencyName", OleDbType.VarWChar, 50, "currencyName"));
                myViewSelectCommand.Parameters["@currencyName"].Value = str ;;
                myViewDataAdapter.SelectCommand = myViewSelectCommand;
                DataSet myDataSet = new DataSet("globalcurrency");
                myViewDataAdapter.Fill(myDataSet, "globalcurrency");
                //bind the textboxes
                DataView dvView;
                DataTable dtView = myDataSet.Tables["globalcurrency"];
                dvView = dtView.DefaultView;
                this.txtDisplayName.DataBindings.Add("Text", dvView, "currencyName");
                this.txtRates.DataBindings.Add("Text", dvView, "exchange_rate");
                //Closing the connection
                myConn.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "/n" + "Call to Administrator ", messeage_nameProgram.ToString());

                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup as GetSymbolName, but it binds only exchange_rate into txtShekel. This
        /// leaves the rate of the target currency beside the from rate in txtRates.
        /// </summary>
        private void GetTheShekel(string str1)
        {
            try
            {
                txtShekel.DataBindings.Clear();
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;


                //Open the connection, create the query string, pass it to the data adapter, and fill the data set.
                OleDbConnection myConn = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
                myConn.Open();
                strQuery = @"SELECT SymbolName,exchange_rate,currencyName
						   FROM globalcurrency
						   WHERE currencyName = @currencyName";

                OleDbDataAdapter myViewDataAdapter = new OleDbDataAdapter(strQuery, myConn);

                //Specify the select query for the data adapter
                OleDbCommand myViewSelectCommand = new OleDbCommand();
                myViewSelectCommand = null;
                myViewSelectCommand = new OleDbCommand(strQuery, myConn);
                myViewSelectCommand.CommandType = CommandType.Text;
                myViewSelectCommand.Parameters.Add(new OleDbParameter("@currencyName", OleDbType.VarWChar, 50, "currencyName"));
                myViewSelectCommand.Parameters["@currencyName"].Value = str1; ;
                myViewDataAdapter.SelectCommand = myViewSelectCommand;
                DataSet myDataSet = new DataSet("globalcurrency");
                myViewDataAdapter.Fill(myDataSet, "globalcurrency");
                //bind the textboxes
                DataView dvView;
                DataTable dtView = myDataSet.Tables["globalcurrency"];
                dvView = dtView.DefaultView;
                this.txtShekel.DataBindings.Add("Text", dvView, "exchange_rate");
                //Closing the connection
                myConn.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "/n" + "Call to Administrator ", messeage_nameProgram.ToString());

                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
      
        private void comboBoxcurrency_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts sumtransaction in each trans row whose accountName and accountGroup equal the
        /// form's current name and group, that is, as just saved. The conversion goes from the
        /// currency in txtDisplayName and txtRates to comboBox_currency.SelectedValue. The whole
        /// table is read, changed in memory, and written back by the adapter.
        /// </summary>
        private void ChangeCurrencyInTrans()
        {
            try
            {
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;
                OleDbConnection myConnection = new OleDbConnection(this.ConnectionString);
                string mySelectQuery = "SELECT * FROM trans";
                OleDbDataAdapter myCommand = new OleDbDataAdapter();
                myCommand.SelectCommand = new OleDbCommand(mySelectQuery, myConnection);
                // The builder derives the UPDATE that myCommand.Update runs from SELECT *, which
                // requires the table to have a primary key.
                OleDbCommandBuilder myOleDbCommandBuilder =
                       new OleDbCommandBuilder(myCommand);

                DataSet dsDataSet = new DataSet();
                // Fill and Update open and close the connection themselves, so this method never
                // opens it.
                myCommand.Fill(dsDataSet, "trans");

                DataTable dtNames = dsDataSet.Tables["trans"];
                DataRow drowNew;
                drowNew = dtNames.NewRow();

                foreach (DataRow rw in dtNames.Rows)
                {
                    // Rows are matched by name and group, not by account ID, and each comparison
                    // is exact and case-sensitive.
                    if ((rw["accountName"].ToString() == txtaccountname.Text) && (rw["accountGroup"].ToString() == comboBoxgroup.Text))
                    {
                        // When the currency is the same, the sum is written back as text, so its
                        // value does not change.
                        if (txtDisplayName.Text == comboBox_currency.SelectedValue.ToString())
                        {
                            rw["sumtransaction"] = rw["sumtransaction"].ToString(); 
                        }
                        else
                        {

                            // Converting into he-IL multiplies by the from rate alone, so 200 at
                            // rate 3.5 becomes 700.
                            if (comboBox_currency.SelectedValue.ToString() == "he-IL")
                            {
                                rw["sumtransaction"] = Convert.ToDecimal(rw["sumtransaction"]) * Convert.ToDecimal(txtRates.Text);
                            }
                            else
                            {
                                // The rate query runs again for each matching row, each time for
                                // the same currency. The sum becomes sum × from rate / to rate,
                                // for example 200 × 3.5 / 4.0 = 175.
                                GetTheShekel(comboBox_currency.SelectedValue.ToString());
                                rw["sumtransaction"] = Convert.ToDecimal(rw["sumtransaction"]) * Convert.ToDecimal(txtRates.Text) / Convert.ToDecimal(txtShekel.Text);
                            }
                        }
                    }
                }
                // Sends back only the rows assigned above; every other row is left as it was.
                myCommand.Update(dsDataSet, "trans"); 
            }
            catch (Exception error)
            {
                // Errors are not rethrown, so btnOK_Click still runs the deposit conversion, shows
                // the saved message and closes.
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }//ChangeCurrencyInTrans

        /// <summary>
        /// Applies the same conversion as ChangeCurrencyInTrans to this account's futureDeposite
        /// rows. It also sets accountCurrency on each matched row to the new currency, which the
        /// trans rows do not get.
        /// </summary>
        private void ChangeCurrencyInDeosite()
        {
            try
            {
                ConnectionString = WindowsApplication2.Program.AccessConnectionString;
                OleDbConnection myConnection = new OleDbConnection(this.ConnectionString);
                string mySelectQuery = "SELECT * FROM futureDeposite";
                OleDbDataAdapter myCommand = new OleDbDataAdapter();
                myCommand.SelectCommand = new OleDbCommand(mySelectQuery, myConnection);
                OleDbCommandBuilder myOleDbCommandBuilder =
                       new OleDbCommandBuilder(myCommand);

                DataSet dsDataSet = new DataSet();
                myCommand.Fill(dsDataSet, "futureDeposite");

                DataTable dtNames = dsDataSet.Tables["futureDeposite"];
                DataRow drowNew;
                drowNew = dtNames.NewRow();

                foreach (DataRow rw in dtNames.Rows)
                {
                    if ((rw["accountName"].ToString() == txtaccountname.Text) && (rw["accountGroup"].ToString() == comboBoxgroup.Text))
                    {
                        // Set before the amount is converted; the adapter writes both changes in
                        // the single Update below.
                        rw["accountCurrency"] = comboBox_currency.SelectedValue.ToString();

                        if (txtDisplayName.Text == comboBox_currency.SelectedValue.ToString())
                        {
                            rw["sumtransaction"] = rw["sumtransaction"].ToString();
                        }
                        else
                        {

                            if (comboBox_currency.SelectedValue.ToString() == "he-IL")
                            {
                                rw["sumtransaction"] = Convert.ToDecimal(rw["sumtransaction"]) * Convert.ToDecimal(txtRates.Text);
                            }
                            else
                            {
                                GetTheShekel(comboBox_currency.SelectedValue.ToString());
                                rw["sumtransaction"] = Convert.ToDecimal(rw["sumtransaction"]) * Convert.ToDecimal(txtRates.Text) / Convert.ToDecimal(txtShekel.Text);
                            }
                        }
                    }
                }
                myCommand.Update(dsDataSet, "futureDeposite");
            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "' occured.", messeage_nameProgram.ToString());

                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }//ChangeCurrencyInDeosite

        private void comboBox_currency_TextUpdate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts the shown starting balance as soon as a currency is picked, using
        /// txtDisplayName and txtRates as the previous currency and its rate.
        /// SelectionChangeCommitted fires only for picks the user makes, not when code changes the
        /// selection, so the reload in LoadDataCurrencyName does not trigger a conversion.
        /// </summary>
        private void comboBox_currency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Picking the same currency again leaves the balance as it is.
                if (txtDisplayName.Text == comboBox_currency.SelectedValue.ToString())
                {
                    ultraCurrencyEditor1.Value = Convert.ToDecimal(ultraCurrencyEditor1.Value);
                }
                else
                {

                    if (comboBox_currency.SelectedValue.ToString() == "he-IL")
                    {
                        // Converting into he-IL multiplies the balance by the previous rate only,
                        // so 100 at 3.5 becomes 350.
                        ultraCurrencyEditor1.Value = Convert.ToDecimal(ultraCurrencyEditor1.Value) * Convert.ToDecimal(txtRates.Text);
                    }
                    else
                    {
                        GetTheShekel(comboBox_currency.SelectedValue.ToString());
                        // Converts the balance from the currency picked before into the one
                        // just picked. txtRates holds the old currency's exchange_rate and
                        // txtShekel holds the new one's. For example, 100 × 3.5 / 4.0 = 87.5.
                        // GetTheShekel must run first because it rebinds txtShekel to the new
                        // currency.
                        ultraCurrencyEditor1.Value = Convert.ToDecimal(ultraCurrencyEditor1.Value) * Convert.ToDecimal(txtRates.Text) / Convert.ToDecimal(txtShekel.Text);
                    }
                }
                // The picked currency is the "from" one of the next pick. The transactions and
                // deposits are converted only when OK saves the account.
                GetSymbolName(comboBox_currency.SelectedValue.ToString());
            }
            catch (Exception error)
            {
                MessageBox.Show("While loading the record(s) a " + "'" + error.Message.ToString() + "/n" + "Call to Administrator ", messeage_nameProgram.ToString());

                mdifunc objTolog = new mdifunc();
                objTolog.SaveToLog("##########  Message  ##########" + "\r\n" + error.Message.ToString() + "\r\n" + "########## StackTrace ##########" + "\r\n" + error.StackTrace.ToString() + "\r\n" + "########## End Error ##########" + "\r\n\r\n");
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // Runs after the finally, so it also runs after a failed conversion. The picked
            // currency name serves as the culture for the editor's number format.
            IFormatProvider _formatter = System.Globalization.CultureInfo.CreateSpecificCulture(comboBox_currency.SelectedValue.ToString());
            this.ultraCurrencyEditor1.FormatProvider = _formatter;
        }

        private void comboBox_currency_Click(object sender, EventArgs e)
        {

        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the components container, which owns both error providers, then disposes
			// the base form.
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the content of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.comboBoxBankname = new System.Windows.Forms.ComboBox();
            this.comboBoxgroup = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.txtaccountname = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtaccountnumber = new System.Windows.Forms.TextBox();
            this.txtAccountID = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelcurrency = new System.Windows.Forms.Label();
            this.labelgroup = new System.Windows.Forms.Label();
            this.labelcomment = new System.Windows.Forms.Label();
            this.labelstartingcount = new System.Windows.Forms.Label();
            this.labelaccountname = new System.Windows.Forms.Label();
            this.labelBankname = new System.Windows.Forms.Label();
            this.labelaccountnumber = new System.Windows.Forms.Label();
            this.labelBanknumber = new System.Windows.Forms.Label();
            this.txtBanknumber = new System.Windows.Forms.TextBox();
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.error_AccountName = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboBox_currency = new System.Windows.Forms.ComboBox();
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.txtRates = new System.Windows.Forms.TextBox();
            this.txtDisplayName = new System.Windows.Forms.TextBox();
            this.txtShekel = new System.Windows.Forms.TextBox();
            this.error_currency = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_currency)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxBankname
            // 
            this.comboBoxBankname.DisplayMember = "Expr1";
            this.comboBoxBankname.FormattingEnabled = true;
            this.comboBoxBankname.Location = new System.Drawing.Point(194, 172);
            this.comboBoxBankname.Name = "comboBoxBankname";
            this.comboBoxBankname.Size = new System.Drawing.Size(192, 23);
            this.comboBoxBankname.TabIndex = 4;
            this.comboBoxBankname.ValueMember = "bankName";
            this.comboBoxBankname.SelectedValueChanged += new System.EventHandler(this.comboBoxBankname_SelectedValueChanged);
            // 
            // comboBoxgroup
            // 
            this.comboBoxgroup.DisplayMember = "groupName";
            this.comboBoxgroup.FormattingEnabled = true;
            this.comboBoxgroup.Location = new System.Drawing.Point(194, 121);
            this.comboBoxgroup.Name = "comboBoxgroup";
            this.comboBoxgroup.Size = new System.Drawing.Size(192, 23);
            this.comboBoxgroup.TabIndex = 3;
            this.comboBoxgroup.ValueMember = "groupName";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 421);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "ביטול";
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Location = new System.Drawing.Point(428, 421);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(71, 27);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = "עזרה";
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(194, 303);
            this.txtcomment.Multiline = true;
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(305, 84);
            this.txtcomment.TabIndex = 7;
            // 
            // txtaccountname
            // 
            this.txtaccountname.Location = new System.Drawing.Point(194, 80);
            this.txtaccountname.Name = "txtaccountname";
            this.txtaccountname.Size = new System.Drawing.Size(192, 22);
            this.txtaccountname.TabIndex = 2;
            this.txtaccountname.Validating += new System.ComponentModel.CancelEventHandler(this.txtaccountname_Validating);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(194, 421);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 27);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "אישור";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtaccountnumber
            // 
            this.txtaccountnumber.Location = new System.Drawing.Point(496, 213);
            this.txtaccountnumber.Name = "txtaccountnumber";
            this.txtaccountnumber.ReadOnly = true;
            this.txtaccountnumber.Size = new System.Drawing.Size(130, 22);
            this.txtaccountnumber.TabIndex = 76;
            this.txtaccountnumber.TabStop = false;
            this.txtaccountnumber.Text = "0";
            // 
            // txtAccountID
            // 
            this.txtAccountID.Location = new System.Drawing.Point(309, 321);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Size = new System.Drawing.Size(116, 22);
            this.txtAccountID.TabIndex = 56;
            this.txtAccountID.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(309, 351);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(116, 22);
            this.textBox1.TabIndex = 57;
            this.textBox1.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(309, 351);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(116, 22);
            this.textBox2.TabIndex = 58;
            this.textBox2.TabStop = false;
            // 
            // labelcurrency
            // 
            this.labelcurrency.AutoSize = true;
            this.labelcurrency.Location = new System.Drawing.Point(28, 263);
            this.labelcurrency.Name = "labelcurrency";
            this.labelcurrency.Size = new System.Drawing.Size(38, 16);
            this.labelcurrency.TabIndex = 65;
            this.labelcurrency.Text = "מטבע";
            this.labelcurrency.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelgroup
            // 
            this.labelgroup.AutoSize = true;
            this.labelgroup.Location = new System.Drawing.Point(28, 127);
            this.labelgroup.Name = "labelgroup";
            this.labelgroup.Size = new System.Drawing.Size(57, 16);
            this.labelgroup.TabIndex = 64;
            this.labelgroup.Text = "סוג חשבון";
            this.labelgroup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelcomment
            // 
            this.labelcomment.AutoSize = true;
            this.labelcomment.Location = new System.Drawing.Point(28, 306);
            this.labelcomment.Name = "labelcomment";
            this.labelcomment.Size = new System.Drawing.Size(38, 16);
            this.labelcomment.TabIndex = 63;
            this.labelcomment.Text = "הערה";
            this.labelcomment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelstartingcount
            // 
            this.labelstartingcount.AutoSize = true;
            this.labelstartingcount.Location = new System.Drawing.Point(28, 215);
            this.labelstartingcount.Name = "labelstartingcount";
            this.labelstartingcount.Size = new System.Drawing.Size(72, 16);
            this.labelstartingcount.TabIndex = 62;
            this.labelstartingcount.Text = "יתרת פתיחה";
            this.labelstartingcount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelaccountname
            // 
            this.labelaccountname.AutoSize = true;
            this.labelaccountname.Location = new System.Drawing.Point(28, 83);
            this.labelaccountname.Name = "labelaccountname";
            this.labelaccountname.Size = new System.Drawing.Size(59, 16);
            this.labelaccountname.TabIndex = 61;
            this.labelaccountname.Text = "שם חשבון";
            this.labelaccountname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelBankname
            // 
            this.labelBankname.AutoSize = true;
            this.labelBankname.Location = new System.Drawing.Point(28, 172);
            this.labelBankname.Name = "labelBankname";
            this.labelBankname.Size = new System.Drawing.Size(56, 16);
            this.labelBankname.TabIndex = 60;
            this.labelBankname.Text = "שם הבנק";
            this.labelBankname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelaccountnumber
            // 
            this.labelaccountnumber.AutoSize = true;
            this.labelaccountnumber.Location = new System.Drawing.Point(396, 213);
            this.labelaccountnumber.Name = "labelaccountnumber";
            this.labelaccountnumber.Size = new System.Drawing.Size(59, 16);
            this.labelaccountnumber.TabIndex = 59;
            this.labelaccountnumber.Text = "מס\' חשבון";
            this.labelaccountnumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelBanknumber
            // 
            this.labelBanknumber.AutoSize = true;
            this.labelBanknumber.Location = new System.Drawing.Point(396, 172);
            this.labelBanknumber.Name = "labelBanknumber";
            this.labelBanknumber.Size = new System.Drawing.Size(48, 16);
            this.labelBanknumber.TabIndex = 67;
            this.labelBanknumber.Text = "מס\' בנק";
            this.labelBanknumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBanknumber
            // 
            this.txtBanknumber.Location = new System.Drawing.Point(496, 173);
            this.txtBanknumber.Name = "txtBanknumber";
            this.txtBanknumber.ReadOnly = true;
            this.txtBanknumber.Size = new System.Drawing.Size(130, 22);
            this.txtBanknumber.TabIndex = 66;
            this.txtBanknumber.TabStop = false;
            this.txtBanknumber.Text = "0";
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(455, 14);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 77;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // error_AccountName
            // 
            this.error_AccountName.ContainerControl = this;
            this.error_AccountName.RightToLeft = true;
            // 
            // comboBox_currency
            // 
            this.comboBox_currency.DisplayMember = "currencyName";
            this.comboBox_currency.FormattingEnabled = true;
            this.comboBox_currency.Location = new System.Drawing.Point(194, 260);
            this.comboBox_currency.Name = "comboBox_currency";
            this.comboBox_currency.Size = new System.Drawing.Size(192, 23);
            this.comboBox_currency.TabIndex = 80;
            this.comboBox_currency.ValueMember = "currencyName";
            this.comboBox_currency.Validating += new System.ComponentModel.CancelEventHandler(this.txtcurrency_Validating);
            this.comboBox_currency.SelectionChangeCommitted += new System.EventHandler(this.comboBox_currency_SelectionChangeCommitted);
            this.comboBox_currency.Enter += new System.EventHandler(this.comboBoxcurrency_Enter);
            this.comboBox_currency.SelectedValueChanged += new System.EventHandler(this.comboBoxcurrency_SelectedValueChanged);
            this.comboBox_currency.TextUpdate += new System.EventHandler(this.comboBox_currency_TextUpdate);
            // 
            // ultraCurrencyEditor1
            // 
            this.ultraCurrencyEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraCurrencyEditor1.FormatProvider = new System.Globalization.CultureInfo("he-IL");
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(194, 213);
            this.ultraCurrencyEditor1.MaskInput = "{currency:+9.2:c}";
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.PromptChar = ' ';
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(192, 23);
            this.ultraCurrencyEditor1.TabIndex = 81;
            // 
            // txtRates
            // 
            this.txtRates.Location = new System.Drawing.Point(215, 323);
            this.txtRates.Name = "txtRates";
            this.txtRates.Size = new System.Drawing.Size(100, 22);
            this.txtRates.TabIndex = 82;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(215, 336);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(100, 22);
            this.txtDisplayName.TabIndex = 83;
            // 
            // txtShekel
            // 
            this.txtShekel.Location = new System.Drawing.Point(325, 336);
            this.txtShekel.Name = "txtShekel";
            this.txtShekel.Size = new System.Drawing.Size(100, 22);
            this.txtShekel.TabIndex = 84;
            // 
            // error_currency
            // 
            this.error_currency.ContainerControl = this;
            this.error_currency.RightToLeft = true;
            // 
            // EditAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(685, 550);
            this.Controls.Add(this.ultraCurrencyEditor1);
            this.Controls.Add(this.comboBox_currency);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.labelBanknumber);
            this.Controls.Add(this.txtBanknumber);
            this.Controls.Add(this.labelcurrency);
            this.Controls.Add(this.labelgroup);
            this.Controls.Add(this.labelcomment);
            this.Controls.Add(this.labelstartingcount);
            this.Controls.Add(this.labelaccountname);
            this.Controls.Add(this.labelBankname);
            this.Controls.Add(this.labelaccountnumber);
            this.Controls.Add(this.comboBoxBankname);
            this.Controls.Add(this.comboBoxgroup);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.txtaccountname);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtaccountnumber);
            this.Controls.Add(this.txtRates);
            this.Controls.Add(this.txtShekel);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txtAccountID);
            this.Name = "EditAccount";
            this.RightToLeftLayout = true;
            this.Text = "Edit Account";
            this.Load += new System.EventHandler(this.EditAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_currency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
