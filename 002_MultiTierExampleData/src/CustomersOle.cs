/*
 * Maps the banks table to an OleDbDataAdapter: rows are read in bankName order and edits are
 * written back by bankID. ConstructDataAdapter prepares the connection, builds four text commands
 * on it and assigns them to the inherited DataAdapter. The update and insert commands carry one
 * parameter per editable column, each tied to a DataRow column through its source column name, so
 * the DataTable being updated needs columns with exactly these names.
 */
using System.Data;
using MultiTier.Common;
using System.Data.OleDb;
namespace MultiTier.Example.Data
{
public class CustomersOle : OleDBTier
{
  public CustomersOle(string connection) : base(connection)
  {
  }

  public CustomersOle(string connection, string tableName) : base(connection, tableName)
  {
  }

  protected override void ConstructDataAdapter()
  {
    string selectSQL="";
    // Runs before the commands are built because each one takes this.Connection, cast to
    // OleDbConnection.
    InitializeConnection();

    // Construct SelectCommand
    selectSQL = @"SELECT bankID, bankNumber,accountNumber, bankName, address,webSite,comment
					 FROM banks
					ORDER BY bankName";

    OleDbCommand selectCommand = null;
    selectCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    selectCommand.CommandType = CommandType.Text;

    // Construct UpdateCommand
    selectSQL = @"UPDATE banks
					 SET bankNumber = @bankNumber ,accountNumber=@accountNumber, bankName = @bankName, address=@address,webSite=@webSite,comment=@comment
					 WHERE bankID = @bankID";

    OleDbCommand updateCommand = null;
    updateCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    updateCommand.CommandType = CommandType.Text;
    // OLE DB ignores the parameter names and binds by position, so these seven follow the SET
    // order and end with bankID for the WHERE clause.
    updateCommand.Parameters.Add(new OleDbParameter("@bankNumber", OleDbType.Integer, 8, "bankNumber"));
    updateCommand.Parameters.Add(new OleDbParameter("@accountNumber", OleDbType.Integer, 30, "accountNumber"));
    updateCommand.Parameters.Add(new OleDbParameter("@bankName", OleDbType.VarWChar, 30, "bankName"));
    updateCommand.Parameters.Add(new OleDbParameter("@address", OleDbType.VarWChar, 15, "address"));
    updateCommand.Parameters.Add(new OleDbParameter("@webSite", OleDbType.VarWChar, 15, "webSite"));
    updateCommand.Parameters.Add(new OleDbParameter("@comment", OleDbType.VarWChar, 255, "comment"));
    updateCommand.Parameters.Add(new OleDbParameter("@bankID", OleDbType.Integer, 4, "bankID"));
    // Construct InsertCommand
    selectSQL = @"INSERT INTO banks (bankNumber,accountNumber, bankName, address,webSite,comment)
	                 VALUES (@bankNumber,@accountNumber, @bankName,  @address,@webSite,@comment)";

    OleDbCommand insertCommand = null;
    insertCommand = new OleDbCommand(selectSQL ,(OleDbConnection)this.Connection);
    insertCommand.CommandType = CommandType.Text;
    // The insert list omits bankID, so the database assigns it; the six parameters follow the
    // column list in order.
    insertCommand.Parameters.Add(new OleDbParameter("@bankNumber", OleDbType.Integer, 4, "bankNumber"));
    insertCommand.Parameters.Add(new OleDbParameter("@accountNumber", OleDbType.Integer, 30, "accountNumber"));
    insertCommand.Parameters.Add(new OleDbParameter("@bankName", OleDbType.VarWChar, 30, "bankName"));
    insertCommand.Parameters.Add(new OleDbParameter("@address", OleDbType.VarWChar, 15, "address"));
    insertCommand.Parameters.Add(new OleDbParameter("@webSite", OleDbType.VarWChar, 15, "webSite"));
    insertCommand.Parameters.Add(new OleDbParameter("@comment", OleDbType.VarWChar, 255, "comment"));
    // Construct DeleteCommand
    selectSQL = @"DELETE FROM banks
					 WHERE bankID = @bankID";

    OleDbCommand deleteCommand = null;
    deleteCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    deleteCommand.CommandType = CommandType.Text;
    // Deletion needs only the key; no other column is compared.
    deleteCommand.Parameters.Add(new OleDbParameter("@bankID", OleDbType.Integer, 4, "bankID"));
    // A fresh adapter is created on each call, replacing any previous one.
    DataAdapter = new OleDbDataAdapter();
    DataAdapter.SelectCommand = selectCommand;
    DataAdapter.UpdateCommand = updateCommand;
    DataAdapter.InsertCommand = insertCommand;
    DataAdapter.DeleteCommand = deleteCommand;
  }
}
}
