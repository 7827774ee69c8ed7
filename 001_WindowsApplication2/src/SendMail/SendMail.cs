/*
 * Shows a feedback form that collects a request type, first and last name, subject and
 * description, and passes them to OutlookMail.addToOutBox when Submit is clicked. The constructor
 * sets the UI culture from Program.CurrentLanguage and switches the form to right-to-left for
 * right-to-left cultures before building the controls. On Load the form fills the designer
 * dataset, replaces every caption and combo item with a string from LocRM, and calls LoadData,
 * which reads the first and last name from the userconfiguration table into the two name boxes.
 * Submit first runs ValidateForm, which requires a non-empty subject and description and lists the
 * errors in the red errorMessage box. InsertData and UpdateData write the two name boxes back to
 * userconfiguration.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using HouseKeeper2.Utilities;
using System.Data.OleDb;
using MultiTier.Example.Business;

namespace WindowsApplication2.SendMail
{
	public partial class SendMail : Form_Example
	{
		/// <summary>
		/// Holds the SQL text of the latest LoadData or InsertData call and is overwritten each
		/// time.
		/// </summary>
		private string strQuery = "";
		/// <summary>
		/// Stays empty until SendMail_Load reads it from resources, so a message box raised in the
		/// constructor has an empty caption.
		/// </summary>
		string messeage_nameProgram = "";
		/// <summary>
		/// LoadData, InsertData and UpdateData each reset this from Program.AccessConnectionString
		/// before opening a connection.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return strConnection;
			}
			set
			{
				this.strConnection = value;
			}
		}

		/// <summary>
		/// ResourceManager.GetString returns null for a key it cannot find, and that would blank
		/// the caption or label it is assigned to.
		/// </summary>
		ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper", typeof(SendMail).Assembly);

		public SendMail()
		{
			try
			{
				String sRtl;
				Thread.CurrentThread.CurrentUICulture = new
					System.Globalization.CultureInfo(Program.CurrentLanguage);

				// IsRightToLeft is turned into "True" or "False" and parsed back into a bool by
				// Convert.ToBoolean.
				sRtl = (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft.ToString());
				if (Convert.ToBoolean(sRtl))
				{
					// This is set before InitializeComponent, and the designer's RightToLeftLayout
					// = true mirrors the layout only while RightToLeft is Yes.
					this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				}
				InitializeComponent();
			}
			catch (Exception ex)
			{
				// An unknown Program.CurrentLanguage makes the CultureInfo constructor throw, and
				// the error lands here, so InitializeComponent is skipped and the form has no
				// controls.
				MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString()
					+ "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc f = new mdifunc();
				f.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Built in SendMail_Load from the connection string.
		/// </summary>
		MultiTier.Example.Business.houses bohouses;

		string strConnection;


		/// <summary>
		/// Nothing is sent unless both the subject and the description are non-empty. A failure
		/// here shows the message and then the raw stack trace in a second box, and nothing is
		/// logged.
		/// </summary>
		private void btnSubmit_Click(object sender, EventArgs e)//btnSubmit_Click
		{
			try
			{
				// Field Validations

				bool formIsValid = ValidateForm();
				if (formIsValid)
				{
					//parameters of function that are used in the method: 
					/*
					* 1: e-mail address sending to
					* 2: e-mail subject
					* 3: description e-mail 
					* 4: what a ver email type (bug/feedback/new idea)
					* 5: name of sending user
					* 6: last name of sending user
					*/
					OutlookMail.OutlookMail email = new OutlookMail.OutlookMail();
					// The arguments follow the order listed above, and the request type passes the
					// combo's display text, which is localized in SendMail_Load.
					email.addToOutBox("feedback@mail.example", this.txtSubject.Text, this.txtDescription.Text, this.comboFeedback.Text, this.txtFirstName.Text, this.txtlastName.Text);
					MessageBox.Show(LocRM.GetString("String_Message_sendMail"), messeage_nameProgram.ToString());
				}
			}
			catch (Exception ex)
			{

				MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString()
					+ "\nCall to Administrator ", messeage_nameProgram.ToString());
				MessageBox.Show(ex.StackTrace);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}


		/// <summary>
		/// Both validators are called before the test, so each one sets or clears its own error
		/// icon on every submit. For example, an empty subject with a filled description leaves
		/// only the subject's error text and one newline in errorMessage.
		/// </summary>
		private bool ValidateForm()
		{
			bool formIsValid = true;
			bool subjectValid = ValidateSubject();
			bool descriptionValid = ValidateDescription();
			if (subjectValid && (descriptionValid != false))
			{
				formIsValid = true;

			}
			else
			{
				formIsValid = false;
				// Clearing first stops the text from growing on repeated failed submits.
				errorMessage.Text = "";
				this.errorMessage.Visible = true;
				if (!subjectValid)
				{
					// GetError reads back the text that ValidateSubject has just set on the
					// provider.
					errorMessage.Text += error_Subject.GetError(this.txtSubject) + "\n";
				}
				if (!descriptionValid)
				{
					errorMessage.Text += error_Description.GetError(this.txtDescription) + "\n";
				}


			}
			return formIsValid;
		}

		//validate Description email 
		private bool ValidateDescription()
		{
			bool isValid = true;
			// Only an exactly empty string fails, so a description of spaces passes.
			if (txtDescription.Text == "")
			{
				error_Description.SetError(this.txtDescription, LocRM.GetString("String_SendingMail_error_description"));
				isValid = false;
			}
			else
			{
				// ValidateForm shows the box again afterwards if the other field failed.
				this.errorMessage.Visible = false;
				// Setting an empty string removes the provider's icon from the text box.
				error_Description.SetError(this.txtDescription, "");
				isValid = true;
			}
			return isValid;
		}
		//validate subject e- mail 
		private bool ValidateSubject()
		{
			bool isValid = true;
			if (txtSubject.Text == "")
			{
				// The provider shows this text beside the box, and ValidateForm copies it into
				// errorMessage.
				error_Subject.SetError(this.txtSubject, LocRM.GetString("String_SendingMail_error_Subject"));
				isValid = false;
			}
			else
			{
				this.errorMessage.Visible = false;
				error_Subject.SetError(this.txtSubject, "");
				isValid = true; ;
			}
			return isValid;
		}

		/// <summary>
		/// Fill must run before LoadData so that txtIDconfiguration already shows the bound
		/// idConfiguration of the first row when LoadData reads it.
		/// </summary>
		private void SendMail_Load(object sender, EventArgs e)
		{
			try
			{
				this.userconfigurationTableAdapter.Fill(this.sendMailDataSet.userconfiguration);

				btnSubmit.Text = LocRM.GetString("String_button_btnSubmit");
				this.Text = LocRM.GetString("String_caption_sendMail");
				messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");

				// The combo items are replaced by index, so the designer must provide at least
				// three items, or an ArgumentOutOfRangeException goes to the catch below.
				comboFeedback.Items[0] = LocRM.GetString("String_items_bug");
				comboFeedback.Items[1] = LocRM.GetString("String_Feedback");
				comboFeedback.Items[2] = LocRM.GetString("String_items_new_idea");

				lblFeedback.Text = LocRM.GetString("String_Feedback");
				lblfirstName.Text = LocRM.GetString("String_firstName");
				lbllastName.Text = LocRM.GetString("String_lastName");
				lblSubject.Text = LocRM.GetString("String_Subject");
				lblDescription.Text = LocRM.GetString("String_Description");

				//Get connection and setup Query
				ConnectionString = Program.AccessConnectionString;
				this.bohouses = new MultiTier.Example.Business.houses(this.ConnectionString);
				LoadData();
			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString()
					+ "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc f = new mdifunc();
				f.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);

			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		DataSet dsDataSet;

		//load the datas of first name and last name users for table User Configuration
		private void LoadData()
		{
			try
			{
				this.ConnectionString = Program.AccessConnectionString;
				OleDbConnection cnActiveConnection = new OleDbConnection(this.ConnectionString);
				cnActiveConnection.Open();

				// The query text selects the row whose idConfiguration is 2.
				strQuery = @"SELECT idConfiguration,firstName, lastName
						   FROM userconfiguration
						   WHERE idConfiguration = 2";

				OleDbDataAdapter aptAdapter = new OleDbDataAdapter(strQuery, cnActiveConnection);
				OleDbCommand SelectCommand = new OleDbCommand();
				SelectCommand = null;
				SelectCommand = new OleDbCommand(strQuery, cnActiveConnection);
				SelectCommand.CommandType = CommandType.Text;
				// Type the parameters to the select command
				SelectCommand.Parameters.Add(new OleDbParameter("@idConfiguration", OleDbType.Integer, 4, "idConfiguration"));
				// The text box string is handed to a parameter typed OleDbType.Integer.
				SelectCommand.Parameters["@idConfiguration"].Value = this.txtIDconfiguration.Text;
				//set the select command
				aptAdapter.SelectCommand = SelectCommand;

				// Create and Fill the DataSet.
				DataSet objDataSet = new DataSet("userconfiguration");
				// The adapter runs on the connection that is already open, and an empty result
				// leaves the table with no rows.
				aptAdapter.Fill(objDataSet, "userconfiguration");
				// Bind data to Text Box
				DataView dvView1;
				DataTable dtData = objDataSet.Tables["userconfiguration"];
				dvView1 = dtData.DefaultView;
				// Binding to the DefaultView shows the first row's values. Adding a second "Text"
				// binding to the same box throws ArgumentException, so LoadData can run only once
				// per form.
				txtFirstName.DataBindings.Add("Text", dvView1, "firstName");
				txtlastName.DataBindings.Add("Text", dvView1, "lastName");
				// Close is reached only on success; if an exception is thrown, the connection is
				// left open.
				cnActiveConnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString()
					+ "\nCall to Administrator ", messeage_nameProgram.ToString());
				mdifunc f = new mdifunc();
				f.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}// סיום פונקציה loadData

		OleDbCommand cmInsert;
		/// <summary>
		/// OLE DB binds parameters by position, not by name, so the Parameters.Add calls must
		/// follow the order of the placeholders in VALUES.
		/// </summary>
		private void InsertData()
		{
			try
			{
				this.ConnectionString = Program.AccessConnectionString;
				OleDbConnection cnActiveConnection = new OleDbConnection(this.ConnectionString);
				cnActiveConnection.Open();
				strQuery = @"INSERT INTO userconfiguration (firstName, lastName)
		                 VALUES (@firstName, @lastName)";

				cmInsert = null;
				cmInsert = new OleDbCommand(strQuery, cnActiveConnection);
				cmInsert.CommandType = CommandType.Text;

				// The size of 30 limits each name parameter to 30 characters.
				cmInsert.Parameters.Add(new OleDbParameter("@firstName", OleDbType.VarWChar, 30, "firstName"));
				cmInsert.Parameters.Add(new OleDbParameter("@lastName", OleDbType.VarWChar, 30, "lastName"));

				cmInsert.Parameters["@firstName"].Value = txtFirstName.Text;
				cmInsert.Parameters["@lastName"].Value = txtlastName.Text;


				OleDbDataAdapter aptAdapter = new OleDbDataAdapter();

				// The adapter only holds the command here; the insert runs through ExecuteNonQuery
				// on the next line.
				aptAdapter.InsertCommand = cmInsert;
				cmInsert.ExecuteNonQuery();

				cnActiveConnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString()
					+ "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
				mdifunc f = new mdifunc();
				f.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}// End function

		/// <summary>
		/// Writes both name boxes to the row whose idConfiguration equals txtIDconfiguration's
		/// text. The parameters are positional, so firstName, lastName and idConfiguration must
		/// stay in the SET-then-WHERE order.
		/// </summary>
		private void UpdateData()
		{
			try
			{
				this.ConnectionString = Program.AccessConnectionString;
				OleDbConnection cnActiveConnection = new OleDbConnection(this.ConnectionString);
				cnActiveConnection.Open();

				OleDbDataAdapter aptAdapter = new OleDbDataAdapter("SELECT idConfiguration, firstName, lastName FROM userconfiguration", cnActiveConnection);

				aptAdapter.UpdateCommand = new OleDbCommand("UPDATE userconfiguration SET firstName=@firstName," +
					"lastName = @lastName WHERE idConfiguration = @idConfiguration", cnActiveConnection);

				aptAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@firstName", OleDbType.VarWChar, 30, "firstName"));
				aptAdapter.UpdateCommand.Parameters.Add(new OleDbParameter("@lastName", OleDbType.VarWChar, 30, "lastName"));

				aptAdapter.UpdateCommand.Parameters["@firstName"].Value = txtFirstName.Text;
				aptAdapter.UpdateCommand.Parameters["@lastName"].Value = txtlastName.Text;


				// WHERE clause
				OleDbParameter selParam = aptAdapter.UpdateCommand.Parameters.Add("@idConfiguration", OleDbType.Integer);
				selParam.Value = this.txtIDconfiguration.Text;
				selParam.SourceColumn = "idConfiguration";
				// SourceColumn and SourceVersion matter only to DataAdapter.Update;
				// ExecuteNonQuery uses the Value set above.
				selParam.SourceVersion = DataRowVersion.Original;

				// Only the update command runs; the adapter's SELECT text is never executed here.
				aptAdapter.UpdateCommand.ExecuteNonQuery();
				cnActiveConnection.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("While loading the record(s) a '" + ex.Message.ToString()
					+ "' occured.", messeage_nameProgram.ToString());
				mdifunc f = new mdifunc();
				f.SaveToLog("##########  Message  ##########" + System.Environment.NewLine + ex.Message.ToString() + System.Environment.NewLine + "########## StackTrace ##########" + System.Environment.NewLine + ex.StackTrace.ToString() + System.Environment.NewLine + "########## End Error ##########" + System.Environment.NewLine + System.Environment.NewLine);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
	}
}
