/*
 * Collects a new bank's name, branch number, account number, address, web site and comment and
 * writes them as one row into the banks table of the Access database. The constructor applies the
 * program's current language and right-to-left direction before building the controls, and the
 * Load handler then swaps the designer texts for localized strings. Each Validating handler checks
 * one field as focus leaves it; OK reruns all three checks, gathers their messages into the red
 * box, and only if all pass calls InsertData, closing the form after a successful insert. Every
 * handler shows and logs exceptions and resets the cursor.
 */
namespace WindowsApplication2.Banks
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using MultiTier.Common;
    using MultiTier.Example.Business;

    /// <summary>
    /// Form for adding a new bank.
    /// </summary>
    public class NewBank : Form_Example
    {
        #region Start privet field

        private System.Data.DataSet dsDataSet;
        private System.ComponentModel.IContainer components;
        private MultiTier.Example.Business.houses bohouses = new MultiTier.Example.Business.houses(Program.AccessConnectionString);
        /// <summary>
        /// strConnection backs the ConnectionString property; strQuery keeps the SQL text of the
        /// last insert.
        /// </summary>
        private string strConnection, strQuery = "";
        private MultiTier.Common.DataProvider enuDataProvider;
        /// <summary>
        /// Looks up every caption and message of this form by key in the HouseKeeper resources,
        /// using the current UI culture; a key missing there makes GetString return null.
        /// </summary>
        ResourceManager LocRM = new ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Stays empty until NewBank_Load fills it, so a message box raised from the constructor
        /// shows an empty caption.
        /// </summary>
        private string messeage_nameProgram = "";  	// # Name Of Program //
        /// <summary>
        /// Rebuilt from nothing on every InsertData call, so no parameters carry over from an
        /// earlier attempt.
        /// </summary>
        private OleDbCommand cmInsert;

        #endregion

        #region start properties

        /// <summary>
        /// InsertData overwrites this with Program.AccessConnectionString before each insert, so a
        /// value assigned from outside does not reach the database.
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

        /// <summary>
        /// Stores a data provider choice; the insert in this form goes through OleDb whatever this
        /// holds.
        /// </summary>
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



        #endregion

       

        #region Start Form Designer Start
        

        private System.Windows.Forms.Label labelbankNumber;
        private System.Windows.Forms.Label labelbankName;
        private System.Windows.Forms.TextBox txtbanknumber;
        private System.Windows.Forms.TextBox txtbankname;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.TextBox txtwebsite;
        private System.Windows.Forms.TextBox txtcomment;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label labelwebSite;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Red, borderless box that ValidateForm fills with one line per failed field; the
        /// single-field validators clear or hide it.
        /// </summary>
        private System.Windows.Forms.RichTextBox errorMessage;
        /// <summary>
        /// One ErrorProvider per validated text box, so each field keeps its own icon and message
        /// and ValidateForm can read them back separately.
        /// </summary>
        private System.Windows.Forms.ErrorProvider error_bankname;
        private System.Windows.Forms.TextBox txtaccountnumber;
        private System.Windows.Forms.Label lblAccountNumber;
        private System.Windows.Forms.ErrorProvider errorbankNumber;
        private System.Windows.Forms.ErrorProvider erroraccountnumber;
        #endregion
        #region Start Constructor
        public NewBank()
        {

            try
            {
                #region  To Change The Language And Right To Lift

                // Set before InitializeComponent and before Load, so the resource strings fetched
                // later resolve against this language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.CurrentLanguage);

                // If The Language Is rigth To left //
                string str = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
                // The culture's right-to-left flag goes through a string and back, "True" giving
                // true; RightToLeft must be Yes for the designer's RightToLeftLayout to mirror the
                // form.
                if (System.Convert.ToBoolean(str))
                {
                    this.RightToLeft = RightToLeft.Yes;
                }

                InitializeComponent();

                #endregion
            }
            catch (Exception ex)
            {

                // Shows the exception type and message, then appends message and stack trace
                // between marker lines to the log through mdifunc; every handler below repeats
                // this pattern.
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objex = new mdifunc();
                objex.SaveToLog("##########  Message  ##########" + System.Environment.NewLine
                        + ex.Message.ToString() + System.Environment.NewLine
                        + "########## StackTrace ##########" + System.Environment.NewLine
                        + ex.StackTrace.ToString()
                        + System.Environment.NewLine
                        + "########## End Error ##########" + System.Environment.NewLine
                        + System.Environment.NewLine);
            }
            finally
            {
                // Set The cursor Default When Load Form.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion  
        
        #region Start method InsertData
      
        /// <summary>
        /// Opens its own connection, runs one parameterized INSERT built from the text boxes and
        /// returns true; any exception is shown, logged and turned into false, which keeps the form
        /// open. It relies on ValidateForm having passed, because the text goes unconverted into
        /// the Integer parameters.
        /// </summary>
        private bool InsertData()
        {
            try
            {


                ConnectionString = Program.AccessConnectionString;

                OleDbConnection AccessConnection = new OleDbConnection(ConnectionString);

                AccessConnection.Open();

                #region Insert As Update
                // The @ names in the SQL are placeholders; OLE DB binds parameters by position, so
                // the Add calls below must stay in the same order as the VALUES list.
                strQuery =
                        @"INSERT INTO banks (bankNumber,bankName,accountNumber,address,webSite,comment)
		                 VALUES (@bankNumber,@bankName,@accountNumber,@address,@webSite,@comment)";
                //cmInsert equal null to restart new
                cmInsert = null;
                cmInsert = new OleDbCommand(strQuery, AccessConnection);
                cmInsert.CommandType = CommandType.Text;
                // Bank and account numbers are sent as 4-byte integers, so validated text such as
                // "+12" is converted when the command runs, and a number beyond the 32-bit range
                // makes the insert fail into the catch.
                cmInsert.Parameters.Add(new OleDbParameter("@bankNumber", OleDbType.Integer, 4, "bankNumber"));
                cmInsert.Parameters.Add(new OleDbParameter("@bankName", OleDbType.VarWChar, 30, "bankName"));
                cmInsert.Parameters.Add(new OleDbParameter("@accountNumber", OleDbType.Integer, 4, "accountNumber"));
                cmInsert.Parameters.Add(new OleDbParameter("@address", OleDbType.VarWChar, 50, "address"));
                cmInsert.Parameters.Add(new OleDbParameter("@webSite", OleDbType.VarWChar, 70, "webSite"));
                cmInsert.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));

                // Values are the raw text box strings; an empty address, web site or comment is
                // inserted as an empty string, not as NULL.
                cmInsert.Parameters["@bankNumber"].Value = txtbanknumber.Text;
                cmInsert.Parameters["@bankName"].Value = txtbankname.Text;
                cmInsert.Parameters["@accountNumber"].Value = txtaccountnumber.Text;
                cmInsert.Parameters["@address"].Value = txtaddress.Text;
                cmInsert.Parameters["@webSite"].Value = txtwebsite.Text;
                cmInsert.Parameters["@comment"].Value = txtcomment.Text;

                //Inizial data adapter and we inzial insert cmmand
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
                dataAdapter.InsertCommand = cmInsert;
                cmInsert.ExecuteNonQuery();

                #endregion
                //Close the connection.
                AccessConnection.Close();
                // Reached only when ExecuteNonQuery did not throw; the number of affected rows is
                // not checked.
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objex = new mdifunc();
                objex.SaveToLog("##########  Message  ##########" + System.Environment.NewLine
                        + ex.Message.ToString() + System.Environment.NewLine
                        + "########## StackTrace ##########" + System.Environment.NewLine
                        + ex.StackTrace.ToString()
                        + System.Environment.NewLine
                        + "########## End Error ##########" + System.Environment.NewLine
                        + System.Environment.NewLine);
                // False keeps the form open with the entered values, so the user can correct them
                // and press OK again.
                return false;
            }
            finally
            {
                // Set The cursor Default When Load Form.
                this.Cursor = Cursors.Default;
            }
        }
        
        #endregion

        #region Start Validating Methods

        #region Start Event method button OK and cancel 
      

        /// <summary>
        /// Validation comes first so InsertData only receives numeric text in the number fields;
        /// the form stays open when either step fails.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                
                // Implement The Validation
                bool blnValid = this.ValidateForm();
                if (blnValid)
                {

                    if (InsertData())
                    {
                        MessageBox.Show(LocRM.GetString("String_Message_saveDATA"), messeage_nameProgram.ToString());
                        // Runs only after a successful insert and the confirmation message.
                        this.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objex = new mdifunc();
                objex.SaveToLog("##########  Message  ##########" + System.Environment.NewLine
                        + ex.Message.ToString() + System.Environment.NewLine
                        + "########## StackTrace ##########" + System.Environment.NewLine
                        + ex.StackTrace.ToString()
                        + System.Environment.NewLine
                        + "########## End Error ##########" + System.Environment.NewLine
                        + System.Environment.NewLine);
            }
            finally
            {
                // Set The cursor Default When Load Form.
                this.Cursor = Cursors.Default;
            }

        }

        #endregion



        #region Start Validating empty data in text box

        //Start Validatin form when action insert new banks

       
        private bool ValidateForm()
        {

            bool valid = true;

            // All three validators run before the results are combined instead of stopping at the
            // first failure, so each field's icon is set or cleared on every OK press; their own
            // changes to errorMessage are then replaced by the branch below.
            bool txtbanknameValid = this.Validatetxtbankname();
            bool txtbanknumberValid = this.ValidatetxtbankNumber();
            bool txtaccoutnumberValid = this.ValidatetxtAccountNumber();

            // Check that each of the controls on the form are valid
            if (
                txtbanknameValid == true
                && txtbanknumberValid != false
                && txtaccoutnumberValid!=false 
                )
            {
                // Everything is Fine All Data Is Valid
                valid = true;


            }

            else
            {
                valid = false;

                // Rebuilt from the providers' current messages, one per line; an empty name plus a
                // bank number of "12a" gives two lines, the name message first, then the bank
                // number message.
                errorMessage.Text = "";
                errorMessage.Visible = true;
                //loop to catch all errors and to show them
                if (!txtbanknameValid)
                {
                    errorMessage.Text = errorMessage.Text + error_bankname.GetError(txtbankname) + "\n";
                }
                if (!txtbanknumberValid)
                {
                    errorMessage.Text = errorMessage.Text + errorbankNumber.GetError(txtbanknumber) + "\n";
                }
                if (!txtaccoutnumberValid)
                {
                    errorMessage.Text = errorMessage.Text + erroraccountnumber.GetError(txtaccountnumber) + "\n";
                }
               
            }
            return valid;
        }

        #endregion
        #endregion

        
        
        #region resources form
        /// <summary>
        /// Replaces every designer text with the resource string for the UI culture chosen in the
        /// constructor, and fills messeage_nameProgram so later message boxes carry the program
        /// name as caption.
        /// </summary>
        private void NewBank_Load(object sender, System.EventArgs e)
        {
            try
            {


                btnOK.Text = LocRM.GetString("String_button_OK");
                btnCancel.Text = LocRM.GetString("String_button_Cancel");
                btnHelp.Text = LocRM.GetString("String_button_Help");
                this.Text = LocRM.GetString("String_caption_NewBank");
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program"); // # Name Of Program //

                labelbankNumber.Text = LocRM.GetString("String_datagrid_bankNumber");
                labelbankName.Text = LocRM.GetString("String_datagrid_bankName");
                lblAccountNumber.Text = LocRM.GetString("String_datagrid_accountNumber");
                labelComment.Text = LocRM.GetString("String_datagrid_Comment");
                labelAddress.Text = LocRM.GetString("String_datagrid_address");
                labelwebSite.Text = LocRM.GetString("String_datagrid_webSite");



            }
            catch (Exception ex)
            {

                MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc objex = new mdifunc();
                objex.SaveToLog("##########  Message  ##########" + System.Environment.NewLine
                        + ex.Message.ToString() + System.Environment.NewLine
                        + "########## StackTrace ##########" + System.Environment.NewLine
                        + ex.StackTrace.ToString()
                        + System.Environment.NewLine
                        + "########## End Error ##########" + System.Environment.NewLine
                        + System.Environment.NewLine);
            }
            finally
            {
                // Set The cursor Default When Load Form.
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

        // To Validate Text box bankname On lost Focus
        private void txtbankname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The result is ignored and e.Cancel is never set, so focus can still leave an empty
            // name; only the error icon marks it until the text changes or OK is pressed.
            this.Validatetxtbankname();
            
       

            
        }

        /// <summary>
        /// Only an exactly empty string fails; a name made of spaces passes. Success also hides the
        /// red box even while other fields are still in error, until OK rebuilds it.
        /// </summary>
        private bool Validatetxtbankname()
        {
            bool valid = true;

           

            //We test to see if the the txtbankname empty or not

            if (txtbankname.Text == "")
            {
                error_bankname.SetError(txtbankname, LocRM.GetString("String_Validate_empty_BankName"));
                valid = false;
            }
            else
            {
                errorMessage.Visible = false;
                error_bankname.SetError(txtbankname, "");
            }
            return valid;

        }

        private void txtbanknumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            this.ValidatetxtbankNumber();
            
        }

        /// <summary>
        /// Accepts an optional + or - followed by one or more ASCII digits and nothing else: "0",
        /// "-5" and "+12" pass, while "", "1.5", " 7" and "12a" fail. The number of digits is not
        /// limited. Both branches empty the red box.
        /// </summary>
        private bool ValidatetxtbankNumber()
        {
            bool valid = true;

           
            //We test to see if th banknumber in text box number or latter

            if (!Regex.IsMatch(txtbanknumber.Text, @"^[+-]?[0-9]+$"))  // validation test to test in integer data or not
            {
                errorMessage.Text = "";
                errorMessage.Visible = true;
                errorbankNumber.SetError(txtbanknumber, LocRM.GetString("String_Validate_onlyInteger_staringAccount"));
                valid = false;
                
            }

            else
            {
                errorMessage.Text = "";
                errorMessage.Visible = false;
                errorbankNumber.SetError(txtbanknumber, "");
            }
            return valid;

        }
        /// <summary>
        /// Same pattern and resource message as the bank number check, but reported through its own
        /// provider on txtaccountnumber.
        /// </summary>
        private bool ValidatetxtAccountNumber()
        {
            bool valid = true;

            //We test to see if th accountnumber in text box number or latter

            if (!Regex.IsMatch(txtaccountnumber.Text, @"^[+-]?[0-9]+$"))  // validation test to test in integer data or not
            {
                errorMessage.Text = "";
                errorMessage.Visible = true;
                erroraccountnumber.SetError(txtaccountnumber, LocRM.GetString("String_Validate_onlyInteger_staringAccount"));
                valid = false;

            }

            else
            {
                errorMessage.Text = "";
                errorMessage.Visible = false;
                erroraccountnumber.SetError(txtaccountnumber, "");
            }
            return valid;

        }

        /// <summary>
        /// Like the other Validating handlers, leaves e.Cancel untouched, so focus is never held on
        /// an invalid account number.
        /// </summary>
        private void txtaccountnumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ValidatetxtAccountNumber();

        }
      

      

        /// <summary>
        /// Clean all resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the three ErrorProviders created with it in InitializeComponent, so
            // disposing it releases them; the child controls are released by the base Form through
            // its Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region designer code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelbankNumber = new System.Windows.Forms.Label();
            this.labelbankName = new System.Windows.Forms.Label();
            this.txtbanknumber = new System.Windows.Forms.TextBox();
            this.txtbankname = new System.Windows.Forms.TextBox();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.txtwebsite = new System.Windows.Forms.TextBox();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.labelwebSite = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.error_bankname = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.txtaccountnumber = new System.Windows.Forms.TextBox();
            this.errorbankNumber = new System.Windows.Forms.ErrorProvider(this.components);
            this.erroraccountnumber = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.error_bankname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorbankNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erroraccountnumber)).BeginInit();
            this.SuspendLayout();
            // 
            // labelbankNumber
            // 
            this.labelbankNumber.AutoSize = true;
            this.labelbankNumber.Location = new System.Drawing.Point(49, 96);
            this.labelbankNumber.Name = "labelbankNumber";
            this.labelbankNumber.Size = new System.Drawing.Size(63, 16);
            this.labelbankNumber.TabIndex = 1;
            this.labelbankNumber.Text = "מספר סניף";
            // 
            // labelbankName
            // 
            this.labelbankName.AutoSize = true;
            this.labelbankName.Location = new System.Drawing.Point(49, 54);
            this.labelbankName.Name = "labelbankName";
            this.labelbankName.Size = new System.Drawing.Size(56, 16);
            this.labelbankName.TabIndex = 2;
            this.labelbankName.Text = "שם הבנק";
            // 
            // txtbanknumber
            // 
            this.txtbanknumber.Location = new System.Drawing.Point(149, 92);
            this.txtbanknumber.Name = "txtbanknumber";
            this.txtbanknumber.Size = new System.Drawing.Size(142, 22);
            this.txtbanknumber.TabIndex = 1;
            this.txtbanknumber.Text = "0";
            this.txtbanknumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtbanknumber_Validating);
            // 
            // txtbankname
            // 
            this.txtbankname.Location = new System.Drawing.Point(149, 52);
            this.txtbankname.Name = "txtbankname";
            this.txtbankname.Size = new System.Drawing.Size(142, 22);
            this.txtbankname.TabIndex = 0;
            this.txtbankname.Validating += new System.ComponentModel.CancelEventHandler(this.txtbankname_Validating);
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(149, 171);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(142, 22);
            this.txtaddress.TabIndex = 3;
            // 
            // txtwebsite
            // 
            this.txtwebsite.Location = new System.Drawing.Point(149, 211);
            this.txtwebsite.Name = "txtwebsite";
            this.txtwebsite.Size = new System.Drawing.Size(275, 22);
            this.txtwebsite.TabIndex = 4;
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(149, 255);
            this.txtcomment.Multiline = true;
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(275, 95);
            this.txtcomment.TabIndex = 5;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(49, 174);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(40, 16);
            this.labelAddress.TabIndex = 13;
            this.labelAddress.Text = "כתובת";
            // 
            // labelwebSite
            // 
            this.labelwebSite.AutoSize = true;
            this.labelwebSite.Location = new System.Drawing.Point(49, 210);
            this.labelwebSite.Name = "labelwebSite";
            this.labelwebSite.Size = new System.Drawing.Size(30, 16);
            this.labelwebSite.TabIndex = 14;
            this.labelwebSite.Text = "אתר";
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new System.Drawing.Point(49, 254);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(41, 16);
            this.labelComment.TabIndex = 15;
            this.labelComment.Text = "הערות";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(150, 378);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "אישור";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "ביטול";
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Location = new System.Drawing.Point(337, 378);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(87, 27);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = "עזרה";
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(299, 10);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 60;
            this.errorMessage.TabStop = false;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // error_bankname
            // 
            this.error_bankname.ContainerControl = this;
            this.error_bankname.RightToLeft = true;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(49, 129);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Size = new System.Drawing.Size(59, 16);
            this.lblAccountNumber.TabIndex = 61;
            this.lblAccountNumber.Text = "מס\' חשבון";
            // 
            // txtaccountnumber
            // 
            this.txtaccountnumber.Location = new System.Drawing.Point(149, 129);
            this.txtaccountnumber.Name = "txtaccountnumber";
            this.txtaccountnumber.Size = new System.Drawing.Size(142, 22);
            this.txtaccountnumber.TabIndex = 2;
            this.txtaccountnumber.Text = "0";
            this.txtaccountnumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtaccountnumber_Validating);
            // 
            // errorbankNumber
            // 
            this.errorbankNumber.ContainerControl = this;
            this.errorbankNumber.RightToLeft = true;
            // 
            // erroraccountnumber
            // 
            this.erroraccountnumber.ContainerControl = this;
            this.erroraccountnumber.RightToLeft = true;
            // 
            // NewBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 507);
            this.Controls.Add(this.txtaccountnumber);
            this.Controls.Add(this.lblAccountNumber);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelwebSite);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.txtwebsite);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtbankname);
            this.Controls.Add(this.txtbanknumber);
            this.Controls.Add(this.labelbankName);
            this.Controls.Add(this.labelbankNumber);
            this.Name = "NewBank";
            this.RightToLeftLayout = true;
            this.Text = "New Banks";
            this.Load += new System.EventHandler(this.NewBank_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error_bankname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorbankNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erroraccountnumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
