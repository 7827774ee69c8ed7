/*
 * Loads one stored transaction from the Access database into an edit form, lets the user change
 * it, and writes it back with a single parameterized UPDATE. Load first localizes the captions and
 * creates the business object. It then fills the account and payee lists and binds the transaction
 * row's columns to the controls, so the caller must set ParamTransactionID before the form loads.
 * Category and sub-category lists are re-queried whenever those combos get focus or the category
 * changes. Choosing an account fills the hidden account name, group and currency boxes that the
 * save path reads. OK runs the validators, then UpdateData, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using MultiTier.Common;
using MultiTier.Example.Business;
using Infragistics.Win.UltraWinGrid;

namespace WindowsApplication2.Transaction
{
    public partial class EditTransaction : WindowsApplication2.Form_Example
    {
        /// <summary>
        /// Builds the form under the UI culture named by Program.CurrentLanguage, so
        /// ResourceManager lookups and the right-to-left decision both follow that language.
        /// </summary>
        public EditTransaction()
        {
            
            // Any failure here is only shown and logged. messeage_nameProgram is still empty at
            // this point, so the message box has a blank caption.
            try
            {
                //
                // Required for Windows Form Designer support
                //
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.CurrentLanguage);
                // The culture's right-to-left flag goes through a round trip to "True" or "False"
                // and back. For example, "he-IL" gives true, so the whole form is mirrored; the
                // designer's RightToLeftLayout only takes effect once RightToLeft is Yes.
                string checkLeftToRight = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
                if (Convert.ToBoolean(checkLeftToRight)) { this.RightToLeft = RightToLeft.Yes; }
                // RightToLeft is set before the controls are created, so they inherit it as they
                // are added.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }
            finally
            {
                // Every handler ends by restoring the default cursor; only LoadComboPayee and
                // SaveData switch to the wait cursor first.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Localizes the visible text, then loads the lists and the transaction. Load runs after
        /// the caller has set the Param properties, which is what makes LoadData's lookup by
        /// txttransactionID work.
        /// </summary>
        private void EditTransaction_Load(object sender, System.EventArgs e)
        {
            // Formatting culture, as distinct from the UI culture. Passing false ignores the
            // user's Control Panel overrides, so the date strings built in LoadData and UpdateData
            // use the language's default short date pattern.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Program.CurrentLanguage, false);

            try
            {
                // Each string comes from the HouseKeeper resource set for the current UI culture.
                // A missing key returns null, which leaves that control's text empty.
                btnOK.Text = LocRM.GetString("String_button_OK");
                btnCancel.Text = LocRM.GetString("String_button_Cancel");
                btnHelp.Text = LocRM.GetString("String_button_Help");
                this.Text = LocRM.GetString("String_caption_EditTransaction");
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                labelaccountName.Text = LocRM.GetString("String_datagrid_accountName");
                labeldateone.Text = LocRM.GetString("String_datagrid_dateone");
                labelpayeeName.Text = LocRM.GetString("String_datagrid_payeeName");
                labelcategoryName.Text = LocRM.GetString("String_datagrid_categoryName");
                labelcategorySplit.Text = LocRM.GetString("String_datagrid_categorySplit");
                radiodeposit.Text = LocRM.GetString("String_datagrid_deposit");
                radiodraw.Text = LocRM.GetString("String_datagrid_draw");
                labelsumtransaction.Text = LocRM.GetString("String_datagrid_sumtransaction");
                labelcomment.Text = LocRM.GetString("String_datagrid_Comment");
                lblReference.Text = LocRM.GetString("String_datagrid_Reference");

                // The business object must exist before LoadComboPayee, which reads its data set.
                ConnectionString = Program.AccessConnectionString;
                bohouses = new houses(ConnectionString);

               
                // The account list is filled before LoadData binds the transaction's combined
                // account text to comboAccountName.Text. Filling it also raises
                // SelectedValueChanged, which fills the hidden account and currency fields for the
                // first entry until the bound row overrides them.
                LoadComboAccountName();
                LoadComboPayee();
                LoadData();

            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        
        /// <summary>
        /// Re-reads every distinct category name, sorted, and makes that table the category combo's
        /// data source; DisplayMember and ValueMember are both categoryName. Setting the data
        /// source raises SelectedValueChanged, which reloads the sub-categories.
        /// </summary>
        private void LoadcomboCategory()
        {
         try
            {
            ConnectionString = Program.AccessConnectionString;
            OleDbConnection cnContract = new OleDbConnection(ConnectionString);
            cnContract.Open();
            //add category
             strQuery = "SELECT DISTINCT categoryName FROM category ORDER BY categoryName";

            // The adapter's command is replaced just below by an equivalent command on the same
            // open connection; Fill uses that one.
            OleDbDataAdapter dadapter = new OleDbDataAdapter(strQuery, cnContract);
            // Create Select command
            OleDbCommand cmdContract = new OleDbCommand();
            cmdContract = null;
            cmdContract = new OleDbCommand(strQuery, cnContract);
            cmdContract.CommandType = CommandType.Text;
            dadapter.SelectCommand = cmdContract;
            DataSet ds = new DataSet("category");
            // Fill the dataset (it contains one table now) using Select command   
            dadapter.Fill(ds, "category");  // Note that Table's name does not have to be the same as in DB.
            DataTable lookuptable = ds.Tables["category"];
            DataView view1 = lookuptable.DefaultView;
            // The combo binds straight to the table, and the connection is closed afterwards,
            // because the filled table holds its own copy of the rows.
            comboCategory.DataSource = lookuptable;
            cnContract.Close();

           }
    catch (Exception ex)
    {
        // Show the exception's message.
        MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() +"\nCall to Administrator ", messeage_nameProgram.ToString());
        //create instance mdifunc class 
        mdifunc mdif = new mdifunc();
        //save the error to the file
        mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
            ex.Message.ToString() + System.Environment.NewLine +
            "########## StackTrace ##########" + System.Environment.NewLine +
            ex.StackTrace.ToString() + System.Environment.NewLine +
            "########## End Error ##########" + System.Environment.NewLine +
            System.Environment.NewLine);

    }
    finally
    {
        this.Cursor = Cursors.Default;
    }

        }
        /// <summary>
        /// Fills the payee combo from the "payee" table of the data set returned by the business
        /// object. The same data set is kept in dsDataSet, which is what SaveData later hands back
        /// to Savehouses.
        /// </summary>
        private void LoadComboPayee()
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;
                // Removes any earlier bindings on the payee combo before it gets a new data
                // source. LoadData binds its Text afterwards, so the order here matters.
                comboPayeeName.DataBindings.Clear();
                dsDataSet = bohouses.Readhouses();
                comboPayeeName.DataSource = dsDataSet.Tables["payee"]; 

            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString( )+ "' occured.", messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }

            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Loads the sub-categories that belong to the category currently typed or selected in
        /// comboCategory. An unknown or empty category gives an empty list.
        /// </summary>
        private void LoadcomboCategorySpit()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnContract = new OleDbConnection(ConnectionString);
                cnContract.Open();
                //add categorysplit
                strQuery = "SELECT DISTINCT categoryName,categorySplit FROM category WHERE categoryName = @categoryName ORDER BY categorySplit";

                OleDbDataAdapter dadapter = new OleDbDataAdapter(strQuery, cnContract);
                // Create Select command
                OleDbCommand cmdContract = new OleDbCommand();
                cmdContract = null;
                cmdContract = new OleDbCommand(strQuery, cnContract);
                cmdContract.CommandType = CommandType.Text;
                // OleDb with text commands matches parameters by position, not by name, so this
                // single parameter fills the one placeholder in the WHERE clause.
                cmdContract.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                // The filter value is the category combo's text. For example, with "Food"
                // selected, only rows whose categoryName is "Food" are returned, sorted by
                // categorySplit.
                cmdContract.Parameters["@categoryName"].Value = comboCategory.Text;
                dadapter.SelectCommand = cmdContract;
                DataSet ds = new DataSet("category");
                // Fill the dataset (it contains one table now) using Select command   
                dadapter.Fill(ds, "category");  // Note that Table's name does not have to be the same as in DB.
                DataTable lookuptable = ds.Tables["category"];
                DataView view1 = lookuptable.DefaultView;
                // Replacing the data source moves the selection to the first sub-category. Callers
                // that must keep the current one, such as comboCategorySplit_Enter, save and
                // restore the text around this call.
                comboCategorySplit.DataSource = lookuptable;
                cnContract.Close();

            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "\nCall to Administrator ", messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Builds the account list from one computed column, Expr1, holding
        /// "accountName-accountGroup". For example, name "Main" and group "Bank" become
        /// "Main-Bank". comboAccountName_SelectedValueChanged later splits this text on '-'.
        /// </summary>
        private void LoadComboAccountName()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnContract = new OleDbConnection(ConnectionString);
                cnContract.Open();
                //add account names
                strQuery = "SELECT accountName & '-' & accountGroup AS Expr1 FROM accounts ORDER BY accountName";
                // Jet's & operator concatenates text, which is how the name and group become a
                // single display string.
                OleDbDataAdapter dadapter = new OleDbDataAdapter(strQuery, cnContract);
                // Create Select command
                OleDbCommand cmdContract = new OleDbCommand();
                cmdContract = null;
                cmdContract = new OleDbCommand(strQuery, cnContract);
                cmdContract.CommandType = CommandType.Text;
                dadapter.SelectCommand = cmdContract;
                DataSet ds = new DataSet("accounts");
                // Fill the dataset (it contains one table now) using Select command   
                dadapter.Fill(ds, "accounts");  // Note that Table's name does not have to be the same as in DB.
                DataTable lookuptable = ds.Tables["accounts"];
                DataView view1 = lookuptable.DefaultView;
                // Setting the data source selects the first account and raises
                // SelectedValueChanged, which fills the hidden account fields and currency.
                comboAccountName.DataSource = lookuptable;
                cnContract.Close();

            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString( )+ "\nCall to Administrator ", messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs every time the category combo gets focus, so the category list is re-read from the
        /// database on each entry rather than once at load.
        /// </summary>
        private void comboCategory_Enter(object sender, System.EventArgs e)
        {

            try
            {
                // Setting the list's DataSource selects its first category, and with it the first
                // sub-category; the transaction's own are put back.
                string category = comboCategory.Text, split = comboCategorySplit.Text;
                LoadcomboCategory();
                comboCategory.Text = category;
                comboCategorySplit.Text = split;
            }
            catch (Exception ex)
            {
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reads the one trans row whose id is in txttransactionID and binds each control to a
        /// column of that row. The binding ties the controls to this local view only; nothing
        /// written here is saved until UpdateData builds its own UPDATE.
        /// </summary>
        private void LoadData()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnContact = new OleDbConnection(ConnectionString);
                cnContact.Open();
                // Specify SQL SELECT Statement

                strQuery = "SELECT transactiontID, accountName & '-' & accountGroup AS Expr1 ,payeeName, categoryName,categorySplit,deposit,draw,reference,sumtransaction,comment,dateone\r\n\t\t\t\t\t\t FROM trans\r\n\t\t\t\t\t\tWHERE transactiontID = @transactiontID";

                // Expr1 is built the same way as in LoadComboAccountName, so the bound text
                // matches one of the account list's entries.
                OleDbDataAdapter dtContact = new OleDbDataAdapter(strQuery, cnContact);
                // Create Select command
                OleDbCommand cmdContact = new OleDbCommand();
                cmdContact = null;
                cmdContact = new OleDbCommand(strQuery, cnContact);
                cmdContact.CommandType = CommandType.Text;

                // The id is sent as an integer, while its value is the text box string. A
                // non-numeric id therefore fails inside Fill and lands in the catch below.
                cmdContact.Parameters.Add(new OleDbParameter("@transactiontID", OleDbType.Integer, 4, "transactiontID"));

                cmdContact.Parameters["@transactiontID"].Value = txttransactionID.Text;

                dtContact.SelectCommand = cmdContact;
                // Fill the dataset (it contains one table now) using Select command
                // Notice that Table's name does not have to be the same as in DB.
                DataSet dsContact = new DataSet("trans");
                dtContact.Fill(dsContact, "trans");

                // Dataview is required for binding because you can search, filter,and sort query results
                // for the result set from the previous step
                DataTable dtc = dsContact.Tables["trans"];
                DataView dataView = dtc.DefaultView;

                // Each binding pushes the current row's value into the control. The category
                // combo's binding changes its text, and with it the selected value, which can
                // reload the sub-category list through comboCategory_SelectedValueChanged.
                comboAccountName.DataBindings.Add("Text", dataView, "Expr1");
                comboPayeeName.DataBindings.Add("Text", dataView, "payeeName");
                comboCategory.DataBindings.Add("Text", dataView, "categoryName");
                comboCategorySplit.DataBindings.Add("Text", dataView, "categorySplit");
                // Both radio buttons are bound to separate boolean columns. Their display depends
                // on the stored row having exactly one of deposit and draw set.
                radiodeposit.DataBindings.Add("Checked", dataView, "deposit");
                radiodraw.DataBindings.Add("Checked", dataView, "draw");
                txtReference.DataBindings.Add("Text", dataView, "reference");
                
                // The stored amount keeps its sign. A withdrawal saved as a negative number shows
                // as negative here, and the radio click handlers flip the sign again when the
                // buttons change.
                ultraCurrencyEditor1.DataBindings.Add("Value", dataView, "sumtransaction");
                txtcomment.DataBindings.Add("Text", dataView, "comment");
                ultraCalendarCombo1.DataBindings.Add("Text", dataView, "dateone");
                // Reparses the bound date text and rewrites it as a short date in the culture set
                // in Load. For example, a stored date with a midnight time part is shown as the
                // date alone.
                ultraCalendarCombo1.Text = Convert.ToDateTime(ultraCalendarCombo1.Text).ToShortDateString();

                // Don't forget to close connection
                cnContact.Close();
            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString( )+ "\nCall to Administrator ", messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Writes the form's current values to the trans row with the id in txttransactionID. The
        /// adapter is only used to hold the UpdateCommand, which runs directly with
        /// ExecuteNonQuery, so the values assigned below, not any DataRow, are what gets written.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cndelegates = new OleDbConnection(ConnectionString);
                cndelegates.Open();

                OleDbDataAdapter cmdUpdate = new OleDbDataAdapter("SELECT transactiontID, accountName,accountGroup, payeeName, categoryName,categorySplit,deposit,draw,reference,sumtransaction,comment,dateone,depositID FROM trans", cndelegates);
                // Every editable column is overwritten, including depositID, and only the row
                // matching transactiontID is changed.
                cmdUpdate.UpdateCommand = new OleDbCommand("UPDATE trans SET accountName = @accountName ,accountGroup=@accountGroup, payeeName = @payeeName,categoryName=@categoryName,categorySplit=@categorySplit,deposit=@deposit,draw=@draw,reference=@reference,sumtransaction=@sumtransaction,comment=@comment,dateone=@dateone,depositID=@depositID WHERE transactiontID = @transactiontID", cndelegates);

                // Because OleDb matches parameters by position, the Add calls must keep the same
                // order as the placeholders in the UPDATE text. Moving one line would shift every
                // later value into the wrong column.
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@payeeName", OleDbType.VarWChar, 15, "payeeName"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@deposit", OleDbType.Boolean, 5, "deposit"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@draw", OleDbType.Boolean, 15, "draw"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@reference", OleDbType.VarWChar, 20, "reference"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@sumtransaction", OleDbType.Double, 15, "sumtransaction"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@dateone", OleDbType.Date, 20, "dateone"));
                cmdUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@depositID", OleDbType.VarWChar, 20, "depositID"));

                // The account name and group come from the hidden text boxes that
                // comboAccountName_SelectedValueChanged fills by splitting the combo text, not
                // from the combo itself.
                cmdUpdate.UpdateCommand.Parameters["@accountName"].Value = txtAccountName.Text;
                cmdUpdate.UpdateCommand.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
                cmdUpdate.UpdateCommand.Parameters["@payeeName"].Value = comboPayeeName.Text;
                cmdUpdate.UpdateCommand.Parameters["@categoryName"].Value = comboCategory.Text;
                cmdUpdate.UpdateCommand.Parameters["@categorySplit"].Value = comboCategorySplit.Text;
                cmdUpdate.UpdateCommand.Parameters["@deposit"].Value = radiodeposit.Checked;
                cmdUpdate.UpdateCommand.Parameters["@draw"].Value = radiodraw.Checked;
                cmdUpdate.UpdateCommand.Parameters["@reference"].Value = txtReference.Text;
                // The value is saved with whatever sign the deposit and withdrawal buttons last
                // gave it; a withdrawal typed after its button was clicked is made negative here.
                cmdUpdate.UpdateCommand.Parameters["@sumtransaction"].Value = radiodraw.Checked ? -Math.Abs(ultraCurrencyEditor1.Value) : ultraCurrencyEditor1.Value;
                cmdUpdate.UpdateCommand.Parameters["@comment"].Value = txtcomment.Text;
                //Change the date format to short
                cmdUpdate.UpdateCommand.Parameters["@dateone"].Value = Convert.ToDateTime(ultraCalendarCombo1.Text).ToShortDateString();
               // depositID is always reset to the text "0" on every edit.
               cmdUpdate.UpdateCommand.Parameters["@depositID"].Value = "0";

               // Added last so it lines up with the final placeholder, the one in the WHERE
               // clause. SourceColumn and SourceVersion only matter for adapter updates; here the
               // value assigned directly is used.
               OleDbParameter parameter = cmdUpdate.UpdateCommand.Parameters.Add("@transactiontID", OleDbType.Integer);
                parameter.Value = txttransactionID.Text;
                parameter.SourceColumn = "transactiontID";
                parameter.SourceVersion = DataRowVersion.Original;

                // An id that matches no row updates nothing and raises no error.
                cmdUpdate.UpdateCommand.ExecuteNonQuery();

                cndelegates.Close();
            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString( )+ "' occured.", messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
                // Rethrowing after logging makes btnOK_Click skip the success message and Close,
                // so the form stays open. That caller's catch then shows a second message.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Passes the data set loaded by LoadComboPayee to the business object's Savehouses, so
        /// LoadComboPayee must have run first. Failures are shown and logged, not rethrown.
        /// </summary>
        private void SaveData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                bohouses.Savehouses(dsDataSet);
            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While saving the record(s) a '" + ex.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Re-queries the sub-categories for the current category on each focus. It keeps the
        /// sub-category already shown, because replacing the data source would select the first
        /// one.
        /// </summary>
        private void comboCategorySplit_Enter(object sender, System.EventArgs e)
        {
            string split = comboCategorySplit.Text;
            LoadcomboCategorySpit();
            comboCategorySplit.Text = split;
        }

        /// <summary>
        /// Any change of the selected category, whether by the user or by a data source reset,
        /// reloads the sub-category list for it.
        /// </summary>
        private void comboCategory_SelectedValueChanged(object sender, System.EventArgs e)
        {
            LoadcomboCategorySpit();
        }

        /// <summary>
        /// Splits the chosen "name-group" text into the hidden account name and group boxes. It
        /// then looks up that account's currency and uses it as the amount editor's format culture.
        /// </summary>
        private void comboAccountName_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                //get the account name
                string accName = comboAccountName.Text;
                // For example, "Main-Bank" gives parts "Main" and "Bank". Text without a '-' has
                // only one part, so reading parts[1] throws and the catch below shows and logs it.
                string[] parts = accName.Split(new char[] { '-' });
                txtAccountName.Text = parts[0];
                txtAccountGroup.Text = parts[1];
                //find the account currency
                this.txtCurrency.DataBindings.Clear();
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnContract = new OleDbConnection(ConnectionString);
                cnContract.Open();
                // Both name and group are needed, since the same account name can appear in more
                // than one group.
                strQuery = "SELECT DISTINCT accountCurrency,accountName,accountGroup FROM accounts WHERE accountName = @accountName and  accountGroup=@accountGroup";
                OleDbDataAdapter dadapter = new OleDbDataAdapter(strQuery, cnContract);
                OleDbCommand cmdContract = new OleDbCommand();
                cmdContract = null;
                cmdContract = new OleDbCommand(strQuery, cnContract);
                cmdContract.CommandType = CommandType.Text;
                // Positional OleDb parameters: name first, then group, matching their order in the
                // WHERE clause.
                cmdContract.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                cmdContract.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));
                cmdContract.Parameters["@accountName"].Value = txtAccountName.Text;
                cmdContract.Parameters["@accountGroup"].Value = txtAccountGroup.Text;
                dadapter.SelectCommand = cmdContract;
                DataSet ds = new DataSet("accounts");
                dadapter.Fill(ds, "accounts");
                DataTable lookuptable = ds.Tables["accounts"];
                DataView view1 = lookuptable.DefaultView;
                
                //format the numeric currency
                txtCurrency.DataBindings.Add("Text", view1, "accountCurrency");
                // The currency value is read from the bound text box, so the binding above must
                // have pushed the row's value into Text by this point.
                cnContract.Close();
                // The stored accountCurrency is treated as a culture name, such as the designer's
                // default "he-IL". Text that is not a valid culture name makes
                // CreateSpecificCulture throw, and the editor keeps its previous format.
                System.IFormatProvider culture = System.Globalization.CultureInfo.CreateSpecificCulture(txtCurrency.Text);
                // Only the display format changes; the amount value itself is not converted.
                this.ultraCurrencyEditor1.FormatProvider = culture;

            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Saves only when both validators pass. A failed validation leaves the form open with
        /// errorMessage showing the reasons, and a failed update is reported twice, once by
        /// UpdateData and once here.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ValidateForm also refreshes the error providers and the errorMessage box, so it
                // is called even though the result is only tested once.
                bool validate = ValidateForm();
                if (validate)
                {
                    UpdateData();
                    MessageBox.Show(LocRM.GetString("String_Message_saveDATA"), messeage_nameProgram.ToString());
                    // The form closes only after the UPDATE has run and the confirmation has been
                    // shown.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Show the exception's message.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                //create instance mdifunc class 
                mdifunc mdif = new mdifunc();
                //save the error to the file
                mdif.SaveToLog("##########  Message  ##########" + System.Environment.NewLine +
                    ex.Message.ToString() + System.Environment.NewLine +
                    "########## StackTrace ##########" + System.Environment.NewLine +
                    ex.StackTrace.ToString() + System.Environment.NewLine +
                    "########## End Error ##########" + System.Environment.NewLine +
                    System.Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// When the form is valid, makes the amount non-negative to mark a deposit. For example,
        /// -120.50 becomes 120.50, while 0 and positive values stay as they are. If validation
        /// fails, the sign is left unchanged.
        /// </summary>
        private void radiodeposit_Click(object sender, System.EventArgs e)
        {
            bool validate = ValidateForm();
            if (validate)
            {
                // The radio button is already checked by the time Click runs; only the amount's
                // sign is adjusted here.
                if (ultraCurrencyEditor1.Value<0)
                {
                    //convert the number to positive
                      decimal multiplier = -1;
                    ultraCurrencyEditor1.Value= multiplier * ultraCurrencyEditor1.Value;
                }
            }
        }

        /// <summary>
        /// The mirror of radiodeposit_Click. When the form is valid, a positive amount is negated,
        /// so 120.50 becomes -120.50; zero and values that are already negative are left alone.
        /// </summary>
        private void radiodraw_Click(object sender, System.EventArgs e)
        {
            bool validate = ValidateForm();
            if (validate)
            {
                if (ultraCurrencyEditor1.Value > 0)
                {
                    //convert the number to negative
                     decimal multiplier = -1;
                    ultraCurrencyEditor1.Value = multiplier * ultraCurrencyEditor1.Value;
                }
            }
        }
        /// <summary>
        /// Returns true only when both the amount and the account checks pass. On failure it
        /// rebuilds errorMessage from the error provider texts, one reason per line.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = true;
                 // Both checks are run before the test rather than inside it, so both error
                 // providers are always updated even when the first check fails.
                 bool validatetxtsumtransaction = Validatetxtsumtransaction();
                bool validateAccountName = ValidateAccountName();
                 if ((validatetxtsumtransaction == true) && (validateAccountName != false))
                    {
                            isValid = true;
                    }
                    else
                    {
                        isValid = false;
                        // The text is cleared before appending, because each validator may have
                        // left text or visibility from an earlier run.
                        errorMessage.Text = "";
                        errorMessage.Visible = true;
                        if (!validatetxtsumtransaction)
                        errorMessage.Text += error_txtsumtransaction.GetError(ultraCurrencyEditor1) + '\n';
                        if (!validateAccountName)
                            errorMessage.Text += error_AccountName.GetError(comboAccountName) + '\n';
                    }
            return (isValid); 
        }

        /// <summary>
        /// Runs when focus leaves the account combo. It only updates the error icon; the event is
        /// never cancelled, so focus can still move on.
        /// </summary>
        private void comboAccountName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //validate the account name
            ValidateAccountName();
        }
        /// <summary>
        /// Treats only an empty combo text as invalid. Any non-empty text passes, even if it is not
        /// one of the listed accounts.
        /// </summary>
        private bool ValidateAccountName()
        {
            bool isValid = true;
            if (comboAccountName.Text == "")
            {
                error_AccountName.SetError(comboAccountName, LocRM.GetString("String_Validate_empty_AccountName"));
                isValid = false;
            }
            else
            {
                // A valid account hides the shared errorMessage box, even if it is currently
                // showing an amount error.
                errorMessage.Visible = false;
                error_AccountName.SetError(comboAccountName, "");
            }

            return (isValid);

        }

        /// <summary>
        /// Forwards to the amount check. Like the account handler, it never cancels the event.
        /// </summary>
        private void txtsumtransaction_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Validatetxtsumtransaction();
        }
        /// <summary>
        /// Marks the amount invalid only when its string form is empty. Zero and negative amounts
        /// pass.
        /// </summary>
        private bool Validatetxtsumtransaction()
        {
            bool isValid = true;
            if (Convert.ToString(ultraCurrencyEditor1.Value) == "")
            {
                errorMessage.Text = "";
                errorMessage.Visible = true;
                error_txtsumtransaction.SetError(ultraCurrencyEditor1, LocRM.GetString("String_Validate_empty_Sum"));
                isValid = false;
            }
            else
            {
                // A valid amount clears and hides the shared errorMessage box, which can also
                // remove an account error shown there.
                errorMessage.Text = "";
                errorMessage.Visible = false;
                error_txtsumtransaction.SetError(ultraCurrencyEditor1, "");
            }

            return (isValid);

        }



        /// <summary>
        /// The calculator is the amount editor's drop-down. When the user finishes a calculation,
        /// the result is copied into the editor and the drop-down is closed.
        /// </summary>
        private void ultraCalculator1_BeforeActionButtonPressed(object sender, Infragistics.Win.UltraWinEditors.UltraWinCalc.OnCalculateImmediateEventArgs e)
        {
            // "=" is the key given in the designer to the visible Calculate button, which is also
            // bound to the Enter key.
            if (e.Operation == "=")
            {
                ultraCurrencyEditor1.Value = e.CurrentValueDecimal;
                ultraCalculator1.Hide();


            }
            // The "C1" operation is handled the same way as "=": the current value is copied and
            // the calculator hidden.
            if (e.Operation == "C1")
            {
                ultraCurrencyEditor1.Value = e.CurrentValueDecimal;
                ultraCalculator1.Hide();
            }
        }
    }
}
