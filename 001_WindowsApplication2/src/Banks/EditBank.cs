/*
 * Edits one row of the banks table in an Access database through OleDb. The caller puts the bank
 * id into a hidden text box through EditParamVal. On Load the form localizes its captions, and
 * LoadData selects that row and binds its columns to the text boxes. Pressing OK runs
 * ValidateForm, which checks only that the bank name is not empty. UpdateData then writes the text
 * box values back with an UPDATE keyed on the same hidden id, after which the form shows a saved
 * message and closes. Each step catches its own errors, shows them in a message box and appends
 * them to a log through mdifunc.SaveToLog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

using HouseKeeper.MultiTier.Example.Common;
using MultiTier.Example.Business;

namespace WindowsApplication2.Banks
{
	/// <summary>
	/// Dialog for a single bank record, identified by the id in txtSelectBankID.
	/// </summary>
	public class EditBank : Form_Example
	{
	

		private System.Data.DataSet dsDataSet;

		/// <summary>
		/// Holds the SELECT text that LoadData builds for the bound row.
		/// </summary>
		private string strQuery = "";

		private houses bohouses;
		private string		strConnection;
		private MultiTier.Common.DataProvider enuDataProvider;
		/// <summary>
		/// LoadData and UpdateData overwrite this from Program.AccessConnectionString before
		/// opening, so a value set by a caller is replaced.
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
		/// Write-only entry point for the bank id. It must be set before the form loads, because
		/// the Load handler reads the hidden box to select the row. UpdateData later reuses the
		/// same text for its WHERE clause.
		/// </summary>
		public string EditParamVal
		{
			set
			{
				txtSelectBankID.Text = value;
			}
		}

		private System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper",typeof(EditBank).Assembly);
		/// <summary>
		/// Stays empty until EditBank_Load reads it from resources, so message boxes raised in the
		/// constructor have an empty caption.
		/// </summary>
		private string messeage_nameProgram = "";
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Hidden and out of the tab order; its text is the key for both the SELECT and the UPDATE.
		/// </summary>
		private System.Windows.Forms.TextBox txtSelectBankID;
		private System.Windows.Forms.TextBox txtcomment;
		private System.Windows.Forms.TextBox txtbankNumber;
		private System.Windows.Forms.TextBox txtBankName;
		private System.Windows.Forms.TextBox txtaddress;
		private System.Windows.Forms.TextBox txtwebsite;
		private System.Windows.Forms.Label labelComment;
		private System.Windows.Forms.Label labelwebSite;
		private System.Windows.Forms.Label labelAddress;
		private System.Windows.Forms.Label labelbankName;
		private System.Windows.Forms.Label labelbankNumber;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox txtaccountnumber;
		private System.Windows.Forms.Label lblAccountNumber;
		/// <summary>
		/// Red, borderless box that stays hidden until ValidateForm fails. It then lists the
		/// ErrorProvider messages.
		/// </summary>
		private System.Windows.Forms.RichTextBox errorMessage;
		/// <summary>
		/// Shows an error icon beside txtBankName while Validatetxtbankname reports it empty.
		/// </summary>
		private System.Windows.Forms.ErrorProvider error_bankname;

		public EditBank()
		{ try
			 {
				// The UI culture is set before InitializeComponent so that the layout direction
				// chosen below applies when the controls are built.
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.CurrentLanguage);
				string isRightToLeft = System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString();
				if( System.Convert.ToBoolean(isRightToLeft) == true )
				{
					this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				};
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
			}
			catch(System.Exception err)
			{
				// The message is shown with the caption still empty, because Load has not run yet.
				System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(),messeage_nameProgram.ToString());
				mdifunc log = new mdifunc();
				log.SaveToLog(System.String.Concat(new string[] {
					"##########  Message  ##########", System.Environment.NewLine,
					err.Message.ToString(), System.Environment.NewLine,
					"########## StackTrace ##########", System.Environment.NewLine,
					err.StackTrace.ToString(), System.Environment.NewLine,
					"########## End Error ##########", System.Environment.NewLine,
					System.Environment.NewLine }));
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.txtSelectBankID = new System.Windows.Forms.TextBox();
			this.txtcomment = new System.Windows.Forms.TextBox();
			this.txtbankNumber = new System.Windows.Forms.TextBox();
			this.txtBankName = new System.Windows.Forms.TextBox();
			this.txtaddress = new System.Windows.Forms.TextBox();
			this.txtwebsite = new System.Windows.Forms.TextBox();
			this.labelComment = new System.Windows.Forms.Label();
			this.labelwebSite = new System.Windows.Forms.Label();
			this.labelAddress = new System.Windows.Forms.Label();
			this.labelbankName = new System.Windows.Forms.Label();
			this.labelbankNumber = new System.Windows.Forms.Label();
			this.txtaccountnumber = new System.Windows.Forms.TextBox();
			this.lblAccountNumber = new System.Windows.Forms.Label();
			this.errorMessage = new System.Windows.Forms.RichTextBox();
			this.error_bankname = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.error_bankname)).BeginInit();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.AutoSize = true;
			this.btnHelp.Location = new System.Drawing.Point(367, 383);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(87, 27);
			this.btnHelp.TabIndex = 10;
			this.btnHelp.Text = "עזרה";
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(273, 383);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 27);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "ביטול";
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.Location = new System.Drawing.Point(178, 383);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(87, 27);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "אישור";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtSelectBankID
			// 
			this.txtSelectBankID.Location = new System.Drawing.Point(2, 14);
			this.txtSelectBankID.Name = "txtSelectBankID";
			this.txtSelectBankID.Size = new System.Drawing.Size(116, 22);
			this.txtSelectBankID.TabIndex = 39;
			this.txtSelectBankID.TabStop = false;
			this.txtSelectBankID.Visible = false;
			// 
			// txtcomment
			// 
			this.txtcomment.Location = new System.Drawing.Point(167, 253);
			this.txtcomment.Multiline = true;
			this.txtcomment.Name = "txtcomment";
			this.txtcomment.Size = new System.Drawing.Size(275, 95);
			this.txtcomment.TabIndex = 5;
			// 
			// txtbankNumber
			// 
			this.txtbankNumber.Location = new System.Drawing.Point(167, 107);
			this.txtbankNumber.Name = "txtbankNumber";
			this.txtbankNumber.Size = new System.Drawing.Size(142, 22);
			this.txtbankNumber.TabIndex = 1;
			// 
			// txtBankName
			// 
			this.txtBankName.Location = new System.Drawing.Point(167, 63);
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.Size = new System.Drawing.Size(142, 22);
			this.txtBankName.TabIndex = 0;
			this.txtBankName.Validating += new System.ComponentModel.CancelEventHandler(this.txtbankname_Validating);
			// 
			// txtaddress
			// 
			this.txtaddress.Location = new System.Drawing.Point(167, 179);
			this.txtaddress.Name = "txtaddress";
			this.txtaddress.Size = new System.Drawing.Size(142, 22);
			this.txtaddress.TabIndex = 3;
			// 
			// txtwebsite
			// 
			this.txtwebsite.Location = new System.Drawing.Point(167, 219);
			this.txtwebsite.Name = "txtwebsite";
			this.txtwebsite.Size = new System.Drawing.Size(275, 22);
			this.txtwebsite.TabIndex = 4;
			// 
			// labelComment
			// 
			this.labelComment.AutoSize = true;
			this.labelComment.Location = new System.Drawing.Point(66, 256);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new System.Drawing.Size(41, 16);
			this.labelComment.TabIndex = 53;
			this.labelComment.Text = "הערות";
			// 
			// labelwebSite
			// 
			this.labelwebSite.AutoSize = true;
			this.labelwebSite.Location = new System.Drawing.Point(66, 226);
			this.labelwebSite.Name = "labelwebSite";
			this.labelwebSite.Size = new System.Drawing.Size(30, 16);
			this.labelwebSite.TabIndex = 52;
			this.labelwebSite.Text = "אתר";
			// 
			// labelAddress
			// 
			this.labelAddress.AutoSize = true;
			this.labelAddress.Location = new System.Drawing.Point(66, 190);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(40, 16);
			this.labelAddress.TabIndex = 51;
			this.labelAddress.Text = "כתובת";
			// 
			// labelbankName
			// 
			this.labelbankName.AutoSize = true;
			this.labelbankName.Location = new System.Drawing.Point(66, 66);
			this.labelbankName.Name = "labelbankName";
			this.labelbankName.Size = new System.Drawing.Size(56, 16);
			this.labelbankName.TabIndex = 48;
			this.labelbankName.Text = "שם הבנק";
			// 
			// labelbankNumber
			// 
			this.labelbankNumber.AutoSize = true;
			this.labelbankNumber.Location = new System.Drawing.Point(66, 111);
			this.labelbankNumber.Name = "labelbankNumber";
			this.labelbankNumber.Size = new System.Drawing.Size(60, 16);
			this.labelbankNumber.TabIndex = 47;
			this.labelbankNumber.Text = "מספר בנק";
			// 
			// txtaccountnumber
			// 
			this.txtaccountnumber.Location = new System.Drawing.Point(167, 149);
			this.txtaccountnumber.Name = "txtaccountnumber";
			this.txtaccountnumber.Size = new System.Drawing.Size(142, 22);
			this.txtaccountnumber.TabIndex = 2;
			// 
			// lblAccountNumber
			// 
			this.lblAccountNumber.AutoSize = true;
			this.lblAccountNumber.Location = new System.Drawing.Point(66, 149);
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Size = new System.Drawing.Size(59, 16);
			this.lblAccountNumber.TabIndex = 63;
			this.lblAccountNumber.Text = "מס\' חשבון";
			// 
			// errorMessage
			// 
			this.errorMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.errorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.errorMessage.ForeColor = System.Drawing.Color.Red;
			this.errorMessage.Location = new System.Drawing.Point(316, 14);
			this.errorMessage.Name = "errorMessage";
			this.errorMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.errorMessage.Size = new System.Drawing.Size(216, 65);
			this.errorMessage.TabIndex = 64;
			this.errorMessage.TabStop = false;
			this.errorMessage.Text = "";
			this.errorMessage.Visible = false;
			// 
			// error_bankname
			// 
			this.error_bankname.ContainerControl = this;
			this.error_bankname.RightToLeft = true;
			// 
			// EditBank
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 479);
			this.Controls.Add(this.errorMessage);
			this.Controls.Add(this.txtaccountnumber);
			this.Controls.Add(this.lblAccountNumber);
			this.Controls.Add(this.labelComment);
			this.Controls.Add(this.labelwebSite);
			this.Controls.Add(this.labelAddress);
			this.Controls.Add(this.labelbankName);
			this.Controls.Add(this.labelbankNumber);
			this.Controls.Add(this.txtcomment);
			this.Controls.Add(this.txtwebsite);
			this.Controls.Add(this.txtaddress);
			this.Controls.Add(this.txtBankName);
			this.Controls.Add(this.txtbankNumber);
			this.Controls.Add(this.txtSelectBankID);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "EditBank";
			this.RightToLeftLayout = true;
			this.Text = "Edit Banks";
			this.Load += new System.EventHandler(this.EditBank_Load);
			((System.ComponentModel.ISupportInitialize)(this.error_bankname)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Replaces the designer's Hebrew captions with resource strings for the current UI
		/// culture. It sets messeage_nameProgram before calling LoadData so that LoadData's error
		/// boxes get a caption.
		/// </summary>
		private void EditBank_Load(System.Object sender,System.EventArgs e)
		{
			try
			{
				btnOK.Text = LocRM.GetString("String_button_OK");
				btnCancel.Text = LocRM.GetString("String_button_Cancel");
				btnHelp.Text = LocRM.GetString("String_button_Help");

				this.Text = LocRM.GetString("String_caption_EditBank");
				messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
				
				labelbankNumber.Text = LocRM.GetString("String_datagrid_bankNumber");
				labelbankName.Text =  LocRM.GetString("String_datagrid_bankName");
				lblAccountNumber.Text =  LocRM.GetString("String_datagrid_accountNumber");
				labelComment.Text =  LocRM.GetString("String_datagrid_Comment");
				labelAddress.Text =  LocRM.GetString("String_datagrid_address");
				labelwebSite.Text =  LocRM.GetString("String_datagrid_webSite");

				

				LoadData();
			}
			catch(System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + err.GetType().ToString() + "'" + err.Message.ToString(),messeage_nameProgram.ToString());
				mdifunc log = new mdifunc();
				log.SaveToLog(System.String.Concat(new string[] {
					"##########  Message  ##########", System.Environment.NewLine,
					err.Message.ToString(), System.Environment.NewLine,
					"########## StackTrace ##########", System.Environment.NewLine,
					err.StackTrace.ToString(), System.Environment.NewLine,
					"########## End Error ##########", System.Environment.NewLine,
					System.Environment.NewLine }));
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Reads the single bank row whose id is in txtSelectBankID and binds its columns to the
		/// edit boxes. When no row matches, the table is empty and the boxes stay blank.
		/// </summary>
		private void LoadData()
		{
			try
			{
				
				ConnectionString = Program.AccessConnectionString;
				System.Data.OleDb.OleDbConnection dbcnn = new System.Data.OleDb.OleDbConnection(ConnectionString);
				dbcnn.Open();
	
				strQuery = "SELECT bankID, bankNumber,bankName,accountNumber,address,webSite,comment\r\n"
					+ "\t\t\t\t\t\t   FROM banks\r\n"
					+ "\t\t\t\t\t\t   WHERE bankID = @bankID";

				// The adapter is built with the bare query, but its SelectCommand is replaced
				// below by MySelect, which carries the id parameter.
				System.Data.OleDb.OleDbDataAdapter MyCommand_recruitment = new System.Data.OleDb.OleDbDataAdapter(strQuery,dbcnn);
	
				System.Data.OleDb.OleDbCommand MySelect = new System.Data.OleDb.OleDbCommand(strQuery,dbcnn);
				MySelect.CommandType = System.Data.CommandType.Text;
				// OleDb binds parameters by position, so this one parameter fills the single
				// @bankID placeholder. The text value is converted to an integer when the command
				// runs.
				MySelect.Parameters.Add(new System.Data.OleDb.OleDbParameter("@bankID", System.Data.OleDb.OleDbType.Integer,4,"bankID"));
				MySelect.Parameters["@bankID"].Value = txtSelectBankID.Text;
				MyCommand_recruitment.SelectCommand = MySelect;

				System.Data.DataSet dsDataSet_banks = new System.Data.DataSet("banks");
				// The connection is already open, so Fill uses it and leaves it open.
				MyCommand_recruitment.Fill(dsDataSet_banks,"banks");

				System.Data.DataView ds;
				System.Data.DataTable table = dsDataSet_banks.Tables["banks"];
				ds = table.DefaultView;
	
				// Each box binds to the table's DefaultView and shows the row at the current
				// position, which is the first and only row returned.
				txtbankNumber.DataBindings.Add("Text", ds , "bankNumber");
				txtBankName.DataBindings.Add("Text", ds , "bankName");
				txtaccountnumber.DataBindings.Add("Text", ds , "accountNumber");
				txtaddress.DataBindings.Add("Text", ds , "address");
				txtwebsite.DataBindings.Add("Text", ds , "webSite");
				txtcomment.DataBindings.Add("Text", ds , "comment");
			
				dbcnn.Close();

			}
			catch(System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "\nCall to Administrator ",messeage_nameProgram.ToString());
				mdifunc log = new mdifunc();
				log.SaveToLog(System.String.Concat(new string[] {
					"##########  Message  ##########", System.Environment.NewLine,
					err.Message.ToString(), System.Environment.NewLine,
					"########## StackTrace ##########", System.Environment.NewLine,
					err.StackTrace.ToString(), System.Environment.NewLine,
					"########## End Error ##########", System.Environment.NewLine,
					System.Environment.NewLine }));
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Writes the six edit boxes back to the row identified by txtSelectBankID. The adapter
		/// only holds UpdateCommand, which runs directly through ExecuteNonQuery rather than
		/// DataAdapter.Update. Because of that, the SourceColumn and SourceVersion settings have no
		/// effect, and every value comes from the text boxes.
		/// </summary>
		private void UpdateData()
		{
			try
			{
				ConnectionString = Program.AccessConnectionString;
				System.Data.OleDb.OleDbConnection dbcnn = new System.Data.OleDb.OleDbConnection(ConnectionString);
				dbcnn.Open();
	
				System.Data.OleDb.OleDbDataAdapter MyCommand = 
					new System.Data.OleDb.OleDbDataAdapter
					("SELECT bankID, bankNumber,bankName,accountNumber,address,webSite,comment FROM banks",dbcnn);

				MyCommand.UpdateCommand = 
					new System.Data.OleDb.OleDbCommand("UPDATE banks SET bankNumber = @bankNumber,bankName = @bankName,accountNumber=@accountNumber,address = @address,webSite = @webSite,comment = @comment WHERE bankID = @bankID",dbcnn);


				// OleDb matches parameters to placeholders by position. These must therefore be
				// added in the order of the SET list (bankNumber, bankName, accountNumber,
				// address, webSite, comment), with bankID added last for the WHERE clause.
				MyCommand.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@bankNumber", System.Data.OleDb.OleDbType.Integer,4,"bankNumber"));

				MyCommand.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@bankName", System.Data.OleDb.OleDbType.VarWChar,30,"bankName"));
				MyCommand.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@accountNumber", System.Data.OleDb.OleDbType.Integer,8,"accountNumber"));

				MyCommand.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@address", System.Data.OleDb.OleDbType.VarWChar,50,"address"));
				MyCommand.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@webSite", System.Data.OleDb.OleDbType.VarWChar,70,"webSite"));

				MyCommand.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@Comment", System.Data.OleDb.OleDbType.Variant,255,"Comment"));

				MyCommand.UpdateCommand.Parameters["@bankNumber"].Value = txtbankNumber.Text;
				MyCommand.UpdateCommand.Parameters["@bankName"].Value = txtBankName.Text;
				MyCommand.UpdateCommand.Parameters["@accountNumber"].Value = txtaccountnumber.Text;
				MyCommand.UpdateCommand.Parameters["@address"].Value = txtaddress.Text;
				MyCommand.UpdateCommand.Parameters["@webSite"].Value = txtwebsite.Text;
				MyCommand.UpdateCommand.Parameters["@comment"].Value = txtcomment.Text;

				// Added after the six SET values so that it fills the final WHERE placeholder.
				System.Data.OleDb.OleDbParameter parameter = MyCommand.UpdateCommand.Parameters.Add("@bankID",System.Data.OleDb.OleDbType.Integer);
				parameter.Value = txtSelectBankID.Text;
				parameter.SourceColumn = "bankID";
				parameter.SourceVersion = System.Data.DataRowVersion.Original;

				// The affected-row count is not checked, so an id that matches no row finishes
				// without an error.
				MyCommand.UpdateCommand.ExecuteNonQuery();
				dbcnn.Close();
			}
			catch(System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + err.Message.ToString() + "' occured.",messeage_nameProgram.ToString());
				mdifunc log = new mdifunc();
				log.SaveToLog(System.String.Concat(new string[] {
					"##########  Message  ##########", System.Environment.NewLine,
					err.Message.ToString(), System.Environment.NewLine,
					"########## StackTrace ##########", System.Environment.NewLine,
					err.StackTrace.ToString(), System.Environment.NewLine,
					"########## End Error ##########", System.Environment.NewLine,
					System.Environment.NewLine }));
				// Rethrowing lets btnOK_Click's catch run. The saved message is then skipped and
				// the form stays open, and the error is logged a second time there.
				throw;
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		
		/// <summary>
		/// Hands dsDataSet to bohouses.Savehouses under a wait cursor. A failure shows only the
		/// exception type and is logged.
		/// </summary>
		private void SaveData()
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				bohouses.Savehouses(dsDataSet);
			}
			catch(System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show("While saving the record(s) a '" + err.GetType().ToString() + "' occured.",messeage_nameProgram.ToString());
				mdifunc log = new mdifunc();
				log.SaveToLog(System.String.Concat(new string[] {
					"##########  Message  ##########", System.Environment.NewLine,
					err.Message.ToString(), System.Environment.NewLine,
					"########## StackTrace ##########", System.Environment.NewLine,
					err.StackTrace.ToString(), System.Environment.NewLine,
					"########## End Error ##########", System.Environment.NewLine,
					System.Environment.NewLine }));
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Order matters here: validate first, then update, and only after a successful update show
		/// the saved message and close. Any exception from UpdateData lands in the catch, which
		/// shows the stack trace and keeps the dialog open.
		/// </summary>
		private void btnOK_Click(System.Object sender,System.EventArgs e)
		{
			try
			{
				bool valid = ValidateForm();
				if (valid == true)
				{
					UpdateData();
					System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_saveDATA"),messeage_nameProgram.ToString());
					this.Close();
				}
			}
			catch(System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show(err.StackTrace,messeage_nameProgram.ToString());
				mdifunc log = new mdifunc();
				log.SaveToLog(System.String.Concat(new string[] {
					"##########  Message  ##########", System.Environment.NewLine,
					err.Message.ToString(), System.Environment.NewLine,
					"########## StackTrace ##########", System.Environment.NewLine,
					err.StackTrace.ToString(), System.Environment.NewLine,
					"########## End Error ##########", System.Environment.NewLine,
					System.Environment.NewLine }));
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// The bank name is the only field checked. When it fails, errorMessage is cleared, made
		/// visible and filled with the ErrorProvider's text for txtBankName.
		/// </summary>
		bool ValidateForm()
		{
			bool isValid = true;
			bool temBankError = Validatetxtbankname();
			if (temBankError == true)
			{
				isValid = true;
			}
			else
			{
				isValid = false;
				errorMessage.Text = "";
				errorMessage.Visible = true;
				if (temBankError == false)
				{
					errorMessage.Text += error_bankname.GetError(txtBankName) + "\n";
				
				}
			}	
			return isValid;
		}

		/// <summary>
		/// Runs when focus leaves the bank name box. It never sets e.Cancel, so focus can move on
		/// even while the name is empty.
		/// </summary>
		private void txtbankname_Validating(System.Object sender,System.ComponentModel.CancelEventArgs e)
		{			
			Validatetxtbankname();
		}

		/// <summary>
		/// Treats only an exactly empty string as invalid, so a name made of spaces passes. When
		/// the name is valid, the error box is hidden and the provider's error is cleared.
		/// </summary>
		private bool Validatetxtbankname()
		{
			bool isValid = true;
			if(txtBankName.Text == "")
			{
				error_bankname.SetError(txtBankName,(LocRM.GetString("String_Validate_empty_BankName")));
				isValid = false;
			}
			else
			{
				errorMessage.Visible = false;
				error_bankname.SetError(txtBankName,"");
			}
			return isValid;
		}
	}
}
