/*
 * Records one new account transaction in a local database and can also add a dated reminder for
 * it. Before the form is shown, the caller fills the account name, group and currency through the
 * Param properties. Load reads those values, localises the captions, fills the payee and category
 * lists and sets the amount editor's number format from the currency text. Choosing a category
 * reloads its sub-categories. Choosing an account splits its "name-group" text and looks up the
 * account's currency. OK validates the form, inserts one row into trans, optionally saves an
 * appointment to a file, and closes the form only if the insert went through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MultiTier.Example.Business;
using MultiTier.Common;


namespace WindowsApplication2.Transaction
{

	/// <summary>
	/// Dialog form built on Form_Example. The list loaders, the validators and InsertData all read
	/// control values directly; no model object sits between the controls and the SQL.
	/// </summary>
	public class NewTransaction : Form_Example
	{
		/// <summary>
		/// Holds the payee DataSet returned by bohouses. The other loaders declare locals with the
		/// same name, so this field only ever holds payee data.
		/// </summary>
		DataSet dsDataSet;

		/// <summary>
		/// Created in Load from the connection string. LoadComboPayee reads through it, so it must
		/// be created before LoadComboPayee is called.
		/// </summary>
		houses bohouses;

		/// <summary>
		/// Every loader reassigns this from Program.AccessConnectionString before opening a
		/// connection, so a value set from outside is replaced on the first load.
		/// </summary>
		private String strConnection;
		private MultiTier.Common.DataProvider enuDataProvider;

		public System.String ConnectionString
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
		/// Write-only. It must be set before Load runs, because Load builds the account combo's
		/// text from txtAccountName and txtAccountGroup.
		/// </summary>
		public string ParamAccountName{
			set {
				txtAccountName.Text= value;
			}
		}


		/// <summary>
		/// The value is later passed to CultureInfo.CreateSpecificCulture, so it must be a culture
		/// name rather than a currency symbol; an unknown name makes Load's handler report the
		/// error.
		/// </summary>
		public string Paramacurrency{
			set {
				txtCurrency.Text= value;
			}
		}


		/// <summary>
		/// Fills both group boxes. Only txtAccountGroup is overwritten later, when the account
		/// selection changes; txtAccountGroup2 keeps the value passed in.
		/// </summary>
		public string ParamAccountGroup
		{
			set
			{
				txtAccountGroup.Text = value;
				txtAccountGroup2.Text =     txtAccountGroup.Text;

			}
		}

		/// <summary>
		/// Shared scratch field: each loader and InsertData overwrite it just before they build
		/// their command.
		/// </summary>
		private string strQuery="";

		/// <summary>
		/// Localised captions and messages come from the HouseKeeper resource set. The lookup uses
		/// the thread UI culture that the constructor sets.
		/// </summary>
		private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(NewTransaction).Assembly);

		public NewTransaction()
		{
			try
			{
				// The UI culture is set before InitializeComponent so that the designer-built
				// controls and later resource lookups use Program.CurrentLanguage.
				System.Threading.Thread.CurrentThread.CurrentUICulture =new System.Globalization.CultureInfo( Program.CurrentLanguage);
				// The culture's right-to-left flag is turned into text and back into a bool; the
				// result is the same as reading IsRightToLeft directly.
				string istrue=System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
				if(Convert.ToBoolean(istrue)==true)

					this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
			}
			catch (Exception ex)
			{
				// The caption is still empty here, because Load has not yet filled
				// messeage_nameProgram. Every catch block in this form shows a message and writes
				// the message and stack trace through mdifunc.SaveToLog.
				MessageBox.Show("While loading the record(s) a '" +ex.GetType().ToString()+"'"+ ex.Message.ToString(),messeage_nameProgram.ToString());

				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private System.Windows.Forms.Label labelsumtransaction;
		private System.Windows.Forms.Label labeldateone;
		private System.Windows.Forms.RadioButton radiodraw;
		private System.Windows.Forms.RadioButton radiodeposit;
		private System.Windows.Forms.ComboBox comboAccountName;
		
		private System.Windows.Forms.ComboBox comboPayeeName;
		private System.Windows.Forms.TextBox txtcomment;
		private System.Windows.Forms.Label labelaccountName;
		private System.Windows.Forms.Label labelpayeeName;
		private System.Windows.Forms.Label labelcategoryName;
		private System.Windows.Forms.Label labelcomment;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.TextBox txtAccountName;
        private System.Data.OleDb.OleDbCommand cmInsert;
		/// <summary>
		/// Set to false at the start of InsertData and to true only after ExecuteNonQuery returns.
		/// btnOK_Click checks it to decide whether to close the form.
		/// </summary>
		private bool blnInserted;
        private System.Windows.Forms.ComboBox comboCategorySplit;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelcategorySplit;
		private System.Windows.Forms.ErrorProvider error_txtsumtransaction;
		private System.Windows.Forms.RichTextBox errorMessage;
		private System.Windows.Forms.ComboBox comboCategory;
		private System.Windows.Forms.TextBox txtAccountGroup2;
		private System.Windows.Forms.TextBox txtAccountGroup;
		private System.Windows.Forms.ErrorProvider error_AccountName;
		private System.Windows.Forms.ErrorProvider errorSum;
		private System.Windows.Forms.TextBox txtReference;
		private System.Windows.Forms.Label lblReference;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator ultraCalculator1;
		private System.Windows.Forms.CheckBox checkReminder;
		private System.Windows.Forms.TextBox txtCurrency;
		private System.ComponentModel.IContainer components ;

		/// <summary>
		/// Caption for every message box; Load fills it from the resources.
		/// </summary>
		string messeage_nameProgram="";
		private void NewTransaction_Load(object sender, System.EventArgs e)
		{
			
			// useUserOverride is false, so dates and numbers follow the language's default formats
			// rather than the user's regional overrides. Both ToShortDateString here and
			// Convert.ToDateTime in InsertData depend on this.
			System.Threading.Thread.CurrentThread.CurrentCulture =new System.Globalization.CultureInfo( Program.CurrentLanguage,false);

			try
			{
				btnOK.Text = LocRM.GetString("String_button_OK");
				btnCancel.Text = LocRM.GetString("String_button_Cancel");
				btnHelp.Text = LocRM.GetString("String_button_Help");
				this.Text =LocRM.GetString("String_caption_NewTransaction");
				checkReminder.Text =LocRM.GetString("String_Remember");


		

				messeage_nameProgram =LocRM.GetString("String_Message_Name_Program");
				labelaccountName.Text= LocRM.GetString("String_datagrid_accountName");
				labeldateone.Text= LocRM.GetString("String_datagrid_dateone");
				labelpayeeName.Text= LocRM.GetString("String_datagrid_payeeName");
				labelcategoryName.Text= LocRM.GetString("String_datagrid_categoryName");
				labelcategorySplit.Text = LocRM.GetString("String_datagrid_categorySplit");
				radiodeposit.Text= LocRM.GetString("String_datagrid_deposit");
				radiodraw.Text= LocRM.GetString("String_datagrid_draw");
				labelsumtransaction.Text= LocRM.GetString("String_datagrid_sumtransaction");
				labelcomment.Text =LocRM.GetString("String_datagrid_Comment");
				lblReference.Text =LocRM.GetString("String_datagrid_Reference");



				// The connection must be known before bohouses is built, and bohouses must exist
				// before LoadComboPayee runs.
				ConnectionString = Program.AccessConnectionString;
				bohouses  = new houses ( ConnectionString );

				//LoadCombo
				LoadComboPayee();
				// Binding the category table selects its first row, which raises
				// SelectedValueChanged and so also fills the sub-category list.
				LoadcomboCategory();




				// Produces the same "name-group" shape as the Expr1 column in
				// LoadComboAccountName. For example, "Savings" and "Home" give "Savings-Home".
				comboAccountName.Text= txtAccountName.Text +"-" +txtAccountGroup.Text;

			
				// The date is held as culture-formatted text; InsertData parses it back with
				// Convert.ToDateTime under the same culture.
				ultraCalendarCombo1.Text = DateTime.Today.Date.ToShortDateString(); 


				// The currency text passed in, for example "he-IL", chooses the symbol and
				// separators of the amount editor.
				System.IFormatProvider provider1 = System.Globalization.CultureInfo.CreateSpecificCulture(txtCurrency.Text);

				ultraCurrencyEditor1.FormatProvider = provider1;

			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" +ex.GetType().ToString()+"'"+ ex.Message.ToString(),messeage_nameProgram.ToString());

				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;

			}
		}


		/// <summary>
		/// Fills comboCategory with the distinct category names in alphabetical order. It opens its
		/// own connection and closes it after Fill.
		/// </summary>
		private void LoadcomboCategory( )
		{
			try
			{
			
				ConnectionString = Program.AccessConnectionString;

				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection( ConnectionString );

				conn.Open();

				strQuery = "SELECT DISTINCT categoryName FROM category ORDER BY categoryName";
				
				System.Data.OleDb.OleDbDataAdapter dataadapter = new  System.Data.OleDb.OleDbDataAdapter (strQuery,conn);
		
				System.Data.OleDb.OleDbCommand cmdSelect = new  System.Data.OleDb.OleDbCommand();
				cmdSelect = null;
		
				cmdSelect = new System.Data.OleDb.OleDbCommand (strQuery, conn);
						
				cmdSelect.CommandType = CommandType.Text;
			

				dataadapter.SelectCommand = cmdSelect;

			
				DataSet dsDataSet = new DataSet("category");
				dataadapter.Fill(dsDataSet,"category");

				DataTable category = dsDataSet.Tables["category"];
				DataView maindataview = category.DefaultView;
				// DisplayMember and ValueMember are both categoryName, so the combo's text is the
				// category name that the sub-category query and InsertData use.
				comboCategory.DataSource = category;

				conn.Close();
				
			}
				

			catch (Exception ex)
			{

				MessageBox.Show("While loading the record(s) a '"+ex.Message.ToString()+ "/nCall to Administrator " ,messeage_nameProgram.ToString());


				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}


		/// <summary>
		/// Payees come through the business object rather than a direct query. The "payee" table of
		/// the returned DataSet is bound, and payeeName is shown.
		/// </summary>
		private void LoadComboPayee( )
		{
			try
			{

				this.Cursor = Cursors.WaitCursor;
				// Clears any earlier bindings on the combo before it is bound again.
				comboPayeeName.DataBindings.Clear();

				dsDataSet = bohouses.Readhouses();
				
				comboPayeeName.DataSource = dsDataSet.Tables["payee"];
				
			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '"+ex.GetType().ToString()+"' occured.",messeage_nameProgram.ToString());

				mdifunc objmdifunc = new mdifunc();
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Fills comboCategorySplit with the sub-categories of whatever text comboCategory holds
		/// when it is called.
		/// </summary>
		private void LoadcomboCategorySpit()
		{
			try
			{
				
				ConnectionString = Program.AccessConnectionString;

				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection( ConnectionString );

				conn.Open();

				strQuery = "SELECT DISTINCT categoryName,categorySplit FROM category WHERE categoryName = @categoryName ORDER BY categorySplit";
				
				System.Data.OleDb.OleDbDataAdapter dataadapter = new  System.Data.OleDb.OleDbDataAdapter (strQuery,conn);
		
				System.Data.OleDb.OleDbCommand cmdSelect = new  System.Data.OleDb.OleDbCommand();
				cmdSelect = null;

			 cmdSelect = new System.Data.OleDb.OleDbCommand(strQuery, conn);
			  cmdSelect.CommandType = CommandType.Text;
			  // OleDb binds parameters by their order in the SQL, not by name, so this single
			  // parameter fills the single placeholder.
			  cmdSelect.Parameters.Add(new System.Data.OleDb.OleDbParameter("@categoryName", System.Data.OleDb.OleDbType.VarWChar , 50, "categoryName"));


			  // The text is read at call time; a category typed rather than picked is used as
			  // typed, and an unknown name yields an empty list.
			  cmdSelect.Parameters["@categoryName"].Value = comboCategory.Text;

				dataadapter.SelectCommand = cmdSelect;

			
				DataSet dsDataSet = new DataSet("category");
				dataadapter.Fill(dsDataSet,"category");

				DataTable category = dsDataSet.Tables["category"];
				DataView maindataview = category.DefaultView;
				comboCategorySplit.DataSource = category;
				conn.Close();
			}
				

			catch (Exception ex)
			{

				MessageBox.Show("While loading the record(s) a '"+ex.Message.ToString()+ "/nCall to Administrator " ,messeage_nameProgram.ToString());


				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// The account list is not loaded in Load; only comboAccountName_Click calls this method.
		/// </summary>
		private void LoadComboAccountName( )
		{
			try
			{

				
				ConnectionString = Program.AccessConnectionString;

				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection( ConnectionString );
				conn.Open();

				// Access's & operator joins name and group with '-', giving the Expr1 column that
				// the combo displays and that SelectedValueChanged later splits.
				strQuery = @"SELECT accountName & '-' & accountGroup AS Expr1 FROM accounts ORDER BY accountName";
				System.Data.OleDb.OleDbDataAdapter dataadapter = new  System.Data.OleDb.OleDbDataAdapter (strQuery,conn);
		
				System.Data.OleDb.OleDbCommand cmdSelect = new  System.Data.OleDb.OleDbCommand();
				cmdSelect = null;
		
				cmdSelect = new System.Data.OleDb.OleDbCommand (strQuery, conn);
						
				cmdSelect.CommandType = CommandType.Text;


				dataadapter.SelectCommand = cmdSelect;

			
				DataSet dsDataSet = new DataSet("accounts");
				dataadapter.Fill(dsDataSet,"accounts");

				DataTable accounts = dsDataSet.Tables["accounts"];
				DataView maindataview = accounts.DefaultView;
				comboAccountName.DataSource = accounts;
				conn.Close();
			}
				

			catch (Exception ex)
			{

				MessageBox.Show("While loading the record(s) a '"+ex.Message.ToString()+ "/nCall to Administrator " ,messeage_nameProgram.ToString());


				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		private void comboCategory_Enter(object sender, System.EventArgs e)
		{
			try
			{
				// Reloaded on every focus so that categories added since the dialog opened appear.
				// The reloaded list selects its first; the chosen category and sub-category are
				// put back.
				string category = comboCategory.Text, split = comboCategorySplit.Text;
				LoadcomboCategory();
				comboCategory.Text = category;
				comboCategorySplit.Text = split;
			}
			catch (Exception ex)
			{
				// Failures here are only logged, so focusing the combo never pops up a message.
				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Refreshes the sub-categories for the current category each time the combo gains focus,
		/// then restores the sub-category the user had.
		/// </summary>
		private void comboCategorySplit_Enter(object sender, System.EventArgs e)
		{
			string split = comboCategorySplit.Text;
			LoadcomboCategorySpit();
			comboCategorySplit.Text = split;
		}

		/// <summary>
		/// Writes one trans row from the control values. The parameters are added in the same order
		/// as the VALUES placeholders because OleDb matches them by position. Any exception is
		/// shown and logged here and does not reach btnOK_Click.
		/// </summary>
		private void InsertData()
		{
		
			try
			{			
			// Reset first, so a failure anywhere below leaves it false and btnOK_Click keeps the
			// form open.
			blnInserted = false;
			ConnectionString  = Program.AccessConnectionString;

			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection( ConnectionString );

			conn.Open();

			strQuery = @"INSERT INTO trans (accountName,accountGroup, payeeName, categoryName, categorySplit,deposit, draw,reference, sumtransaction,comment,dateone,depositID)
		                 VALUES (@accountName,@accountGroup,  @payeeName, @categoryName, @categorySplit,@deposit, @draw,@reference, @sumtransaction,@comment,@dateone,@depositID)";

		    // initializes a new instance of the OleDbCommand class 
			cmInsert = null;
			cmInsert =  new System.Data.OleDb.OleDbCommand( strQuery, conn );

			// i set the command type to text
			cmInsert.CommandType = CommandType.Text;

			// The lengths given to these parameters are the widths the provider may truncate or
			// pad to; the order here must stay in step with the column list above.
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@accountName", System.Data.OleDb.OleDbType.VarWChar , 50, "accountName"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@accountGroup", System.Data.OleDb.OleDbType.VarWChar , 50, "accountGroup"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@payeeName", System.Data.OleDb.OleDbType.VarWChar, 15, "payeeName"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@categoryName", System.Data.OleDb.OleDbType.VarWChar, 50, "categoryName"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@categorySplit", System.Data.OleDb.OleDbType.VarWChar, 50, "categorySplit"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@deposit", System.Data.OleDb.OleDbType.Boolean, 5, "deposit"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@draw", System.Data.OleDb.OleDbType.Boolean, 15, "draw"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@reference", System.Data.OleDb.OleDbType.VarWChar, 20, "reference"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@sumtransaction", System.Data.OleDb.OleDbType.Double, 15, "sumtransaction"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@Comment", System.Data.OleDb.OleDbType.Variant, 255, "Comment"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@dateone", System.Data.OleDb.OleDbType.Date, 10, "dateone"));
			cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@depositID", System.Data.OleDb.OleDbType.Integer, 10, "depositID"));


			cmInsert.Parameters["@accountName"].Value = txtAccountName.Text;
			cmInsert.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
			cmInsert.Parameters["@payeeName"].Value = comboPayeeName.Text;
			cmInsert.Parameters["@categoryName"].Value = comboCategory.Text ;
			cmInsert.Parameters["@categorySplit"].Value = comboCategorySplit.Text;
			// The two radio buttons are exclusive, so exactly one of the deposit and draw flags is
			// true.
			cmInsert.Parameters["@deposit"].Value = radiodeposit.Checked;
			cmInsert.Parameters["@draw"].Value = radiodraw.Checked;
			cmInsert.Parameters["@reference"].Value = txtReference.Text;
			// 0 is the default. It changes to 1 below only for a date after today.
			cmInsert.Parameters["@depositID"].Value = 0;
			// The sign set by the radio handlers is stored together with the deposit and draw
			// flags; a withdrawal typed after its button was clicked is made negative here.
			cmInsert.Parameters["@sumtransaction"].Value = radiodraw.Checked ? -Math.Abs(ultraCurrencyEditor1.Value) : ultraCurrencyEditor1.Value;


				cmInsert.Parameters["@comment"].Value = txtcomment.Text  ;

			// Parsing and reformatting drops any time part, so only the day is stored.
			cmInsert.Parameters["@dateone"].Value = Convert.ToDateTime(ultraCalendarCombo1.Text).ToShortDateString();


			// The check is strict: a transaction dated today keeps depositID 0, while one dated
			// tomorrow gets 1.
			if(Convert.ToDateTime(ultraCalendarCombo1.Text)>Convert.ToDateTime(DateTime.Today))
			{
				cmInsert.Parameters["@depositID"].Value = 1;
			}
   		   
			
			System.Data.OleDb.OleDbDataAdapter dataAdapter = new  System.Data.OleDb.OleDbDataAdapter();
			dataAdapter.InsertCommand = cmInsert;

			// Runs the insert directly on the open connection; the adapter built above plays no
			// part in it.
			cmInsert.ExecuteNonQuery();
			blnInserted = true;
			conn.Close();


			//Save Appointments

			if (checkReminder.Checked == true)
			{
				// Unlike the depositID test, this includes today, so a reminder can be saved for a
				// transaction dated today.
				if (Convert.ToDateTime(ultraCalendarCombo1.Text) >= DateTime.Now.Date)
				{
					// The existing appointments are read first so the file written afterwards
					// still contains them. The subject joins the date, account, amount and
					// category with tabs.
					LoadAppointments();
					Infragistics.Win.UltraWinSchedule.Appointment app = this.ultraCalendarInfo1.Appointments.Add(Convert.ToDateTime(ultraCalendarCombo1.Text), Convert.ToDateTime(ultraCalendarCombo1.Text).ToShortDateString() + "\t" + txtAccountName.Text + "\t" + ultraCurrencyEditor1.Value + "\t" + comboCategory.Text);
					app.Reminder.Enabled = true;
				  
					// An exception from here on lands in the catch below after blnInserted is
					// already true, so the form still reports the row as saved and closes.
					SaveAppointments();

				}

			}

		}
		catch (Exception ex)
		{
			MessageBox.Show("While loading the record(s) a '"+ex.GetType().ToString()+"'"+ ex.Message.ToString(),messeage_nameProgram.ToString());


			mdifunc objmdifunc = new mdifunc();
			
			objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
				ex.Message.ToString() + System.Environment.NewLine +
				"########## StackTrace ##########" + System.Environment.NewLine + 
				ex.StackTrace.ToString()  + System.Environment.NewLine +
				"########## End Error ##########" + System.Environment.NewLine  +
				System.Environment.NewLine);
		}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}
		/// <summary>
		/// Writes the appointments of ultraCalendarInfo1 to App_Data\Appointments.sav under the
		/// application folder, creating the file if it is missing.
		/// </summary>
		private void SaveAppointments()
		{
			System.IO.FileStream fs = null;
			fs = new System.IO.FileStream(System.IO.Path.Combine(Application.StartupPath + @"\App_Data\", "Appointments.sav"), System.IO.FileMode.OpenOrCreate);
			fs.Position = 0;
			ultraCalendarInfo1.Save(fs, Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Appointments);
			fs.Close();
		}


		/// <summary>
		/// Reads the saved appointments into ultraCalendarInfo1. If the file cannot be opened, it
		/// shows a notice and returns with the calendar unchanged, and SaveAppointments then
		/// creates the file.
		/// </summary>
		private void LoadAppointments()
		{
			System.IO.FileStream fs = null;
			try
			{
				fs = new System.IO.FileStream(System.IO.Path.Combine(Application.StartupPath + @"\App_Data\", "Appointments.sav"), System.IO.FileMode.Open);
			}
			catch
			{
				MessageBox.Show("Error opening Appointments file. The file may not exist", "Error", MessageBoxButtons.OK);
				return;
			}
			fs.Position = 0;

			ultraCalendarInfo1.Load(fs, Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.Appointments);

			fs.Close();
		}


		/// <summary>
		/// A new category means a new set of sub-categories.
		/// </summary>
		private void comboCategory_SelectedValueChanged(object sender, System.EventArgs e)
		{
			LoadcomboCategorySpit();
		}

		private void pictureBoxCalc_Click(object sender, System.EventArgs e)
		{
			try
			{
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Derives the account name and group from the combo text, then looks up that account's
		/// currency and uses it as the amount editor's culture.
		/// </summary>
		private void comboAccountName_SelectedValueChanged(object sender, System.EventArgs e)
		{
			try
			{

				//Split:
				string valueCombo = comboAccountName.Text;
	
				// For example, "Savings-Home" gives name "Savings" and group "Home". Text without
				// '-' makes the [1] lookup throw, which the handler below reports.
				string[] valueComboList = valueCombo.Split('-');
	
				txtAccountName.Text= valueComboList[0];
				txtAccountGroup.Text =valueComboList[1];


				//Get Currency.


				txtCurrency.DataBindings.Clear();


				ConnectionString = Program.AccessConnectionString;

				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection( ConnectionString );



				conn.Open();
	
				strQuery = @"SELECT DISTINCT accountCurrency,accountName,accountGroup FROM accounts WHERE accountName = @accountName and  accountGroup=@accountGroup";
				

				System.Data.OleDb.OleDbDataAdapter dataadapter = new  System.Data.OleDb.OleDbDataAdapter (strQuery,conn);
		
				System.Data.OleDb.OleDbCommand cmdSelect = new  System.Data.OleDb.OleDbCommand();
				cmdSelect = null;
		
				cmdSelect = new System.Data.OleDb.OleDbCommand (strQuery, conn);
						
				cmdSelect.CommandType = CommandType.Text;
				cmdSelect.Parameters.Add(new System.Data.OleDb.OleDbParameter("@accountName", System.Data.OleDb.OleDbType.VarWChar , 50, "accountName"));
				cmdSelect.Parameters.Add(new System.Data.OleDb.OleDbParameter("@accountGroup", System.Data.OleDb.OleDbType.VarWChar  , 50, "accountGroup"));
			

				cmdSelect.Parameters["@accountName"].Value = txtAccountName.Text;
				cmdSelect.Parameters["@accountGroup"].Value = txtAccountGroup.Text;


				dataadapter.SelectCommand = cmdSelect;

			
				DataSet dsDataSet = new DataSet("accounts");
				dataadapter.Fill(dsDataSet,"accounts");

				DataTable accounts = dsDataSet.Tables["accounts"];
				DataView maindataview = accounts.DefaultView;
				// The currency is bound from the query result, and the bound text is then read
				// back to build the editor's culture.
				txtCurrency.DataBindings.Add("Text", maindataview, "accountCurrency");


				conn.Close();
				System.IFormatProvider provider = System.Globalization.CultureInfo.CreateSpecificCulture(txtCurrency.Text);
				ultraCurrencyEditor1.FormatProvider = provider;

			}
				

			catch (Exception ex)
			{

				MessageBox.Show("While loading the record(s) a '"+ex.GetType().ToString()+"'"+ ex.Message.ToString(),messeage_nameProgram.ToString());


				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Validates the form, inserts the row, confirms and closes. If validation fails, or
		/// InsertData leaves blnInserted false, the form stays open with the user's input.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{

			try
			{

				bool valueOK = ValidateForm();

				if(valueOK==true)
				{

					InsertData();
					if(blnInserted == false)
					{
						return;
					}

					MessageBox.Show(LocRM.GetString("String_Message_saveDATA"),messeage_nameProgram.ToString());

					this.Close();



				}



			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '"+ex.GetType().ToString()+"'"+ ex.Message.ToString(),messeage_nameProgram.ToString());


				mdifunc objmdifunc = new mdifunc();
			
				objmdifunc.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
					ex.Message.ToString() + System.Environment.NewLine +
					"########## StackTrace ##########" + System.Environment.NewLine + 
					ex.StackTrace.ToString()  + System.Environment.NewLine +
					"########## End Error ##########" + System.Environment.NewLine  +
					System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Picking deposit makes a valid amount positive. For example, -50 becomes 50; 0 and
		/// positive amounts are left as they are.
		/// </summary>
		private void radiodeposit_Click(object sender, System.EventArgs e)
		{
			bool valueOK = ValidateForm();
				
			if(valueOK==true)
			{
				if(Convert.ToDecimal(ultraCurrencyEditor1.Value) < 0)
				{
					Decimal z = -1;

					ultraCurrencyEditor1.Value = z * Convert.ToDecimal(ultraCurrencyEditor1.Value);

				}
			}

		}

		/// <summary>
		/// Picking draw makes a valid amount negative. For example, 50 becomes -50; 0 and negative
		/// amounts are left as they are.
		/// </summary>
		private void radiodraw_Click(object sender, System.EventArgs e)
		{
			bool valueOK = ValidateForm();
				
			if(valueOK==true)
			{
				if(Convert.ToDecimal(ultraCurrencyEditor1.Value) >0)
				{
					Decimal z = -1;

					ultraCurrencyEditor1.Value = z * Convert.ToDecimal(ultraCurrencyEditor1.Value);

				}
			}
		}


		/// <summary>
		/// Runs all three checks, so each error provider is updated, then lists the error text of
		/// each failed check on its own line in errorMessage. Each check clears errorMessage
		/// itself, which is why the text is rebuilt here after all of them have run.
		/// </summary>
		private bool ValidateForm()
		{

			bool valueReturn = true;


			bool isOk1, isOk2,isOk3;

			isOk1 = Validatetxtsumtransaction();
			isOk2 = ValidateAccountName();
			isOk3 = ValidatetxtsumtransactionInteger();



			// The condition is the same as requiring all three checks to be true.
			if(isOk1 == true && isOk2!= false && isOk3!=false)
			{
				

				valueReturn = true;
			}
			else
			{
				valueReturn = false;
				errorMessage.Text="";
				errorMessage.Visible = true;

				if( isOk1 == false)
				{
					errorMessage.Text=errorMessage.Text + this.error_txtsumtransaction.GetError(ultraCurrencyEditor1) + "\n";
				}

				if( isOk2 == false)
				{
					errorMessage.Text=errorMessage.Text + this.error_AccountName.GetError(comboAccountName) + "\n";
				}

				if( isOk3 == false)
				{
					errorMessage.Text=errorMessage.Text + this.errorSum.GetError(ultraCurrencyEditor1) + "\n";
				}


			}

			return valueReturn;




		}

		private void comboAccountName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

			ValidateAccountName();
		}

		/// <summary>
		/// Fails only on empty combo text; it does not check that the text names a real account. On
		/// success it also hides errorMessage.
		/// </summary>
		private bool ValidateAccountName()
		{
			bool valueReturn = true;

			if(comboAccountName.Text=="")
			{
				this.error_AccountName.SetError(comboAccountName,LocRM.GetString("String_Validate_empty_AccountName"));
                valueReturn = false;
			}
			else
			{
				errorMessage.Visible = false;
				this.error_AccountName.SetError(comboAccountName,"");

			}

			return valueReturn;
		}

		private void txtsumtransaction_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Validatetxtsumtransaction();
			ValidatetxtsumtransactionInteger();
		}
		/// <summary>
		/// Convert.ToString returns an empty string for both null and DBNull, so this catches an
		/// editor with no value.
		/// </summary>
		private bool Validatetxtsumtransaction()
		{
			bool valueReturn = true;

			if(Convert.ToString(ultraCurrencyEditor1.Value)=="")
			{
				errorMessage.Text="";
				errorMessage.Visible = true;
				this.error_txtsumtransaction.SetError(ultraCurrencyEditor1,LocRM.GetString("String_Validate_empty_Sum"));
				valueReturn = false;
			}
			else 
			{
				errorMessage.Text="";
				errorMessage.Visible = false;
				this.error_txtsumtransaction.SetError(ultraCurrencyEditor1,"");

			}

			return valueReturn;

		}


		/// <summary>
		/// The pattern is an optional minus, digits, then optionally a dot and exactly two digits.
		/// For example, "120" and "-45.50" pass, while "12.5" and "1,000" fail. Value.ToString
		/// follows the culture set in Load.
		/// </summary>
		private bool ValidatetxtsumtransactionInteger()
		{
			bool valueReturn = true;

			
			if( !System.Text.RegularExpressions.Regex.IsMatch( ultraCurrencyEditor1.Value.ToString(), @"^-?\d+(\.\d{2})?$" ) )
			   {
				errorMessage.Text="";
				errorMessage.Visible = true;
				errorSum.SetError(ultraCurrencyEditor1,LocRM.GetString("String_Validate_onlyInteger_staringAccount"));
				valueReturn = false;
			}
			else 
			{
				errorMessage.Text="";
				errorMessage.Visible = false;
				errorSum.SetError(ultraCurrencyEditor1,"");

			}

			return valueReturn;

		}

		private void comboAccountName_Click(object sender, System.EventArgs e)
		{
			// The account list is fetched only when the combo is clicked; until then the combo
			// shows just the text set in Load, which is put back over the list's first.
			string account = comboAccountName.Text;
			LoadComboAccountName();
			comboAccountName.Text = account;
		}

		/// <summary>
		/// The calculator is the amount editor's drop-down. Pressing "=" or the "C1" key copies its
		/// current value into the amount and closes it.
		/// </summary>
		private void ultraCalculator1_BeforeActionButtonPressed(object sender, Infragistics.Win.UltraWinEditors.UltraWinCalc.OnCalculateImmediateEventArgs e)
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


	
		#region " Windows Form Designer generated code "

		/// <summary>
		/// Disposes the designer container, which owns the error providers, the calendar components
		/// and the calc manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. It also wires the Load, account and category handlers and the
		/// calculator event, and makes deposit the default choice. The fixed date it gives the
		/// calendar is replaced by today in Load.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButtonEquals = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(23);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(31);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton2 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(32);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton3 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(33);
            Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton calculatorButton4 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton(34);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            this.ultraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
            this.labelsumtransaction = new System.Windows.Forms.Label();
            this.labeldateone = new System.Windows.Forms.Label();
            this.radiodraw = new System.Windows.Forms.RadioButton();
            this.radiodeposit = new System.Windows.Forms.RadioButton();
            this.comboAccountName = new System.Windows.Forms.ComboBox();
            this.comboPayeeName = new System.Windows.Forms.ComboBox();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.labelaccountName = new System.Windows.Forms.Label();
            this.labelpayeeName = new System.Windows.Forms.Label();
            this.labelcategoryName = new System.Windows.Forms.Label();
            this.labelcomment = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.comboCategorySplit = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelcategorySplit = new System.Windows.Forms.Label();
            this.error_txtsumtransaction = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.comboCategory = new System.Windows.Forms.ComboBox();
            this.txtAccountGroup2 = new System.Windows.Forms.TextBox();
            this.txtAccountGroup = new System.Windows.Forms.TextBox();
            this.error_AccountName = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorSum = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblReference = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.ultraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.checkReminder = new System.Windows.Forms.CheckBox();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error_txtsumtransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCalculator1
            // 
            calculatorButtonEquals.Key = "=";
            calculatorButtonEquals.KeyCodeAlternateValue = 187;
            calculatorButtonEquals.KeyCodeValue = 13;
            calculatorButtonEquals.Type = Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButtonType.OperatorEquals;
            calculatorButton1.Key = "C8";
            calculatorButton1.KeyCodeAlternateValue = 0;
            calculatorButton1.KeyCodeValue = 127;
            calculatorButton1.Visible = false;
            calculatorButton2.Key = "Backspace";
            calculatorButton2.KeyCodeAlternateValue = 0;
            calculatorButton2.KeyCodeValue = 8;
            calculatorButton2.Visible = false;
            calculatorButton3.Key = "CE";
            calculatorButton3.KeyCodeAlternateValue = 0;
            calculatorButton3.KeyCodeValue = 46;
            calculatorButton3.Visible = false;
            calculatorButton4.Key = "C";
            calculatorButton4.KeyCodeAlternateValue = 0;
            calculatorButton4.KeyCodeValue = 27;
            calculatorButton4.Visible = false;
            this.ultraCalculator1.Buttons.AddRange(new Infragistics.Win.UltraWinEditors.UltraWinCalc.CalculatorButton[] {
            calculatorButtonEquals,
            calculatorButton1,
            calculatorButton2,
            calculatorButton3,
            calculatorButton4});
            this.ultraCalcManager1.SetCalcSettings(this.ultraCalculator1, new Infragistics.Win.UltraWinCalcManager.CalcSettings(null, null, "dbnull()", "Text", Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.Default, null));
            this.ultraCalculator1.Location = new System.Drawing.Point(12, 468);
            this.ultraCalculator1.Name = "ultraCalculator1";
            this.ultraCalculator1.Size = new System.Drawing.Size(161, 173);
            this.ultraCalculator1.TabIndex = 79;
            this.ultraCalculator1.Text = "0.";
            this.ultraCalculator1.Visible = false;
            this.ultraCalculator1.BeforeActionButtonPressed += new Infragistics.Win.UltraWinEditors.UltraWinCalc.BeforeCalculateImmediateEventHandler(this.ultraCalculator1_BeforeActionButtonPressed);
            // 
            // labelsumtransaction
            // 
            this.labelsumtransaction.AutoSize = true;
            this.labelsumtransaction.Location = new System.Drawing.Point(49, 244);
            this.labelsumtransaction.Name = "labelsumtransaction";
            this.labelsumtransaction.Size = new System.Drawing.Size(32, 16);
            this.labelsumtransaction.TabIndex = 3;
            this.labelsumtransaction.Text = "סכום";
            // 
            // labeldateone
            // 
            this.labeldateone.AutoSize = true;
            this.labeldateone.Location = new System.Drawing.Point(49, 188);
            this.labeldateone.Name = "labeldateone";
            this.labeldateone.Size = new System.Drawing.Size(40, 16);
            this.labeldateone.TabIndex = 4;
            this.labeldateone.Text = "תאריך";
            // 
            // radiodraw
            // 
            this.radiodraw.AutoSize = true;
            this.radiodraw.Location = new System.Drawing.Point(44, 22);
            this.radiodraw.Name = "radiodraw";
            this.radiodraw.Size = new System.Drawing.Size(65, 20);
            this.radiodraw.TabIndex = 1;
            this.radiodraw.Text = "משיכה";
            this.radiodraw.Click += new System.EventHandler(this.radiodraw_Click);
            // 
            // radiodeposit
            // 
            this.radiodeposit.AutoSize = true;
            this.radiodeposit.Checked = true;
            this.radiodeposit.Location = new System.Drawing.Point(146, 22);
            this.radiodeposit.Name = "radiodeposit";
            this.radiodeposit.Size = new System.Drawing.Size(68, 20);
            this.radiodeposit.TabIndex = 2;
            this.radiodeposit.TabStop = true;
            this.radiodeposit.Text = "הפקדה";
            this.radiodeposit.Click += new System.EventHandler(this.radiodeposit_Click);
            // 
            // comboAccountName
            // 
            this.comboAccountName.DisplayMember = "Expr1";
            this.comboAccountName.FormattingEnabled = true;
            this.comboAccountName.Location = new System.Drawing.Point(192, 139);
            this.comboAccountName.Name = "comboAccountName";
            this.comboAccountName.Size = new System.Drawing.Size(140, 23);
            this.comboAccountName.TabIndex = 4;
            this.comboAccountName.ValueMember = "accountName";
            this.comboAccountName.Validating += new System.ComponentModel.CancelEventHandler(this.comboAccountName_Validating);
            this.comboAccountName.SelectedValueChanged += new System.EventHandler(this.comboAccountName_SelectedValueChanged);
            this.comboAccountName.Click += new System.EventHandler(this.comboAccountName_Click);
            // 
            // comboPayeeName
            // 
            this.comboPayeeName.DisplayMember = "payeeName";
            this.comboPayeeName.FormattingEnabled = true;
            this.comboPayeeName.Location = new System.Drawing.Point(544, 235);
            this.comboPayeeName.Name = "comboPayeeName";
            this.comboPayeeName.Size = new System.Drawing.Size(140, 23);
            this.comboPayeeName.TabIndex = 5;
            this.comboPayeeName.ValueMember = "payeeName";
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(192, 322);
            this.txtcomment.Multiline = true;
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(492, 73);
            this.txtcomment.TabIndex = 10;
            // 
            // labelaccountName
            // 
            this.labelaccountName.AutoSize = true;
            this.labelaccountName.Location = new System.Drawing.Point(49, 139);
            this.labelaccountName.Name = "labelaccountName";
            this.labelaccountName.Size = new System.Drawing.Size(59, 16);
            this.labelaccountName.TabIndex = 13;
            this.labelaccountName.Text = "שם חשבון";
            // 
            // labelpayeeName
            // 
            this.labelpayeeName.AutoSize = true;
            this.labelpayeeName.Location = new System.Drawing.Point(402, 244);
            this.labelpayeeName.Name = "labelpayeeName";
            this.labelpayeeName.Size = new System.Drawing.Size(74, 16);
            this.labelpayeeName.TabIndex = 14;
            this.labelpayeeName.Text = "מקבל תשלום";
            // 
            // labelcategoryName
            // 
            this.labelcategoryName.AutoSize = true;
            this.labelcategoryName.Location = new System.Drawing.Point(402, 139);
            this.labelcategoryName.Name = "labelcategoryName";
            this.labelcategoryName.Size = new System.Drawing.Size(49, 16);
            this.labelcategoryName.TabIndex = 15;
            this.labelcategoryName.Text = "קטגוריה";
            // 
            // labelcomment
            // 
            this.labelcomment.AutoSize = true;
            this.labelcomment.Location = new System.Drawing.Point(49, 322);
            this.labelcomment.Name = "labelcomment";
            this.labelcomment.Size = new System.Drawing.Size(41, 16);
            this.labelcomment.TabIndex = 16;
            this.labelcomment.Text = "הערות";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(271, 436);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "אישור";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(383, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "ביטול";
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Location = new System.Drawing.Point(500, 436);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(87, 27);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = "עזרה";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(473, 346);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(83, 22);
            this.txtAccountName.TabIndex = 21;
            this.txtAccountName.TabStop = false;
            // 
            // comboCategorySplit
            // 
            this.comboCategorySplit.DisplayMember = "categorySplit";
            this.comboCategorySplit.FormattingEnabled = true;
            this.comboCategorySplit.Location = new System.Drawing.Point(544, 187);
            this.comboCategorySplit.Name = "comboCategorySplit";
            this.comboCategorySplit.Size = new System.Drawing.Size(140, 23);
            this.comboCategorySplit.TabIndex = 9;
            this.comboCategorySplit.ValueMember = "categorySplit";
            this.comboCategorySplit.Enter += new System.EventHandler(this.comboCategorySplit_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radiodeposit);
            this.groupBox1.Controls.Add(this.radiodraw);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox1.Location = new System.Drawing.Point(253, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 54);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // labelcategorySplit
            // 
            this.labelcategorySplit.AutoSize = true;
            this.labelcategorySplit.Location = new System.Drawing.Point(402, 188);
            this.labelcategorySplit.Name = "labelcategorySplit";
            this.labelcategorySplit.Size = new System.Drawing.Size(69, 16);
            this.labelcategorySplit.TabIndex = 62;
            this.labelcategorySplit.Text = "תת קטגוריה";
            // 
            // error_txtsumtransaction
            // 
            this.error_txtsumtransaction.ContainerControl = this;
            this.error_txtsumtransaction.RightToLeft = true;
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(535, 12);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 63;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // comboCategory
            // 
            this.comboCategory.DisplayMember = "categoryName";
            this.comboCategory.FormattingEnabled = true;
            this.comboCategory.Location = new System.Drawing.Point(544, 139);
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.Size = new System.Drawing.Size(140, 23);
            this.comboCategory.TabIndex = 6;
            this.comboCategory.ValueMember = "categoryName";
            this.comboCategory.Enter += new System.EventHandler(this.comboCategory_Enter);
            this.comboCategory.SelectedValueChanged += new System.EventHandler(this.comboCategory_SelectedValueChanged);
            // 
            // txtAccountGroup2
            // 
            this.txtAccountGroup2.Location = new System.Drawing.Point(378, 346);
            this.txtAccountGroup2.Name = "txtAccountGroup2";
            this.txtAccountGroup2.Size = new System.Drawing.Size(73, 22);
            this.txtAccountGroup2.TabIndex = 66;
            // 
            // txtAccountGroup
            // 
            this.txtAccountGroup.Location = new System.Drawing.Point(600, 346);
            this.txtAccountGroup.Name = "txtAccountGroup";
            this.txtAccountGroup.Size = new System.Drawing.Size(84, 22);
            this.txtAccountGroup.TabIndex = 67;
            // 
            // error_AccountName
            // 
            this.error_AccountName.ContainerControl = this;
            this.error_AccountName.RightToLeft = true;
            // 
            // errorSum
            // 
            this.errorSum.ContainerControl = this;
            this.errorSum.RightToLeft = true;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(402, 283);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(51, 16);
            this.lblReference.TabIndex = 68;
            this.lblReference.Text = "אסמכתא";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(544, 283);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(140, 22);
            this.txtReference.TabIndex = 69;
            // 
            // ultraCalendarCombo1
            // 
            this.ultraCalendarCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraCalendarCombo1.CalendarLook = this.ultraCalendarLook1;
            this.ultraCalendarCombo1.DateButtons.Add(dateButton1);
            this.ultraCalendarCombo1.Location = new System.Drawing.Point(192, 186);
            this.ultraCalendarCombo1.Name = "ultraCalendarCombo1";
            this.ultraCalendarCombo1.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo1.Size = new System.Drawing.Size(140, 21);
            this.ultraCalendarCombo1.TabIndex = 75;
            this.ultraCalendarCombo1.Value = new System.DateTime(2007, 1, 5, 0, 0, 0, 0);
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.AllowRecurringAppointments = true;
            // 
            // ultraCalendarInfo1.DataBindingsForAppointments
            // 
            this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
            // 
            // ultraCalendarInfo1.DataBindingsForOwners
            // 
            this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
            this.ultraCalendarInfo1.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.ultraCalendarInfo1.SaveSettings = true;
            this.ultraCalendarInfo1.SettingsKey = "NewTransaction.ultraCalendarInfo1";
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Version2003;
            // 
            // ultraCurrencyEditor1
            // 
            dropDownEditorButton1.Control = this.ultraCalculator1;
            this.ultraCurrencyEditor1.ButtonsRight.Add(dropDownEditorButton1);
            this.ultraCurrencyEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraCurrencyEditor1.FormatProvider = new System.Globalization.CultureInfo("he-IL");
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(192, 237);
            this.ultraCurrencyEditor1.MaskInput = "{currency:+9.2:c}";
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.PromptChar = ' ';
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(140, 23);
            this.ultraCurrencyEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ultraCurrencyEditor1.TabIndex = 78;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            this.ultraCalcManager1.ErrorIconAlignment = Infragistics.Win.UltraWinCalcManager.CalcErrorIconAlignment.TopRight;
            // 
            // checkReminder
            // 
            this.checkReminder.AutoSize = true;
            this.checkReminder.Location = new System.Drawing.Point(52, 410);
            this.checkReminder.Name = "checkReminder";
            this.checkReminder.Size = new System.Drawing.Size(64, 20);
            this.checkReminder.TabIndex = 80;
            this.checkReminder.Text = "תזכורת";
            this.checkReminder.UseVisualStyleBackColor = true;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(255, 346);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(77, 22);
            this.txtCurrency.TabIndex = 81;
            // 
            // NewTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 544);
            this.Controls.Add(this.checkReminder);
            this.Controls.Add(this.ultraCalculator1);
            this.Controls.Add(this.ultraCurrencyEditor1);
            this.Controls.Add(this.ultraCalendarCombo1);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.comboCategory);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.labelcategorySplit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboCategorySplit);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelcomment);
            this.Controls.Add(this.labelcategoryName);
            this.Controls.Add(this.labelpayeeName);
            this.Controls.Add(this.labelaccountName);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.comboPayeeName);
            this.Controls.Add(this.comboAccountName);
            this.Controls.Add(this.labeldateone);
            this.Controls.Add(this.labelsumtransaction);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtAccountGroup);
            this.Controls.Add(this.txtAccountGroup2);
            this.Controls.Add(this.txtAccountName);
            this.Name = "NewTransaction";
            this.RightToLeftLayout = true;
            this.Text = "New Transaction";
            this.Load += new System.EventHandler(this.NewTransaction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalculator1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error_txtsumtransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error_AccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).EndInit();
            ((System.Configuration.IPersistComponentSettings)(this.ultraCalendarInfo1)).LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
