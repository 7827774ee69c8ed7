/*
 * A Windows Forms window that lists the transactions of one account from an Access database
 * through OLE DB and keeps a running balance beside them. The account is identified by
 * txtAccountName and txtAccountGroup. The caller sets the Param properties before showing the
 * form. Load then runs Refersh_dataGrid, which localizes the captions, resets strQuery_getSQL
 * through GetSQL and calls Order_Columns to query, bind and total the rows. show_sorting swaps in
 * a filtered query instead, and the add, edit, delete and payment actions each end by calling
 * Refersh_dataGrid again. The balance left in txtSum is written to the account's EndingBalance
 * whenever the form deactivates or closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MultiTier.Example.Business;
using MultiTier.Common;
using System.Data;
using System.Data.OleDb;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace WindowsApplication2.Transaction
{
	/// <summary>
	/// Shows the transactions of an account.
	/// </summary>
	public class Transaction_Start : System.Windows.Forms.Form
	{
		public System.Data.DataSet dsDataSet;
		private houses bohouses;

		/// <summary>
		/// Backing field of ConnectionString. Every database method here first overwrites it with
		/// Program.AccessConnectionString, so a value a caller assigns lasts only until the next
		/// query.
		/// </summary>
		private string strConnection;
		private DataProvider enuDataProvider;

		/// <summary>
		/// Select command shared by LoadData and Order_Columns; each call replaces it with a new
		/// command on its own new connection. LoadcomboCategory and LoadcomboCategorySpit declare a
		/// local of the same name instead of using this field.
		/// </summary>
		private OleDbCommand cmSelect;
		/// <summary>
		/// Delete command, rebuilt by each DeleteData call, so one command is built per transaction
		/// removed.
		/// </summary>
		private OleDbCommand cmDelete;
		/// <summary>
		/// Transaction ID handed to DeleteData. The Delete menu loop assigns it once per selected
		/// row, so afterwards it holds the ID of the last row deleted there.
		/// ContextMenuDelete_Click deletes whatever ID it holds, and the field is 0 until that loop
		/// first runs.
		/// </summary>
		private int currentRow;
		/// <summary>
		/// Clock reading written to the log at the start and end of Order_Columns, so the pair of
		/// entries brackets how long one load-and-total pass took.
		/// </summary>
		protected DateTime dtNow;

		// For some reason the InitializeComponent method doesn't load the form icon
		// As a workaround, we'll use this method to set the icon

		protected System.IO.Stream GetEmbeddedResourceStream(string ResourceName)
		{
			return System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName);
		}

        public string ConnectionString
        {
            get { return strConnection; }
            set { strConnection = value; }
        }

        /// <summary>
        /// Looks up every localized caption and message by key, in the culture the constructor puts
        /// on CurrentUICulture. A key missing from the resources yields null, which leaves that
        /// label without text.
        /// </summary>
        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(Transaction_Start).Assembly);
        public DataProvider Provider
        {
            get { return enuDataProvider; }
            set { enuDataProvider = value; }
        }
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Caption for every message box on this form. It stays empty until Refersh_dataGrid reads
		/// String_Message_Name_Program, so errors raised before that point show no caption.
		/// </summary>
		private string messeage_nameProgram = "";
        /// <summary>
        /// Scratch SQL text shared by DeleteData and the two category loaders; each sets it just
        /// before building its command.
        /// </summary>
        string strQuery = "";
        /// <summary>
        /// The select that Order_Columns and LoadData run. GetSQL writes the unfiltered form and
        /// show_sorting writes a filtered one. It must be set before Order_Columns runs, and the
        /// next Refersh_dataGrid replaces any filter with the unfiltered query.
        /// </summary>
        string strQuery_getSQL = "";
		/// <summary>
		/// Design-time DataSource of ultraGrid1, bound to the trans member of transDataSet.
		/// Order_Columns and LoadData replace the grid's DataSource with freshly queried data at
		/// run time.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingTransaction;
        private TransDataSet transDataSet;
        private WindowsApplication2.Transaction.TransDataSetTableAdapters.transTableAdapter transTableAdapter;
		private System.Windows.Forms.Label lbltotalbalanceaccumulate;
        /// <summary>
        /// Every catch block on this form passes its message and stack trace, framed by banner
        /// lines, to SaveToLog. It calls it either on this field or on a local of the same type
        /// created inside the catch.
        /// </summary>
        mdifunc f1 = new mdifunc();
        /// <summary>
        /// Sets the thread's UI culture before InitializeComponent, so resource lookups by the
        /// designer code and by LocRM resolve against Program.CurrentLanguage. The setting applies
        /// to the whole UI thread, not just this form.
        /// </summary>
        public Transaction_Start()
		{
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.CurrentLanguage);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Write-only inputs that the caller must set before the form loads. Load builds the
        /// account caption from them, Order_Columns queries by name and group, and the running
        /// balance starts from ParamStartingBalance.
        /// </summary>
        public string ParamStartingBalance
        {
            set { textBox1.Text = value; }
        }
        /// <summary>
        /// The text is used as a culture name. Refersh_dataGrid passes it to
        /// CultureInfo.CreateSpecificCulture to format the currency editors, and the Add action
        /// forwards it to NewTransaction.
        /// </summary>
        public string Paramacurrency
        {
            set { txtCurrency.Text = value; }
        }
        /// <summary>
        /// Name and group together identify the account in every select here and in the
        /// EndingBalance update.
        /// </summary>
        public string ParamAccountName
        {
            set { txtAccountName.Text = value; }
        }
        public string ParamAccountGroup
        {
            set { txtAccountGroup.Text = value; }
        }
        /// <summary>
        /// Exposes the balance text that Order_Columns leaves in txtSum, which leaves out
        /// future-dated deposits. It is empty after a failed load.
        /// </summary>
        internal string TransactionSum
        {
            get { return txtSum.Text; }
            set { txtSum.Text = value; }
        }
        /// <summary>
        /// Rebuilds the whole view. It sets the thread culture, refreshes every caption from LocRM
        /// and resets the date pickers and currency formats, then calls GetSQL and Order_Columns in
        /// that order. Any exception shows a message, is logged, and stops the steps after it, so a
        /// failed caption step also skips the data load.
        /// </summary>
        internal void Refersh_dataGrid()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Program.CurrentLanguage, false);
            try
            {

                // --------- sets labels to current managea locale --------------
                this.Text = LocRM.GetString("String_caption_Transaction");
                // Loaded first, so that a failure in any later lookup already has a caption for
                // its message box.
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                ultraExpandableGroupBox1.Text = LocRM.GetString("String_Sorting");
                // The sorting panel starts hidden in the designer and is made visible only here,
                // after its caption is set.
                ultraExpandableGroupBox1.Visible = true;
               

                // Lable Texts
                labelAccountName.Text = LocRM.GetString("String_datagrid_accountName");
                lbltotalbalanceaccumulate.Text = LocRM.GetString("String_label_Balanceaccumulate");
                lblReference.Text = LocRM.GetString("String_datagrid_Reference");
                // Shows today's date after the localized prefix, in the short date format of the
                // culture set above.
                lblstartingbalance.Text = LocRM.GetString("String_DateNow") +" "+System.DateTime.Today.ToShortDateString();
                labelcategoryName.Text = LocRM.GetString("String_datagrid_categoryNumber");
                labelcategorySplit.Text = LocRM.GetString("String_datagrid_categorySplit");
                lblFromTotal.Text = LocRM.GetString("String_FromTotal");
                labelfrom.Text = LocRM.GetString("String_FromDate");
                lblUntil.Text = LocRM.GetString("String_Until");
                lblDateUntil.Text = LocRM.GetString("String_Until");
                btnView.Text = LocRM.GetString("String_View");
                lblthisMonth.Text = LocRM.GetString("String_Total_Month_Balance");
                lbltotalcolumns.Text = LocRM.GetString("String_Total_Rows");
               

     

                // End Lable Text 

                // chnage headers to locale text
                ultraGrid1.DisplayLayout.Bands[0].Columns["enterAutomatic"].Header.Caption = LocRM.GetString("String_datagrid_enterAutomatic");
                // Columns are found by the keys of the band built in InitializeComponent; these
                // captions replace the designer's header text.
                ultraGrid1.DisplayLayout.Bands[0].Columns["accountName"].Header.Caption = LocRM.GetString("String_datagrid_accountName");
                ultraGrid1.DisplayLayout.Bands[0].Columns["accountGroup"].Header.Caption = LocRM.GetString("String_datagrid_group");
                ultraGrid1.DisplayLayout.Bands[0].Columns["dateone"].Header.Caption = LocRM.GetString("String_datagrid_dateone");
                ultraGrid1.DisplayLayout.Bands[0].Columns["payeeName"].Header.Caption = LocRM.GetString("String_datagrid_payeeName");
                ultraGrid1.DisplayLayout.Bands[0].Columns["categoryName"].Header.Caption = LocRM.GetString("String_datagrid_categoryName");
                ultraGrid1.DisplayLayout.Bands[0].Columns["categorySplit"].Header.Caption = LocRM.GetString("String_datagrid_categorySplit");
                ultraGrid1.DisplayLayout.Bands[0].Columns["deposit"].Header.Caption = LocRM.GetString("String_datagrid_deposit");
                ultraGrid1.DisplayLayout.Bands[0].Columns["draw"].Header.Caption = LocRM.GetString("String_datagrid_draw");
                ultraGrid1.DisplayLayout.Bands[0].Columns["sumtransaction"].Header.Caption = LocRM.GetString("String_datagrid_sumtransaction");
                ultraGrid1.DisplayLayout.Bands[0].Columns["currentTotal"].Header.Caption = LocRM.GetString("String_datagrid_currentTotal");
                ultraGrid1.DisplayLayout.Bands[0].Columns["Comment"].Header.Caption = LocRM.GetString("String_datagrid_Comment");
                ultraGrid1.DisplayLayout.Bands[0].Columns["reference"].Header.Caption = LocRM.GetString("String_datagrid_Reference");
                // Prompt text of the group-by box, which the layout shows because it uses the
                // OutlookGroupBy view style.
                ultraGrid1.DisplayLayout.GroupByBox.Prompt = LocRM.GetString("String_dragColumn");
              
                
                

                // Pane, group and item keys here are the ones InitializeComponent assigns, and
                // ultraExplorerBar1_ItemClick compares the same item keys. Only the visible Text
                // is localized, so renaming a key means changing it in both places.
                ultraDockManager1.ControlPanes["Menu"].Text = LocRM.GetString("String_Menu");
                Menu.Groups["Action"].Text = LocRM.GetString("String_Menu");
                Menu.Groups["Action"].Items["Add"].Text=LocRM.GetString("String_button_Add_Transaction");
                Menu.Groups["Action"].Items["Edit"].Text=LocRM.GetString("String_button_Modify_Transaction");
                Menu.Groups["Action"].Items["Delete"].Text=LocRM.GetString("String_button_Delete_Transaction");
                Menu.Groups["Action"].Items["Open Future_transaction"].Text =LocRM.GetString("String_button_Add_futureDeposit");

                Menu.Groups["Reports"].Text = LocRM.GetString("String_Report");
                Menu.Groups["Reports"].Items["Print"].Text = LocRM.GetString("String_Print");
                Menu.Groups["Reports"].Items["Copy To Excel"].Text = LocRM.GetString("String_Excel");
                



                // --------- sets labels to current managea locale --------------

                // --------------------------- Dates and Calendars and prints ---------------------//

                ultraCalendarCombo2.Value = DateTime.Now.Date;
                // Both calendar combos are reset to today on every refresh, so after any reload
                // the date range offered to show_sorting starts as today to today.
                ultraCalendarCombo1.Value = DateTime.Now.Date;

                // txtCurrency holds a culture name such as en-US. CreateSpecificCulture throws for
                // a name it does not recognise, which ends in the catch below before any data is
                // loaded.
                System.IFormatProvider myCulture = System.Globalization.CultureInfo.CreateSpecificCulture(txtCurrency.Text);
                ultraCurrencyEditor1.FormatProvider = myCulture;
                ultraCurrencyEditor2.FormatProvider = myCulture;
                txtSumWithCurrency.FormatProvider = myCulture;
                lblstarting.FormatProvider = myCulture;
                

                // --------------------------- Dates and Calendars and prints ---------------------//
               

                    GetSQL();
                    // GetSQL must come first, because it writes the unfiltered query that
                    // Order_Columns runs. Since every refresh goes through here, a filter set by
                    // show_sorting does not survive an add, edit or delete.
                    Order_Columns();
                
               
            }
            catch (Exception myException)
            {
                // Shows the exception type and message under the localized caption, then logs the
                // message and stack trace.
                MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);




            }
            finally
            {
                // Restores the default cursor whether or not the refresh succeeded.
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }



        }
        /// <summary>
        /// Runs strQuery_getSQL for the account, binds the result to the grid, and walks the grid
        /// rows in order, writing a running balance into each currentTotal cell. Every row's
        /// sumtransaction is added to sumAll. Rows with a nonzero depositID dated after today are
        /// grayed and also added to sumDrow. Example: a start of 1000 and rows of -200 (depositID
        /// 0), +300 (deposit dated yesterday) and +50 (deposit dated next week) give totals 800,
        /// 1100 and 1150. txtSum becomes 1150 - 50 = 1100, while lblStrat shows 1150.
        /// </summary>
        internal void Order_Columns()
        {
            // Timestamp for the start entry in the log; a second one is logged after the totals
            // are done.
            dtNow = DateTime.Now;

            f1.SaveToLog("##########  color  ##########" + System.Environment.NewLine +
                      dtNow.ToLongTimeString() + " milisecond " + dtNow.Millisecond.ToString() + System.Environment.NewLine);

            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection sybetroConn;
                //Connect to the Microsoft Access database by using the connection string.
                sybetroConn = new OleDbConnection(ConnectionString);
                // Opens its own connection, which is closed at the end of the success path.
                sybetroConn.Open();

                cmSelect = null;
                cmSelect = new OleDbCommand(strQuery_getSQL, sybetroConn);

                cmSelect.CommandType = CommandType.Text;

                // OLE DB binds parameters by position, not by name, so these two must stay in the
                // order their placeholders appear: account name, then account group. Every query
                // show_sorting builds keeps the same two placeholders first.
                cmSelect.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                cmSelect.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));

                cmSelect.Parameters["@accountName"].Value = txtAccountName.Text;
                cmSelect.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
                

                //  create data adapter
                OleDbDataAdapter daVeldabex = new OleDbDataAdapter();
                daVeldabex.SelectCommand = cmSelect;
                // Fills a new DataSet on every call and binds its default view, so the grid always
                // shows a fresh copy and the previous one is dropped.
                DataSet dsVeldabex = new DataSet("trans"); //trans
                daVeldabex.Fill(dsVeldabex, "trans");
                System.Data.DataTable myTable = dsVeldabex.Tables["trans"];
                System.Data.DataView myView = myTable.DefaultView;
                ultraGrid1.DataSource = myView;


                



                txtrowcount.Text = myTable.Rows.Count.ToString();
                // sumAll accumulates every row on top of the starting balance. sumDrow collects
                // only the future-dated deposits, so they can be taken out of the balance shown in
                // txtSum.
                double sumAll = 0;
                // Reset before the loop, because the month total is built by adding to itself and
                // would otherwise carry over the previous run's figure.
                LblReaultthisMonth.Value = 0;//this month sum to 0
                double sumDrow = 0;

                // Starting point of the running balance. A value that does not parse in the
                // current culture throws here, before any row is totaled.
                sumAll = Convert.ToDouble(textBox1.Text);
               // Rows are taken in grid order, which follows the query's ORDER BY, so each
               // currentTotal is the balance after that row and all rows above it.
               for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                {
                    // balance sum 
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) == 0)
                    {
                        // Regular transactions (depositID 0) always count, whatever their date, so
                        // a regular row dated in the future still enters txtSum.
                        sumAll = sumAll + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        ultraGrid1.Rows[i].Cells["currentTotal"].Value = sumAll;
                    }
                    // Not Future deposite with date before today and the user dose not choose the transaction done automatically 
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) <= Convert.ToDateTime(DateTime.Today) && (Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value) == false))
                    {
                        // This branch and the next do the same for a deposit dated today or
                        // earlier; enterAutomatic does not change the arithmetic.
                        sumAll = sumAll + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        ultraGrid1.Rows[i].Cells["currentTotal"].Value = sumAll;
                    }
                    //Not  Future deposite with date before today and the user choosed the transaction done automatically 
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) <= Convert.ToDateTime(DateTime.Today) && (Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value) == true))
                    {
                        sumAll = sumAll + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        ultraGrid1.Rows[i].Cells["currentTotal"].Value = sumAll;
                    }
                    // Future deposite with date after today and the user dose not choose the transaction done automatically 
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) > Convert.ToDateTime(DateTime.Today) && (Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value) == false))
                    {
                        // Deposits dated after today are grayed and added to both sums. Adding to
                        // sumAll keeps the running balance continuous, and adding to sumDrow lets
                        // txtSum leave them out. enterAutomatic again makes no difference.
                        ultraGrid1.Rows[i].Appearance.ForeColor = Color.LightGray;
                        sumAll = sumAll + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        sumDrow = sumDrow + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        ultraGrid1.Rows[i].Cells["currentTotal"].Value = sumAll;
                    }
                    //Future deposite with date after today and the user choosed the transaction done automatically 
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) > Convert.ToDateTime(DateTime.Today) && (Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value) == true))
                    {
                        ultraGrid1.Rows[i].Appearance.ForeColor = Color.LightGray;
                        sumAll = sumAll + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        sumDrow = sumDrow + Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                        ultraGrid1.Rows[i].Cells["currentTotal"].Value = sumAll;
                    }

                    // Convert.ToInt32 rounds to the nearest whole number, halves to even, before
                    // the sign test. A balance of -0.40 therefore rounds to 0 and gets neither red
                    // nor green, and an exact zero also keeps the default color.
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["currentTotal"].Value) < 0)
                    {
                        ultraGrid1.Rows[i].Cells["currentTotal"].Appearance.ForeColor = Color.Red;
                    }
                    if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["currentTotal"].Value) > 0)
                    {
                        ultraGrid1.Rows[i].Cells["currentTotal"].Appearance.ForeColor = Color.Green;
                    }

                    // Rows dated in the current month and year are recolored BlueViolet after the
                    // gray above, so a future deposit later this month ends up BlueViolet. Its
                    // amount counts in the month total whether or not it is future-dated.
                    DateTime date = Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value);
                    int month = date.Month;
                    if (month == DateTime.Today.Month && date.Year == DateTime.Today.Year)
                    {
                        ultraGrid1.Rows[i].Appearance.ForeColor = Color.BlueViolet;
                        LblReaultthisMonth.Value = LblReaultthisMonth.Value + Convert.ToDecimal(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    }              
            }
                int count = myTable.Rows.Count;
                
                // The displayed balance leaves out future deposits: in the example above, 1150 -
                // 50 gives 1100. Convert.ToString formats the double in the current culture, and
                // this text is exactly what Update_EndingData stores.
                txtSum.Text = Convert.ToString(sumAll - sumDrow); 
                // Colors the formatted copy, txtSumWithCurrency, by the sign of txtSum; the copy's
                // text itself is set by the callers' finally blocks.
                if (Convert.ToDouble(txtSum.Text) < 0)
                {
                    txtSumWithCurrency.ForeColor = Color.Red;
                }
                if (Convert.ToDouble(txtSum.Text) > 0)
                {
                    txtSumWithCurrency.ForeColor = Color.Green;
                }

               
                // lblStrat shows sumAll: the balance after every listed row, future deposits
                // included.
                lblStrat.Value = Convert.ToDecimal(sumAll);
                if(lblStrat.Value<0)
                {
                    lblStrat.ForeColor=Color.Red;
                }
                if (lblStrat.Value > 0)
                {
                    lblStrat.ForeColor = Color.Green;
                }
                if (LblReaultthisMonth.Value < 0)
                {
                    LblReaultthisMonth.ForeColor = Color.Red;
                }
                if (LblReaultthisMonth.Value > 0)
                {
                    LblReaultthisMonth.ForeColor = Color.Green;
                }
                cmSelect.ExecuteNonQuery();
                sybetroConn.Close();
                // End timestamp, logged after the totals, so the two log entries bracket the whole
                // pass.
                dtNow = DateTime.Now;
                f1.SaveToLog("##########  end  ##########" + System.Environment.NewLine +
                    dtNow.ToLongTimeString() + " milisecond " + dtNow.Millisecond.ToString() + System.Environment.NewLine);

                ultraGrid1.DataBind();
              
            }
            catch (Exception myException)
            {
                // On any failure txtSum is cleared. Update_EndingData skips an empty txtSum, so
                // the stored EndingBalance is kept on the next deactivate or close.
                txtSum.Text = "";
                // The currency display is set to 0 while txtSum is left empty, so the two differ
                // until the next successful load.
                txtSumWithCurrency.Text = "0";
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);



            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }


        }
        private System.Windows.Forms.Label labelAccountName;
		/// <summary>
		/// Plain-text balance that Order_Columns computes and Update_EndingData stores. This box
		/// and the account, group, starting-balance and currency text boxes sit inside the grid's
		/// bounds. They are added to Controls after the grid, so the grid covers them and they
		/// serve as value holders.
		/// </summary>
		private System.Windows.Forms.TextBox txtSum;
		private System.Windows.Forms.Label lblstartingbalance;
		private System.Windows.Forms.TextBox txtAccountGroup;
		private System.Windows.Forms.TextBox txtAccountName;
		/// <summary>
		/// A read-only TextBox used as a label; Load fills it with the account name and group
		/// joined by a space.
		/// </summary>
		private System.Windows.Forms.TextBox lblAccountAndAccountGroup;
		private System.Windows.Forms.Button btnView;
		private System.Windows.Forms.Label labelcategoryName;
		private System.Windows.Forms.Label labelcategorySplit;
		private System.Windows.Forms.Label lblDateUntil;
		private System.Windows.Forms.Label lblFromTotal;
		private System.Windows.Forms.Label lblUntil;
		private System.Windows.Forms.Label labelfrom;

		private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.TextBox txtrowcount;
        private System.Windows.Forms.Label lbltotalcolumns;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo2;
        private Infragistics.Win.UltraWinDock.AutoHideControl _Transaction_StartAutoHideControl;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Transaction_StartUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Transaction_StartUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Transaction_StartUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Transaction_StartUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor2;
        /// <summary>
        /// ultraCurrencyEditor1 and ultraCurrencyEditor2 are the lower and upper bounds of the
        /// amount filter. ultraCurrencyEditor1 is also the EditorControl of the sumtransaction and
        /// currentTotal grid columns.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultraCurrencyEditor1;
        /// <summary>
        /// Reference filter text, which btnAcion_Click copies to Program.txtReferenceP.
        /// </summary>
        private System.Windows.Forms.TextBox txtReference;
   
        private WindowsApplication2.Category.CategoryDataSet categoryDataSet;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private WindowsApplication2.Category.CategoryDataSetTableAdapters.categoryTableAdapter categoryTableAdapter;
        /// <summary>
        /// Category and sub-category filter combos; their lists are reloaded from the database each
        /// time they get focus.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultracomboCategorySplit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultracomboCategory;
        /// <summary>
        /// Currency-formatted copy of txtSum, refreshed only by the finally blocks that assign
        /// txtSum's text to it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtSumWithCurrency;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		#region Windows Form Designer generated code
      
		/// <summary>
		/// Standard designer dispose: releases the components container when disposing, then
		/// disposes the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.DataGridViewTextBoxColumn transactiontIDDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn accountNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn payeeNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn categoryNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn categorySplitDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn transferDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn depositDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn drawDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn sumtransactionDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn currentTotalDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		/// <summary>
		/// Right-click menu whose save-payment and delete items are wired to Save_Payment_Click and
		/// ContextMenuDelete_Click.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuRightClick;
		private System.Windows.Forms.ToolStripMenuItem ContextMenuDelete;
        /// <summary>
        /// Shows sumAll from Order_Columns, the balance after every row including future deposits,
        /// colored by sign.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor lblStrat;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar Menu;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtCurrency;
        /// <summary>
        /// Collapsible panel holding the filter controls and btnView. It starts hidden and
        /// collapsed; Refersh_dataGrid makes it visible and btnAcion_Click collapses it again.
        /// </summary>
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        /// <summary>
        /// Sum of sumtransaction for rows dated in the current month, rebuilt from 0 on each
        /// Order_Columns pass.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor LblReaultthisMonth;
        private System.Windows.Forms.Label lblthisMonth;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor lblstarting;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem ContextMenu_Save_Payment = new System.Windows.Forms.ToolStripMenuItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transaction_Start));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("988368d0-4d64-4e7e-8bbe-2a9a2d356001"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("322a548c-5832-4e66-a556-80f35d4c51e3"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("988368d0-4d64-4e7e-8bbe-2a9a2d356001"), -1);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("trans", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transactiontID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("accountName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("accountGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dateone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("payeeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoryName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categorySplit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transfer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("deposit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("draw");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SymbolName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sumtransaction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("currentTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depositID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("enterAutomatic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reference");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "sumtransaction", 11, true, "trans", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "sumtransaction", 11, true);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "sumtransaction", 11, true, "trans", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "sumtransaction", 11, true);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.Menu = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.txtSumWithCurrency = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.contextMenuRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lbltotalbalanceaccumulate = new System.Windows.Forms.Label();
            this.labelAccountName = new System.Windows.Forms.Label();
            this.txtSum = new System.Windows.Forms.TextBox();
            this.lblstartingbalance = new System.Windows.Forms.Label();
            this.txtAccountGroup = new System.Windows.Forms.TextBox();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblAccountAndAccountGroup = new System.Windows.Forms.TextBox();
            this.btnView = new System.Windows.Forms.Button();
            this.labelcategoryName = new System.Windows.Forms.Label();
            this.labelcategorySplit = new System.Windows.Forms.Label();
            this.lblDateUntil = new System.Windows.Forms.Label();
            this.lblFromTotal = new System.Windows.Forms.Label();
            this.lblUntil = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblthisMonth = new System.Windows.Forms.Label();
            this.txtrowcount = new System.Windows.Forms.TextBox();
            this.lbltotalcolumns = new System.Windows.Forms.Label();
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarCombo2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._Transaction_StartUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Transaction_StartUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Transaction_StartUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Transaction_StartUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Transaction_StartAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultracomboCategorySplit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultracomboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingTransaction = new System.Windows.Forms.BindingSource(this.components);
            this.transDataSet = new WindowsApplication2.Transaction.TransDataSet();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.transTableAdapter = new WindowsApplication2.Transaction.TransDataSetTableAdapters.transTableAdapter();
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryDataSet = new WindowsApplication2.Category.CategoryDataSet();
            this.categoryTableAdapter = new WindowsApplication2.Category.CategoryDataSetTableAdapters.categoryTableAdapter();
            this.labelfrom = new System.Windows.Forms.Label();
            this.lblStrat = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.LblReaultthisMonth = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblstarting = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumWithCurrency)).BeginInit();
            this.contextMenuRightClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultracomboCategorySplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultracomboCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStrat)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblReaultthisMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstarting)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenu_Save_Payment
            // 
            ContextMenu_Save_Payment.AutoSize = false;
            ContextMenu_Save_Payment.Name = "ContextMenu_Save_Payment";
            ContextMenu_Save_Payment.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            ContextMenu_Save_Payment.Size = new System.Drawing.Size(127, 22);
            ContextMenu_Save_Payment.Text = "שמור תשלום";
            ContextMenu_Save_Payment.Click += new System.EventHandler(this.Save_Payment_Click);
            // 
            // Menu
            // 
            this.Menu.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem1.Key = "Add";
            appearance1.Image = global::WindowsApplication2.Properties.Resources.folder_invisible;
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance1;
            appearance2.FontData.BoldAsString = "True";
            appearance2.Image = global::WindowsApplication2.Properties.Resources.folder_added;
            ultraExplorerBarItem1.Settings.AppearancesSmall.HotTrackAppearance = appearance2;
            ultraExplorerBarItem1.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem1.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem1.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Icon;
            ultraExplorerBarItem1.Text = "Add";
            ultraExplorerBarItem2.Key = "Edit";
            appearance3.Image = global::WindowsApplication2.Properties.Resources.folderopen_invisible1;
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance3;
            appearance4.FontData.BoldAsString = "True";
            appearance4.Image = global::WindowsApplication2.Properties.Resources.folderopen_changed2;
            ultraExplorerBarItem2.Settings.AppearancesSmall.HotTrackAppearance = appearance4;
            ultraExplorerBarItem2.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem2.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem2.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Icon;
            ultraExplorerBarItem2.Text = "Edit";
            ultraExplorerBarItem3.Key = "Delete";
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            ultraExplorerBarItem3.Settings.AppearancesLarge.ActiveAppearance = appearance5;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance6;
            appearance7.FontData.BoldAsString = "True";
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            ultraExplorerBarItem3.Settings.AppearancesSmall.HotTrackAppearance = appearance7;
            ultraExplorerBarItem3.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem3.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem3.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Icon;
            ultraExplorerBarItem3.Text = "Delete";
            ultraExplorerBarItem4.Key = "Open Future_transaction";
            appearance8.Image = global::WindowsApplication2.Properties.Resources.form_blue1;
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance8;
            appearance9.FontData.BoldAsString = "True";
            appearance9.Image = global::WindowsApplication2.Properties.Resources.form_green;
            ultraExplorerBarItem4.Settings.AppearancesSmall.HotTrackAppearance = appearance9;
            ultraExplorerBarItem4.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem4.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem4.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Icon;
            ultraExplorerBarItem4.Text = "Open Future_transaction";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
            ultraExplorerBarGroup1.Key = "Action";
            ultraExplorerBarGroup1.Text = "Action";
            ultraExplorerBarItem5.Key = "Copy To Excel";
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance10;
            appearance11.FontData.BoldAsString = "True";
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            ultraExplorerBarItem5.Settings.AppearancesSmall.HotTrackAppearance = appearance11;
            ultraExplorerBarItem5.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem5.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem5.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Icon;
            ultraExplorerBarItem5.Text = "Copy To Excel";
            ultraExplorerBarItem6.Key = "Print";
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance12;
            appearance13.FontData.BoldAsString = "True";
            appearance13.Image = global::WindowsApplication2.Properties.Resources.printer2;
            ultraExplorerBarItem6.Settings.AppearancesSmall.HotTrackAppearance = appearance13;
            ultraExplorerBarItem6.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem6.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem6.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.Icon;
            ultraExplorerBarItem6.Text = "Print";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem5,
            ultraExplorerBarItem6});
            ultraExplorerBarGroup2.Key = "Reports";
            ultraExplorerBarGroup2.Text = "Reports";
            this.Menu.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.Menu.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImages;
            this.Menu.ItemSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.Menu.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.OfficeButton;
            this.Menu.Location = new System.Drawing.Point(0, 18);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(169, 918);
            this.Menu.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.Menu.TabIndex = 122;
            this.Menu.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.Menu.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.Menu.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
            // 
            // ultraCurrencyEditor1
            // 
            this.ultraCurrencyEditor1.Location = new System.Drawing.Point(143, 48);
            this.ultraCurrencyEditor1.Name = "ultraCurrencyEditor1";
            this.ultraCurrencyEditor1.PromptChar = ' ';
            this.ultraCurrencyEditor1.Size = new System.Drawing.Size(115, 21);
            this.ultraCurrencyEditor1.TabIndex = 105;
            // 
            // txtSumWithCurrency
            // 
            appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance14.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.txtSumWithCurrency.Appearance = appearance14;
            this.txtSumWithCurrency.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtSumWithCurrency.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.txtSumWithCurrency.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSumWithCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSumWithCurrency.Location = new System.Drawing.Point(959, 26);
            this.txtSumWithCurrency.MaskInput = "{currency:+9.2:c}";
            this.txtSumWithCurrency.Name = "txtSumWithCurrency";
            this.txtSumWithCurrency.PromptChar = ' ';
            this.txtSumWithCurrency.ReadOnly = true;
            this.txtSumWithCurrency.Size = new System.Drawing.Size(149, 22);
            this.txtSumWithCurrency.TabIndex = 111;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBox1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.CNetHelpProvider.SetHelpKeyword(this.textBox1, "Transaction_Start.htm#Transaction_Start_textBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.textBox1, System.Windows.Forms.HelpNavigator.Topic);
            this.textBox1.Location = new System.Drawing.Point(485, 378);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.CNetHelpProvider.SetShowHelp(this.textBox1, true);
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 19;
            // 
            // contextMenuRightClick
            // 
            this.contextMenuRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ContextMenu_Save_Payment,
            this.ContextMenuDelete});
            this.contextMenuRightClick.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuRightClick.Name = "contextMenuRightClick";
            this.contextMenuRightClick.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuRightClick.ShowCheckMargin = true;
            this.contextMenuRightClick.ShowImageMargin = false;
            this.contextMenuRightClick.Size = new System.Drawing.Size(141, 48);
            this.contextMenuRightClick.UseWaitCursor = true;
            // 
            // ContextMenuDelete
            // 
            this.ContextMenuDelete.Name = "ContextMenuDelete";
            this.ContextMenuDelete.Size = new System.Drawing.Size(140, 22);
            this.ContextMenuDelete.Text = "מחק תשלום";
            this.ContextMenuDelete.Click += new System.EventHandler(this.ContextMenuDelete_Click);
            // 
            // lbltotalbalanceaccumulate
            // 
            this.lbltotalbalanceaccumulate.AutoSize = true;
            this.lbltotalbalanceaccumulate.Font = new System.Drawing.Font("Verdana", 8F);
            this.CNetHelpProvider.SetHelpKeyword(this.lbltotalbalanceaccumulate, "Transaction_Start.htm#Transaction_Start_lbltotalbalanceaccumulate");
            this.CNetHelpProvider.SetHelpNavigator(this.lbltotalbalanceaccumulate, System.Windows.Forms.HelpNavigator.Topic);
            this.lbltotalbalanceaccumulate.Location = new System.Drawing.Point(590, 613);
            this.lbltotalbalanceaccumulate.Name = "lbltotalbalanceaccumulate";
            this.CNetHelpProvider.SetShowHelp(this.lbltotalbalanceaccumulate, true);
            this.lbltotalbalanceaccumulate.Size = new System.Drawing.Size(108, 13);
            this.lbltotalbalanceaccumulate.TabIndex = 21;
            this.lbltotalbalanceaccumulate.Text = ":סה\"כ סכום פעולות";
            this.lbltotalbalanceaccumulate.UseMnemonic = false;
            // 
            // labelAccountName
            // 
            this.labelAccountName.AutoSize = true;
            this.labelAccountName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CNetHelpProvider.SetHelpKeyword(this.labelAccountName, "Transaction_Start.htm#Transaction_Start_labelAccountName");
            this.CNetHelpProvider.SetHelpNavigator(this.labelAccountName, System.Windows.Forms.HelpNavigator.Topic);
            this.labelAccountName.Location = new System.Drawing.Point(780, 9);
            this.labelAccountName.Name = "labelAccountName";
            this.CNetHelpProvider.SetShowHelp(this.labelAccountName, true);
            this.labelAccountName.Size = new System.Drawing.Size(55, 15);
            this.labelAccountName.TabIndex = 24;
            this.labelAccountName.Text = "שם חשבון";
            // 
            // txtSum
            // 
            this.txtSum.BackColor = System.Drawing.SystemColors.Control;
            this.txtSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CNetHelpProvider.SetHelpKeyword(this.txtSum, "Transaction_Start.htm#Transaction_Start_txtSum");
            this.CNetHelpProvider.SetHelpNavigator(this.txtSum, System.Windows.Forms.HelpNavigator.Topic);
            this.txtSum.Location = new System.Drawing.Point(593, 378);
            this.txtSum.Margin = new System.Windows.Forms.Padding(5);
            this.txtSum.MaximumSize = new System.Drawing.Size(124, 20);
            this.txtSum.Multiline = true;
            this.txtSum.Name = "txtSum";
            this.CNetHelpProvider.SetShowHelp(this.txtSum, true);
            this.txtSum.Size = new System.Drawing.Size(124, 19);
            this.txtSum.TabIndex = 16;
            this.txtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblstartingbalance
            // 
            this.lblstartingbalance.AutoSize = true;
            this.lblstartingbalance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CNetHelpProvider.SetHelpKeyword(this.lblstartingbalance, "Transaction_Start.htm#Transaction_Start_lblstartingbalance");
            this.CNetHelpProvider.SetHelpNavigator(this.lblstartingbalance, System.Windows.Forms.HelpNavigator.Topic);
            this.lblstartingbalance.Location = new System.Drawing.Point(780, 29);
            this.lblstartingbalance.Name = "lblstartingbalance";
            this.CNetHelpProvider.SetShowHelp(this.lblstartingbalance, true);
            this.lblstartingbalance.Size = new System.Drawing.Size(67, 15);
            this.lblstartingbalance.TabIndex = 25;
            this.lblstartingbalance.Text = "יתרת פתיחה";
            // 
            // txtAccountGroup
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtAccountGroup, "Transaction_Start.htm#Transaction_Start_txtAccountGroup");
            this.CNetHelpProvider.SetHelpNavigator(this.txtAccountGroup, System.Windows.Forms.HelpNavigator.Topic);
            this.txtAccountGroup.Location = new System.Drawing.Point(234, 363);
            this.txtAccountGroup.Name = "txtAccountGroup";
            this.CNetHelpProvider.SetShowHelp(this.txtAccountGroup, true);
            this.txtAccountGroup.Size = new System.Drawing.Size(100, 20);
            this.txtAccountGroup.TabIndex = 26;
            // 
            // txtAccountName
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtAccountName, "Transaction_Start.htm#Transaction_Start_txtAccountName");
            this.CNetHelpProvider.SetHelpNavigator(this.txtAccountName, System.Windows.Forms.HelpNavigator.Topic);
            this.txtAccountName.Location = new System.Drawing.Point(269, 378);
            this.txtAccountName.Name = "txtAccountName";
            this.CNetHelpProvider.SetShowHelp(this.txtAccountName, true);
            this.txtAccountName.Size = new System.Drawing.Size(100, 20);
            this.txtAccountName.TabIndex = 27;
            // 
            // lblAccountAndAccountGroup
            // 
            this.lblAccountAndAccountGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblAccountAndAccountGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAccountAndAccountGroup.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAccountAndAccountGroup.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.CNetHelpProvider.SetHelpKeyword(this.lblAccountAndAccountGroup, "Transaction_Start.htm#Transaction_Start_lblAccountAndAccountGroup");
            this.CNetHelpProvider.SetHelpNavigator(this.lblAccountAndAccountGroup, System.Windows.Forms.HelpNavigator.Topic);
            this.lblAccountAndAccountGroup.Location = new System.Drawing.Point(959, 9);
            this.lblAccountAndAccountGroup.Name = "lblAccountAndAccountGroup";
            this.lblAccountAndAccountGroup.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.lblAccountAndAccountGroup, true);
            this.lblAccountAndAccountGroup.Size = new System.Drawing.Size(171, 15);
            this.lblAccountAndAccountGroup.TabIndex = 29;
            // 
            // btnView
            // 
            this.btnView.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.btnView, "Transaction_Start.htm#Transaction_Start_btnAcion");
            this.CNetHelpProvider.SetHelpNavigator(this.btnView, System.Windows.Forms.HelpNavigator.Topic);
            this.btnView.Location = new System.Drawing.Point(460, 135);
            this.btnView.Name = "btnView";
            this.CNetHelpProvider.SetShowHelp(this.btnView, true);
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 32;
            this.btnView.Text = "הצג";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnAcion_Click);
            // 
            // labelcategoryName
            // 
            this.labelcategoryName.AutoSize = true;
            this.labelcategoryName.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.CNetHelpProvider.SetHelpKeyword(this.labelcategoryName, "Transaction_Start.htm#Transaction_Start_labelcategoryName");
            this.CNetHelpProvider.SetHelpNavigator(this.labelcategoryName, System.Windows.Forms.HelpNavigator.Topic);
            this.labelcategoryName.Location = new System.Drawing.Point(12, 25);
            this.labelcategoryName.Name = "labelcategoryName";
            this.CNetHelpProvider.SetShowHelp(this.labelcategoryName, true);
            this.labelcategoryName.Size = new System.Drawing.Size(50, 13);
            this.labelcategoryName.TabIndex = 34;
            this.labelcategoryName.Text = "קטגוריה";
            // 
            // labelcategorySplit
            // 
            this.labelcategorySplit.AutoSize = true;
            this.labelcategorySplit.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.CNetHelpProvider.SetHelpKeyword(this.labelcategorySplit, "Transaction_Start.htm#Transaction_Start_labelcategorySplit");
            this.CNetHelpProvider.SetHelpNavigator(this.labelcategorySplit, System.Windows.Forms.HelpNavigator.Topic);
            this.labelcategorySplit.Location = new System.Drawing.Point(334, 25);
            this.labelcategorySplit.Name = "labelcategorySplit";
            this.CNetHelpProvider.SetShowHelp(this.labelcategorySplit, true);
            this.labelcategorySplit.Size = new System.Drawing.Size(67, 13);
            this.labelcategorySplit.TabIndex = 63;
            this.labelcategorySplit.Text = "תת קטגוריה";
            // 
            // lblDateUntil
            // 
            this.lblDateUntil.AutoSize = true;
            this.lblDateUntil.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.CNetHelpProvider.SetHelpKeyword(this.lblDateUntil, "Transaction_Start.htm#Transaction_Start_label1");
            this.CNetHelpProvider.SetHelpNavigator(this.lblDateUntil, System.Windows.Forms.HelpNavigator.Topic);
            this.lblDateUntil.Location = new System.Drawing.Point(334, 103);
            this.lblDateUntil.Name = "lblDateUntil";
            this.CNetHelpProvider.SetShowHelp(this.lblDateUntil, true);
            this.lblDateUntil.Size = new System.Drawing.Size(24, 13);
            this.lblDateUntil.TabIndex = 67;
            this.lblDateUntil.Text = "עד ";
            // 
            // lblFromTotal
            // 
            this.lblFromTotal.AutoSize = true;
            this.lblFromTotal.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.CNetHelpProvider.SetHelpKeyword(this.lblFromTotal, "Transaction_Start.htm#Transaction_Start_label2");
            this.CNetHelpProvider.SetHelpNavigator(this.lblFromTotal, System.Windows.Forms.HelpNavigator.Topic);
            this.lblFromTotal.Location = new System.Drawing.Point(12, 51);
            this.lblFromTotal.Name = "lblFromTotal";
            this.CNetHelpProvider.SetShowHelp(this.lblFromTotal, true);
            this.lblFromTotal.Size = new System.Drawing.Size(40, 13);
            this.lblFromTotal.TabIndex = 76;
            this.lblFromTotal.Text = "מסכום";
            // 
            // lblUntil
            // 
            this.lblUntil.AutoSize = true;
            this.lblUntil.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.CNetHelpProvider.SetHelpKeyword(this.lblUntil, "Transaction_Start.htm#Transaction_Start_label3");
            this.CNetHelpProvider.SetHelpNavigator(this.lblUntil, System.Windows.Forms.HelpNavigator.Topic);
            this.lblUntil.Location = new System.Drawing.Point(334, 51);
            this.lblUntil.Name = "lblUntil";
            this.CNetHelpProvider.SetShowHelp(this.lblUntil, true);
            this.lblUntil.Size = new System.Drawing.Size(21, 13);
            this.lblUntil.TabIndex = 77;
            this.lblUntil.Text = "עד";
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.CNetHelpProvider.SetHelpKeyword(this.lblReference, "Transaction_Start.htm#Transaction_Start_lblReference");
            this.CNetHelpProvider.SetHelpNavigator(this.lblReference, System.Windows.Forms.HelpNavigator.Topic);
            this.lblReference.Location = new System.Drawing.Point(12, 77);
            this.lblReference.Name = "lblReference";
            this.CNetHelpProvider.SetShowHelp(this.lblReference, true);
            this.lblReference.Size = new System.Drawing.Size(51, 13);
            this.lblReference.TabIndex = 80;
            this.lblReference.Text = "אסמכתא";
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "HouseKeeper.chm";
            // 
            // txtReference
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtReference, "Transaction_Start.htm#Transaction_Start_txtReference");
            this.CNetHelpProvider.SetHelpNavigator(this.txtReference, System.Windows.Forms.HelpNavigator.Topic);
            this.txtReference.Location = new System.Drawing.Point(143, 76);
            this.txtReference.Name = "txtReference";
            this.CNetHelpProvider.SetShowHelp(this.txtReference, true);
            this.txtReference.Size = new System.Drawing.Size(115, 20);
            this.txtReference.TabIndex = 79;
            // 
            // lblthisMonth
            // 
            this.lblthisMonth.AutoSize = true;
            this.lblthisMonth.Font = new System.Drawing.Font("Verdana", 8F);
            this.CNetHelpProvider.SetHelpKeyword(this.lblthisMonth, "Transaction_Start.htm#Transaction_Start_lbltotalbalanceaccumulate");
            this.CNetHelpProvider.SetHelpNavigator(this.lblthisMonth, System.Windows.Forms.HelpNavigator.Topic);
            this.lblthisMonth.Location = new System.Drawing.Point(221, 615);
            this.lblthisMonth.Name = "lblthisMonth";
            this.CNetHelpProvider.SetShowHelp(this.lblthisMonth, true);
            this.lblthisMonth.Size = new System.Drawing.Size(104, 13);
            this.lblthisMonth.TabIndex = 127;
            this.lblthisMonth.Text = ":סה\"כ יתרה החודש";
            this.lblthisMonth.UseMnemonic = false;
            // 
            // txtrowcount
            // 
            this.txtrowcount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtrowcount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtrowcount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtrowcount.Location = new System.Drawing.Point(1040, 609);
            this.txtrowcount.Multiline = true;
            this.txtrowcount.Name = "txtrowcount";
            this.txtrowcount.Size = new System.Drawing.Size(74, 20);
            this.txtrowcount.TabIndex = 84;
            // 
            // lbltotalcolumns
            // 
            this.lbltotalcolumns.AutoSize = true;
            this.lbltotalcolumns.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbltotalcolumns.Location = new System.Drawing.Point(921, 613);
            this.lbltotalcolumns.Name = "lbltotalcolumns";
            this.lbltotalcolumns.Size = new System.Drawing.Size(101, 13);
            this.lbltotalcolumns.TabIndex = 87;
            this.lbltotalcolumns.Text = ":סה\"כ מס\' רשומות";
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // ultraCalendarCombo1
            // 
            this.ultraCalendarCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraCalendarCombo1.CalendarLook = this.ultraCalendarLook1;
            this.ultraCalendarCombo1.DateButtons.Add(dateButton1);
            this.ultraCalendarCombo1.Location = new System.Drawing.Point(426, 98);
            this.ultraCalendarCombo1.Name = "ultraCalendarCombo1";
            this.ultraCalendarCombo1.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo1.Size = new System.Drawing.Size(109, 21);
            this.ultraCalendarCombo1.TabIndex = 96;
            this.ultraCalendarCombo1.Value = new System.DateTime(2007, 1, 5, 0, 0, 0, 0);
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
            this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
            this.ultraCalendarInfo1.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.ultraCalendarInfo1.SaveSettingsCategories = ((Infragistics.Win.UltraWinSchedule.CalendarInfoCategories)(((((Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.BindingInfo | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.ViewStyleInfo) 
            | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.AppointmentIntervalSettings) 
            | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.UserSettingsForAppointments) 
            | Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.ErrorInfo)));
            // 
            // ultraCalendarCombo2
            // 
            this.ultraCalendarCombo2.BackColor = System.Drawing.SystemColors.Window;
            this.ultraCalendarCombo2.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraCalendarCombo2.CalendarLook = this.ultraCalendarLook1;
            this.ultraCalendarCombo2.DateButtons.Add(dateButton2);
            this.ultraCalendarCombo2.Location = new System.Drawing.Point(143, 102);
            this.ultraCalendarCombo2.Name = "ultraCalendarCombo2";
            this.ultraCalendarCombo2.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo2.Size = new System.Drawing.Size(115, 21);
            this.ultraCalendarCombo2.TabIndex = 97;
            this.ultraCalendarCombo2.Value = new System.DateTime(2007, 1, 5, 0, 0, 0, 0);
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            dockableControlPane1.Control = this.Menu;
            dockableControlPane1.Key = "Menu";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(2, 90, 136, 230);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Menu";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(169, 936);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _Transaction_StartUnpinnedTabAreaLeft
            // 
            this._Transaction_StartUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._Transaction_StartUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Transaction_StartUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._Transaction_StartUnpinnedTabAreaLeft.Name = "_Transaction_StartUnpinnedTabAreaLeft";
            this._Transaction_StartUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Transaction_StartUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 936);
            this._Transaction_StartUnpinnedTabAreaLeft.TabIndex = 99;
            // 
            // _Transaction_StartUnpinnedTabAreaRight
            // 
            this._Transaction_StartUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._Transaction_StartUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Transaction_StartUnpinnedTabAreaRight.Location = new System.Drawing.Point(1148, 0);
            this._Transaction_StartUnpinnedTabAreaRight.Name = "_Transaction_StartUnpinnedTabAreaRight";
            this._Transaction_StartUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Transaction_StartUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 936);
            this._Transaction_StartUnpinnedTabAreaRight.TabIndex = 100;
            // 
            // _Transaction_StartUnpinnedTabAreaTop
            // 
            this._Transaction_StartUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._Transaction_StartUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Transaction_StartUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._Transaction_StartUnpinnedTabAreaTop.Name = "_Transaction_StartUnpinnedTabAreaTop";
            this._Transaction_StartUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Transaction_StartUnpinnedTabAreaTop.Size = new System.Drawing.Size(1148, 0);
            this._Transaction_StartUnpinnedTabAreaTop.TabIndex = 101;
            // 
            // _Transaction_StartUnpinnedTabAreaBottom
            // 
            this._Transaction_StartUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Transaction_StartUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Transaction_StartUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 936);
            this._Transaction_StartUnpinnedTabAreaBottom.Name = "_Transaction_StartUnpinnedTabAreaBottom";
            this._Transaction_StartUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Transaction_StartUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1148, 0);
            this._Transaction_StartUnpinnedTabAreaBottom.TabIndex = 102;
            // 
            // _Transaction_StartAutoHideControl
            // 
            this._Transaction_StartAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Transaction_StartAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._Transaction_StartAutoHideControl.Name = "_Transaction_StartAutoHideControl";
            this._Transaction_StartAutoHideControl.Owner = this.ultraDockManager1;
            this._Transaction_StartAutoHideControl.Size = new System.Drawing.Size(135, 936);
            this._Transaction_StartAutoHideControl.TabIndex = 103;
            // 
            // ultraCurrencyEditor2
            // 
            this.ultraCurrencyEditor2.Location = new System.Drawing.Point(426, 50);
            this.ultraCurrencyEditor2.Name = "ultraCurrencyEditor2";
            this.ultraCurrencyEditor2.PromptChar = ' ';
            this.ultraCurrencyEditor2.Size = new System.Drawing.Size(109, 21);
            this.ultraCurrencyEditor2.TabIndex = 106;
            // 
            // ultracomboCategorySplit
            // 
            this.ultracomboCategorySplit.DisplayMember = "categorySplit";
            this.ultracomboCategorySplit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultracomboCategorySplit.Location = new System.Drawing.Point(426, 22);
            this.ultracomboCategorySplit.Name = "ultracomboCategorySplit";
            this.ultracomboCategorySplit.Size = new System.Drawing.Size(109, 21);
            this.ultracomboCategorySplit.TabIndex = 109;
            this.ultracomboCategorySplit.ValueMember = "categorySplit";
            this.ultracomboCategorySplit.Enter += new System.EventHandler(this.ultracomboCategorySplit_Enter);
            // 
            // ultracomboCategory
            // 
            this.ultracomboCategory.DisplayMember = "categoryName";
            this.ultracomboCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultracomboCategory.Location = new System.Drawing.Point(143, 20);
            this.ultracomboCategory.Name = "ultracomboCategory";
            this.ultracomboCategory.Size = new System.Drawing.Size(115, 21);
            this.ultracomboCategory.TabIndex = 110;
            this.ultracomboCategory.ValueMember = "categoryName";
            this.ultracomboCategory.Enter += new System.EventHandler(this.ultracomboCategory_Enter_1);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.bindingTransaction;
            appearance15.BackColor = System.Drawing.Color.GhostWhite;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor3DBase = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Appearance = appearance15;
            ultraGridBand1.AutoPreviewEnabled = true;
            ultraGridColumn18.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 44;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn19.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 18);
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(66, 24);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 94;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn20.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 18);
            ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(114, 24);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 101;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn21.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 18);
            ultraGridColumn21.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(44, 24);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 66;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn22.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 18);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(44, 24);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 87;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn23.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(149, 18);
            ultraGridColumn23.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(49, 24);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 5;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Width = 117;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn24.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 18);
            ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(47, 24);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Width = 119;
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 30;
            ultraGridColumn2.Header.VisiblePosition = 8;
            ultraGridColumn2.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn2.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 18);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(29, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 73;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn26.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 18);
            ultraGridColumn26.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(22, 24);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Width = 64;
            ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn27.Header.VisiblePosition = 17;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 47;
            ultraGridColumn28.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn28.EditorControl = this.ultraCurrencyEditor1;
            ultraGridColumn28.Header.VisiblePosition = 10;
            ultraGridColumn28.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn28.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn28.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn28.MaskInput = "{currency:+9.2:c}";
            ultraGridColumn28.PromptChar = ' ';
            ultraGridColumn28.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn28.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 18);
            ultraGridColumn28.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(53, 24);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn28.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CurrencyNonNegative;
            ultraGridColumn28.Width = 121;
            ultraGridColumn29.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn29.EditorControl = this.ultraCurrencyEditor1;
            ultraGridColumn29.Header.VisiblePosition = 11;
            ultraGridColumn29.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn29.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn29.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn29.MaskInput = "{currency:+9.2:c}";
            ultraGridColumn29.PromptChar = ' ';
            ultraGridColumn29.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn29.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(104, 18);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(43, 24);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn29.Width = 107;
            ultraGridColumn30.Header.VisiblePosition = 12;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn30.Width = 36;
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(0, 0);
            ultraGridColumn31.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(0, 0);
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(112, 18);
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(44, 24);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 67;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 13;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 35;
            ultraGridColumn3.Header.VisiblePosition = 14;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 53;
            ultraGridColumn4.Header.VisiblePosition = 16;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 35;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn2,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn4});
            summarySettings3.GroupBySummaryValueAppearance = appearance16;
            summarySettings4.GroupBySummaryValueAppearance = appearance17;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings3,
            summarySettings4});
            ultraGridBand1.SummaryFooterCaption = "סה\"כ";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.BoldAsString = "True";
            appearance19.FontData.Name = "Arial";
            appearance19.FontData.SizeInPoints = 10F;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance20.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ultraGrid1.Location = new System.Drawing.Point(197, 54);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(939, 527);
            this.ultraGrid1.TabIndex = 113;
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            // 
            // bindingTransaction
            // 
            this.bindingTransaction.DataMember = "trans";
            this.bindingTransaction.DataSource = this.transDataSet;
            // 
            // transDataSet
            // 
            this.transDataSet.DataSetName = "TransDataSet";
            this.transDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.AutoSize = true;
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // transTableAdapter
            // 
            this.transTableAdapter.ClearBeforeFill = true;
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataMember = "category";
            this.categoryBindingSource.DataSource = this.categoryDataSet;
            // 
            // categoryDataSet
            // 
            this.categoryDataSet.DataSetName = "CategoryDataSet";
            this.categoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // categoryTableAdapter
            // 
            this.categoryTableAdapter.ClearBeforeFill = true;
            // 
            // labelfrom
            // 
            this.labelfrom.AutoSize = true;
            this.labelfrom.BackColor = System.Drawing.Color.FromArgb(233, 237, 245);
            this.labelfrom.Location = new System.Drawing.Point(12, 106);
            this.labelfrom.Name = "labelfrom";
            this.labelfrom.Size = new System.Drawing.Size(62, 13);
            this.labelfrom.TabIndex = 114;
            this.labelfrom.Text = "לפי תאריך";
            // 
            // lblStrat
            // 
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance24.BorderColor = System.Drawing.Color.WhiteSmoke;
            appearance24.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblStrat.Appearance = appearance24;
            this.lblStrat.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lblStrat.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.lblStrat.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lblStrat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrat.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.lblStrat.Location = new System.Drawing.Point(726, 609);
            this.lblStrat.MaskInput = "{currency:+9.2:c}";
            this.lblStrat.Name = "lblStrat";
            this.lblStrat.PromptChar = ' ';
            this.lblStrat.ReadOnly = true;
            this.lblStrat.Size = new System.Drawing.Size(171, 19);
            this.lblStrat.TabIndex = 115;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(174, 936);
            this.windowDockingArea1.TabIndex = 123;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.Menu);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(169, 936);
            this.dockableWindow1.TabIndex = 129;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(375, 378);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 125;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(554, 184);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(197, 18);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(554, 26);
            this.ultraExpandableGroupBox1.TabIndex = 126;
            this.ultraExpandableGroupBox1.Text = "מיון פעולות";
            this.ultraExpandableGroupBox1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            this.ultraExpandableGroupBox1.Visible = false;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultracomboCategorySplit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.btnView);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblDateUntil);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.labelcategorySplit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.labelfrom);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblUntil);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.labelcategoryName);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblFromTotal);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultracomboCategory);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtReference);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblReference);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraCalendarCombo2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraCalendarCombo1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraCurrencyEditor2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraCurrencyEditor1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PopupControl = this.ultraExpandableGroupBox1;
            // 
            // LblReaultthisMonth
            // 
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance25.BorderColor = System.Drawing.Color.WhiteSmoke;
            appearance25.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.LblReaultthisMonth.Appearance = appearance25;
            this.LblReaultthisMonth.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.LblReaultthisMonth.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.LblReaultthisMonth.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.LblReaultthisMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblReaultthisMonth.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.LblReaultthisMonth.Location = new System.Drawing.Point(355, 609);
            this.LblReaultthisMonth.MaskInput = "{currency:+9.2:c}";
            this.LblReaultthisMonth.Name = "LblReaultthisMonth";
            this.LblReaultthisMonth.PromptChar = ' ';
            this.LblReaultthisMonth.ReadOnly = true;
            this.LblReaultthisMonth.Size = new System.Drawing.Size(171, 19);
            this.LblReaultthisMonth.TabIndex = 128;
            // 
            // lblstarting
            // 
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BorderColor = System.Drawing.Color.WhiteSmoke;
            appearance26.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblstarting.Appearance = appearance26;
            this.lblstarting.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lblstarting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.lblstarting.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lblstarting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstarting.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.lblstarting.Location = new System.Drawing.Point(546, 609);
            this.lblstarting.MaskInput = "{currency:+9.2:c}";
            this.lblstarting.Name = "lblstarting";
            this.lblstarting.PromptChar = ' ';
            this.lblstarting.ReadOnly = true;
            this.lblstarting.Size = new System.Drawing.Size(171, 19);
            this.lblstarting.TabIndex = 115;
            // 
            // Transaction_Start
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1148, 936);
            this.ControlBox = false;
            this.Controls.Add(this._Transaction_StartAutoHideControl);
            this.Controls.Add(this.LblReaultthisMonth);
            this.Controls.Add(this.lblthisMonth);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.lblStrat);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.txtSumWithCurrency);
            this.Controls.Add(this.lbltotalcolumns);
            this.Controls.Add(this.txtrowcount);
            this.Controls.Add(this.lbltotalbalanceaccumulate);
            this.Controls.Add(this.lblAccountAndAccountGroup);
            this.Controls.Add(this.labelAccountName);
            this.Controls.Add(this.lblstartingbalance);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.txtAccountGroup);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._Transaction_StartUnpinnedTabAreaTop);
            this.Controls.Add(this._Transaction_StartUnpinnedTabAreaBottom);
            this.Controls.Add(this._Transaction_StartUnpinnedTabAreaRight);
            this.Controls.Add(this._Transaction_StartUnpinnedTabAreaLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.CNetHelpProvider.SetHelpKeyword(this, "Transaction_Start.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "Transaction_Start";
            this.RightToLeftLayout = true;
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "פעולות תשלום";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.Transaction_Start_Deactivate_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Transaction_Start_FormClosing);
            this.Load += new System.EventHandler(this.Transaction_Start_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumWithCurrency)).EndInit();
            this.contextMenuRightClick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCurrencyEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultracomboCategorySplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultracomboCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStrat)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblReaultthisMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstarting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Loads the category table, builds the account caption, then runs the first full refresh.
		/// The Param properties must already be set, since every step here reads the hidden text
		/// boxes they fill.
		/// </summary>
		private void Transaction_Start_Load(object sender, System.EventArgs e)
		{
            // This fill sits outside the try, so an exception from it is not handled by the catch
            // below, and the rest of Load is left undone.
            this.categoryTableAdapter.Fill(this.categoryDataSet.category);
            try
            {

                lblAccountAndAccountGroup.Text = txtAccountName.Text + " " + txtAccountGroup.Text;

                ConnectionString = Program.AccessConnectionString;
                bohouses = new houses(ConnectionString);

                Refersh_dataGrid();

               

            }
            catch (Exception myException)
            {
                MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);



           
            }
            finally
            {
                // Copies the computed balance into the currency display whether or not loading
                // succeeded; after a failed load, that copies an empty text.
                txtSumWithCurrency.Text = txtSum.Text;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                
            }
		}


        /// <summary>
        /// Resets strQuery_getSQL to the unfiltered select for the current account. It only writes
        /// the field; Order_Columns runs the query.
        /// </summary>
        public void GetSQL()
        {
                  // Rows come ordered by the expression depositID>=0 and then by date. The running
                  // balance in Order_Columns is accumulated in exactly this order.
                  strQuery_getSQL = "SELECT transactiontID, accountName,accountGroup, payeeName, categoryName,categorySplit,deposit,draw,reference,sumtransaction,dateone,depositID,enterAutomatic,currentTotal,SymbolName,Comment FROM trans \r\n                WHERE accountName = @accountName AND accountGroup = @accountGroup ORDER BY depositID>=0,dateone";
        }
		// gets the data of the current account from the database
		private void LoadData()
		{
			// Runs strQuery_getSQL and binds the resulting table straight to the grid, with no
			// totals. Its caller here, show_sorting, follows it with Order_Columns, which runs the
			// same query again and replaces the DataSource with a view.
			try
			{
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection sybetroConn;
                //Connect to the Microsoft Access database by using the connection string.
                sybetroConn = new OleDbConnection(ConnectionString);
                sybetroConn.Open();

                cmSelect = null;
                cmSelect = new OleDbCommand(strQuery_getSQL, sybetroConn);
                cmSelect.CommandType = CommandType.Text;

                // Same positional order as in Order_Columns: account name first, then group.
                cmSelect.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                cmSelect.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));
                cmSelect.Parameters["@accountName"].Value = txtAccountName.Text;
                cmSelect.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
              
                //  create data adapter
                OleDbDataAdapter daVeldabex = new OleDbDataAdapter();
                daVeldabex.SelectCommand = cmSelect;
                DataSet dsVeldabex = new DataSet("trans");
                daVeldabex.Fill(dsVeldabex, "trans");
                ultraGrid1.DataSource = dsVeldabex.Tables["trans"];

         

                cmSelect.ExecuteNonQuery();
                sybetroConn.Close();

			}
			catch (Exception myException)
			{
				MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
        
		   }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
		}

		// deletes a record
		private void DeleteData(int currentRow)
		{
			// Deletes the single trans row whose transactiontID equals the argument, on its own
			// connection; the parameter shadows the currentRow field. Errors are shown and logged
			// here, so callers carry on and refresh even when a delete fails.
			try
			{
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cmDeleteConn;

                //Connect to the Microsoft Access database by using the connection string.
                cmDeleteConn = new OleDbConnection(ConnectionString);
                cmDeleteConn.Open();

                // SQL query in the form of a string
                
                strQuery = "DELETE FROM trans\r\n\t\t\t\t\t\t\tWHERE transactiontID = @transactiontID";

                // create SQL command
                cmDelete = null;
                cmDelete = new OleDbCommand(strQuery, cmDeleteConn);
                cmDelete.CommandType = CommandType.Text;
                cmDelete.Parameters.Add(new OleDbParameter("@transactiontID", OleDbType.Integer, 0, "transactiontID"));
                cmDelete.Parameters["@transactiontID"].Value = currentRow;
              

                // create data adapter
                OleDbDataAdapter daVeldabex = new OleDbDataAdapter();
                // The adapter only holds the command; the delete itself runs through the direct
                // ExecuteNonQuery call below.
                daVeldabex.DeleteCommand = cmDelete;

                cmDelete.ExecuteNonQuery();
                cmDeleteConn.Close();
                

            }
            catch (Exception myException)
            {
                MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
		}

		// saves the data in the DataSet to the database
		private void SaveData()
		{
			try
			{
				
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				bohouses.Savehouses(dsDataSet);
			}
			catch (Exception myException)
			{
                MessageBox.Show("While saving the record(s) a '" + myException.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                   myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                
		   }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
		}

		/// <summary>
		/// Stores the final balance when the form closes; Deactivate triggers the same write.
		/// </summary>
		private void Transaction_Start_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{

            Update_EndingData();
		}
  
		/// <summary>
		/// Writes txtSum into EndingBalance of the accounts row matching the open account's name
		/// and group. It runs on every deactivate and on closing, so the stored value follows the
		/// last computed balance.
		/// </summary>
		private void Update_EndingData()
		{

			try
			{
                // An empty txtSum, as left by a failed load, skips the write.
                if (txtSum.Text != "")
                {
                    ConnectionString = Program.AccessConnectionString;
                    OleDbConnection cnUpdate;
                    string strQuery;


                    //Connect to the Microsoft Access database by using the connection string.
                    cnUpdate = new OleDbConnection(ConnectionString);
                    cnUpdate.Open();

                    // create Data Adapter
                    OleDbDataAdapter daIncomeTax = new OleDbDataAdapter("SELECT EndingBalance,accountName FROM accounts", cnUpdate);

                    // get SQL string from query and save it to SQL command
                    strQuery = "UPDATE accounts SET EndingBalance = @EndingBalance WHERE accountName = @accountName AND accountGroup = @accountGroup";
                    // The adapter's SELECT is never executed; it only carries the UpdateCommand,
                    // which is run directly. The parameter Values, not their SourceColumn
                    // settings, therefore supply the data.
                    daIncomeTax.UpdateCommand = new OleDbCommand(strQuery, cnUpdate);

                    daIncomeTax.UpdateCommand.Parameters.Add(new OleDbParameter("@EndingBalance", OleDbType.VarWChar, 50, "EndingBalance"));
                    // The balance is sent as the text txtSum shows, formatted by the current
                    // culture, rather than as a number.
                    daIncomeTax.UpdateCommand.Parameters["@EndingBalance"].Value = txtSum.Text;

                    // Added after @EndingBalance because OLE DB binds by position. The WHERE
                    // matches accountName and accountGroup, so only the open account gets the
                    // value.
                    OleDbParameter parameter = daIncomeTax.UpdateCommand.Parameters.Add("@accountName", OleDbType.VarWChar, 50);
                    parameter.Value = txtAccountName.Text;
                    parameter.SourceColumn = "accountName";
                    parameter.SourceVersion = DataRowVersion.Original;

                    // Third positional parameter, matching the last placeholder in the WHERE
                    // clause.
                    daIncomeTax.UpdateCommand.Parameters.Add("@accountGroup", OleDbType.VarWChar, 50).Value = txtAccountGroup.Text;

                    // If no account matches, the update changes no rows and raises nothing.
                    daIncomeTax.UpdateCommand.ExecuteNonQuery();
                    cnUpdate.Close();

                }
			}
			catch (Exception myException)
			{
				// A failure shows the localized String_Message_error_empty text rather than the
				// exception itself, and is logged.
				MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                
		    }
            finally
            {
                // Keeps the currency display in step with txtSum after every write attempt.
                txtSumWithCurrency.Text = txtSum.Text;
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
		}



         /// <summary>
         /// Deactivate fires whenever this form loses focus, including when a menu action opens a
         /// modal dialog, so EndingBalance is rewritten before that dialog appears.
         /// </summary>
         private void Transaction_Start_Deactivate_1(object sender, System.EventArgs e)
        {

            Update_EndingData();
        }
		// marks the selected future payment as a regular payment
		private void Save_Payment_Click(object sender, System.EventArgs e)
		{
			// After depositID becomes 0, Order_Columns counts the row in txtSum whatever its date,
			// and a double-click opens it in EditTransaction rather than the future-deposit
			// editor.
			try
			{
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnUpdate;
                string strQuery;


                //Connect to the Microsoft Access database by using the connection string.
                cnUpdate = new OleDbConnection(ConnectionString);
                cnUpdate.Open();

                // create Data Adapter
                OleDbDataAdapter daIncomeTax = new OleDbDataAdapter("SELECT transactiontID,depositID FROM trans", cnUpdate);

                // get SQL string from query and save it to SQL command
                strQuery = "UPDATE trans SET depositID=@depositID WHERE transactiontID = @transactiontID";
                daIncomeTax.UpdateCommand = new OleDbCommand(strQuery, cnUpdate);

                daIncomeTax.UpdateCommand.Parameters.Add(new OleDbParameter("@depositID", OleDbType.VarWChar, 20, "depositID"));
                daIncomeTax.UpdateCommand.Parameters["@depositID"].Value = "0";

                OleDbParameter parameter = daIncomeTax.UpdateCommand.Parameters.Add("@transactiontID", OleDbType.Integer);
                // With no active row, ActiveRow is null, this line throws, and the catch below
                // reports it; nothing is updated.
                parameter.Value = ultraGrid1.ActiveRow.Cells["transactiontID"].Value;
                parameter.SourceColumn = "transactiontID";
                parameter.SourceVersion = DataRowVersion.Original;

                daIncomeTax.UpdateCommand.ExecuteNonQuery();
                cnUpdate.Close();

                // The refresh also puts back the unfiltered query.
                Refersh_dataGrid();

              
            }
            catch (Exception myException)
            {
                MessageBox.Show("While loading the record(s) a '" + myException.Message.ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
            
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
		}
		// deletes the current record
		private void ContextMenuDelete_Click(object sender, System.EventArgs e)
		{
				try
				{
                    // Deletes using the currentRow field rather than the row under the mouse (see
                    // that field for the value it holds), then refreshes the grid.
                    DeleteData(currentRow);
                    Refersh_dataGrid();
				}
                catch (Exception myException)
                {
                    MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                    mdifunc f1 = new mdifunc();
                    f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                        myException.Message.ToString() + System.Environment.NewLine +
                        "########## StackTrace ##########" + System.Environment.NewLine +
                        myException.StackTrace.ToString() + System.Environment.NewLine +
                        "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                   
                    
                }
                finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;

				}
		}

        private void ultraGrid1_Sorted(object sender, EventArgs e)
        {
            
                      Order_Columns();

        }

        private void btnAcion_Click(object sender, EventArgs e)
        {

            // Collapses the filter panel, then copies each filter value to static fields on
            // Program before building the filtered query.
            ultraExpandableGroupBox1.Expanded = false;
            // A null combo value, meaning nothing chosen, leaves the matching Program field as it
            // was.
            if (ultracomboCategory.Value != null)
            {
                Program.comboCategoryP = this.ultracomboCategory.Value;
            }

            if (ultracomboCategorySplit.Value != null)
            {
                Program.comboCategorySplitP = this.ultracomboCategorySplit.Value;
            }
            Program.textBoxSum1P = this.ultraCurrencyEditor1.Value;
            Program.textBoxSum2P = this.ultraCurrencyEditor2.Value;
            Program.txtReferenceP = this.txtReference.Text;
            Program.txtdateP = this.ultraCalendarCombo1.Text;
            Program.dateTimePicker1P = this.ultraCalendarCombo2.Text;
            show_sorting();

        }

        /// <summary>
        /// Builds a filtered version of the account query and loads it. A filter is added only for
        /// inputs that are set: category, sub-category, a date range when both dates have text, and
        /// an amount range. Rows are then ordered by the expressions depositID=0 and
        /// depositID&gt;0, then by dateone.
        /// </summary>
        private void show_sorting()
        {
            // The base select keeps the two account placeholders first, in the order Order_Columns
            // and LoadData bind them. It ends with a space so the filters can follow, and unlike
            // GetSQL it does not select SymbolName.
            strQuery_getSQL = "SELECT transactiontID, accountName,accountGroup, payeeName, categoryName,categorySplit,deposit,draw,reference,sumtransaction,Comment,dateone,depositID,enterAutomatic,currentTotal FROM trans \r\n               WHERE accountName = @accountName AND accountGroup = @accountGroup ";       
                
                if (ultracomboCategory.Value != null)
                {
                    // The combo value is pasted into the SQL with each single quote doubled, so
                    // Home's becomes 'Home''s' inside the string literal.
                    strQuery_getSQL = strQuery_getSQL + "AND categoryName='" + ultracomboCategory.Value.ToString().Replace("'", "''") + "'";
                }
                if (ultracomboCategorySplit.Value != null)
                {
                    strQuery_getSQL = strQuery_getSQL + "AND categorySplit='" + ultracomboCategorySplit.Value.ToString().Replace("'", "''") + "'";
                }

                // Both combos must have text; if either date is empty, no date filter is added at
                // all.
                if (ultraCalendarCombo1.Text != "" && ultraCalendarCombo2.Text != "")
                {

                    var dt1 = Convert.ToDateTime(ultraCalendarCombo1.Text);
                    // Dates are reformatted with Program.USAdateTime and wrapped in # signs,
                    // Access's date-literal delimiters, so the SQL does not depend on the UI
                    // culture's date format.
                    string dt1_final = dt1.ToString(Program.USAdateTime);

                    var dt2 = Convert.ToDateTime(ultraCalendarCombo2.Text);
                    string dt2_final = dt2.ToString(Program.USAdateTime);

                    
                        // BETWEEN includes both ends, so with both combos set to today, rows dated
                        // today still match.
                        strQuery_getSQL = strQuery_getSQL + " AND dateone BETWEEN #" + dt1_final + "# AND #" + dt2_final + "#";
                    
                }



                // The amount range applies only when the lower bound is at least 0 and the upper
                // bound is above 0. For example, 0 and 0 add no filter, while 0 and 500 add
                // BETWEEN 0 AND 500.
                if (ultraCurrencyEditor1.Value >= 0 && ultraCurrencyEditor2.Value > 0)
                {
                    strQuery_getSQL = strQuery_getSQL + " AND sumtransaction BETWEEN " + ultraCurrencyEditor1.Value + " AND " + ultraCurrencyEditor2.Value + "";
                }
               
                // adding the order by 

                strQuery_getSQL = strQuery_getSQL+" ORDER BY depositID=0,depositID>0,dateone"; // order by
                // LoadData binds the filtered rows, then Order_Columns runs the same query again
                // to bind and total them.
                LoadData();
                Order_Columns();
             

        }

        /// <summary>
        /// Fills the category combo with every distinct categoryName in the category table, sorted
        /// by name. It queries again each time the combo gets focus.
        /// </summary>
        private void LoadcomboCategory()
        {
            try
            {

                ConnectionString = Program.AccessConnectionString;
                OleDbConnection sybetroConn;
                //Connect to the Microsoft Access database by using the connection string.
                sybetroConn = new OleDbConnection(ConnectionString);
                sybetroConn.Open();

                // SQL query in the form of a string
                
                strQuery = "SELECT DISTINCT categoryName FROM category ORDER BY categoryName";

                // create Data Adapter 
                OleDbDataAdapter daVeldabex = new OleDbDataAdapter(strQuery, sybetroConn);

                // create SQL command
                OleDbCommand cmSelect = new OleDbCommand();
                cmSelect = null;
                cmSelect = new OleDbCommand(strQuery, sybetroConn);
                cmSelect.CommandType = CommandType.Text;
                daVeldabex.SelectCommand = cmSelect;

                // Create new DataSet to hold information from the selected columns.
                DataSet dsVeldabex = new DataSet("category");

                // Fill the DataSet with the information from the Access table
                daVeldabex.Fill(dsVeldabex, "category");

                // Copy the DataSet to a DataTable to display the information from the selected columns.
                System.Data.DataTable myTable = dsVeldabex.Tables["category"];

                // Setup the view on the DataTable
                DataView myView = myTable.DefaultView;

                // Binds the table; DisplayMember and ValueMember, set in the designer, both use
                // categoryName.
                this.ultracomboCategory.DataSource = myTable;
                sybetroConn.Close();

            }
            catch (Exception myException)
            {
                MessageBox.Show("While loading the record(s) a '" + myException.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }



        }

        /// <summary>
        /// Fills the sub-category combo with the splits of the chosen category, sorted. With no
        /// category chosen, nothing is queried and the combo keeps its previous list.
        /// </summary>
        private void LoadcomboCategorySpit()
        {

            try
            {
                if (ultracomboCategory.Value != null)
                {
                    ConnectionString = Program.AccessConnectionString;
                    OleDbConnection sybetroConn;

                    //Connect to the Microsoft Access database by using the connection string.
                    sybetroConn = new OleDbConnection(ConnectionString);
                    sybetroConn.Open();

                    // SQL query in the form of a string

                    strQuery = "SELECT DISTINCT categoryName,categorySplit FROM category WHERE categoryName = @categoryName ORDER BY categorySplit";

                    // create Data Adapter 
                    OleDbDataAdapter daVeldabex = new OleDbDataAdapter(strQuery, sybetroConn);

                    // create SQL command
                    OleDbCommand cmSelect = new OleDbCommand();
                    cmSelect = null;
                    cmSelect = new OleDbCommand(strQuery, sybetroConn);
                    cmSelect.CommandType = CommandType.Text;
                    cmSelect.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                    // The selected category is passed as a parameter; this query has a single
                    // placeholder.
                    cmSelect.Parameters["@categoryName"].Value = ultracomboCategory.Value;
                    daVeldabex.SelectCommand = cmSelect;

                    // Create new DataSet to hold information from the selected columns.
                    DataSet dsVeldabex = new DataSet("category");

                    // Fill the DataSet with the information from the Access table
                    daVeldabex.Fill(dsVeldabex, "category");

                    // Copy the DataSet to a DataTable to display the information from the selected columns.
                    System.Data.DataTable myTable = dsVeldabex.Tables["category"];

                    // Setup the view on the DataTable
                    DataView myView = myTable.DefaultView;

                    this.ultracomboCategorySplit.DataSource = myTable;
                    sybetroConn.Close();

                }
            }
            catch (Exception myException)
            {
                MessageBox.Show("While loading the record(s) a '" + myException.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Dispatches the side menu by item key: Add, Edit, Delete, Open Future_transaction, Print
        /// and Copy To Excel. Keys are compared as exact strings against those set in
        /// InitializeComponent. Any exception not caught inside a branch lands in the outer catch.
        /// </summary>
        private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            try
            {
                // Opens NewTransaction modally for this account and currency, then refreshes once
                // it closes.
                if (e.Item.Key == "Add")
				{
					NewTransaction NewTrans;
					NewTrans = new NewTransaction();
                    NewTrans.ParamAccountName = txtAccountName.Text;
                    NewTrans.ParamAccountGroup = txtAccountGroup.Text;
                    NewTrans.Paramacurrency = txtCurrency.Text;
                    NewTrans.ShowDialog();
                    // disposed here, or Mono finalizes it at exit, after its owner is gone, and the program dies
                    NewTrans.Dispose();
                    Refersh_dataGrid();


				}

				// Edits the active row. When rows exist but none is active, ActiveRow is null and
				// the exception goes to the outer catch.
				if (e.Item.Key == "Edit")
				{

                    if (ultraGrid1.Rows.Count != 0)
                    {
                        EditTransaction EditTrans;
                        EditTrans = new EditTransaction();
                        EditTrans.ParamTransactionID = Convert.ToString(ultraGrid1.ActiveRow.Cells["transactiontID"].Value);
                        EditTrans.ParamAccountGroup = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountGroup"].Value);
                        EditTrans.ParamAccountName = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountName"].Value);
                        EditTrans.ShowDialog();
                        EditTrans.Dispose();
                        Refersh_dataGrid();
                    }
                    else
                    {
                        MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());

                    }


				}
                // With rows present, the future-deposit form receives the account of the active
                // row; with none, it opens without an account.
                if (e.Item.Key == "Open Future_transaction")
                {
                    try
                    {
                        if (ultraGrid1.Rows.Count != 0)
                        {
                            WindowsApplication2.futureDeposite.NewfutreDeposite newfutureDeposite;
                            newfutureDeposite = new WindowsApplication2.futureDeposite.NewfutreDeposite();
                            newfutureDeposite.ParamAccountName = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountName"].Value);
                            newfutureDeposite.ParamAccountGroup = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountGroup"].Value);
                           
                            newfutureDeposite.ShowDialog();
                            newfutureDeposite.Dispose();
                            Refersh_dataGrid();

                        }
                        else
                        {
                            WindowsApplication2.futureDeposite.NewfutreDeposite newfutureDeposite;
                            newfutureDeposite = new WindowsApplication2.futureDeposite.NewfutreDeposite();
                            newfutureDeposite.ShowDialog();
                            newfutureDeposite.Dispose();
                            Refersh_dataGrid();
                        }
                    }
                    catch (Exception myException)
                    {
                        // This branch puts the stack trace itself in the message box rather than
                        // the exception message.
                        MessageBox.Show(myException.StackTrace, messeage_nameProgram.ToString());
                        mdifunc f1 = new mdifunc();
                        f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                            myException.Message.ToString() + System.Environment.NewLine +
                            "########## StackTrace ##########" + System.Environment.NewLine +
                            myException.StackTrace.ToString() + System.Environment.NewLine +
                            "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                        
                     }
                    finally
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }

                }
                // Asks for confirmation, then deletes every selected row one by one, each on its
                // own connection, and refreshes once at the end.
                if (e.Item.Key == "Delete")
                {
                    if (ultraGrid1.Rows.Count != 0)
                    {
                        string messeageboxforp1 = LocRM.GetString("String_Message_qoustion_delete");

                        string messeagebox = messeageboxforp1;
                        string caption = messeage_nameProgram.ToString();
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                        DialogResult result;

                        result = MessageBox.Show(this, messeagebox, caption, buttons);


                        if (result == DialogResult.Yes)
                        {
                            #region Row loop
						// Selection is read from the grid as it stands, because DeleteData does
						// not touch the grid; only the final Refersh_dataGrid reloads it.
						for (int i= 0;i <= ultraGrid1.Rows.Count -1;i++)
						{
                            if (ultraGrid1.Rows[i].Selected == true)
							{
                                currentRow = Convert.ToInt32(ultraGrid1.Rows[i].Cells["transactiontID"].Value);
                                DeleteData(currentRow);
								
							}
						}
                        Refersh_dataGrid();
						#endregion
						}

						
						
					else
					{
                        // Answering No still reloads the grid.
                        Refersh_dataGrid();

					}
                    }
                    else
                    {
                        MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());

                    }
					
				}
                

                // Previews the grid for printing in landscape, with the current date and time at
                // the top left and a page-number token at the bottom right.
                if (e.Item.Key == "Print")
                {
                    if (ultraGrid1.Rows.Count != 0)
                    {
                        ultraPrintPreviewDialog1.Document = ultraGridPrintDocument1;
                        ultraGridPrintDocument1.Grid = ultraGrid1;

                        // Setup a custom header and footer.
                        ultraGridPrintDocument1.Footer.TextRight = "Page: [Page #]";
                        ultraGridPrintDocument1.Header.TextLeft = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

                        ultraGridPrintDocument1.PageBody.Margins.Top = 1;
                        ultraGridPrintDocument1.PageBody.Margins.Bottom = 1;
                        ultraGridPrintDocument1.PageBody.Margins.Left = 0;
                        ultraGridPrintDocument1.PageBody.Margins.Right = 0;

                        ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;
                        ultraPrintPreviewDialog1.ShowDialog(this);


                    }
                    else
                    {
                        MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());

                    }
                }
                // Exports the grid to an .xls file the user picks, then opens that file with the
                // program associated with its extension.
                if (e.Item.Key == "Copy To Excel")
                {
                    try
                    {
                        if (ultraGrid1.Rows.Count != 0)
                        {
                            using (SaveFileDialog dlg = new SaveFileDialog())
                            {

                                dlg.Filter = "xls Files (*.xls)|*.xls";
                                dlg.Title = "Backup Data Base";
                                dlg.InitialDirectory = @"c:\";

                                if (dlg.ShowDialog(this) == DialogResult.OK)
                                {
                                    ultraGridExcelExporter1.Export(this.ultraGrid1, dlg.FileName);
                                    System.Diagnostics.Process.Start(dlg.FileName);
                                }
                            }


                        }
                        else
                        {
                            MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());

                        }
                    }
                    catch (Exception myException)
                    {
                        MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                        mdifunc f1 = new mdifunc();
                        f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                            myException.Message.ToString() + System.Environment.NewLine +
                            "########## StackTrace ##########" + System.Environment.NewLine +
                            myException.StackTrace.ToString() + System.Environment.NewLine +
                            "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

                    }
                    finally
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }

                }
            }
            catch (Exception myException)
            {
                // Shows the localized String_Message_error_empty text for any failure not handled
                // inside a branch, and logs it.
                MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                
            }
            finally
            {
                // Syncs the currency display with txtSum after every menu action, including Print
                // and Excel, which leave txtSum unchanged.
                txtSumWithCurrency.Text = txtSum.Text;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        



        }

        /// <summary>
        /// Reloads the sub-category list each time the combo gets focus, so it follows the current
        /// category choice.
        /// </summary>
        private void ultracomboCategorySplit_Enter(object sender, EventArgs e)
        {
            LoadcomboCategorySpit();
        }

        /// <summary>
        /// Reloads the category list on focus. Failures are only logged, with no message box.
        /// </summary>
        private void ultracomboCategory_Enter_1(object sender, EventArgs e)
        {
            try
            {
                LoadcomboCategory();
            }
            catch (Exception myException)
            {
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
               
               
        

        /// <summary>
        /// Opens the editor that matches the active row. A depositID of 0 means a regular
        /// transaction, edited by its transactiontID; any other value is a future deposit, edited
        /// by its depositID. A refresh follows either dialog.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {

            try
            {

                if (Convert.ToInt32(ultraGrid1.ActiveRow.Cells["depositID"].Value) == 0)
                {
                    EditTransaction EditTrans;
                    EditTrans = new EditTransaction();
                    EditTrans.ParamTransactionID = Convert.ToString(ultraGrid1.ActiveRow.Cells["transactiontID"].Value);
                    EditTrans.ParamAccountGroup = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountGroup"].Value);
                    EditTrans.ParamAccountName = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountName"].Value);
                    EditTrans.ShowDialog();
                    EditTrans.Dispose();
                    Refersh_dataGrid();
                }
                else
                {
                    WindowsApplication2.futureDeposite.EditfutreDeposite EditfutreDeposite;
                    EditfutreDeposite = new WindowsApplication2.futureDeposite.EditfutreDeposite();
                    EditfutreDeposite.ParamfutureDepositeID = Convert.ToString(ultraGrid1.ActiveRow.Cells["depositID"].Value);
                    EditfutreDeposite.ParamAccountGroup = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountGroup"].Value);
                    EditfutreDeposite.ParamAccountName = Convert.ToString(ultraGrid1.ActiveRow.Cells["accountName"].Value);
                    EditfutreDeposite.ShowDialog();
                    EditfutreDeposite.Dispose();
                    Refersh_dataGrid();

                }



            }
            catch (Exception myException)
            {
                MessageBox.Show("While loading the record(s) a '" + myException.GetType().ToString() + "'" + myException.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc f1 = new mdifunc();
                f1.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    myException.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    myException.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
                

            }

            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }


        
    }
}
