/*
 * Shows the trans rows of one deposit in an editable grid and writes the edited account name,
 * group and reference back to an Access database over OLE DB. A caller sets ParamDepositID, which
 * fills a read-only text box; the Load handler reads localized strings and then calls
 * LoadGroupsName, which selects the rows whose depositID matches that box and binds them to the
 * grid. The update button runs UpdateData, which sends one UPDATE per grid row keyed by
 * transactiontID and closes the form once every row is written. Both database methods read the
 * connection string from Program.AccessConnectionString on each call, and they show and log any
 * exception instead of rethrowing it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MultiTier.Common;
using MultiTier.Example.Business;
namespace WindowsApplication2.Transaction
{
    /// <summary>
    /// Form that edits the reference fields of the trans rows belonging to one deposit.
    /// </summary>
    public class NewReference : Form_Example
    {
        private string strQuery = string.Empty;
        private DataSet dsDataSet;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;
        private WindowsApplication2.futureDeposite.Future_Deposite_DatasetNew futreDepositeDataSet;
        private System.Windows.Forms.BindingSource futureDepositeBindingSource;
        private WindowsApplication2.futureDeposite.Future_Deposite_DatasetNewTableAdapters.futureDepositeTableAdapter futureDepositeTableAdapter;
        private System.Windows.Forms.Button btnUpdateRecord;
        private System.Windows.Forms.TextBox txtDepositID;
        private DataSetReference dataSetReference;
        private System.Windows.Forms.BindingSource futureDepositeBindingSource1;
        private WindowsApplication2.DataSetReferenceTableAdapters.futureDepositeTableAdapter futureDepositeTableAdapter1;
        
        #region Application resource manager
        
        //To set program name 
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(WindowsApplication2.Transaction.NewReference).Assembly);
        /// <summary>
        /// Used as the caption of error message boxes; it stays empty until the Load handler fills
        /// it.
        /// </summary>
        string messeage_nameProgram = "";
        #endregion Application resource manager
        
        #region Class Members
        houses bohouses;
        private OleDbCommand cmInsert;
        private OleDbCommand cmDelete;
        string strConnection;
        DataProvider enuDataProvider;
        #endregion Class Members
        /// <summary>
        /// The UI culture is set before InitializeComponent so that resources loaded later use the
        /// chosen language. Right-to-left layout is turned on only when that culture's text reads
        /// right to left.
        /// </summary>
        public NewReference()
        {
            // Set the program culture to the current language
            System.Threading.Thread.CurrentThread.CurrentUICulture = new
            System.Globalization.CultureInfo(Program.CurrentLanguage);
            string strIsRightToLeft = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
            if (Convert.ToBoolean(strIsRightToLeft) == true)
            {
                this.RightToLeft = RightToLeft.Yes;
            }            
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown, so ParamDepositID must already be set; otherwise
        /// LoadGroupsName queries with an empty deposit id. The designer text of the button and the
        /// form caption is replaced here by resource strings.
        /// </summary>
        private void NewReference_Load(object sender, EventArgs e)
        {
            //set local resource string
            btnUpdateRecord.Text = LocRM.GetString("String_Update_Record");
            this.Text = LocRM.GetString("String_caption_NewTransaction");            
            messeage_nameProgram = LocRM.GetString("String_Message_Name_Reference");
            ConnectionString = Program.AccessConnectionString;
            bohouses  = new MultiTier.Example.Business.houses(ConnectionString);
            LoadGroupsName();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Walks every grid row in order and runs one UPDATE per row, for example indexes 0, 1 and
        /// 2 for three rows. Adding rows is switched off in the designer, so the grid has no empty
        /// new-row placeholder at the end. No transaction wraps the loop, so if a row fails, rows
        /// written before it stay written, and the form stays open after the error is shown and
        /// logged.
        /// </summary>
        void UpdateData()
        {
            try
            {                
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnMDB = new OleDbConnection(ConnectionString);
                cnMDB.Open();
                for (int intReference = 0; intReference <= dataGridView1.Rows.Count - 1; intReference++)
                {
                    OleDbDataAdapter dsUpdate = new OleDbDataAdapter("SELECT depositID,transactiontID, accountName,accountGroup, reference FROM trans WHERE depositID = ?", cnMDB);
                    dsUpdate.SelectCommand.Parameters.AddWithValue("@depositID", txtDepositID.Text);
                    // OLE DB binds parameters by position, not by name, so the four parameters
                    // below must be added in the same order as their placeholders in this text:
                    // name, group, reference, then id.
                    dsUpdate.UpdateCommand = new OleDbCommand("UPDATE trans " + "SET accountName = @accountName ,accountGroup=@accountGroup,"
                        + "reference=@reference "
                        + "WHERE transactiontID = @transactiontID", cnMDB);
                    
                    dsUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@accountName", OleDbType.VarWChar, 50, "accountName"));
                    dsUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@accountGroup", OleDbType.VarWChar, 50, "accountGroup"));
                    dsUpdate.UpdateCommand.Parameters.Add(new OleDbParameter("@reference", OleDbType.VarWChar, 20, "reference"));

                    dsUpdate.UpdateCommand.Parameters["@accountName"].Value = Convert.ToString(dataGridView1.Rows[intReference].Cells["accountName"].Value);
                    dsUpdate.UpdateCommand.Parameters["@accountGroup"].Value = Convert.ToString(dataGridView1.Rows[intReference].Cells["accountGroup"].Value);
                    // The cell names match the column names of the SELECT in LoadGroupsName,
                    // because the grid takes its columns from the bound table.
                    dsUpdate.UpdateCommand.Parameters["@reference"].Value = dataGridView1.Rows[intReference].Cells["reference"].Value;

                    OleDbParameter paramOrder = dsUpdate.UpdateCommand.Parameters.Add("@transactiontID", OleDbType.Integer);
                    paramOrder.Value = dataGridView1.Rows[intReference].Cells["transactiontID"].Value; ;
                    paramOrder.SourceColumn = "transactiontID";
                    paramOrder.SourceVersion = DataRowVersion.Original;
                    dsUpdate.UpdateCommand.ExecuteNonQuery();
                }
                cnMDB.Close();
                // The form closes only after every row has been updated.
                this.Close();
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "' occured.", messeage_nameProgram.ToString());
                WindowsApplication2.mdifunc err = new mdifunc();
                err.SaveToLog("##########  Message  ##########" + Environment.NewLine +
                                        ex.Message.ToString() + Environment.NewLine +
                                        "########## StackTrace ##########" + Environment.NewLine +
                                        ex.StackTrace.ToString() + Environment.NewLine +
                                        "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the trans rows whose depositID equals the text box value, sorted by account name,
        /// and binds the table straight to the grid. The single ? placeholder gets the deposit id
        /// through the added parameter.
        /// </summary>
        void LoadGroupsName()
        {
            try
            {
                ConnectionString = Program.AccessConnectionString;
                OleDbConnection cnMDB = new OleDbConnection(ConnectionString);
                cnMDB.Open();

                strQuery = "SELECT transactiontID,accountName,accountGroup,dateone,reference FROM trans WHERE depositID = ? ORDER BY accountName";
                OleDbDataAdapter dsLoad = new OleDbDataAdapter(strQuery, cnMDB);
                OleDbCommand cmLoad = new OleDbCommand();
                cmLoad = null;
                cmLoad = new OleDbCommand(strQuery, cnMDB);
                cmLoad.CommandType = CommandType.Text;
                cmLoad.Parameters.AddWithValue("@depositID", txtDepositID.Text);
                dsLoad.SelectCommand = cmLoad;
                DataSet dsDataSet = new DataSet("trans");
                dsLoad.Fill(dsDataSet, "trans");
                DataTable table = dsDataSet.Tables["trans"];
                DataView view = table.DefaultView;
                // The grid columns, including transactiontID, come from this table, and UpdateData
                // reads its values from them.
                dataGridView1.DataSource = table;
                cnMDB.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString() + "\nCall to Administrator ", messeage_nameProgram.ToString());
                WindowsApplication2.mdifunc err = new mdifunc();
                err.SaveToLog("##########  Message  ##########" + Environment.NewLine +
                                            ex.Message.ToString() + Environment.NewLine +
                                            "########## StackTrace ##########" + Environment.NewLine +
                                            ex.StackTrace.ToString() + Environment.NewLine +
                                            "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #region Windows Form Designer generated code

        #region Properties
        /// <summary>
        /// Plain backing property; the database methods overwrite it from
        /// Program.AccessConnectionString before each use.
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
        /// Write-only entry point for the deposit id. It must be set before the form loads, because
        /// the text box is read-only and the load query reads its value.
        /// </summary>
        public string ParamDepositID
        {
            set
            {
                this.txtDepositID.Text = value;
            }

        }

        #endregion Properties

        /// <summary>
        /// Designer layout: the grid disallows adding and deleting rows, so it only ever holds the
        /// rows loaded for the deposit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.futureDepositeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetReference = new WindowsApplication2.DataSetReference();
            this.btnUpdateRecord = new System.Windows.Forms.Button();
            this.txtDepositID = new System.Windows.Forms.TextBox();
            this.futureDepositeTableAdapter1 = new WindowsApplication2.DataSetReferenceTableAdapters.futureDepositeTableAdapter();
            this.futreDepositeDataSet = new WindowsApplication2.futureDeposite.Future_Deposite_DatasetNew();
            this.futureDepositeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.futureDepositeTableAdapter = new WindowsApplication2.futureDeposite.Future_Deposite_DatasetNewTableAdapters.futureDepositeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureDepositeBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.futreDepositeDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureDepositeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(56, 92);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(517, 321);
            this.dataGridView1.TabIndex = 0;
            // 
            // futureDepositeBindingSource1
            // 
            this.futureDepositeBindingSource1.DataMember = "futureDeposite";
            this.futureDepositeBindingSource1.DataSource = this.dataSetReference;
            // 
            // dataSetReference
            // 
            this.dataSetReference.DataSetName = "DataSetReference";
            this.dataSetReference.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnUpdateRecord
            // 
            this.btnUpdateRecord.AutoSize = true;
            this.btnUpdateRecord.Location = new System.Drawing.Point(56, 436);
            this.btnUpdateRecord.Name = "btnUpdateRecord";
            this.btnUpdateRecord.Size = new System.Drawing.Size(87, 27);
            this.btnUpdateRecord.TabIndex = 1;
            this.btnUpdateRecord.Text = "עדכן";
            this.btnUpdateRecord.UseVisualStyleBackColor = true;
            this.btnUpdateRecord.Click += new System.EventHandler(this.btnUpdateRecord_Click);
            // 
            // txtDepositID
            // 
            this.txtDepositID.Location = new System.Drawing.Point(56, 62);
            this.txtDepositID.Name = "txtDepositID";
            this.txtDepositID.ReadOnly = true;
            this.txtDepositID.Size = new System.Drawing.Size(103, 22);
            this.txtDepositID.TabIndex = 74;
            this.txtDepositID.TabStop = false;
            // 
            // futureDepositeTableAdapter1
            // 
            this.futureDepositeTableAdapter1.ClearBeforeFill = true;
            // 
            // futreDepositeDataSet
            // 
            this.futreDepositeDataSet.DataSetName = "futreDepositeDataSet";
            // 
            // futureDepositeBindingSource
            // 
            this.futureDepositeBindingSource.DataMember = "futureDeposite";
            this.futureDepositeBindingSource.DataSource = this.futreDepositeDataSet;
            // 
            // futureDepositeTableAdapter
            // 
            this.futureDepositeTableAdapter.ClearBeforeFill = true;
            // 
            // NewReference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 531);
            this.Controls.Add(this.txtDepositID);
            this.Controls.Add(this.btnUpdateRecord);
            this.Controls.Add(this.dataGridView1);
            this.Name = "NewReference";
            this.Text = "New Reference";
            this.Load += new System.EventHandler(this.NewReference_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureDepositeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.futreDepositeDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.futureDepositeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Writes all grid rows back to the database and, if that succeeds, closes the form.
        /// </summary>
        private void btnUpdateRecord_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

    }
}
