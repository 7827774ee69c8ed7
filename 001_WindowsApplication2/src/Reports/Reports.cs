/*
 * Reports shows transaction rows from an Access database in two grids and keeps a running balance.
 * On load, the designer's adapter fills dataSet_HouseKeeper, which feeds ultraGrid1.
 * Refersh_dataGrid then localizes captions, resets the query with GetSQL, runs it through LoadData
 * into dataGridView1, and recomputes balances on ultraGrid1 with Order_Columns. The filter check
 * boxes and buttons open modal pickers whose results land in hidden text boxes; show_sorting turns
 * those texts into a WHERE clause with positional parameters and reloads dataGridView1 only.
 * strQuery_getSQL and queryParameters are the state shared between the query builders and
 * LoadData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using MultiTier.Common;
using MultiTier.Example.Business;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace WindowsApplication2.Reports
{
    public partial class Reports : Form
    {
        /// <summary>
        /// Captions come from this resource set, looked up under the UI culture that the
        /// constructor sets.
        /// </summary>
        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(Reports).Assembly);
        public DataSet dsDataSet ;
        public Reports()
        {
            // The UI culture must be set before InitializeComponent, because the designer's
            // ComponentResourceManager reads localized resources, such as the column images, under
            // that culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.CurrentLanguage);

            InitializeComponent();
        }
        /// <summary>
        /// Used as the caption of every error message box. It stays empty until Refersh_dataGrid
        /// loads it, so errors raised before that show a blank caption.
        /// </summary>
        private string messeage_nameProgram = "";
        /// <summary>
        /// Query text run by LoadData; GetSQL and show_sorting overwrite it before each load.
        /// </summary>
        private string strQuery_getSQL = "";
        /// <summary>
        /// Values bound to the "?" placeholders in strQuery_getSQL. OleDb binds by position, so
        /// they must be added in the order the placeholders appear and cleared whenever the query
        /// text is rebuilt.
        /// </summary>
        private List<object> queryParameters = new List<object>();
        /// <summary>
        /// Order_Columns parses this text as the opening balance and Refersh_dataGrid copies it
        /// into lblstarting, so it must be set before the form loads to take effect there.
        /// </summary>
        public string ParamStartingBalance
        {
            set {textBox1.Text=value;}
        }
        /// <summary>
        /// Fills the hidden account filter box that show_sorting parses. Refersh_dataGrid ignores
        /// it because GetSQL replaces the query, so it only applies on the next show_sorting call.
        /// </summary>
        public string ParamAccountName
        {
            set { txtAccountName.Text = value; }
        }
        /// <summary>
        /// Exposes the balance text that Order_Columns writes into txtSum.
        /// </summary>
        internal string TransactionSum
        {
            get
            {
                return this.txtSum.Text;
            }
            set
            {
                this.txtSum.Text = value;
            }
        }
        internal void Refersh_dataGrid()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Program.CurrentLanguage, false);

            try
            {
                this.Text = LocRM.GetString("String_caption_Transaction");
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                lblsort.Text = LocRM.GetString("String_Sorting");
                lbltotalbalanceaccumulate.Text = LocRM.GetString("String_label_Balanceaccumulate");

                lblReference.Text = LocRM.GetString("String_datagrid_Reference");
                lblFromTotal.Text = LocRM.GetString("String_FromTotal");
                labelfrom.Text = LocRM.GetString("String_FromDate");
                lblUntil.Text = LocRM.GetString("String_Until");
                btnView.Text = LocRM.GetString("String_View");

                dataGridView1.Columns["accountName"].HeaderText = LocRM.GetString("String_datagrid_accountName");
                dataGridView1.Columns["accountGroup"].HeaderText = LocRM.GetString("String_datagrid_group");
                dataGridView1.Columns["dateone"].HeaderText = LocRM.GetString("String_datagrid_dateone");
                dataGridView1.Columns["payeeName"].HeaderText = LocRM.GetString("String_datagrid_payeeName");
                dataGridView1.Columns["categoryName"].HeaderText = LocRM.GetString("String_datagrid_categoryName");
                dataGridView1.Columns["categorySplit"].HeaderText = LocRM.GetString("String_datagrid_categorySplit");
                dataGridView1.Columns["deposit"].HeaderText = LocRM.GetString("String_datagrid_deposit");
                dataGridView1.Columns["DepositeGif"].HeaderText = LocRM.GetString("String_datagrid_deposit");
                dataGridView1.Columns["draw"].HeaderText = LocRM.GetString("String_datagrid_draw");
                dataGridView1.Columns["DrawGif"].HeaderText = LocRM.GetString("String_datagrid_draw");
                dataGridView1.Columns["sumtransaction"].HeaderText = LocRM.GetString("String_datagrid_sumtransaction");
                dataGridView1.Columns["currentTotal"].HeaderText = LocRM.GetString("String_datagrid_currentTotal");
                dataGridView1.Columns["Comment"].HeaderText = LocRM.GetString("String_datagrid_Comment");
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
                ultraGrid1.DisplayLayout.Bands[0].Columns["comment"].Header.Caption = LocRM.GetString("String_datagrid_Comment");
               

                // Mirrors the starting balance in the read-only box at the top of the form.
                lblstarting.Text = textBox1.Text;

                // Order matters: GetSQL resets the query and drops any filters, LoadData fills
                // dataGridView1, and Order_Columns then recomputes ultraGrid1's totals. Because of
                // GetSQL, each refresh shows all rows even if the filter text boxes still hold
                // values.
                GetSQL();
                LoadData();
                Order_Columns();
            }
            catch (Exception ex)
            {
                // LoadData and Order_Columns catch their own exceptions, so this handler mainly
                // sees failures in the caption setup, such as a column key missing from either
                // grid.
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());

                mdifunc mdifunc = new mdifunc();
                mdifunc.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine
                            + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine
                            + "########## End Error ##########" + Environment.NewLine 
                            + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Walks ultraGrid1 in display order, adding each row's sumtransaction to a balance that
        /// starts from textBox1 and writing the running value into currentTotal. Rows with a
        /// non-zero depositID also count toward intFuturDeposit, except those dated today or
        /// earlier with enterAutomatic set; txtSum shows the balance minus that amount. Example:
        /// start 1000; a depositID 0 row of -200 gives currentTotal 800; a following depositID 5
        /// row dated tomorrow for 300 gives currentTotal 1100 and intFuturDeposit 300, so txtSum is
        /// 800.
        /// </summary>
        internal void Order_Columns()
        {
            try{
            double intBalance;
            double intFuturDeposit = 0;
                // An empty or non-numeric textBox1 throws here, so the catch below sets txtSum to
                // "0" and no totals are written.
                intBalance = System.Convert.ToDouble(textBox1.Text);
            // These rows come from dataSet_HouseKeeper, filled in Reports_Load, not from the query
            // LoadData runs. Filters applied through show_sorting therefore do not change these
            // totals.
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // A depositID of 0 marks an ordinary transaction; it always enters the balance and
                // never the deducted amount.
                if (System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) == 0)
                {
                    intBalance += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    ultraGrid1.Rows[i].Cells["currentTotal"].Value = intBalance;
                    System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["currentTotal"].Value);
                }
                // The four branches for a non-zero depositID differ only in whether the row is
                // also added to intFuturDeposit; each one adds it to the running balance.
                if (System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && System.Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) <= System.DateTime.Today && !System.Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value))
                {
                    intBalance += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    intFuturDeposit += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    ultraGrid1.Rows[i].Cells["currentTotal"].Value = intBalance;
                }
                if (System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && System.Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) > System.DateTime.Today && !System.Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value))
                {
                    intBalance += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    intFuturDeposit += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    ultraGrid1.Rows[i].Cells["currentTotal"].Value = intBalance;
                }
                // This is the one deposit case not added to intFuturDeposit, so an automatic
                // deposit dated today or earlier stays in the final txtSum.
                if (System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && System.Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) <= System.DateTime.Today && System.Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value))
                {
                    intBalance += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    ultraGrid1.Rows[i].Cells["currentTotal"].Value = intBalance;
                    System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["currentTotal"].Value);
                }
                if (System.Convert.ToInt32(ultraGrid1.Rows[i].Cells["depositID"].Value) != 0 && System.Convert.ToDateTime(ultraGrid1.Rows[i].Cells["dateone"].Value) > System.DateTime.Today && System.Convert.ToBoolean(ultraGrid1.Rows[i].Cells["enterAutomatic"].Value) == true)
                {
                    intBalance += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    intFuturDeposit += System.Convert.ToDouble(ultraGrid1.Rows[i].Cells["sumtransaction"].Value);
                    ultraGrid1.Rows[i].Cells["currentTotal"].Value = intBalance;
                }
            }
            int intNumOfRows;
            intNumOfRows = ultraGrid1.Rows.Count;
            // Subtracting intFuturDeposit leaves the starting balance plus ordinary rows and past
            // automatic deposits. The running currentTotal cells still include every row.
            txtSum.Text = System.Convert.ToString (intBalance - intFuturDeposit);
            // A result of exactly zero leaves the previous colour in place.
            if (System.Convert.ToDouble(txtSum.Text) < 0)
            {
                txtSum.ForeColor = Color.Red;
            }
            if (System.Convert.ToDouble(txtSum.Text) > 0)
            {
                txtSum.ForeColor = Color.Green;
            }
             }
            catch (Exception ex)
            {
                // Any conversion failure in the loop, such as a cell that cannot be read as a
                // number or date, lands here. Rows processed before the failure keep their new
                // currentTotal.
                txtSum.Text = "0";

                mdifunc mdifunc = new mdifunc();
                mdifunc.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine
                            + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine
                            + "########## End Error ##########" + Environment.NewLine
                            + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        public string ConnectionString
        {
            set { strConnection = value; }
            get { return strConnection; }
        }
        public DataProvider Provider
        {
            set { enuDataProvider = value; }
            get { return enuDataProvider; }
        }
        private houses bohouses;
        private string strConnection;
        private DataProvider enuDataProvider;
        private OleDbCommand cmSelect;
        /// <summary>
        /// Fill runs outside the try, so a failure to read dataSet_HouseKeeper is not caught here.
        /// The try logs and shows any error from setting up the connection or refreshing.
        /// </summary>
        private void Reports_Load(object sender, EventArgs e)
        {
            
            this.transTableAdapter1.Fill(this.dataSet_HouseKeeper.trans);
            try
            {
                this.ConnectionString = Program.AccessConnectionString;
                bohouses = new houses(this.ConnectionString);
                Refersh_dataGrid(); 
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc mdifunc = new mdifunc();
                mdifunc.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine
                            + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine
                            + "########## End Error ##########" + Environment.NewLine
                            + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Default query: all rows ordered by category, with no placeholders, so the parameter list
        /// is emptied to match.
        /// </summary>
        public void GetSQL()
        {
            strQuery_getSQL = "SELECT DISTINCT * FROM trans ORDER BY categoryName";
            queryParameters.Clear();
        }
        /// <summary>
        /// Runs strQuery_getSQL with queryParameters over a new OleDb connection into a fresh
        /// DataSet and binds dataGridView1 to its trans table, replacing the designer's binding. It
        /// then fills the unbound Fabruary column with a running sum of sumtransaction over rows
        /// dated today or earlier, in grid order; later rows are skipped and left empty. Example:
        /// rows of 100 dated yesterday, 50 dated tomorrow and -30 dated last week get Fabruary
        /// values 100, empty and 70.
        /// </summary>
        private void LoadData()
        {

            try
            {
                this.ConnectionString = Program.AccessConnectionString;
                OleDbConnection myConn = new OleDbConnection(this.ConnectionString);
                myConn.Open();
                cmSelect = null;
                cmSelect = new OleDbCommand(strQuery_getSQL, myConn);
                cmSelect.CommandType = CommandType.Text;
                // Each value binds to the next "?" in order; OleDb ignores the name passed here.
                foreach (object value in queryParameters)
                {
                    cmSelect.Parameters.AddWithValue("?", value);
                }
                OleDbDataAdapter myDataAdapter;
                myDataAdapter = new OleDbDataAdapter();
                myDataAdapter.SelectCommand = cmSelect;

                
                DataSet myDataSet;
                myDataSet = new DataSet("trans");
                myDataAdapter.Fill(myDataSet, "trans");

                dataGridView1.DataSource = myDataSet.Tables["trans"];
                cmSelect.ExecuteNonQuery();
                myConn.Close();
                double sum = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                                        
                    if (Convert.ToDateTime(dataGridView1.Rows[i].Cells["dateone"].Value) <= Convert.ToDateTime(DateTime.Today))
                    {
                        sum += Convert.ToDouble(dataGridView1.Rows[i].Cells["sumtransaction"].Value);
                        // Fabruary has no DataPropertyName, so these values live only in the grid
                        // cells and are lost whenever the data source is replaced.
                        dataGridView1.Rows[i].Cells["Fabruary"].Value = sum;

                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc mdifunc = new mdifunc();
                mdifunc.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine
                            + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine
                            + "########## End Error ##########" + Environment.NewLine
                            + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        private void SaveData()
        {

        }
        /// <summary>
        /// The clicked row's depositID picks the editor: 0 opens the transaction editor by
        /// transactiontID, and anything else opens the deposit editor by depositID. After the modal
        /// dialog closes, Refersh_dataGrid reloads through GetSQL, which drops any active filters.
        /// </summary>
        private void dataGridViewtran_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A header's row index is -1: it has no record to open.
            if (e.RowIndex < 0) return;
            try
            {
                if (System.Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["depositID"].Value) == 0)
                {
                    WindowsApplication2.Transaction.EditTransaction frm = new WindowsApplication2.Transaction.EditTransaction();

                        frm.ParamTransactionID = System.Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["transactiontID"].Value);

                    // ShowDialog blocks until the editor closes, so the refresh below sees any
                    // changes it saved.
                    frm.ShowDialog();
                    frm.Dispose();

                    Refersh_dataGrid();

                }
                else
                {
                    WindowsApplication2.futureDeposite.EditfutreDeposite frm = new WindowsApplication2.futureDeposite.EditfutreDeposite();

                        frm.ParamfutureDepositeID = System.Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["depositID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();

                    Refersh_dataGrid();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());

                mdifunc mdifunc = new mdifunc();
                mdifunc.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine
                            + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine
                            + "########## End Error ##########" + Environment.NewLine
                             + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void datagridviewtransaction_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {

        }

        private void datagridviewtransaction_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {

        }

        private void Update_EndingData()
        {
           
        }

        private void Save_Payment_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Only reloads the grids through Refersh_dataGrid; no row is removed here.
        /// </summary>
        private void ContextMenuDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Refersh_dataGrid();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc mdifunc = new mdifunc();
                mdifunc.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine
                            + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine
                            + "########## End Error ##########" + Environment.NewLine
                            + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// currentTotal depends on row order, so the running balances are recomputed after every
        /// sort.
        /// </summary>
        private void ultraGrid1_Sorted(object sender, EventArgs e)
        {

            Order_Columns();

        
        }

        /// <summary>
        /// Stores the reference and both date texts in static fields on Program for other code to
        /// read, then reruns the filtered query.
        /// </summary>
        private void btnAcion_Click(object sender, EventArgs e)
        {
            Program.txtReferenceP = txtReference.Text;
            Program.txtdateP = txtdate.Text;
            Program.dateTimePicker1P = dateTimePicker1.Text;

            show_sorting();
        }
        /// <summary>
        /// Builds a SELECT over named columns and appends up to three conditions: account pairs,
        /// category pairs and a date range. The first condition is joined with WHERE and later ones
        /// with AND. Only dataGridView1 is reloaded; ultraGrid1 and txtSum are left as they were.
        /// </summary>
        private void show_sorting()
        {
            this.strQuery_getSQL = "SELECT transactiontID, accountName,accountGroup, payeeName, categoryName,categorySplit,deposit,draw,reference,sumtransaction,comment,dateone,depositID,enterAutomatic FROM trans ";
            queryParameters.Clear();
            // txtAccountName holds comma-separated "part-part" items as returned by the account
            // picker.
            if (txtAccountName.Text != "")
            {
                string[] allaccountName;
                string l = txtAccountName.Text;
                allaccountName = l.Split(',');
                strQuery_getSQL += " WHERE (";
                // The loop stops at the second-to-last element, so the final element, which is
                // empty when the text ends with a comma, is skipped. Example: "A-B,C-D," splits
                // into three elements and gives "((accountName = ? AND accountGroup= ?) OR
                // (accountName = ? AND accountGroup= ?))" with parameters B, A, D, C.
                for (Int32 i = 0; i <= allaccountName.Length - 2; i++)
                { 
                string[] singleaccountName;
                string s = allaccountName[i];
                // An item without a dash leaves index 1 out of range, and this method does not
                // catch the exception.
                singleaccountName = s.Split('-');

                this.strQuery_getSQL += "(accountName = ? AND  accountGroup= ?)";
                // The part after the dash binds to accountName and the part before it to
                // accountGroup, matching the placeholder order above.
                queryParameters.Add(singleaccountName[1]);
                queryParameters.Add(singleaccountName[0]);
                // True for every element but the last one processed, which closes the parenthesis
                // instead of adding OR.
                if ((allaccountName.Length - 1) -2 >= i)
                    {
                        strQuery_getSQL += " OR ";
                    }
                
                else
                    {
                        strQuery_getSQL += ")";
                    }
                }
            }
            if (txtCategories.Text != "")
            {
                string[] allcategories;
                string l = txtCategories.Text;
                allcategories = l.Split(',');
                // WHERE has already been written when account filters exist, so categories are
                // joined with AND.
                if (txtAccountName.Text != "")
                {
                    strQuery_getSQL += " AND (";
                }
                else
                {
                    strQuery_getSQL += " WHERE (";
                }
                for (Int32 i = 0; i <= allcategories.Length - 2; i++)
                {
                    string[] singlecategory;
                    string s = allcategories[i];
                    singlecategory = s.Split('-');

                    this.strQuery_getSQL += "(categoryName = ? AND  categorySplit= ?)";
                    // Unlike accounts, the part before the dash binds to categoryName and the part
                    // after it to categorySplit.
                    queryParameters.Add(singlecategory[0]);
                    queryParameters.Add(singlecategory[1]);
                    if ((allcategories.Length - 1) - 2 >= i)
                    {
                        strQuery_getSQL += " OR ";
                    }

                    else
                    {
                        strQuery_getSQL += ")";
                    }
                }
            }
            // The date range applies only when both ends are set; a single date adds nothing.
            if (txtdate.Text != "" && dateTimePicker1.Text != "")
            {
                if (txtAccountName.Text != "" || txtCategories.Text != "")
                {
                    strQuery_getSQL += " AND ";
                }
            else{
                strQuery_getSQL += " WHERE ";
                }
            // Dates are parsed in the current culture and written back in Program.USAdateTime
            // format inside # delimiters, the Access date literal form. They go into the query
            // text directly rather than as parameters.
            string fromdate = Convert.ToDateTime(txtdate.Text).ToString( Program.USAdateTime );
            string untildate = (Convert.ToDateTime(dateTimePicker1.Text)).ToString(Program.USAdateTime);
            strQuery_getSQL += "(dateone BETWEEN #" + fromdate + "# AND #" + untildate + "#)";
            }
            LoadData();
        }

        private void FilterByAccountName_Click(object sender, EventArgs e)
        {

            // Setting Checked in code does not raise the check box's Click event, so the picker
            // opens once, through the call below.
            checkBoxAccountName.Checked = true;
            OpenAccountName();
           
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked already holds the new state.
        /// Unchecking clears the account filter and reruns the query without it.
        /// </summary>
        private void checkBoxAccountName_Click(object sender, EventArgs e)
        {
            if (this.checkBoxAccountName.Checked == true)
            {
                FilterByAccountName.Enabled = true;
                OpenAccountName();

            }
            else
            {
                FilterByAccountName.Enabled = false;
                txtAccountName.Text = "";
                show_sorting();
            }

        }
        /// <summary>
        /// The picker is modal. Its selection is read afterwards from a static field on
        /// FilterAccountName, which outlives the disposed dialog instance, and is applied however
        /// the dialog closed.
        /// </summary>
        private void OpenAccountName()
        {
            FilterAccountName frmFilter = new FilterAccountName();


            frmFilter.ShowDialog();
            frmFilter.Dispose();
            txtAccountName.Text = FilterAccountName.strfilteraccountName;
            show_sorting();
        }

        /// <summary>
        /// Same pattern as the account box: checking opens the category picker, and unchecking
        /// clears the category filter and reloads.
        /// </summary>
        private void checkBoxByCategory_Click(object sender, EventArgs e)
        {
            if (checkBoxByCategory.Checked == true)
            {
                btnCategories.Enabled = true;
                 OpenCategoryName();
            }
            else
            {
                btnCategories.Enabled = false;
                txtCategories.Text = "";
                show_sorting();
            }
        }

        private void btnCategories_Click(object sender, EventArgs e)
        {
            checkBoxByCategory.Checked = true;
            OpenCategoryName();
        }
        private void OpenCategoryName()
        {
            FilterCategories frmFilter = new FilterCategories();


            frmFilter.ShowDialog();
            frmFilter.Dispose();
            txtCategories.Text = FilterCategories.strfiltercategories;
            show_sorting();
        }

        /// <summary>
        /// Unchecking clears both date boxes, which removes the date condition because show_sorting
        /// needs both.
        /// </summary>
        private void checkBoxByDate_Click(object sender, EventArgs e)
        {
            if (checkBoxByDate.Checked == true)
            {
                btnDate.Enabled = true;
                OpenDate();
            }
            else
            {
                btnDate.Enabled = false;
                txtdate.Text = "";
                dateTimePicker1.Text = "";
                show_sorting();
            }
        }
        /// <summary>
        /// The picker's two static dates fill the from and until boxes; dateTimePicker1 is a
        /// TextBox here.
        /// </summary>
        private void OpenDate()
        {
            FilterDate frmFilter = new FilterDate();


            frmFilter.ShowDialog();
            frmFilter.Dispose();
            txtdate.Text = FilterDate.date1;
            dateTimePicker1.Text = FilterDate.date2;
            show_sorting();
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            checkBoxByDate.Checked = true;
            OpenDate();
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // The preview's document is ultraGridPrintDocument1, bound to ultraGrid1 in the
            // designer; Show opens it modelessly.
            ultraPrintPreviewDialog1.Show();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Writes to a fixed file name in the application folder, replacing any earlier export,
            // then opens the file with the shell's registered program for .xls.
            ultraGridExcelExporter1.Export(this.ultraGrid1, Application.StartupPath + "\\cydeno.xls");
            System.Diagnostics.Process.Start(Application.StartupPath + "\\cydeno.xls");
        }

        /// <summary>
        /// This button and the next only mirror ultraGrid1's layout; the data is unchanged.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            ultraGrid1.RightToLeft = RightToLeft.Yes;
        }

        private void ultraButton4_Click(object sender, EventArgs e)
        {
            ultraGrid1.RightToLeft = RightToLeft.No;
        }

        private void ultraGrid1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When this handler runs, it replaces the EditAndSelectText click action set in the
        /// designer, so clicking a cell selects its row instead of editing it.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // Set the row selector cell click action so that clicking the cell with the left mouse button
            // toggles the row selection.
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
        }

        /// <summary>
        /// Print and export work on copies of the rows. Each copy is mapped back to its on-screen
        /// row and hidden unless that row is selected, so only selected rows are printed or
        /// exported; with no row selected, every row is hidden.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Layout.IsPrintLayout || e.Row.Band.Layout.IsExportLayout)
            {
                UltraGridRow originalRow = this.ultraGrid1.GetRowFromPrintRow(e.Row);
                e.Row.Hidden = !originalRow.Selected;
            }
        }
    }

   
}
