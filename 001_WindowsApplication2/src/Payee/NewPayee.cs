/*
 * Collects a new payee's name, address, phones, email and comment in a dialog and inserts them as
 * one row into the payee table of the Access database named by Program.AccessConnectionString. The
 * constructor sets the UI culture to Program.CurrentLanguage and mirrors the form for
 * right-to-left cultures before the controls are built. The Load handler then replaces the
 * designer captions with strings from the LocRM resource set. Clicking OK runs ValidateForm, which
 * requires only a non-empty payee name, and then InsertData; the form closes only when InsertData
 * leaves blnInsertFailed false. The constructor, Load handler, OK handler and InsertData each
 * catch exceptions, show them in a message box and write the message and stack trace through
 * mdifunc.SaveToLog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Resources;
using System.Threading;
using System.Globalization;
using MultiTier.Common;
using HouseKeeper.MultiTier.Presentation;
using HouseKeeper.MultiTier.Example;
using MultiTier.Example.Business;

namespace WindowsApplication2.Payee
{
	/// <summary>
	/// The Cancel button is the form's CancelButton, so Escape closes the dialog with
	/// DialogResult.Cancel without touching the database.
	/// </summary>
	public class NewPayee : Form_Example
	{
		private System.ComponentModel.IContainer components;

		// Private Data Members
		System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper",typeof(NewPayee).Assembly);

		/// <summary>
		/// Holds the INSERT statement text; InsertData rewrites it on every call.
		/// </summary>
		String strQuery = "";
		/// <summary>
		/// Serves as the title of every message box; it stays empty until NewPayee_Load reads it
		/// from resources, so an error raised in the constructor shows a box with an empty title.
		/// </summary>
		String messeage_nameProgram = "";

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblcomment;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.Label lblcellolar;
        private System.Windows.Forms.TextBox txtcomment;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.TextBox txtmobilePhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblhomePhone;
        private System.Windows.Forms.Label lblWorkPhone;
        private System.Windows.Forms.Label lblzip;
        private System.Windows.Forms.Label lblcountry;
        private System.Windows.Forms.Label lblstate;
        private System.Windows.Forms.Label lblcity;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label labePayeeName;
        private System.Windows.Forms.TextBox txtfax;
        private System.Windows.Forms.TextBox txthomePhone;
        private System.Windows.Forms.TextBox txtworkPhone;
        private System.Windows.Forms.TextBox txtzip;
        private System.Windows.Forms.TextBox txtcountry;
        private System.Windows.Forms.TextBox txtstate;
        private System.Windows.Forms.TextBox txtcity;
        private System.Windows.Forms.TextBox txtaddress;
        private System.Windows.Forms.TextBox txtpayeeName;
        /// <summary>
        /// Red summary box, hidden by default, that ValidateForm fills and shows when validation
        /// fails.
        /// </summary>
        private RichTextBox errorMessage;
        /// <summary>
        /// Holds the payee-name error text; ValidateForm reads it back with GetError, so
        /// ValidatetxtpayeeName must set it first.
        /// </summary>
        private ErrorProvider errorPayeeName;
        
		private DataSet dsDataSet;
		
		private houses bohouses;
		
		private String strConnection;
		private DataProvider enuDataProvider;
		
        private OleDbCommand cmInsert;
		/// <summary>
		/// Carries InsertData's outcome to btnOK_Click: it is reset to false at the start of each
		/// insert and set to true only in InsertData's catch block.
		/// </summary>
		private bool blnInsertFailed = false;
		
		/// <summary>
		/// InsertData assigns this from Program.AccessConnectionString on every call, so a value
		/// set by a caller beforehand is replaced.
		/// </summary>
		public String ConnectionString
		{
			set
			{
				strConnection = value;
			}
			get{ return strConnection; }
		}
		public DataProvider Provider
		{
			set{ enuDataProvider = value; }
			get{ return enuDataProvider; }
		}
		
		/// <summary>
		/// The culture is set before InitializeComponent so the controls are built under it. If
		/// Program.CurrentLanguage is not a culture name that CultureInfo recognises, its
		/// constructor throws, the catch logs the error, and InitializeComponent never runs.
		/// </summary>
		public NewPayee()
		{
			try
			{
				//
				// Required for Windows Form Designer support
				//
				
				Thread.CurrentThread.CurrentUICulture= new CultureInfo(Program.CurrentLanguage);
				
				// IsRightToLeft is turned into the text "True" or "False" and parsed back by
				// Convert.ToBoolean; together with RightToLeftLayout set in the designer, a
				// right-to-left culture mirrors the whole layout.
				String strRightToLeft = Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
				
				if(Convert.ToBoolean(strRightToLeft))
				{
					this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				}
				
				InitializeComponent();
			}
			catch(Exception af)
			{
				MessageBox.Show("While loading the record(s) a '" + af.GetType().ToString() + "'" + af.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc funcError = new mdifunc();
				funcError.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + af.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + af.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}


		#region Dispose
        /// <summary>
        /// Disposes the designer container, which owns the ErrorProvider, only on explicit
        /// disposal; the base form then disposes its child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblcomment = new System.Windows.Forms.Label();
            this.lblemail = new System.Windows.Forms.Label();
            this.lblcellolar = new System.Windows.Forms.Label();
            this.txtcomment = new System.Windows.Forms.TextBox();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.txtmobilePhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblhomePhone = new System.Windows.Forms.Label();
            this.lblWorkPhone = new System.Windows.Forms.Label();
            this.lblzip = new System.Windows.Forms.Label();
            this.lblcountry = new System.Windows.Forms.Label();
            this.lblstate = new System.Windows.Forms.Label();
            this.lblcity = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.labePayeeName = new System.Windows.Forms.Label();
            this.txtfax = new System.Windows.Forms.TextBox();
            this.txthomePhone = new System.Windows.Forms.TextBox();
            this.txtworkPhone = new System.Windows.Forms.TextBox();
            this.txtzip = new System.Windows.Forms.TextBox();
            this.txtcountry = new System.Windows.Forms.TextBox();
            this.txtstate = new System.Windows.Forms.TextBox();
            this.txtcity = new System.Windows.Forms.TextBox();
            this.txtaddress = new System.Windows.Forms.TextBox();
            this.txtpayeeName = new System.Windows.Forms.TextBox();
            this.errorMessage = new System.Windows.Forms.RichTextBox();
            this.errorPayeeName = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorPayeeName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(293, 475);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "ביטול";
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = true;
            this.btnHelp.Location = new System.Drawing.Point(400, 475);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(87, 27);
            this.btnHelp.TabIndex = 15;
            this.btnHelp.Text = "עזרה";
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(188, 475);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "אישור";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblcomment
            // 
            this.lblcomment.AutoSize = true;
            this.lblcomment.Location = new System.Drawing.Point(34, 389);
            this.lblcomment.Name = "lblcomment";
            this.lblcomment.Size = new System.Drawing.Size(41, 16);
            this.lblcomment.TabIndex = 53;
            this.lblcomment.Text = "הערות";
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new System.Drawing.Point(34, 333);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(32, 16);
            this.lblemail.TabIndex = 52;
            this.lblemail.Text = "דואר";
            // 
            // lblcellolar
            // 
            this.lblcellolar.AutoSize = true;
            this.lblcellolar.Location = new System.Drawing.Point(34, 292);
            this.lblcellolar.Name = "lblcellolar";
            this.lblcellolar.Size = new System.Drawing.Size(40, 16);
            this.lblcellolar.TabIndex = 51;
            this.lblcellolar.Text = "סלולרי";
            // 
            // txtcomment
            // 
            this.txtcomment.Location = new System.Drawing.Point(153, 394);
            this.txtcomment.Multiline = true;
            this.txtcomment.Name = "txtcomment";
            this.txtcomment.Size = new System.Drawing.Size(386, 61);
            this.txtcomment.TabIndex = 12;
            // 
            // txtemail
            // 
            this.txtemail.Location = new System.Drawing.Point(153, 338);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(167, 22);
            this.txtemail.TabIndex = 11;
            // 
            // txtmobilePhone
            // 
            this.txtmobilePhone.Location = new System.Drawing.Point(153, 297);
            this.txtmobilePhone.Name = "txtmobilePhone";
            this.txtmobilePhone.Size = new System.Drawing.Size(116, 22);
            this.txtmobilePhone.TabIndex = 10;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(34, 253);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(29, 16);
            this.lblFax.TabIndex = 47;
            this.lblFax.Text = "פקס";
            // 
            // lblhomePhone
            // 
            this.lblhomePhone.AutoSize = true;
            this.lblhomePhone.Location = new System.Drawing.Point(34, 213);
            this.lblhomePhone.Name = "lblhomePhone";
            this.lblhomePhone.Size = new System.Drawing.Size(44, 16);
            this.lblhomePhone.TabIndex = 46;
            this.lblhomePhone.Text = "טל בית";
            // 
            // lblWorkPhone
            // 
            this.lblWorkPhone.AutoSize = true;
            this.lblWorkPhone.Location = new System.Drawing.Point(34, 159);
            this.lblWorkPhone.Name = "lblWorkPhone";
            this.lblWorkPhone.Size = new System.Drawing.Size(58, 16);
            this.lblWorkPhone.TabIndex = 45;
            this.lblWorkPhone.Text = "טל עבודה";
            // 
            // lblzip
            // 
            this.lblzip.AutoSize = true;
            this.lblzip.Location = new System.Drawing.Point(309, 249);
            this.lblzip.Name = "lblzip";
            this.lblzip.Size = new System.Drawing.Size(36, 16);
            this.lblzip.TabIndex = 44;
            this.lblzip.Text = "מיקוד";
            // 
            // lblcountry
            // 
            this.lblcountry.AutoSize = true;
            this.lblcountry.Location = new System.Drawing.Point(309, 204);
            this.lblcountry.Name = "lblcountry";
            this.lblcountry.Size = new System.Drawing.Size(39, 16);
            this.lblcountry.TabIndex = 43;
            this.lblcountry.Text = "מדינה";
            // 
            // lblstate
            // 
            this.lblstate.AutoSize = true;
            this.lblstate.Location = new System.Drawing.Point(301, 166);
            this.lblstate.Name = "lblstate";
            this.lblstate.Size = new System.Drawing.Size(39, 16);
            this.lblstate.TabIndex = 42;
            this.lblstate.Text = "State";
            // 
            // lblcity
            // 
            this.lblcity.AutoSize = true;
            this.lblcity.Location = new System.Drawing.Point(309, 126);
            this.lblcity.Name = "lblcity";
            this.lblcity.Size = new System.Drawing.Size(25, 16);
            this.lblcity.TabIndex = 41;
            this.lblcity.Text = "עיר";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(34, 118);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(40, 16);
            this.lblAddress.TabIndex = 40;
            this.lblAddress.Text = "כתובת";
            // 
            // labePayeeName
            // 
            this.labePayeeName.AutoSize = true;
            this.labePayeeName.Location = new System.Drawing.Point(34, 78);
            this.labePayeeName.Name = "labePayeeName";
            this.labePayeeName.Size = new System.Drawing.Size(25, 16);
            this.labePayeeName.TabIndex = 39;
            this.labePayeeName.Text = "שם";
            // 
            // txtfax
            // 
            this.txtfax.Location = new System.Drawing.Point(153, 250);
            this.txtfax.Name = "txtfax";
            this.txtfax.Size = new System.Drawing.Size(116, 22);
            this.txtfax.TabIndex = 8;
            // 
            // txthomePhone
            // 
            this.txthomePhone.Location = new System.Drawing.Point(153, 210);
            this.txthomePhone.Name = "txthomePhone";
            this.txthomePhone.Size = new System.Drawing.Size(116, 22);
            this.txthomePhone.TabIndex = 6;
            // 
            // txtworkPhone
            // 
            this.txtworkPhone.Location = new System.Drawing.Point(153, 160);
            this.txtworkPhone.Name = "txtworkPhone";
            this.txtworkPhone.Size = new System.Drawing.Size(116, 22);
            this.txtworkPhone.TabIndex = 4;
            // 
            // txtzip
            // 
            this.txtzip.Location = new System.Drawing.Point(423, 246);
            this.txtzip.Name = "txtzip";
            this.txtzip.Size = new System.Drawing.Size(116, 22);
            this.txtzip.TabIndex = 9;
            // 
            // txtcountry
            // 
            this.txtcountry.Location = new System.Drawing.Point(423, 201);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new System.Drawing.Size(116, 22);
            this.txtcountry.TabIndex = 7;
            // 
            // txtstate
            // 
            this.txtstate.Location = new System.Drawing.Point(423, 158);
            this.txtstate.Name = "txtstate";
            this.txtstate.Size = new System.Drawing.Size(116, 22);
            this.txtstate.TabIndex = 5;
            // 
            // txtcity
            // 
            this.txtcity.Location = new System.Drawing.Point(423, 118);
            this.txtcity.Name = "txtcity";
            this.txtcity.Size = new System.Drawing.Size(116, 22);
            this.txtcity.TabIndex = 3;
            // 
            // txtaddress
            // 
            this.txtaddress.Location = new System.Drawing.Point(153, 115);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new System.Drawing.Size(116, 22);
            this.txtaddress.TabIndex = 2;
            // 
            // txtpayeeName
            // 
            this.txtpayeeName.AcceptsTab = true;
            this.txtpayeeName.Location = new System.Drawing.Point(153, 75);
            this.txtpayeeName.Name = "txtpayeeName";
            this.txtpayeeName.Size = new System.Drawing.Size(116, 22);
            this.txtpayeeName.TabIndex = 1;
            this.txtpayeeName.Validating += new System.ComponentModel.CancelEventHandler(this.txtpayeeName_Validating);
            // 
            // errorMessage
            // 
            this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.errorMessage.ForeColor = System.Drawing.Color.Red;
            this.errorMessage.Location = new System.Drawing.Point(295, 14);
            this.errorMessage.Name = "errorMessage";
            this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.errorMessage.Size = new System.Drawing.Size(216, 65);
            this.errorMessage.TabIndex = 64;
            this.errorMessage.TabStop = false;
            this.errorMessage.Text = "";
            this.errorMessage.Visible = false;
            // 
            // errorPayeeName
            // 
            this.errorPayeeName.ContainerControl = this;
            // 
            // NewPayee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(616, 589);
            this.Controls.Add(this.errorMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblcomment);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.lblcellolar);
            this.Controls.Add(this.txtcomment);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.txtmobilePhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.lblhomePhone);
            this.Controls.Add(this.lblWorkPhone);
            this.Controls.Add(this.lblzip);
            this.Controls.Add(this.lblcountry);
            this.Controls.Add(this.lblstate);
            this.Controls.Add(this.lblcity);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.labePayeeName);
            this.Controls.Add(this.txtfax);
            this.Controls.Add(this.txthomePhone);
            this.Controls.Add(this.txtworkPhone);
            this.Controls.Add(this.txtzip);
            this.Controls.Add(this.txtcountry);
            this.Controls.Add(this.txtstate);
            this.Controls.Add(this.txtcity);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtpayeeName);
            this.Name = "NewPayee";
            this.RightToLeftLayout = true;
            this.Text = "New Payee";
            this.Load += new System.EventHandler(this.NewPayee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorPayeeName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		/// <summary>
		/// Runs after InitializeComponent, so each caption is overwritten with the string for the
		/// culture the constructor set. The message-box title is filled here too, so boxes raised
		/// later carry it. If a key is absent, GetString returns null and a null Text shows as
		/// empty.
		/// </summary>
		private void NewPayee_Load(object sender, System.EventArgs e)
		{
			try
			{
				btnOK.Text = LocRM.GetString("String_button_OK");
				btnCancel.Text = LocRM.GetString("String_button_Cancel");
				btnHelp.Text = LocRM.GetString("String_button_Help");
				this.Text = LocRM.GetString("String_caption_EditfutreDeposite");

				messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
				labePayeeName.Text = LocRM.GetString("String_datagrid_payeeName");
				lblAddress.Text = LocRM.GetString("String_datagrid_address");
				lblcity.Text = LocRM.GetString("String_datagrid_city");
				lblcountry.Text = LocRM.GetString("String_datagrid_country");
				lblstate.Text = LocRM.GetString("String_datagrid_state");
				lblzip.Text = LocRM.GetString("String_datagrid_zip");
				lblWorkPhone.Text = LocRM.GetString("String_datagrid_workPhone");
				lblhomePhone.Text = LocRM.GetString("String_datagrid_homePhone");
				lblFax.Text = LocRM.GetString("String_datagrid_fax");
				lblcellolar.Text = LocRM.GetString("String_datagrid_mobilePhone");
				lblemail.Text = LocRM.GetString("String_datagrid_email");
				lblcomment.Text = LocRM.GetString("String_datagrid_Comment");
			}
			catch(Exception af)
			{
				MessageBox.Show("While loading the record(s) a '" + af.GetType().ToString() + "'" + af.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc funcError = new mdifunc();
				funcError.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + af.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + af.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// This builds and runs one parameterized INSERT from the text boxes. Any error is shown
		/// and logged here, and blnInsertFailed tells the caller.
		/// </summary>
		private void InsertData()
		{
			try
			{
				blnInsertFailed = false;
				// Re-reading the connection string here means each insert opens a new connection
				// to whatever Program currently holds.
				ConnectionString = Program.AccessConnectionString;
				OleDbConnection connAccessConn =  new OleDbConnection(ConnectionString);
				
				// create and open a connection object
				connAccessConn.Open();

				// 1.  create a command object with the insert statement
				strQuery = 
					@"INSERT INTO payee (payeeName, address, city,country,state, zip,workPhone, homePhone,fax,mobilePhone,email,comment)
		                           VALUES (@payeeName, @address, @city,@country, @state,@zip,@workPhone, @homePhone,@fax,@mobilePhone,@email,@comment)";

				cmInsert = null;
				cmInsert = new OleDbCommand(strQuery, connAccessConn);

				// 2. set the command type to plain text
				cmInsert.CommandType = CommandType.Text;

				// 3. add parameters to command, in the order of the statement
				cmInsert.Parameters.Add(new OleDbParameter
					("@payeeName", OleDbType.VarWChar, 30,"payeeName"));
				// OleDb binds parameters by position, so the names serve only the indexer lookups
				// below. The size argument caps the string length sent for that parameter: with
				// 30, a 40-character address is sent as its first 30 characters. The last argument
				// is a source column that matters only when a DataAdapter runs the command.
				cmInsert.Parameters.Add(new OleDbParameter
					("@address", OleDbType.VarWChar, 30, "address"));
                cmInsert.Parameters.Add(new OleDbParameter
                    ("@city", OleDbType.VarWChar, 15, "city"));
                cmInsert.Parameters.Add(new OleDbParameter
                    ("@country", OleDbType.VarWChar, 15, "country"));
                cmInsert.Parameters.Add(new OleDbParameter
                    ("@state", OleDbType.VarWChar, 15, "state"));
                cmInsert.Parameters.Add(new OleDbParameter
                    ("@zip", OleDbType.VarWChar, 15, "zip"));
                cmInsert.Parameters.Add(new OleDbParameter
					("@workPhone", OleDbType.VarWChar, 10, "workPhone"));
				cmInsert.Parameters.Add(new OleDbParameter
					("@homePhone", OleDbType.VarWChar, 10, "homePhone"));
				cmInsert.Parameters.Add(new OleDbParameter
					("@fax", OleDbType.VarWChar, 10, "fax"));
				cmInsert.Parameters.Add(new OleDbParameter
                    ("@mobilePhone", OleDbType.VarWChar, 10, "mobilePhone"));
                cmInsert.Parameters.Add(new OleDbParameter
					("@email", OleDbType.VarWChar, 50, "email"));
				// The comment is sent as a Variant capped at 255, while every other field is a
				// VarWChar.
				cmInsert.Parameters.Add(new OleDbParameter 
					("@comment", OleDbType.Variant, 255, "comment"));

				
				// Set the parameters
				cmInsert.Parameters["@payeeName"].Value = txtpayeeName.Text;
				// TextBox.Text never returns null, so an empty box inserts an empty string rather
				// than DBNull.
				cmInsert.Parameters["@address"].Value = txtaddress.Text;
				cmInsert.Parameters["@city"].Value = txtcity.Text;
                cmInsert.Parameters["@country"].Value = txtcountry.Text;
                cmInsert.Parameters["@state"].Value = txtstate.Text;
                cmInsert.Parameters["@zip"].Value = txtzip.Text;
                cmInsert.Parameters["@workPhone"].Value = txtworkPhone.Text;
				cmInsert.Parameters["@homePhone"].Value = txthomePhone.Text;
				cmInsert.Parameters["@fax"].Value = txtfax.Text;
				cmInsert.Parameters["@mobilePhone"].Value = txtmobilePhone.Text;
				cmInsert.Parameters["@email"].Value = txtemail.Text;
				cmInsert.Parameters["@comment"].Value = txtcomment.Text;
				
				// create a DataAdapter and assign the command to the insert property
				OleDbDataAdapter adapter = new OleDbDataAdapter();
				// The adapter only holds the command; the row is written by the ExecuteNonQuery
				// call below, not by adapter.Update.
				adapter.InsertCommand = cmInsert;

				// finally do the deed
				cmInsert.ExecuteNonQuery();

				// close the database connection
				connAccessConn.Close();
			}
			catch(Exception af)
			{
				// The flag is set before the message box is shown, so btnOK_Click sees the failure
				// and keeps the dialog open for another try.
				blnInsertFailed = true;
				MessageBox.Show("While loading the record(s) a '" + af.GetType().ToString() + "'" + af.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc funcError = new mdifunc();
				funcError.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + af.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + af.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Validation gates the insert: with an empty name nothing is written and the form stays
		/// open showing the summary. After InsertData the handler checks blnInsertFailed rather
		/// than catching an exception, because InsertData handles its own errors. The saved message
		/// and Close run only on success.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool blnValidateOK = ValidateForm();
				if(blnValidateOK == true)
				{
					InsertData();
					if(blnInsertFailed == true)
					{
						return;
					}

					// The save message is shown only when the insert worked; InsertData shows and
					// logs its own errors.
					MessageBox.Show(LocRM.GetString("String_Message_saveDATA"),messeage_nameProgram.ToString()); // Data saved
					
					this.Close();
				}
			}
			catch(Exception af)
			{
				MessageBox.Show("While loading the record(s) a '" + af.GetType().ToString() + "'" + af.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc funcError = new mdifunc();
				funcError.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + af.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + af.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Combines the field checks into one result; the payee name is the only field checked. On
        /// failure it clears errorMessage, shows it and appends each failing field's ErrorProvider
        /// text plus a newline. For example, an empty name yields the
        /// String_Validate_empty_PayeeName text followed by "\n".
        /// </summary>
        private bool ValidateForm()
		{
			bool blnResult = true;
			bool blnValidatetxtpayeeName = ValidatetxtpayeeName();
            
			if( blnValidatetxtpayeeName == true)
			{
				blnResult = true;
			}
			else
			{
				blnResult = false;
				errorMessage.Text = "";
				errorMessage.Visible = true;

				if(blnValidatetxtpayeeName == false)
				{
					errorMessage.Text += errorPayeeName.GetError(this.txtpayeeName) + "\n";
				}
			}
            return blnResult;
		}

		/// <summary>
		/// An exactly empty string is the only failure, so a name made of spaces passes. On success
		/// it hides the summary box and sets the provider error to an empty string, which removes
		/// the error icon beside the box.
		/// </summary>
		private bool ValidatetxtpayeeName()
		{
			bool blnResult = true;
			
			if(this.txtpayeeName.Text == "")
			{
				errorPayeeName.SetError(this.txtpayeeName, LocRM.GetString("String_Validate_empty_PayeeName"));
				blnResult = false;
			}
			else
			{
				errorMessage.Visible = false;
				errorPayeeName.SetError(this.txtpayeeName, "");
			}
			return blnResult;
		}

		/// <summary>
		/// Runs when focus leaves the name box; it only updates the error icon and never sets
		/// e.Cancel, so focus can move on with an empty name and the OK handler repeats the check.
		/// </summary>
		private void txtpayeeName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ValidatetxtpayeeName();
		}
	}
}
