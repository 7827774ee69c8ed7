/*
 * Lists account groups from an OLE DB database and lets the user add or delete a group by name. On
 * load the form takes its captions from a resource manager, creates a houses object and fills the
 * list box through LoadGroupsName. Insert and delete each open their own connection from
 * Program.AccessConnectionString, run one parameterized command, close it, and then reload the
 * list so the display follows the table. Picking a list item copies its name into the text box,
 * which is what an insert sends, while a delete uses the list's selected value. Errors are shown
 * in a message box and written through mdifunc.SaveToLog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HouseKeeper.Interface;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Reflection;
using Microsoft.Win32;
using MultiTier.Example.Business;
using MultiTier.Common;
using System.Data.OleDb;
using HouseKeeper;


namespace WindowsApplication2.Account
{
    public class NewGroup : Form_Example 
    {
        // Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelgroup;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Button btnDeleteRecord;
        private System.Windows.Forms.Button btnNewRecord;
        private System.Windows.Forms.Button btnCancel;
        private System.Data.DataSet dsDataSet;
        private houses bohouses;
        // add new record 
        private OleDbCommand cmInsert;
        //delete record
        private OleDbCommand cmDelete;
        /// <summary>
        /// Shared by the select, insert and delete methods; each overwrites it before use, so it
        /// only holds the last statement built.
        /// </summary>
        private string strQuery = "";
        /// <summary>
        /// Resource lookups made through this use the thread's UI culture, so they follow the
        /// culture the constructor sets from Program.CurrentLanguage.
        /// </summary>
        private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(NewGroup).Assembly);
        /// <summary>
        /// Used as the caption of every message box; it stays empty until Load has read it from
        /// resources, so an error before that shows a blank caption.
        /// </summary>
        private string messeage_nameProgram = "";
        private string strConnection;
        private DataProvider enuDataProvider;

        // Set the form's language and associated controls.
        public NewGroup()
        {
            // Change the form's language based on the lanugage specified.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.CurrentLanguage);
            // The bool is turned into "True" or "False" and parsed back by Convert.ToBoolean, so
            // the test is the culture's own right-to-left flag.
            String bIsRightToLeft = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
            if (System.Convert.ToBoolean(bIsRightToLeft))
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // RightToLeft is set before the controls exist, and InitializeComponent sets
            // RightToLeftLayout, so a right-to-left culture mirrors the whole form.
            InitializeComponent();
        }

        /// <summary>
        /// Releases the resources used by the Form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose(true), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Initializes all the components and controls used by the Form.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelgroup = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.btnDeleteRecord = new System.Windows.Forms.Button();
            this.btnNewRecord = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();

            this.SuspendLayout();

            // 
            // labelgroup
            // 
            this.labelgroup.AutoSize = true;
            this.labelgroup.Location = new System.Drawing.Point(56, 41);
            this.labelgroup.Name = "labelgroup";
            this.labelgroup.Size = new System.Drawing.Size(57, 16);
            this.labelgroup.TabIndex = 44;
            this.labelgroup.Text = "סוג חשבון";
            this.labelgroup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listBox1
            // 
            this.listBox1.DisplayMember = "groupName";
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(59, 78);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(224, 274);
            this.listBox1.TabIndex = 45;
            this.listBox1.ValueMember = "groupName";
            this.listBox1.SelectedValueChanged += new System.EventHandler(this.listBox1_SelectedValueChanged);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(146, 41);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(137, 22);
            this.txtGroupName.TabIndex = 46;
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.AutoSize = true;
            this.btnDeleteRecord.Location = new System.Drawing.Point(301, 107);
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            this.btnDeleteRecord.Size = new System.Drawing.Size(82, 26);
            this.btnDeleteRecord.TabIndex = 49;
            this.btnDeleteRecord.Text = "מחק";
            this.btnDeleteRecord.UseVisualStyleBackColor = true;
            this.btnDeleteRecord.Click += new System.EventHandler(this.btnDeleteRecord_Click);
            // 
            // btnNewRecord
            // 
            this.btnNewRecord.AutoSize = true;
            this.btnNewRecord.Location = new System.Drawing.Point(301, 78);
            this.btnNewRecord.Name = "btnNewRecord";
            this.btnNewRecord.Size = new System.Drawing.Size(82, 26);
            this.btnNewRecord.TabIndex = 47;
            this.btnNewRecord.Text = "הוסף חדש";
            this.btnNewRecord.UseVisualStyleBackColor = true;
            this.btnNewRecord.Click += new System.EventHandler(this.btnNewRecord_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(301, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 26);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "ביטול";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // 
            // NewGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 388);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDeleteRecord);
            this.Controls.Add(this.btnNewRecord);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.labelgroup);
            this.Name = "NewGroup";
            this.RightToLeftLayout = true;
            this.Text = "Add Type Account";
            this.Load += new System.EventHandler(this.NewGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// Every data method assigns this from Program.AccessConnectionString before connecting, so
        /// a value set by a caller is replaced on the next query.
        /// </summary>
        public string ConnectionString
        {
            get { return strConnection; }
            set { strConnection = value; }
        }

        public DataProvider Provider
        {
            get { return enuDataProvider; }
            set { enuDataProvider = value; }
        }
        /// <summary>
        /// Captions, including the message-box caption, are read first so that later error messages
        /// have text, then the list is filled.
        /// </summary>
        private void NewGroup_Load(object sender, EventArgs e)
        {

            try
            {
                this.Text = LocRM.GetString("String_caption_NewAccount");
                btnNewRecord.Text = LocRM.GetString("String_button_Add_new_Record");
                btnCancel.Text = LocRM.GetString("String_button_Cancel");
                btnDeleteRecord.Text = LocRM.GetString("String_button_Delete_Category");
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                labelgroup.Text = LocRM.GetString("String_datagrid_group");

                this.ConnectionString = Program.AccessConnectionString;
                this.bohouses = new houses(this.ConnectionString);
                // Fill Data
                LoadGroupsName();
            }
            catch (Exception ex)
            {

                // Builds text such as "While loading the record(s) a
                // 'System.InvalidOperationException'" followed by the exception message.
                MessageBox.Show(("While loading the record(s) a '" + ("" + ex.GetType().ToString() + ("'" + ex.Message.ToString()))),
        messeage_nameProgram.ToString());
                //write Error into file
                mdifunc mdi = new mdifunc();
                // Each log entry is the message and stack trace between marker lines, followed by
                // two blank lines.
                mdi.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                // Runs whether or not loading failed, so the cursor always returns to the default.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Reads groupID and groupName sorted by name into a new DataSet and binds the table to
        /// listBox1. Because DisplayMember and ValueMember are both groupName, SelectedValue is the
        /// name string that the text box and DeleteData use.
        /// </summary>
        private void LoadGroupsName()
        {
            try
            {
                this.ConnectionString = Program.AccessConnectionString;

                OleDbConnection cnn = new OleDbConnection(ConnectionString);
                //open the connection
                cnn.Open();
                strQuery = "SELECT groupID,groupName FROM groups\r\n                ORDER BY groupName";

                OleDbDataAdapter da =
                    new OleDbDataAdapter(strQuery, cnn);


                OleDbCommand cmSelect = new OleDbCommand();
                cmSelect = null;
                cmSelect = new OleDbCommand(strQuery, cnn);
                cmSelect.CommandType = CommandType.Text;

                da.SelectCommand = cmSelect;
                System.Data.DataSet ds = new System.Data.DataSet("groups");
                // Fill is given an already open connection, so it leaves it open and the explicit
                // Close below releases it.
                da.Fill(ds, "groups");

                DataTable dt = ds.Tables["groups"];
                DataView dv = dt.DefaultView;


                // Rebinding replaces the whole list, and it can raise SelectedValueChanged, which
                // copies the newly selected name into the text box.
                this.listBox1.DataSource = dt;
                cnn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "/nCall to Administrator ", messeage_nameProgram.ToString());
                //write Error into file
                mdifunc mdi = new mdifunc();
                mdi.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //insert New Record
        private void InsertData()
        {
            try
            {
                // The test is on the control, which InitializeComponent always creates, so the
                // insert runs for any text, including an empty one.
                if (this.txtGroupName != null)
                {
                    this.ConnectionString = Program.AccessConnectionString;

                    OleDbConnection cnn = new OleDbConnection(ConnectionString);
                    //open the connection
                    cnn.Open();
                    // OLE DB binds parameters by position, not by name, so the single @groupName
                    // placeholder takes the one parameter added below.
                    strQuery = "INSERT INTO groups ( groupName)\r\n\t\t                 VALUES (@groupName)";

                    cmInsert = null;
                    cmInsert = new OleDbCommand(strQuery, cnn);
                    cmInsert.CommandType = CommandType.Text;

                    // Declared as a Unicode string of at most 50 characters; the source column
                    // name only matters when an adapter pushes DataTable rows.
                    cmInsert.Parameters.Add(new System.Data.OleDb.OleDbParameter("@groupName", System.Data.OleDb.OleDbType.VarWChar, 50, "groupName"));


                    cmInsert.Parameters["@groupName"].Value = this.txtGroupName.Text;
                    System.Data.OleDb.OleDbDataAdapter da =
                        new System.Data.OleDb.OleDbDataAdapter();
                    da.InsertCommand = cmInsert;
                    cmInsert.ExecuteNonQuery();
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception, whatever its cause, shows the localized duplicate-name text to
                // the user; the real message and stack trace go only to the log.
                MessageBox.Show(LocRM.GetString("String_Message_DuplicateAccountName"), messeage_nameProgram.ToString());
                //write Error into file
                mdifunc mdi = new mdifunc();
                mdi.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }


        /// <summary>
        /// InsertData catches its own errors, so the list is reloaded even after a failed insert
        /// and still shows the table as it is.
        /// </summary>
        private void btnNewRecord_Click(object sender, EventArgs e)
        {
            try
            {
                InsertData();
                LoadGroupsName();
            }
            catch (Exception ex)
            {

                MessageBox.Show(("While loading the record(s) a '" + ("" + ex.GetType().ToString() + ("'" + ex.Message.ToString()))),
        messeage_nameProgram.ToString());
                //write Error into file
                mdifunc mdi = new mdifunc();
                mdi.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void listBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected or while the list is being rebound;
            // the guard leaves the text box unchanged then.
            if (this.listBox1.SelectedValue != null)
                this.txtGroupName.Text = this.listBox1.SelectedValue.ToString();
        }

        private void btnDeleteRecord_Click(object sender, EventArgs e)
        {
            // The reload comes after the delete so the removed name leaves the list; both methods
            // handle their own exceptions.
            DeleteData();
            LoadGroupsName();
        }

        /// <summary>
        /// Removes every row whose groupName equals the list's selected value, so if duplicate
        /// names exist, all of them go.
        /// </summary>
        private void DeleteData()
        {
            try
            {
                this.ConnectionString = Program.AccessConnectionString;

                OleDbConnection cnn = new OleDbConnection(ConnectionString);
                //open the connection
                cnn.Open();
                strQuery = "DELETE FROM groups\r\n\t\t\t\t\t\t\tWHERE groupName = @groupName";

                cmDelete = null;
                cmDelete = new OleDbCommand(strQuery, cnn);
                cmDelete.CommandType = CommandType.Text;

                cmDelete.Parameters.Add(new System.Data.OleDb.OleDbParameter("@groupName", System.Data.OleDb.OleDbType.VarWChar, 50, "groupName"));


                // With nothing selected, SelectedValue is null and ToString throws here; the catch
                // below shows and logs it, and no row is deleted.
                cmDelete.Parameters["@groupName"].Value = this.listBox1.SelectedValue.ToString();
                System.Data.OleDb.OleDbDataAdapter da =
                    new System.Data.OleDb.OleDbDataAdapter();
                da.DeleteCommand = cmDelete;
                cmDelete.ExecuteNonQuery();
                cnn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(("While loading the record(s) a '" + ("" + ex.GetType().ToString() + ("'" + ex.Message.ToString()))),
        messeage_nameProgram.ToString());
                //write Error into file
                mdifunc mdi = new mdifunc();
                mdi.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel, so when the form is shown with ShowDialog
        /// the caller sees Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
