/*
 * Shows rows of the category table of an Access database through OLE DB and lets the user add,
 * edit and delete them. A combo box lists each category name once, and the grid shows either every
 * row or only the rows whose name equals the combo's text. Clicking a grid row loads that row's
 * fields into the editors. Each data method opens its own OleDbConnection from
 * Program.AccessConnectionString, runs one command, binds or executes, and closes it. The methods
 * share the strQuery and ConnectionString fields, and the grid's current row supplies categoryID
 * for load, update and delete. Every failure is shown in a message box and appended to the log
 * through mdifunc.SaveToLog, except in DeleteData, which only logs.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using WindowsApplication2;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Diagnostics;
using MultiTier.Common;
using MultiTier.Example.Business;

namespace WindowsApplication2.Category
{
    /// <summary>
    /// The Load handler sets localized captions and fills the combo and grid. The button handlers
    /// validate, write to the database, and then refresh the grid by the combo's text.
    /// </summary>
    public class Category_Start : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing field for ConnectionString. Every data method reassigns it from
        /// Program.AccessConnectionString before opening a connection, so a value set from outside
        /// holds only until the next query.
        /// </summary>
        string strConnection;
        DataSet dsDataSet;
        houses bohouses;

        public string ConnectionString
        {
            get { return strConnection; }
            set { strConnection = value; }
        }

        DataProvider enuDataProvider;

        public DataProvider Provider
        {
            get { return enuDataProvider; }
            set { enuDataProvider = value; }
        }

        /// <summary>
        /// Scratch SQL text shared by the data methods. Each one overwrites it before building its
        /// command, so it never carries a query from one call into another.
        /// </summary>
        string strQuery = "";

        /// <summary>
        /// Localized strings are looked up by key under this base name. GetString without a culture
        /// argument uses the current UI culture, which the constructor sets, and an unknown key
        /// yields null.
        /// </summary>
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(Category_Start).Assembly);

        /// <summary>
        /// Caption for every message box on the form. It stays empty until Load reads it from
        /// resources, so an error raised in the constructor shows a box with an empty caption.
        /// </summary>
        string messeage_nameProgram = "";

        /// <summary>
        /// Held in fields but rebuilt on each call of InsertData and DeleteData, so no command
        /// survives from one call to the next.
        /// </summary>
        OleDbCommand cmInsert;
        OleDbCommand cmDelete;

        /// <summary>
        /// Container for the error and binding components that InitializeComponent creates; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.ErrorProvider errorCategory;
        private System.Windows.Forms.RichTextBox errorMessage;
        private System.Windows.Forms.DataGridView dataGridView1;
        private CategoryDataSet categoryDataSet;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private WindowsApplication2.Category.CategoryDataSetTableAdapters.categoryTableAdapter categoryTableAdapter;
        private System.Windows.Forms.Button btnUpdateRecord;
        private System.Windows.Forms.Button btnNewRecord;
        private System.Windows.Forms.Button btnDeleteRecord;
        private System.Windows.Forms.ErrorProvider errorCategorySplit;
        private System.Windows.Forms.ComboBox txtcategoryName;
        private System.Windows.Forms.Label labelcategoryName;
        private System.Windows.Forms.TextBox txtcategorySplit;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelcategorySplit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ErrorProvider errorNumber;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn categorySplit;

        /// <summary>
        /// The UI culture is set before InitializeComponent so that the ComponentResourceManager it
        /// uses resolves culture-specific resources. The same culture also drives every later LocRM
        /// lookup.
        /// </summary>
        public Category_Start()
        {
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.CurrentLanguage);


                // The culture's reading direction is turned into "True" or "False" and parsed
                // back. A culture whose text runs right to left mirrors the form, matching
                // RightToLeftLayout set in the designer.
                string test = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
                if (Convert.ToBoolean(test))
                {
                    this.RightToLeft = RightToLeft.Yes;


                }

                InitializeComponent();
            


            }
            catch (Exception ex)
            {
                // Shared error pattern: the box shows the exception type and message, and the log
                // entry is framed by marker lines around the message and stack trace, followed by
                // a blank line.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                // Resets the cursor whether or not setup failed. The same finally step ends every
                // handler below.
                this.Cursor = Cursors.Default;
            }

        }



        /// <summary>
        /// Runs after InitializeComponent, so the designer-default captions and headers are
        /// replaced by localized text for the current culture.
        /// </summary>
        private void Category_Start_Load(object sender, EventArgs e)
        {
            try
            {
                btnHelp.Text = LocRM.GetString("String_button_Help");

                this.Text = LocRM.GetString("String_caption_NewCategory");
                btnUpdateRecord.Text = LocRM.GetString("String_Update_Record");
                btnNewRecord.Text = LocRM.GetString("String_button_Add_new_Record");
                btnDeleteRecord.Text = LocRM.GetString("String_button_Delete_Category");
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");


                labelcategoryName.Text = LocRM.GetString("String_datagrid_categoryName");
                labelcategorySplit.Text = LocRM.GetString("String_datagrid_categorySplit");
                labelComment.Text = LocRM.GetString("String_datagrid_Comment");


                // Columns are found by their Name, which matches the column's field name. The
                // hidden categoryID column keeps its designer header.
                dataGridView1.Columns["categoryName"].HeaderText = LocRM.GetString("String_datagrid_categoryNumber");
                dataGridView1.Columns["categorySplit"].HeaderText = LocRM.GetString("String_datagrid_categorySplit");

              
                
                 // The combo is filled first. Setting its DataSource can raise
                 // SelectedValueChanged, which filters the grid by name, so FillDataGrid runs
                 // afterwards and the form opens showing every row.
                 LoadcomboCategory();
                FillDataGrid();


               

            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Replaces the grid's data source with a fresh table holding every category row. Because
        /// AutoGenerateColumns is off, only the three designed columns appear, matched to the
        /// SELECT's column names through DataPropertyName.
        /// </summary>
        public void FillDataGrid()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cn = new OleDbConnection(ConnectionString);
                cn.Open();
                // Sorting by name keeps all subcategory rows of one category next to each other in
                // the grid.
                strQuery = "SELECT categoryID,categoryName,categorySplit FROM category ORDER BY categoryName";


                OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery, cn);

                OleDbCommand cmd = new OleDbCommand();
                cmd = null;
                cmd = new OleDbCommand(strQuery, cn);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                cmd.Parameters["@categoryName"].Value = this.txtcategoryName.Text;


                adapter.SelectCommand = cmd;
                DataSet ds = new DataSet("category");

                // The connection is already open, so Fill leaves it open; cn.Close below ends it.
                adapter.Fill(ds, "category");

                DataTable dTable = ds.Tables["category"];
                DataView categoryView = dTable.DefaultView;

                // Binding the new table drops the designer's categoryBindingSource as the grid's
                // source.
                dataGridView1.DataSource = dTable;

                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }


        }


        /// <summary>
        /// Fills the combo's list with each category name once. For example, three rows named A
        /// with different splits give a single entry A. DisplayMember and ValueMember are both set
        /// to categoryName in the designer, matching the only selected column.
        /// </summary>
        private void LoadcomboCategory()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cn = new OleDbConnection(ConnectionString);
                cn.Open();
                // DISTINCT is needed because the table holds one row per subcategory, not one per
                // category.
                strQuery = "SELECT DISTINCT categoryName FROM category ORDER BY categoryName";
                OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery, cn);

                OleDbCommand cmd = new OleDbCommand();
                cmd = null;
                cmd = new OleDbCommand(strQuery, cn);
                cmd.CommandType = System.Data.CommandType.Text;
               

                adapter.SelectCommand = cmd;
                DataSet ds = new DataSet("category");

                adapter.Fill(ds, "category");

                DataTable dTable = ds.Tables["category"];
                DataView categoryView = dTable.DefaultView;

                // Assigning a new table resets the combo's list and selection, which is why
                // as_newRecord saves the typed text before calling this.
                this.txtcategoryName.DataSource = dTable;
                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Adds one row built from the three editors. categoryID is not supplied, so the row gets
        /// whatever key the database assigns.
        /// </summary>
        private void InsertData()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cn = new OleDbConnection(ConnectionString);
                cn.Open();


              // With the Access OLE DB provider the placeholders are filled by position, not by
              // name, so the Parameters.Add calls must follow the VALUES order: name, split,
              // comment.
              strQuery = @"INSERT INTO category (categoryName, categorySplit,Comment)
                  VALUES (@categoryName, @categorySplit,@Comment)";

                cmInsert = null;
                cmInsert = new OleDbCommand(strQuery, cn);

                cmInsert.CommandType = System.Data.CommandType.Text;

                cmInsert.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                cmInsert.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
                cmInsert.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));
                cmInsert.Parameters["@categoryName"].Value = this.txtcategoryName.Text;
                cmInsert.Parameters["@categorySplit"].Value = this.txtcategorySplit.Text;
                // Values come from the editors exactly as typed. An empty split or comment is
                // stored as an empty string, because only the name is validated.
                cmInsert.Parameters["@Comment"].Value = this.txtComment.Text;
              

                OleDbDataAdapter adapter = new OleDbDataAdapter();
                adapter.InsertCommand = cmInsert;
                // Runs the insert directly, once per call, on the open connection.
                cmInsert.ExecuteNonQuery();

                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }


        private void btnOK_Click(object sender, System.EventArgs e)
        {

        }





        /// <summary>
        /// Refilters the grid whenever the combo's selection changes, including changes made by
        /// code. CellClick detaches this handler while it fills the editors.
        /// </summary>
        private void txtcategoryName_SelectedValueChanged(object sender, EventArgs e)
        {

            FillByCategoryName();

        }

      

        /// <summary>
        /// Shows only the rows whose name equals the combo's current text, ordered by subcategory.
        /// It reads Text, not SelectedValue, so a typed name that is not in the list also filters,
        /// and a name with no rows leaves the grid empty.
        /// </summary>
        public void FillByCategoryName()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cn = new OleDbConnection(ConnectionString);
                cn.Open();
                strQuery = "SELECT categoryID,categoryName,categorySplit FROM category WHERE categoryName = @categoryName ORDER BY categorySplit";


                OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery, cn);

                OleDbCommand cmd = new OleDbCommand();
                cmd = null;
                cmd = new OleDbCommand(strQuery, cn);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                // The single placeholder receives the combo text, limited by the parameter to 50
                // characters.
                cmd.Parameters["@categoryName"].Value = this.txtcategoryName.Text;


                adapter.SelectCommand = cmd;
                DataSet ds = new DataSet("category");

                adapter.Fill(ds, "category");

                DataTable dTable = ds.Tables["category"];
                DataView categoryView = dTable.DefaultView;

                dataGridView1.DataSource = dTable;

                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Re-reads the current grid row from the database by its categoryID and copies name, split
        /// and comment into the editors. Comment is not a grid column, so it has to be fetched
        /// here.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loading the clicked record into the combo must not refill the grid and move its
                // current row, so the selection handler is off while the fields are loaded.
                txtcategoryName.SelectedValueChanged -= new System.EventHandler(this.txtcategoryName_SelectedValueChanged);
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cn = new OleDbConnection(ConnectionString);
                cn.Open();

                strQuery = @"SELECT categoryID, categoryName, categorySplit,Comment
						   FROM category
						   WHERE categoryID = @categoryID";


                OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery, cn);
                OleDbCommand cmd = new OleDbCommand();
                cmd = null;
                cmd = new OleDbCommand(strQuery, cn);
                cmd.CommandType = System.Data.CommandType.Text;

                cmd.Parameters.Add(new OleDbParameter("@categoryID", OleDbType.Integer, 4, "categoryID"));

                // The hidden categoryID column still carries the key, and it is the only column
                // used to identify the row.
                cmd.Parameters["@categoryID"].Value = dataGridView1.CurrentRow.Cells["categoryID"].Value;


                adapter.SelectCommand = cmd;

                DataSet ds = new DataSet("category");

                adapter.Fill(ds, "category");


                DataView cellview;

                DataTable cdTable = ds.Tables["category"];



                cellview = cdTable.DefaultView;
                // Adding a Text binding to the one-row view pushes that row's values into the
                // controls at once. This is how the editors get filled without assigning each one
                // by hand.
                txtcategoryName.DataBindings.Add("Text", cellview, "categoryName");
                txtcategorySplit.DataBindings.Add("Text", cellview, "categorySplit");
                txtComment.DataBindings.Add("Text", cellview, "Comment");


                cn.Close();
                // Clearing right away detaches the editors from the throwaway DataSet so that
                // later typing is free. It also lets the next click add bindings again, since
                // binding the same property twice throws. On the combo this also removes the
                // designer's SelectedValue binding to categoryBindingSource.
                txtcategoryName.DataBindings.Clear();
                txtcategorySplit.DataBindings.Clear();
                txtComment.DataBindings.Clear();



            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                // Re-attaching in finally restores the filter handler even when the lookup fails.
                // The handler was detached as the first step of the try block.
                txtcategoryName.SelectedValueChanged += new System.EventHandler(this.txtcategoryName_SelectedValueChanged);
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Reloads the combo list so that a newly added or removed name is reflected. The typed
        /// name is saved first and put back after the reload, because resetting the list changes
        /// the text. Split and comment are then cleared for the next entry.
        /// </summary>
        private void as_newRecord()
        {
            string catname = "";
            catname = this.txtcategoryName.Text;
            LoadcomboCategory();
            this.txtcategoryName.Text = catname;
            this.txtcategorySplit.Text = "";
            this.txtComment.Text = "";

        }
        /// <summary>
        /// Order matters: the insert is made first, the grid is refiltered by the still-typed name
        /// so the new row shows, and then the editors are reset. InsertData handles its own errors,
        /// so the refresh runs even if the insert failed.
        /// </summary>
        private void btnNewRecord_Click(object sender, System.EventArgs e)
        {
            bool valid = ValidateForm();
            if (valid)
            {
                InsertData();
                FillByCategoryName();
                as_newRecord();
                
               
            }
        }

        /// <summary>
        /// Overwrites name, split and comment of the row whose categoryID is in the grid's current
        /// row, using the editor values.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                // An empty grid has no current row. In that case the user gets the localized
                // empty-selection message and nothing is written.
                if (dataGridView1.CurrentRow != null)
                {
                    ConnectionString = Program.AccessConnectionString;
                    OleDbConnection cn = new OleDbConnection(ConnectionString);
                    cn.Open();
                    OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT categoryID, categoryName,categorySplit,Comment FROM category", cn);

                    adapter.UpdateCommand =
                     new OleDbCommand("UPDATE category SET categoryName = @categoryName,categorySplit = @categorySplit,Comment=@Comment WHERE categoryID = @categoryID", cn);

                    // The positional order of the parameters must match the statement: the three
                    // SET values first, then the WHERE key added below.
                    adapter.UpdateCommand.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
                    adapter.UpdateCommand.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
                    adapter.UpdateCommand.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));

                    adapter.UpdateCommand.Parameters["@categoryName"].Value = this.txtcategoryName.Text;
                    adapter.UpdateCommand.Parameters["@categorySplit"].Value = this.txtcategorySplit.Text;
                    adapter.UpdateCommand.Parameters["@Comment"].Value = this.txtComment.Text;
                   

                  

                    // Added last because it fills the last placeholder, the WHERE categoryID.
                    OleDbParameter parameter = adapter.UpdateCommand.Parameters.Add("@categoryID", OleDbType.Integer);
                    parameter.Value = dataGridView1.CurrentRow.Cells["categoryID"].Value;
                    parameter.SourceColumn = "categoryID";
                    parameter.SourceVersion = DataRowVersion.Original;
                    adapter.UpdateCommand.ExecuteNonQuery();

                    cn.Close();
                    // The confirmation is shown only after ExecuteNonQuery returns. It appears
                    // even when no row matched the key.
                    MessageBox.Show(LocRM.GetString("String_Message_saveDATA"), messeage_nameProgram.ToString());
                }
                else { MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString()); }


            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates, updates, and then refilters by the combo's text. If a row is renamed from A
        /// to B, the grid then shows the B rows including the edited one. The combo list is not
        /// reloaded here, so B appears in the dropdown only after a later reload.
        /// </summary>
        private void btnUpdateRecord_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool valid = ValidateForm();
                if (valid)
                {
                    UpdateData();
                    FillByCategoryName();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace, messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Deletes the row whose categoryID is in the grid's current row. A failure here is logged
        /// but not shown to the user.
        /// </summary>
        private void DeleteData()
        {
            try
            {

                if (dataGridView1.CurrentRow != null)
                {
                    
                    
                    ConnectionString = Program.AccessConnectionString;
                    OleDbConnection cn = new OleDbConnection(ConnectionString);
                    cn.Open();

                    strQuery = @"DELETE FROM category
							WHERE categoryID = @categoryID";

                    cmDelete = null;
                    cmDelete = new OleDbCommand(strQuery, cn);

                    cmDelete.CommandType = System.Data.CommandType.Text;

                    cmDelete.Parameters.Add(new OleDbParameter("@categoryID", OleDbType.Integer, 4, "categoryID"));

                    cmDelete.Parameters["@categoryID"].Value = dataGridView1.CurrentRow.Cells["categoryID"].Value;


                    OleDbDataAdapter adapter = new OleDbDataAdapter();
                    adapter.DeleteCommand = cmDelete;
                    cmDelete.ExecuteNonQuery();

                    cn.Close();

                }
                else { MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString()); }


            }
            catch (Exception ex)
            {
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Asks a Yes/No question owned by this form. Yes deletes, refilters by name and resets the
        /// editors, reloading the combo so that a name with no rows left drops out of the list. No
        /// just refreshes the grid.
        /// </summary>
        private void btnDeleteRecord_Click(object sender, System.EventArgs e)
        {
            try
            {

                
                    string messege = LocRM.GetString("String_Message_qoustion_delete");
                    string messegeCaption = messeage_nameProgram.ToString();
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(this, messege, messegeCaption, buttons);

                    if (result == DialogResult.Yes)
                    {
                        DeleteData();
                        FillByCategoryName();
                        as_newRecord();
                    }
                    else { FillByCategoryName(); }
               
                
            }
            catch (Exception ex)
            {
                // Any exception that escapes the handler is shown with the empty-selection text,
                // whatever its cause.
                MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                mdifunc savetolog = new mdifunc();
                savetolog.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Runs the name check when focus leaves the combo. e.Cancel is never set, so focus still
        /// moves on and only the error icon and message remain.
        /// </summary>
        private void txtcategoryName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidatetxtcategoryName();
        }

        /// <summary>
        /// Only an exactly empty string fails, so a name of spaces passes. On failure the
        /// ErrorProvider icon is set and its text is copied into the red errorMessage box; on
        /// success both are cleared and the box is hidden.
        /// </summary>
        private bool ValidatetxtcategoryName()
        {
            bool valid = true;
            if (txtcategoryName.Text == "")
            {
                errorMessage.Text = "";
                errorMessage.Visible = true;
                errorCategory.SetError(txtcategoryName, LocRM.GetString("String_Validate_empty_CategoryName"));
                errorMessage.Text += errorCategory.GetError(txtcategoryName);
                valid = false;
            }
            else
            {
                errorMessage.Text = "";
                errorMessage.Visible = false;
                errorCategory.SetError(txtcategoryName, "");
            }
            return valid;
        }

        /// <summary>
        /// The category name is the only field checked, so split and comment may be empty. On
        /// failure errorMessage is rebuilt as the name error followed by a newline.
        /// </summary>
        private bool ValidateForm()
        {
            // Default is the form data is valid
            bool valid = true;


            //validate all of the form fields
            bool categoryNameValid = ValidatetxtcategoryName();



            if (categoryNameValid)
            {
                valid = true;
            }
            else
            {
                valid = false;
                errorMessage.Text = "";
                errorMessage.Visible = true;

                if (!categoryNameValid)
                    errorMessage.Text += errorCategory.GetError(txtcategoryName) + "\n";

            }
            // return the updated values
            return valid;
        }

        private void txtcategorySplit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container along with the form's own resources when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid is read-only with full-row selection and three fixed
        /// columns, one of them hidden. The combo binds SelectedValue to categoryBindingSource.
        /// Each control is mapped to a help topic through CNetHelpProvider.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Category_Start));
            this.btnHelp = new System.Windows.Forms.Button();
            this.errorCategory = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.categoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categorySplit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryDataSet = new CategoryDataSet();
            this.btnUpdateRecord = new System.Windows.Forms.Button();
            this.btnNewRecord = new System.Windows.Forms.Button();
            this.categoryTableAdapter = new WindowsApplication2.Category.CategoryDataSetTableAdapters.categoryTableAdapter();
            this.btnDeleteRecord = new System.Windows.Forms.Button();
            this.errorCategorySplit = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelComment = new System.Windows.Forms.Label();
            this.labelcategorySplit = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.txtcategorySplit = new System.Windows.Forms.TextBox();
            this.labelcategoryName = new System.Windows.Forms.Label();
            this.txtcategoryName = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.errorNumber = new System.Windows.Forms.ErrorProvider(this.components);
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorCategorySplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.btnHelp, "Category_Start.htm#Category_Start_btnHelp");
            this.CNetHelpProvider.SetHelpNavigator(this.btnHelp, System.Windows.Forms.HelpNavigator.Topic);
            this.btnHelp.Location = new System.Drawing.Point(461, 442);
            this.btnHelp.Name = "btnHelp";
            this.CNetHelpProvider.SetShowHelp(this.btnHelp, true);
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 11;
            this.btnHelp.Text = "עזרה";
            // 
            // errorCategory
            // 
            this.errorCategory.ContainerControl = this;
            this.errorCategory.RightToLeft = true;
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.CNetHelpProvider.SetHelpKeyword(this.errorMessage, "Category_Start.htm#Category_Start_errorMessage");
            this.CNetHelpProvider.SetHelpNavigator(this.errorMessage, System.Windows.Forms.HelpNavigator.Topic);
            this.errorMessage.Location = new System.Drawing.Point(908, 8);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CNetHelpProvider.SetShowHelp(this.errorMessage, true);
            this.errorMessage.Size = new System.Drawing.Size(196, 60);
            this.errorMessage.TabIndex = 61;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.categoryID,
            this.categoryName,
            this.categorySplit});
            this.dataGridView1.DataSource = this.categoryBindingSource;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.CNetHelpProvider.SetHelpKeyword(this.dataGridView1, "Category_Start.htm#Category_Start_dataGridView1");
            this.CNetHelpProvider.SetHelpNavigator(this.dataGridView1, System.Windows.Forms.HelpNavigator.Topic);
            this.dataGridView1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridView1.Location = new System.Drawing.Point(651, 24);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CNetHelpProvider.SetShowHelp(this.dataGridView1, true);
            this.dataGridView1.Size = new System.Drawing.Size(251, 479);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 62;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // categoryID
            // 
            this.categoryID.DataPropertyName = "categoryID";
            this.categoryID.HeaderText = "categoryID";
            this.categoryID.Name = "categoryID";
            this.categoryID.ReadOnly = true;
            this.categoryID.Visible = false;
            // 
            // categoryName
            // 
            this.categoryName.DataPropertyName = "categoryName";
            this.categoryName.HeaderText = "קטגוריה";
            this.categoryName.Name = "categoryName";
            this.categoryName.ReadOnly = true;
            this.categoryName.Width = 120;
            // 
            // categorySplit
            // 
            this.categorySplit.DataPropertyName = "categorySplit";
            this.categorySplit.HeaderText = "תת קטגוריה";
            this.categorySplit.Name = "categorySplit";
            this.categorySplit.ReadOnly = true;
            this.categorySplit.Width = 150;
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
            // btnUpdateRecord
            // 
            this.btnUpdateRecord.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.btnUpdateRecord, "Category_Start.htm#Category_Start_btnUpdateRecord");
            this.CNetHelpProvider.SetHelpNavigator(this.btnUpdateRecord, System.Windows.Forms.HelpNavigator.Topic);
            this.btnUpdateRecord.Location = new System.Drawing.Point(290, 442);
            this.btnUpdateRecord.Name = "btnUpdateRecord";
            this.CNetHelpProvider.SetShowHelp(this.btnUpdateRecord, true);
            this.btnUpdateRecord.Size = new System.Drawing.Size(57, 23);
            this.btnUpdateRecord.TabIndex = 9;
            this.btnUpdateRecord.Text = "עדכן";
            this.btnUpdateRecord.UseVisualStyleBackColor = true;
            this.btnUpdateRecord.Click += new System.EventHandler(this.btnUpdateRecord_Click);
            // 
            // btnNewRecord
            // 
            this.btnNewRecord.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.btnNewRecord, "Category_Start.htm#Category_Start_btnNewRecord");
            this.CNetHelpProvider.SetHelpNavigator(this.btnNewRecord, System.Windows.Forms.HelpNavigator.Topic);
            this.btnNewRecord.Location = new System.Drawing.Point(163, 442);
            this.btnNewRecord.Name = "btnNewRecord";
            this.CNetHelpProvider.SetShowHelp(this.btnNewRecord, true);
            this.btnNewRecord.Size = new System.Drawing.Size(75, 23);
            this.btnNewRecord.TabIndex = 8;
            this.btnNewRecord.Text = "הוסף חדש";
            this.btnNewRecord.UseVisualStyleBackColor = true;
            this.btnNewRecord.Click += new System.EventHandler(this.btnNewRecord_Click);
            // 
            // categoryTableAdapter
            // 
            this.categoryTableAdapter.ClearBeforeFill = true;
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.btnDeleteRecord, "Category_Start.htm#Category_Start_btnDeleteRecord");
            this.CNetHelpProvider.SetHelpNavigator(this.btnDeleteRecord, System.Windows.Forms.HelpNavigator.Topic);
            this.btnDeleteRecord.Location = new System.Drawing.Point(381, 442);
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            this.CNetHelpProvider.SetShowHelp(this.btnDeleteRecord, true);
            this.btnDeleteRecord.Size = new System.Drawing.Size(60, 23);
            this.btnDeleteRecord.TabIndex = 10;
            this.btnDeleteRecord.Text = "מחק";
            this.btnDeleteRecord.UseVisualStyleBackColor = true;
            this.btnDeleteRecord.Click += new System.EventHandler(this.btnDeleteRecord_Click);
            // 
            // errorCategorySplit
            // 
            this.errorCategorySplit.ContainerControl = this;
            this.errorCategorySplit.RightToLeft = true;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.CNetHelpProvider.SetHelpKeyword(this.labelComment, "Category_Start.htm#Category_Start_labelComment");
            this.CNetHelpProvider.SetHelpNavigator(this.labelComment, System.Windows.Forms.HelpNavigator.Topic);
            this.labelComment.Location = new System.Drawing.Point(77, 169);
            this.labelComment.Name = "labelComment";
            this.CNetHelpProvider.SetShowHelp(this.labelComment, true);
            this.labelComment.Size = new System.Drawing.Size(39, 13);
            this.labelComment.TabIndex = 26;
            this.labelComment.Text = "הערות";
            // 
            // labelcategorySplit
            // 
            this.labelcategorySplit.AutoSize = true;
            this.labelcategorySplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.CNetHelpProvider.SetHelpKeyword(this.labelcategorySplit, "Category_Start.htm#Category_Start_labelcategorySplit");
            this.CNetHelpProvider.SetHelpNavigator(this.labelcategorySplit, System.Windows.Forms.HelpNavigator.Topic);
            this.labelcategorySplit.Location = new System.Drawing.Point(77, 117);
            this.labelcategorySplit.Name = "labelcategorySplit";
            this.CNetHelpProvider.SetShowHelp(this.labelcategorySplit, true);
            this.labelcategorySplit.Size = new System.Drawing.Size(86, 13);
            this.labelcategorySplit.TabIndex = 25;
            this.labelcategorySplit.Text = "שם תת קטגוריה";
            // 
            // txtComment
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtComment, "Category_Start.htm#Category_Start_txtComment");
            this.CNetHelpProvider.SetHelpNavigator(this.txtComment, System.Windows.Forms.HelpNavigator.Topic);
            this.txtComment.Location = new System.Drawing.Point(199, 169);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.CNetHelpProvider.SetShowHelp(this.txtComment, true);
            this.txtComment.Size = new System.Drawing.Size(348, 89);
            this.txtComment.TabIndex = 7;
            // 
            // txtcategorySplit
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtcategorySplit, "Category_Start.htm#Category_Start_txtcategorySplit");
            this.CNetHelpProvider.SetHelpNavigator(this.txtcategorySplit, System.Windows.Forms.HelpNavigator.Topic);
            this.txtcategorySplit.Location = new System.Drawing.Point(199, 117);
            this.txtcategorySplit.Name = "txtcategorySplit";
            this.CNetHelpProvider.SetShowHelp(this.txtcategorySplit, true);
            this.txtcategorySplit.Size = new System.Drawing.Size(139, 20);
            this.txtcategorySplit.TabIndex = 2;
            this.txtcategorySplit.Validating += new System.ComponentModel.CancelEventHandler(this.txtcategorySplit_Validating);
            // 
            // labelcategoryName
            // 
            this.labelcategoryName.AutoSize = true;
            this.labelcategoryName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.CNetHelpProvider.SetHelpKeyword(this.labelcategoryName, "Category_Start.htm#Category_Start_labelcategoryName");
            this.CNetHelpProvider.SetHelpNavigator(this.labelcategoryName, System.Windows.Forms.HelpNavigator.Topic);
            this.labelcategoryName.Location = new System.Drawing.Point(77, 74);
            this.labelcategoryName.Name = "labelcategoryName";
            this.CNetHelpProvider.SetShowHelp(this.labelcategoryName, true);
            this.labelcategoryName.Size = new System.Drawing.Size(72, 13);
            this.labelcategoryName.TabIndex = 24;
            this.labelcategoryName.Text = "שם קטגוריה ";
            // 
            // txtcategoryName
            // 
            this.txtcategoryName.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.categoryBindingSource, "categoryName", true));
            this.txtcategoryName.DisplayMember = "categoryName";
            this.txtcategoryName.FormattingEnabled = true;
            this.CNetHelpProvider.SetHelpKeyword(this.txtcategoryName, "Category_Start.htm#Category_Start_txtcategoryName");
            this.CNetHelpProvider.SetHelpNavigator(this.txtcategoryName, System.Windows.Forms.HelpNavigator.Topic);
            this.txtcategoryName.ItemHeight = 13;
            this.txtcategoryName.Location = new System.Drawing.Point(199, 74);
            this.txtcategoryName.MaxDropDownItems = 30;
            this.txtcategoryName.Name = "txtcategoryName";
            this.CNetHelpProvider.SetShowHelp(this.txtcategoryName, true);
            this.txtcategoryName.Size = new System.Drawing.Size(139, 21);
            this.txtcategoryName.TabIndex = 1;
            this.txtcategoryName.ValueMember = "categoryName";
            this.txtcategoryName.SelectedValueChanged += new System.EventHandler(this.txtcategoryName_SelectedValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CNetHelpProvider.SetHelpKeyword(this.pictureBox1, "Category_Start.htm#Category_Start_pictureBox1");
            this.CNetHelpProvider.SetHelpNavigator(this.pictureBox1, System.Windows.Forms.HelpNavigator.Topic);
            this.pictureBox1.Location = new System.Drawing.Point(36, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.CNetHelpProvider.SetShowHelp(this.pictureBox1, true);
            this.pictureBox1.Size = new System.Drawing.Size(572, 340);
            this.pictureBox1.TabIndex = 66;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CNetHelpProvider.SetHelpKeyword(this.pictureBox2, "Category_Start.htm#Category_Start_pictureBox2");
            this.CNetHelpProvider.SetHelpNavigator(this.pictureBox2, System.Windows.Forms.HelpNavigator.Topic);
            this.pictureBox2.Location = new System.Drawing.Point(36, 395);
            this.pictureBox2.Name = "pictureBox2";
            this.CNetHelpProvider.SetShowHelp(this.pictureBox2, true);
            this.pictureBox2.Size = new System.Drawing.Size(572, 108);
            this.pictureBox2.TabIndex = 67;
            this.pictureBox2.TabStop = false;
            // 
            // errorNumber
            // 
            this.errorNumber.ContainerControl = this;
            this.errorNumber.RightToLeft = true;
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "HouseKeeper.chm";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.DarkGreen;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMessage.Location = new System.Drawing.Point(199, 301);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 17);
            this.lblMessage.TabIndex = 68;
            // 
            // Category_Start
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1179, 595);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnDeleteRecord);
            this.Controls.Add(this.txtcategoryName);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.labelcategoryName);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.txtcategorySplit);
            this.Controls.Add(this.btnNewRecord);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.labelcategorySplit);
            this.Controls.Add(this.btnUpdateRecord);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.CNetHelpProvider.SetHelpKeyword(this, "Category_Start.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "Category_Start";
            this.RightToLeftLayout = true;
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add new Category";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Category_Start_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorCategorySplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
    }

}
