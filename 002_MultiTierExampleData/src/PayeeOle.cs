/*
 * Gives the payee table its OLE DB data adapter. ConstructDataAdapter prepares the connection,
 * then builds a select sorted by name, an update and a delete matched on the key, and an insert,
 * and installs all four on the inherited DataAdapter. The select reads thirteen columns. The
 * update and insert each write the same ten columns in the same order. Each parameter carries a
 * source column, so the adapter copies values from the changed row when Update runs.
 */
using System.Data;
using System.Data.OleDb;
using MultiTier.Common;
namespace MultiTier.Example.Data
{
	public class PayeeOle : OleDBTier
	{
		public PayeeOle(string connection) : base(connection) {	}
		public PayeeOle(string connection, string tableName) : base(connection, tableName) {}
		protected override void ConstructDataAdapter()
		{
			string sql = "";
			// The commands built below read this.Connection right after this call, so this step
			// stays first.
			InitializeConnection();
			//setup the select command
			sql = @"SELECT payeeID, payeeName, address, city,state,country,zip,workPhone,homePhone,fax,mobilePhone,email,comment
					 FROM payee
					ORDER BY payeeName";
			// Payees come back ordered by payeeName. The ID is read too, so later updates and
			// deletes can find each row.
			OleDbCommand selectCommand = null;
			selectCommand = new OleDbCommand(sql, this.Connection);
			selectCommand.CommandType = CommandType.Text;
		
            sql = @"UPDATE payee
						 SET payeeName = @payeeName , address = @address, city = @city,country=@country,zip=@zip,workPhone=@workPhone,fax=@fax,mobilePhone=@mobilePhone,email=@email,comment=@comment
						 WHERE payeeID = @payeeID";
			OleDbCommand updateCommand = null;
			updateCommand = new OleDbCommand(sql, this.Connection);
			updateCommand.CommandType = CommandType.Text;
			// These eleven parameters run in the exact order of the SET placeholders and then the
			// WHERE key. OLE DB ignores the names when binding and uses position, so moving one
			// line shifts every value after it.
			updateCommand.Parameters.Add(
				new OleDbParameter("@payeeName", OleDbType.VarWChar,30,"payeeName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@address", OleDbType.VarWChar,15,"address"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@city", OleDbType.VarWChar,15,"city"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@country", OleDbType.VarWChar,15,"country"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@zip", OleDbType.VarWChar,15,"zip"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@workPhone", OleDbType.VarWChar,15,"workPhone"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@fax", OleDbType.VarWChar,5,"fax"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@mobilePhone", OleDbType.VarWChar,5,"mobilePhone"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@email", OleDbType.VarWChar,5,"email"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@payeeID", OleDbType.Integer, 4, "payeeID"));

			// payeeID is left out of the insert, so the key of a new payee is not taken from the
			// row. The ten parameters mirror the column list one for one.
			sql = @"INSERT INTO payee (payeeName, address, city,country, zip, workPhone,fax,mobilePhone,email,comment)
		                           VALUES (@payeeName, @address, @city,@country, @zip, @workPhone,@fax,@mobilePhone,@email,@comment)";
			OleDbCommand insertCommand = null;
			insertCommand = new OleDbCommand(sql, this.Connection);
			insertCommand.CommandType = CommandType.Text;
			insertCommand.Parameters.Add(
				new OleDbParameter("@payeeName", OleDbType.VarWChar,30,"payeeName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@address", OleDbType.VarWChar,15,"address"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@city", OleDbType.VarWChar,15,"city"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@country", OleDbType.VarWChar,15,"country"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@zip", OleDbType.VarWChar,15,"zip"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@workPhone", OleDbType.VarWChar,15,"workPhone"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@fax", OleDbType.VarWChar,5,"fax"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@mobilePhone", OleDbType.VarWChar,5,"mobilePhone"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@email", OleDbType.VarWChar,5,"email"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));


			// Only the key is matched, so the row is removed even if its other fields have changed
			// in the database since it was read.
			sql = @"DELETE FROM payee
						 WHERE payeeID = @payeeID";
			OleDbCommand deleteCommand = null;
			deleteCommand = new OleDbCommand(sql, this.Connection);
			deleteCommand.CommandType = CommandType.Text;
			deleteCommand.Parameters.Add(
				new OleDbParameter("@payeeID", OleDbType.Integer, 4, "payeeID"));

			// Fill uses the select command, and Update routes added, modified and deleted rows to
			// the insert, update and delete commands.
			this.DataAdapter = new OleDbDataAdapter();
			this.DataAdapter.SelectCommand = selectCommand;
			this.DataAdapter.UpdateCommand = updateCommand;
			this.DataAdapter.InsertCommand = insertCommand;
			this.DataAdapter.DeleteCommand = deleteCommand;
		}
	}
	
}
