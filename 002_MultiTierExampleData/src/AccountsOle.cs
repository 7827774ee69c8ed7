/*
 * Builds the OLE DB data adapter that moves rows of the accounts table between the database and a
 * DataTable. ConstructDataAdapter prepares the connection, then creates one text command each for
 * reading, changing, adding and removing rows, and attaches all four to the inherited DataAdapter.
 * Fill runs the select, and Update picks the insert, update or delete command for each row.
 * Parameters are tied to DataTable columns through their source column names, and OLE DB binds
 * them by position, so the order they are added in must follow the placeholder order in each
 * statement.
 */
using System.Data;
using System.Data.OleDb;
using MultiTier.Common;
namespace MultiTier.Example.Data
{
	public class AccountsOle : OleDBTier
	{
		/// <summary>
		/// Both constructors hand their arguments straight to OleDBTier, and the second also passes
		/// a table name; neither value is used directly in this class.
		/// </summary>
		public AccountsOle(string connection) : base(connection) {	}
		public AccountsOle(string connection, string tableName) : base(connection, tableName) {}
		/// <summary>
		/// Each call builds new command objects and replaces this.DataAdapter with a fresh adapter.
		/// </summary>
		protected override void ConstructDataAdapter()
		{
			string sql = "";
			// The commands below take this.Connection as it stands right after this call, so the
			// connection is set up before any command is built.
			InitializeConnection();
			//setup the select command
			sql = @"SELECT accountID, accountName,accountNumber, bankName,accountGroup,bankNumber,startingBalance,accountCurrency,Comment,EndingBalance,SymbolName
					 FROM accounts
					ORDER BY accountName";
			// Rows come back sorted by accountName, and the adapter uses this command when it
			// fills a table.
			OleDbCommand selectCommand = null;
			selectCommand = new OleDbCommand(sql, this.Connection);
			selectCommand.CommandType = CommandType.Text;
            // Every editable column is rewritten from the row's current values, and the row is
            // found by accountID alone.
            sql = @"UPDATE accounts
						 SET bankNumber = @bankNumber , bankName = @bankName, accountName = @accountName, accountGroup = @accountGroup,startingBalance=@startingBalance,accountCurrency=@accountCurrency,comment=@comment,EndingBalance=@EndingBalance,SymbolName=@SymbolName
						 WHERE accountID = @accountID";
			OleDbCommand updateCommand = null;
			updateCommand = new OleDbCommand(sql, this.Connection);
			updateCommand.CommandType = CommandType.Text;
			// The ten parameters are added in the same order as the placeholders in the SET list
			// and the WHERE clause. OLE DB matches them by position, so reordering either side
			// would write values into the wrong columns.
			updateCommand.Parameters.Add(
				new OleDbParameter("@bankNumber", OleDbType.Integer,8,"bankNumber"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@bankName", OleDbType.VarWChar,30,"bankName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@accountName", OleDbType.VarWChar,15,"accountName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@accountGroup", OleDbType.VarWChar,15,"accountGroup"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@startingBalance", OleDbType.VarWChar,15,"startingBalance"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@accountCurrency", OleDbType.VarWChar,15,"accountCurrency"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@EndingBalance", OleDbType.VarWChar,15,"EndingBalance"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@SymbolName", OleDbType.VarWChar,15,"SymbolName"));
			// accountID comes last because its placeholder is the last one in the statement.
			updateCommand.Parameters.Add(
				new OleDbParameter("@accountID", OleDbType.Integer,4,"accountID"));
			// accountID is not supplied, so the key of a new row is left to the database, and the
			// nine parameters follow the VALUES order.
			sql = @"INSERT INTO accounts (bankNumber, bankName, accountName, accountGroup, startingBalance,accountCurrency,comment,EndingBalance,SymbolName)
		                 VALUES (@bankNumber, @bankName, @accountName, @accountGroup, @startingBalance,@accountCurrency,@comment,@EndingBalance,@SymbolName)";
			OleDbCommand insertCommand = null;
			insertCommand = new OleDbCommand(sql, this.Connection);
			insertCommand.CommandType = CommandType.Text;
			insertCommand.Parameters.Add(
				new OleDbParameter("@bankNumber", OleDbType.Integer,4,"bankNumber"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@bankName", OleDbType.VarWChar,30,"bankName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@accountName", OleDbType.VarWChar,15,"accountName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@accountGroup", OleDbType.VarWChar,15,"accountGroup"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@startingBalance", OleDbType.VarWChar,15,"startingBalance"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@accountCurrency", OleDbType.VarWChar,15,"accountCurrency"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@EndingBalance", OleDbType.VarWChar,15,"EndingBalance"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@SymbolName", OleDbType.VarWChar,15,"SymbolName"));
			// Only the account row with this accountID is removed, because the key is the
			// only thing matched.
			sql = @"DELETE FROM accounts
						 WHERE accountID = @accountID";
			OleDbCommand deleteCommand = null;
			deleteCommand = new OleDbCommand(sql, this.Connection);
			deleteCommand.CommandType = CommandType.Text;
			deleteCommand.Parameters.Add(
				new OleDbParameter("@accountID", OleDbType.Integer, 4, "accountID"));
			// Update sends rows marked Added to InsertCommand, Modified rows to UpdateCommand and
			// Deleted rows to DeleteCommand.
			this.DataAdapter = new OleDbDataAdapter();
			this.DataAdapter.SelectCommand = selectCommand;
			this.DataAdapter.UpdateCommand = updateCommand;
			this.DataAdapter.InsertCommand = insertCommand;
			this.DataAdapter.DeleteCommand = deleteCommand;
		}
	}
	
}
