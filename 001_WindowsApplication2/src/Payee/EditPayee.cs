/*
 * A Windows Forms dialog that edits one payee row in an OLE DB database. The caller puts the payee
 * key into a hidden text box through EditParamVal. On Load, the form fills its captions from the
 * resource manager, and LoadData queries that row and binds each text box to a column. Pressing OK
 * runs ValidateForm, which only requires a non-empty name. UpdateData then writes the text box
 * values back with a parameterized UPDATE, and the form closes. Exceptions are shown in a message
 * box and appended to a log through mdifunc.SaveToLog.
 */
#region Using directives
using System;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using MultiTier.Common;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Diagnostics;
using WindowsApplication2.DAL;
using Microsoft.Win32;
using MultiTier.Example.Business;
#endregion

namespace WindowsApplication2.Payee
{
	/// <summary>
	/// Dialog for one payee. EditParamVal must be set before the form loads, because the Load
	/// handler reads the hidden key box straight away.
	/// </summary>
	public class EditPayee : WindowsApplication2.DAL.Form_Example
	{
		#region Define
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtPayeeID;
		private System.Windows.Forms.TextBox txtpayeeName;
		private System.Windows.Forms.TextBox txtaddress;
		private System.Windows.Forms.TextBox txtcity;
		private System.Windows.Forms.TextBox txtstate;
		private System.Windows.Forms.TextBox txtcountry;
		private System.Windows.Forms.TextBox txtzip;
		private System.Windows.Forms.TextBox txtworkPhone;
		private System.Windows.Forms.TextBox txthomePhone;
		private System.Windows.Forms.TextBox txtfax;
		private System.Windows.Forms.TextBox txtmobilePhone;
		private System.Windows.Forms.TextBox txtemail;
		private System.Windows.Forms.TextBox txtcomment;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblcomment;
		private System.Windows.Forms.Label lblemail;
		private System.Windows.Forms.Label lblcellolar;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.Label lblhomePhone;
		private System.Windows.Forms.Label lblWorkPhone;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label labePayeeName;
		private System.Windows.Forms.Label lblzip;
		private System.Windows.Forms.Label lblcountry;
		private System.Windows.Forms.Label lblstate;
		private System.Windows.Forms.Label lblcity;
		private System.Windows.Forms.RichTextBox errorMessage;
		/// <summary>
		/// Holds the name validation message next to txtpayeeName. ValidateForm copies that same
		/// text into the errorMessage box.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorPayeeName;
		private System.Data.DataSet dsDataSet;
		private houses bohouses;
		/// <summary>
		/// Backing field for ConnectionString. LoadData and UpdateData overwrite it from
		/// Program.AccessConnectionString each time they run, so a value set by the caller is
		/// replaced.
		/// </summary>
		private string strConnection;
		private DataProvider enuDataProvider;

		/// <summary>
		/// Looks up localized strings for the current UI culture, which the constructor sets before
		/// any lookup happens.
		/// </summary>
		System.Resources.ResourceManager LocRM = 
			new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(EditPayee).Assembly);
		string strQuery="";
		/// <summary>
		/// Caption for every message box. It stays empty until Load fills it, so errors raised in
		/// the constructor show with a blank caption.
		/// </summary>
		string messeage_nameProgram ="";
		#endregion
	
