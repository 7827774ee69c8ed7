/*
 * Builds the OLE DB adapter for the futureDeposite table, whose rows hold account, payee,
 * category, amount, date and flag columns along with numberofPayement, frequency and billType.
 * ConstructDataAdapter prepares the connection, then creates a select over all seventeen columns,
 * an update and a delete keyed on depositID, and an insert, and hands all four to the inherited
 * DataAdapter. The update and insert cover different column sets. The update writes fifteen
 * columns, including numberofPayement, frequency, billType and SymbolName. The insert writes
 * twelve, including accountGroup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MultiTier.Common;
namespace MultiTier.Example.Data
{
	public class futureDepositeOle : OleDBTier
	{
		public futureDepositeOle(string connection) : base(connection) {	}
		public futureDepositeOle(string connection, string tableName) : base(connection, tableName) {}
		protected override void ConstructDataAdapter()
		{
			string sql = "";
			// Every command below is built on this.Connection, so the connection is prepared
			// first.
			InitializeConnection();
			//setup the select command
			sql = @"SELECT depositID,dateone, accountName,accountGroup, payeeName, categoryName,categorySplit,transfer,deposit,draw,sumtransaction,comment,numberofPayement,frequency,billType,enterAutomatic,SymbolName FROM futureDeposite";
			OleDbCommand selectCommand = null;
			// The select has no WHERE or ORDER BY, so every row of the table is read, in whatever
			// order the database returns.
			selectCommand = new OleDbCommand(sql, this.Connection);
			selectCommand.CommandType = CommandType.Text;
			selectCommand.Parameters.Add(
				new OleDbParameter ("@accountName", OleDbType.Variant, 15, "accountName"));
            // Sixteen parameters follow: the fifteen SET values, then depositID, all in
            // placeholder order, because OLE DB binds by position.
            sql = @"UPDATE futureDeposite
						 SET accountName = @accountName ,dateone=@dateone,  payeeName = @payeeName, categoryName = @categoryName,categorySplit=@categorySplit,transfer=@transfer,deposit=@deposit,draw=@draw,sumtransaction=@sumtransaction,comment=@comment,numberofPayement=@numberofPayement,frequency=@frequency,billType=@billType,enterAutomatic=@enterAutomatic,SymbolName=@SymbolName
						 WHERE depositID = @depositID";
			OleDbCommand updateCommand = null;
			updateCommand = new OleDbCommand(sql, this.Connection);
			updateCommand.CommandType = CommandType.Text;
			updateCommand.Parameters.Add(
				new OleDbParameter("@accountName", OleDbType.VarWChar,8,"accountName"));
			// dateone is sent as an OLE DB date, so the row's value must convert to a date when
			// the update runs.
			updateCommand.Parameters.Add(
				new OleDbParameter("@dateone", OleDbType.Date,20,"dateone"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@payeeName", OleDbType.VarWChar,15,"payeeName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@categoryName", OleDbType.VarWChar,15,"categoryName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@categorySplit", OleDbType.VarWChar,15,"categorySplit"));
			// The Boolean flags ignore their size argument, since Size matters only for
			// variable-length types such as text.
			updateCommand.Parameters.Add(
				new OleDbParameter("@transfer", OleDbType.Boolean,15,"transfer"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@deposit", OleDbType.Boolean,5,"deposit"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@draw", OleDbType.Boolean,15,"draw"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@sumtransaction", OleDbType.VarWChar,15,"sumtransaction"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
            // numberofPayement is bound as text, so whatever the row holds is sent as a string.
            updateCommand.Parameters.Add(
				new OleDbParameter("@numberofPayement", OleDbType.VarWChar,15,"numberofPayement"));
            updateCommand.Parameters.Add(
				new OleDbParameter("@frequency", OleDbType.VarWChar,15,"frequency"));
            updateCommand.Parameters.Add(
				new OleDbParameter("@billType", OleDbType.VarWChar,15,"billType"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@enterAutomatic", OleDbType.Boolean,15,"enterAutomatic"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@SymbolName", OleDbType.VarWChar,15,"SymbolName"));
			// depositID is added last to line up with the final placeholder in the WHERE clause.
			updateCommand.Parameters.Add(
				new OleDbParameter("@depositID", OleDbType.Integer, 4, "depositID"));
			// New rows are inserted without depositID, numberofPayement, frequency, billType or
			// SymbolName, so those columns get whatever the database supplies for them.
			sql = @"INSERT INTO futureDeposite (accountName,accountGroup, dateone, payeeName, categoryName, categorySplit,transfer,deposit, draw, sumtransaction,comment,enterAutomatic)
		                 VALUES (@accountName,@accountGroup, @dateone, @payeeName, @categoryName, @categorySplit,@transfer,@deposit, @draw, @sumtransaction,@comment,@enterAutomatic)";
			OleDbCommand insertCommand = null;
			insertCommand = new OleDbCommand(sql, this.Connection);
			insertCommand.CommandType = CommandType.Text;
			// The twelve parameters here must follow the VALUES list, where accountGroup sits
			// second, right after accountName.
			insertCommand.Parameters.Add(
				new OleDbParameter("@accountName", OleDbType.VarWChar,8,"accountName"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@accountGroup", OleDbType.VarWChar,8,"accountGroup"));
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
				new OleDbParameter("@comment", OleDbType.VarWChar,255,"comment"));
			insertCommand.Parameters.Add(
				new OleDbParameter("@enterAutomatic", OleDbType.Boolean,15,"enterAutomatic"));
			sql = @"DELETE FROM futureDeposite
						 WHERE depositID = @depositID";
			OleDbCommand deleteCommand = null;
			deleteCommand = new OleDbCommand(sql, this.Connection);
			deleteCommand.CommandType = CommandType.Text;
			// Only the row whose depositID equals the deleted row's key is removed.
			deleteCommand.Parameters.Add(
				new OleDbParameter("@depositID", OleDbType.Integer, 4, "depositID"));
			// Update runs the insert, update or delete command for each changed row, and Fill runs
			// the select.
			this.DataAdapter = new OleDbDataAdapter();
			this.DataAdapter.SelectCommand = selectCommand;
			this.DataAdapter.UpdateCommand = updateCommand;
			this.DataAdapter.InsertCommand = insertCommand;
			this.DataAdapter.DeleteCommand = deleteCommand;
		}
	}
	
}
