/*
 * Prepares the OLE DB adapter for the trans table, reading the transactions of one account at a
 * time. ConstructDataAdapter sets up the connection, builds a select filtered by account name, an
 * update and a delete matched on transactiontID, and an insert that leaves the key out, then
 * installs them on the inherited DataAdapter. Besides text, the commands carry a date column and
 * several Boolean flags, each bound to a DataTable column through its source column name.
 * Parameters are matched by position, so each list follows its statement's placeholder order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MultiTier.Common;
namespace MultiTier.Example.Data
{
	public class TransactionOle : OleDBTier
	{
		public TransactionOle(string connection) : base(connection) {	}
		public TransactionOle(string connection, string tableName) : base(connection, tableName) {}
		protected override void ConstructDataAdapter()
		{
			string sql = "";
			// The commands read this.Connection just after this call, so it must come before any
			// of them is built.
			InitializeConnection();
			//setup the select command
			sql = @"SELECT transactiontID, accountName,dateone,  payeeName, categoryName,categorySplit,transfer,deposit,draw,sumtransaction,currentTotal,comment,enterAutomatic,SymbolName
					 FROM trans
					 WHERE accountName = @accountName";
			// No ORDER BY is given, so the order of the returned rows is left to the database.
			OleDbCommand selectCommand = null;
			selectCommand = new OleDbCommand(sql, this.Connection);
			selectCommand.CommandType = CommandType.Text;
			// This parameter is the filter for the select. The account name to read has to be
			// placed in its Value before the adapter fills a table, because a select does not take
			// values from row columns.
			selectCommand.Parameters.Add(
				new OleDbParameter ("@accountName", OleDbType.Variant, 15, "accountName"));
            // The update rewrites twelve columns from the row's current values and finds the row
            // by transactiontID.
            sql = @"UPDATE trans
						 SET accountName = @accountName ,dateone=@dateone,  payeeName = @payeeName, categoryName = @categoryName,categorySplit=@categorySplit,transfer=@transfer,deposit=@deposit,draw=@draw,sumtransaction=@sumtransaction,currentTotal=@currentTotal,comment=@comment,enterAutomatic=@enterAutomatic
						 WHERE transactiontID = @transactiontID";
			OleDbCommand updateCommand = null;
			updateCommand = new OleDbCommand(sql, this.Connection);
			updateCommand.CommandType = CommandType.Text;
			// Thirteen parameters follow, twelve for the SET list and the key last, each in
			// placeholder order. Adding a column to the SQL means adding its parameter at the
			// matching spot.
			updateCommand.Parameters.Add(
				new OleDbParameter("@accountName", OleDbType.VarWChar,8,"accountName"));
			// dateone is bound as OleDbType.Date, so the row value has to convert to a date when
			// Update runs.
			updateCommand.Parameters.Add(
				new OleDbParameter("@dateone", OleDbType.Date,20,"dateone"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@payeeName", OleDbType.VarWChar,15,"payeeName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@categoryName", OleDbType.VarWChar,15,"categoryName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@categorySplit", OleDbType.VarWChar,15,"categorySplit"));
			// transfer, deposit, draw and enterAutomatic are bound as Booleans, and the size
			// argument is ignored for fixed-size types like these.
			updateCommand.Parameters.Add(
				new OleDbParameter("@transfer", OleDbType.Boolean,15,"transfer"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@deposit", OleDbType.Boolean,5,"deposit"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@draw", OleDbType.Boolean,15,"draw"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@sumtransaction", OleDbType.VarWChar,15,"sumtransaction"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@currentTotal", OleDbType.VarWChar,15,"currentTotal"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@enterAutomatic", OleDbType.Boolean,15,"enterAutomatic"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@transactiontID", OleDbType.Integer, 4, "transactiontID"));
			// The insert leaves out transactiontID, so the key is supplied by the database. The
			// twelve parameters below match the VALUES order.
			sql = @"INSERT INTO trans (accountName, dateone, payeeName, categoryName, categorySplit,transfer,deposit, draw, sumtransaction,currentTotal,comment,enterAutomatic)
		                 VALUES (@accountName, @dateone, @payeeName, @categoryName, @categorySplit,@transfer,@deposit, @draw, @sumtransaction,@currentTotal,@comment,@enterAutomatic)";
			OleDbCommand insertCommand = null;
			insertCommand = new OleDbCommand(sql, this.Connection);
			insertCommand.CommandType = CommandType.Text;
			insertCommand.Parameters.Add(
				new OleDbParameter("@accountName", OleDbType.VarWChar,8,"accountName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@dateone", OleDbType.Date,20,"dateone"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@payeeName", OleDbType.VarWChar,15,"payeeName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@categoryName", OleDbType.VarWChar,15,"categoryName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@categorySplit", OleDbType.VarWChar,15,"categorySplit"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@transfer", OleDbType.Boolean,15,"transfer"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@deposit", OleDbType.Boolean,5,"deposit"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@draw", OleDbType.Boolean,15,"draw"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@sumtransaction", OleDbType.VarWChar,15,"sumtransaction"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@currentTotal", OleDbType.VarWChar,15,"currentTotal"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@enterAutomatic", OleDbType.Boolean,15,"enterAutomatic"));
			sql = @"DELETE FROM trans
						 WHERE transactiontID = @transactiontID";
			OleDbCommand deleteCommand = null;
			deleteCommand = new OleDbCommand(sql, this.Connection);
			deleteCommand.CommandType = CommandType.Text;
			// A delete removes the single trans row whose transactiontID equals the deleted row's
			// key.
			deleteCommand.Parameters.Add(
				new OleDbParameter("@transactiontID", OleDbType.Integer, 4, "transactiontID"));
			// Fill uses the select command, while Update sends each row to the insert, update or
			// delete command according to its state.
			this.DataAdapter = new OleDbDataAdapter();
			this.DataAdapter.SelectCommand = selectCommand;
			this.DataAdapter.UpdateCommand = updateCommand;
			this.DataAdapter.InsertCommand = insertCommand;
			this.DataAdapter.DeleteCommand = deleteCommand;
		}
	}
	
}