		#region Constructor
		public EditPayee()
		{
			try
			{
				// The culture is set before InitializeComponent and before any resource lookup, so
				// both use Program.CurrentLanguage.
				System.Threading.Thread.CurrentThread.CurrentUICulture=new System.Globalization.CultureInfo(Program.CurrentLanguage); 
				string bisRightToLeft=System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();

				// For right-to-left cultures the whole form is mirrored. RightToLeftLayout is set
				// to true in InitializeComponent so that the mirroring also applies to control
				// positions.
				if(System.Convert.ToBoolean(bisRightToLeft))
				{
					this.RightToLeft= System.Windows.Forms.RightToLeft.Yes;
				}
				InitializeComponent();
			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc  msg=new mdifunc() ;
				msg.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine 
					+"########## StackTrace ##########"+Environment.NewLine+ex.StackTrace.ToString()+Environment.NewLine
					+"########## End Error ##########"+Environment.NewLine+Environment.NewLine);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// txtPayeeID is invisible and has no tab stop, so it only carries the key. btnCancel is
		/// both the form's CancelButton and returns DialogResult.Cancel, so Esc closes the dialog.
		/// The design-time captions are replaced in Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtPayeeID = new System.Windows.Forms.TextBox();
			this.txtpayeeName = new System.Windows.Forms.TextBox();
			this.txtaddress = new System.Windows.Forms.TextBox();
			this.txtcity = new System.Windows.Forms.TextBox();
			this.txtstate = new System.Windows.Forms.TextBox();
			this.txtcountry = new System.Windows.Forms.TextBox();
			this.txtzip = new System.Windows.Forms.TextBox();
			this.txtworkPhone = new System.Windows.Forms.TextBox();
			this.txthomePhone = new System.Windows.Forms.TextBox();
			this.txtfax = new System.Windows.Forms.TextBox();
			this.txtmobilePhone = new System.Windows.Forms.TextBox();
			this.txtemail = new System.Windows.Forms.TextBox();
			this.txtcomment = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblcomment = new System.Windows.Forms.Label();
			this.lblemail = new System.Windows.Forms.Label();
			this.lblcellolar = new System.Windows.Forms.Label();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblhomePhone = new System.Windows.Forms.Label();
			this.lblWorkPhone = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.labePayeeName = new System.Windows.Forms.Label();
			this.lblzip = new System.Windows.Forms.Label();
			this.lblcountry = new System.Windows.Forms.Label();
			this.lblstate = new System.Windows.Forms.Label();
			this.lblcity = new System.Windows.Forms.Label();
			this.errorMessage = new System.Windows.Forms.RichTextBox();
			this.errorPayeeName = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorPayeeName)).BeginInit();
			this.SuspendLayout();
			// 
			// txtPayeeID
			// 
			this.txtPayeeID.Location = new System.Drawing.Point(436, 519);
			this.txtPayeeID.Name = "txtPayeeID";
			this.txtPayeeID.Size = new System.Drawing.Size(116, 22);
			this.txtPayeeID.TabIndex = 0;
			this.txtPayeeID.TabStop = false;
			this.txtPayeeID.Visible = false;
			// 
			// txtpayeeName
			// 
			this.txtpayeeName.AcceptsTab = true;
			this.txtpayeeName.Location = new System.Drawing.Point(141, 53);
			this.txtpayeeName.Name = "txtpayeeName";
			this.txtpayeeName.Size = new System.Drawing.Size(116, 22);
			this.txtpayeeName.TabIndex = 1;
			this.txtpayeeName.Validating += new System.ComponentModel.CancelEventHandler(this.txtpayeeName_Validating);
			// 
			// txtaddress
			// 
			this.txtaddress.Location = new System.Drawing.Point(141, 93);
			this.txtaddress.Name = "txtaddress";
			this.txtaddress.Size = new System.Drawing.Size(116, 22);
			this.txtaddress.TabIndex = 2;
			// 
			// txtcity
			// 
			this.txtcity.Location = new System.Drawing.Point(417, 97);
			this.txtcity.Name = "txtcity";
			this.txtcity.Size = new System.Drawing.Size(116, 22);
			this.txtcity.TabIndex = 3;
			// 
			// txtstate
			// 
			this.txtstate.Location = new System.Drawing.Point(417, 141);
			this.txtstate.Name = "txtstate";
			this.txtstate.Size = new System.Drawing.Size(116, 22);
			this.txtstate.TabIndex = 5;
			// 
			// txtcountry
			// 
			this.txtcountry.Location = new System.Drawing.Point(417, 184);
			this.txtcountry.Name = "txtcountry";
			this.txtcountry.Size = new System.Drawing.Size(116, 22);
			this.txtcountry.TabIndex = 7;
			// 
			// txtzip
			// 
			this.txtzip.Location = new System.Drawing.Point(417, 229);
			this.txtzip.Name = "txtzip";
			this.txtzip.Size = new System.Drawing.Size(116, 22);
			this.txtzip.TabIndex = 9;
			// 
			// txtworkPhone
			// 
			this.txtworkPhone.Location = new System.Drawing.Point(141, 138);
			this.txtworkPhone.Name = "txtworkPhone";
			this.txtworkPhone.Size = new System.Drawing.Size(116, 22);
			this.txtworkPhone.TabIndex = 4;
			// 
			// txthomePhone
			// 
			this.txthomePhone.Location = new System.Drawing.Point(141, 187);
			this.txthomePhone.Name = "txthomePhone";
			this.txthomePhone.Size = new System.Drawing.Size(116, 22);
			this.txthomePhone.TabIndex = 6;
			// 
			// txtfax
			// 
			this.txtfax.Location = new System.Drawing.Point(141, 227);
			this.txtfax.Name = "txtfax";
			this.txtfax.Size = new System.Drawing.Size(116, 22);
			this.txtfax.TabIndex = 8;
			// 
			// txtmobilePhone
			// 
			this.txtmobilePhone.Location = new System.Drawing.Point(141, 274);
			this.txtmobilePhone.Name = "txtmobilePhone";
			this.txtmobilePhone.Size = new System.Drawing.Size(116, 22);
			this.txtmobilePhone.TabIndex = 10;
			// 
			// txtemail
			// 
			this.txtemail.Location = new System.Drawing.Point(141, 319);
			this.txtemail.Name = "txtemail";
			this.txtemail.Size = new System.Drawing.Size(172, 22);
			this.txtemail.TabIndex = 11;
			// 
			// txtcomment
			// 
			this.txtcomment.Location = new System.Drawing.Point(141, 353);
			this.txtcomment.Multiline = true;
			this.txtcomment.Name = "txtcomment";
			this.txtcomment.Size = new System.Drawing.Size(380, 61);
			this.txtcomment.TabIndex = 12;
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.Location = new System.Drawing.Point(154, 440);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(87, 27);
			this.btnOK.TabIndex = 13;
			this.btnOK.Text = "אישור";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.AutoSize = true;
			this.btnHelp.Location = new System.Drawing.Point(366, 440);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(87, 27);
			this.btnHelp.TabIndex = 15;
			this.btnHelp.Text = "עזרה";
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(259, 440);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 14;
			this.btnCancel.Text = "ביטול";
			// 
			// lblcomment
			// 
			this.lblcomment.AutoSize = true;
			this.lblcomment.Location = new System.Drawing.Point(26, 357);
			this.lblcomment.Name = "lblcomment";
			this.lblcomment.Size = new System.Drawing.Size(41, 16);
			this.lblcomment.TabIndex = 61;
			this.lblcomment.Text = "הערות";
			// 
			// lblemail
			// 
			this.lblemail.AutoSize = true;
			this.lblemail.Location = new System.Drawing.Point(26, 322);
			this.lblemail.Name = "lblemail";
			this.lblemail.Size = new System.Drawing.Size(32, 16);
			this.lblemail.TabIndex = 60;
			this.lblemail.Text = "דואר";
			// 
			// lblcellolar
			// 
			this.lblcellolar.AutoSize = true;
			this.lblcellolar.Location = new System.Drawing.Point(26, 273);
			this.lblcellolar.Name = "lblcellolar";
			this.lblcellolar.Size = new System.Drawing.Size(40, 16);
			this.lblcellolar.TabIndex = 59;
			this.lblcellolar.Text = "סלולרי";
			// 
			// lblFax
			// 
			this.lblFax.AutoSize = true;
			this.lblFax.Location = new System.Drawing.Point(26, 227);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(29, 16);
			this.lblFax.TabIndex = 58;
			this.lblFax.Text = "פקס";
			// 
			// lblhomePhone
			// 
			this.lblhomePhone.AutoSize = true;
			this.lblhomePhone.Location = new System.Drawing.Point(26, 189);
			this.lblhomePhone.Name = "lblhomePhone";
			this.lblhomePhone.Size = new System.Drawing.Size(44, 16);
			this.lblhomePhone.TabIndex = 57;
			this.lblhomePhone.Text = "טל בית";
			// 
			// lblWorkPhone
			// 
			this.lblWorkPhone.AutoSize = true;
			this.lblWorkPhone.Location = new System.Drawing.Point(26, 141);
			this.lblWorkPhone.Name = "lblWorkPhone";
			this.lblWorkPhone.Size = new System.Drawing.Size(58, 16);
			this.lblWorkPhone.TabIndex = 56;
			this.lblWorkPhone.Text = "טל עבודה";
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(26, 100);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(40, 16);
			this.lblAddress.TabIndex = 55;
			this.lblAddress.Text = "כתובת";
			// 
			// labePayeeName
			// 
			this.labePayeeName.AutoSize = true;
			this.labePayeeName.Location = new System.Drawing.Point(26, 59);
			this.labePayeeName.Name = "labePayeeName";
			this.labePayeeName.Size = new System.Drawing.Size(25, 16);
			this.labePayeeName.TabIndex = 54;
			this.labePayeeName.Text = "שם";
			// 
			// lblzip
			// 
			this.lblzip.AutoSize = true;
			this.lblzip.Location = new System.Drawing.Point(295, 227);
			this.lblzip.Name = "lblzip";
			this.lblzip.Size = new System.Drawing.Size(36, 16);
			this.lblzip.TabIndex = 65;
			this.lblzip.Text = "מיקוד";
			// 
			// lblcountry
			// 
			this.lblcountry.AutoSize = true;
			this.lblcountry.Location = new System.Drawing.Point(295, 182);
			this.lblcountry.Name = "lblcountry";
			this.lblcountry.Size = new System.Drawing.Size(39, 16);
			this.lblcountry.TabIndex = 64;
			this.lblcountry.Text = "מדינה";
			// 
			// lblstate
			// 
			this.lblstate.AutoSize = true;
			this.lblstate.Location = new System.Drawing.Point(287, 141);
			this.lblstate.Name = "lblstate";
			this.lblstate.Size = new System.Drawing.Size(39, 16);
			this.lblstate.TabIndex = 63;
			this.lblstate.Text = "State";
			// 
			// lblcity
			// 
			this.lblcity.AutoSize = true;
			this.lblcity.Location = new System.Drawing.Point(295, 100);
			this.lblcity.Name = "lblcity";
			this.lblcity.Size = new System.Drawing.Size(25, 16);
			this.lblcity.TabIndex = 62;
			this.lblcity.Text = "עיר";
			// 
			// errorMessage
			// 
			this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.errorMessage.ForeColor = System.Drawing.Color.Red;
			this.errorMessage.Location = new System.Drawing.Point(366, 10);
			this.errorMessage.Name = "errorMessage";
			this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.errorMessage.Size = new System.Drawing.Size(216, 65);
			this.errorMessage.TabIndex = 66;
			this.errorMessage.TabStop = false;
			this.errorMessage.Text = "";
			this.errorMessage.Visible = false;
			// 
			// errorPayeeName
			// 
			this.errorPayeeName.ContainerControl = this;
			// 
			// EditPayee
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(602, 559);
			this.Controls.Add(this.errorMessage);
			this.Controls.Add(this.lblzip);
			this.Controls.Add(this.lblcountry);
			this.Controls.Add(this.lblstate);
			this.Controls.Add(this.lblcity);
			this.Controls.Add(this.lblcomment);
			this.Controls.Add(this.lblemail);
			this.Controls.Add(this.lblcellolar);
			this.Controls.Add(this.lblFax);
			this.Controls.Add(this.lblhomePhone);
			this.Controls.Add(this.lblWorkPhone);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.labePayeeName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtcomment);
			this.Controls.Add(this.txtemail);
			this.Controls.Add(this.txtmobilePhone);
			this.Controls.Add(this.txtfax);
			this.Controls.Add(this.txthomePhone);
			this.Controls.Add(this.txtworkPhone);
			this.Controls.Add(this.txtzip);
			this.Controls.Add(this.txtcountry);
			this.Controls.Add(this.txtstate);
			this.Controls.Add(this.txtcity);
			this.Controls.Add(this.txtaddress);
			this.Controls.Add(this.txtpayeeName);
			this.Controls.Add(this.txtPayeeID);
			this.Name = "EditPayee";
			this.RightToLeftLayout = true;
			this.Text = "Edit Payee";
			this.Load += new System.EventHandler(this.EditPayee_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorPayeeName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Properties
		/// <summary>
		/// LoadData and UpdateData reassign this before opening a connection.
		/// </summary>
		public string ConnectionString
		{
			set
			{
				strConnection=value;
			}
			get
			{
				return strConnection;
			}
		}
		public DataProvider Provider
		{
			set
			{
				enuDataProvider=value;
			}
			get
			{
				return enuDataProvider;
			}
		}
		#endregion

		#region Properties parameter
		/// <summary>
		/// Write-only. It stores the key as text, and LoadData and UpdateData later bind it to
		/// integer parameters.
		/// </summary>
		public string EditParamVal
		{
			set
			{
				txtPayeeID.Text=value;
			}
		}
		#endregion

		#region EditPayee_Load
		private void EditPayee_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Captions are set in Load rather than in the designer so that they follow the UI
				// culture chosen in the constructor.
				btnOK.Text=LocRM.GetString("String_button_OK");
				btnCancel.Text=LocRM.GetString("String_button_Cancel");
				btnHelp.Text=LocRM.GetString("String_button_Help");
				this.Text=LocRM.GetString("String_caption_EditfutreDeposite");
				// This is set before LoadData runs, so load errors already show the program name
				// as their caption.
				messeage_nameProgram=LocRM.GetString("String_Message_Name_Program");
				labePayeeName.Text=LocRM.GetString("String_datagrid_payeeName");
				lblAddress.Text=LocRM.GetString("String_datagrid_address");
				lblcity.Text=LocRM.GetString("String_datagrid_city");
				lblcountry.Text=LocRM.GetString("String_datagrid_country");
				lblstate.Text=LocRM.GetString("String_datagrid_state");
				lblzip.Text=LocRM.GetString("String_datagrid_zip");
				lblWorkPhone.Text=LocRM.GetString("String_datagrid_workPhone");
				lblhomePhone.Text=LocRM.GetString("String_datagrid_homePhone");
				lblFax.Text=LocRM.GetString("String_datagrid_fax");
				lblcellolar.Text=LocRM.GetString("String_datagrid_mobilePhone");
				lblemail.Text=LocRM.GetString("String_datagrid_email");
				lblcomment.Text=LocRM.GetString("String_datagrid_Comment");
				LoadData();
			}

			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc  msg=new mdifunc() ;
				msg.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine 
					+"########## StackTrace ##########"+Environment.NewLine+ex.StackTrace.ToString()+Environment.NewLine
					+"########## End Error ##########"+Environment.NewLine+Environment.NewLine);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region LoadData
		private void LoadData()
		{
			try
			{
				ConnectionString=Program.AccessConnectionString;
				OleDbConnection pConnection	= new OleDbConnection(ConnectionString);

				pConnection.Open();
				// OLE DB binds parameters by position, not by name. The @payeeID placeholder is
				// matched only by being the first parameter added.
				strQuery=@"SELECT payeeID, payeeName, address, city,state,country,zip,homePhone,workPhone,fax,mobilePhone,email,comment
						 FROM payee
						 WHERE payeeID = @payeeID";

				OleDbDataAdapter pAdapter	= new OleDbDataAdapter(strQuery,pConnection);

				OleDbCommand selectCommand	= new OleDbCommand();
				selectCommand				= null;
				selectCommand				= new OleDbCommand(strQuery,pConnection);
				selectCommand.CommandType	= CommandType.Text;
				// The text of the hidden box is converted to an integer when Fill runs. An empty
				// or non-numeric key therefore throws there, and the catch below handles it.
				selectCommand.Parameters.Add(new OleDbParameter("@payeeID",OleDbType.Integer,4,"payeeID"));
				selectCommand.Parameters["@payeeID"].Value=txtPayeeID.Text;

				pAdapter.SelectCommand		=selectCommand;

				DataSet	pDataSet							= new DataSet("payee");
				// If no row has this key, the table is empty and the bound text boxes stay blank.
				pAdapter.Fill(pDataSet,"payee");
				DataView pView;

				DataTable pTable = pDataSet.Tables["payee"];
				pView = pTable.DefaultView;
				// Each box binds to the DefaultView and so shows its first row. A second LoadData
				// call on the same form would add a second Text binding to each box and throw, so
				// this must run only once per form.
				txtpayeeName.DataBindings.Add("Text", pView, "payeeName");
				txtaddress.DataBindings.Add("Text",  pView, "address");
				txtcity.DataBindings.Add("Text", pView, "city");
				txtcountry.DataBindings.Add("Text", pView, "country");
				txtstate.DataBindings.Add("Text", pView, "state");
				txtzip.DataBindings.Add("Text", pView, "zip");
				txthomePhone.DataBindings.Add("Text", pView, "homePhone");
				txtworkPhone.DataBindings.Add("Text", pView, "workPhone");
				txtfax.DataBindings.Add("Text", pView, "fax");
				txtmobilePhone.DataBindings.Add("Text", pView, "mobilePhone");
				txtemail.DataBindings.Add("Text", pView, "email");
				txtcomment.DataBindings.Add("Text", pView, "comment");
				pConnection.Close();
			}
			catch(Exception Ex)
			{
				// The exception is not rethrown, so after a failed load the dialog stays open with
				// empty fields.
				MessageBox.Show("While loading the record(s) a '" + Ex.Message.ToString() +"/nCall to Administrator ",messeage_nameProgram.ToString());
				mdifunc  msg=new mdifunc() ;
				msg.SaveToLog("##########  Message  ##########" + Environment.NewLine + Ex.Message.ToString() + Environment.NewLine 
					+"########## StackTrace ##########"+Environment.NewLine+Ex.StackTrace.ToString()+Environment.NewLine
					+"########## End Error ##########"+Environment.NewLine+Environment.NewLine);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region UpdateData
		/// <summary>
		/// Executes the UPDATE directly with ExecuteNonQuery. The adapter's SELECT never runs, and
		/// the DataSet bound in LoadData is not used; every value comes from the current text box
		/// contents.
		/// </summary>
		private void UpdateData()
		{
			try
			{
				ConnectionString=Program.AccessConnectionString;
				OleDbConnection pConnection	= new OleDbConnection(ConnectionString);
				
				pConnection.Open();
				
				OleDbDataAdapter pAdapter = new OleDbDataAdapter("SELECT payeeID, payeeName,address,city,state,country,zip,homePhone,workPhone,fax,mobilePhone,comment FROM payee",pConnection);

				// Because OLE DB parameters are positional, the Add calls below must follow the
				// placeholder order in this SQL, with payeeID last. The values are assigned by
				// name afterwards, so that order does not matter.
				pAdapter.UpdateCommand = new OleDbCommand(@"UPDATE payee SET payeeName = @payeeName , address = @address, city = @city,state=@state,country=@country,zip=@zip,homePhone=@homePhone,workPhone=@workPhone,fax=@fax,mobilePhone=@mobilePhone,email=@email,comment=@comment WHERE payeeID = @payeeID",pConnection);
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@payeeName", OleDbType.VarWChar, 30, "payeeName"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@address", OleDbType.VarWChar, 30, "address"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@city", OleDbType.VarWChar, 15, "city")); 
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@state", OleDbType.VarWChar, 15, "state"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@country", OleDbType.VarWChar, 15, "country"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@zip", OleDbType.VarWChar, 15, "zip"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@homePhone", OleDbType.VarWChar, 10, "homePhone"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@workPhone", OleDbType.VarWChar, 10, "workPhone"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@fax", OleDbType.VarWChar, 10, "fax"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@mobilePhone", OleDbType.VarWChar, 10, "mobilePhone"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@email", OleDbType.VarWChar, 50, "email"));
				pAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@comment", OleDbType.Variant, 255, "comment"));
				pAdapter.UpdateCommand.Parameters["@payeeName"].Value=txtpayeeName.Text;
				pAdapter.UpdateCommand.Parameters["@address"].Value=txtaddress.Text;
				pAdapter.UpdateCommand.Parameters["@city"].Value=txtcity.Text;
				pAdapter.UpdateCommand.Parameters["@country"].Value=txtcountry.Text;
				pAdapter.UpdateCommand.Parameters["@state"].Value=txtstate.Text;
				pAdapter.UpdateCommand.Parameters["@homePhone"].Value=txthomePhone.Text;
				pAdapter.UpdateCommand.Parameters["@zip"].Value=txtzip.Text;
				pAdapter.UpdateCommand.Parameters["@workPhone"].Value=txtworkPhone.Text;
				pAdapter.UpdateCommand.Parameters["@fax"].Value=txtfax.Text;
				pAdapter.UpdateCommand.Parameters["@mobilePhone"].Value=txtmobilePhone.Text;
				pAdapter.UpdateCommand.Parameters["@email"].Value=txtemail.Text;
				pAdapter.UpdateCommand.Parameters["@comment"].Value=txtcomment.Text;

				// The key parameter is added after the twelve column parameters because its
				// placeholder is last, in the WHERE clause. SourceColumn and SourceVersion only
				// affect an adapter Update from a DataSet; ExecuteNonQuery uses Value as it is.
				OleDbParameter parameter = pAdapter.UpdateCommand.Parameters.Add("@payeeID", OleDbType.Integer);
				parameter.Value = txtPayeeID.Text;
				parameter.SourceColumn = "payeeID";
				parameter.SourceVersion = DataRowVersion.Original;

				// If the key matches no row, zero rows change and no exception is raised, so
				// btnOK_Click still shows its success message.
				pAdapter.UpdateCommand.ExecuteNonQuery();

				pConnection.Close();

			}
			catch(Exception Ex)
			{
				MessageBox.Show("While loading the record(s) a '" + Ex.Message.ToString() +"' occured.",messeage_nameProgram.ToString());
				mdifunc  msg=new mdifunc() ;
				msg.SaveToLog("##########  Message  ##########" + Environment.NewLine + Ex.Message.ToString() + Environment.NewLine 
					+"########## StackTrace ##########"+Environment.NewLine+Ex.StackTrace.ToString()+Environment.NewLine
					+"########## End Error ##########"+Environment.NewLine+Environment.NewLine);
				// Rethrowing lets btnOK_Click skip the success message and Close, so the dialog
				// stays open. The error is then shown and logged a second time there.
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region SaveData
		/// <summary>
		/// Passes dsDataSet to bohouses.Savehouses under a wait cursor. Failures are shown and
		/// logged but not rethrown.
		/// </summary>
		private void SaveData()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				bohouses.Savehouses(dsDataSet);
			}
			catch(Exception e)
			{
				MessageBox.Show("While saving the record(s) a '" + e.GetType().ToString() +"' occured.",messeage_nameProgram.ToString());
				mdifunc  msg=new mdifunc() ;
				msg.SaveToLog("##########  Message  ##########" + Environment.NewLine + e.Message.ToString() + Environment.NewLine 
					+"########## StackTrace ##########"+Environment.NewLine+e.StackTrace.ToString()+Environment.NewLine
					+"########## End Error ##########"+Environment.NewLine+Environment.NewLine);

			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region btnOK_Click
		/// <summary>
		/// The order is validate, then write, then confirm, then close. Any exception from
		/// UpdateData jumps past the confirmation and Close to the catch below.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool blValidData = ValidateForm();
				if (blValidData)
				{
					UpdateData();
					MessageBox.Show(LocRM.GetString("String_Message_saveDATA"),messeage_nameProgram.ToString());
					this.Close();
				}
				
			}
			catch(Exception Ex)
			{
				// The message box here shows the stack trace rather than the message, while the
				// full message still goes to the log.
				MessageBox.Show(Ex.StackTrace,messeage_nameProgram.ToString());
				mdifunc  msg=new mdifunc() ;
				msg.SaveToLog("##########  Message  ##########" + Environment.NewLine + Ex.Message.ToString() + Environment.NewLine 
					+"########## StackTrace ##########"+Environment.NewLine+Ex.StackTrace.ToString()+Environment.NewLine
					+"########## End Error ##########"+Environment.NewLine+Environment.NewLine);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region Valid

		/// <summary>
		/// Only the payee name is checked. On failure, the provider's error text is copied into the
		/// visible errorMessage box.
		/// </summary>
		private bool ValidateForm()
		{
			bool blValidData = true;
			bool blValidName = ValidatetxtpayeeName();
			if(blValidName==true)blValidData = true;
			else
			{
				blValidData= false;
				// The text is cleared before appending, so repeated failed OK presses do not pile
				// up the same message.
				errorMessage.Text="";
				errorMessage.Visible = true;
				if (blValidName==false)errorMessage.Text += errorPayeeName.GetError(this.txtpayeeName) + "\n";
					
			}
				
			return blValidData;
		}

		/// <summary>
		/// Only an empty string fails, so a name of spaces passes. On success it also hides
		/// errorMessage and clears the provider error, which undoes an earlier failed ValidateForm.
		/// </summary>
		private bool ValidatetxtpayeeName()
		{
			bool blValidData = true;  
			if(this.txtpayeeName.Text=="")
			{
				this.errorPayeeName.SetError(this.txtpayeeName, LocRM.GetString("String_Validate_empty_PayeeName"));
				blValidData = false;
			}
			else
			{
				errorMessage.Visible = false ;
				this.errorPayeeName.SetError(this.txtpayeeName, "");
			}
			return blValidData ;
		}
		#endregion

		/// <summary>
		/// Runs when focus leaves the name box. The result is ignored and e.Cancel is never set, so
		/// focus can still move on with an empty name; only the error icon appears.
		/// </summary>
		private void txtpayeeName_Validating(object sender, CancelEventArgs e)
		{
			ValidatetxtpayeeName();		
		}
	
		
	}
}
