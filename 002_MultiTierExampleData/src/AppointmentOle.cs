using System.Data;
using MultiTier.Common;
using System.Data.OleDb;
namespace MultiTier.Example.Data
{
/// <summary>
/// Table adapter whose select reads the ApppointmentData column of AppointmentsTable.
/// </summary>
public class AppointmentOle : OleDBTier
{
  public AppointmentOle(string connection) : base(connection)
  {
  }

  public AppointmentOle(string connection, string tableName) : base(connection, tableName)
  {
  }

  /// <summary>
  /// OLE DB binds parameters by position, not by the @ names. Each statement's values are taken
  /// from the row columns named as the source column of each parameter.
  /// </summary>
  protected override void ConstructDataAdapter()
  {
    string selectSQL="";
    InitializeConnection();

    // Construct SelectCommand
    selectSQL = @"SELECT ApppointmentData FROM AppointmentsTable";

    OleDbCommand selectCommand = null;
    // The command keeps this text even though selectSQL is reassigned below.
    selectCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    selectCommand.CommandType = CommandType.Text;

    // Construct UpdateCommand
    selectSQL = @"UPDATE banks
					 SET bankNumber = @bankNumber ,accountNumber=@accountNumber, bankName = @bankName, address=@address,webSite=@webSite,comment=@comment
					 WHERE bankID = @bankID";

    OleDbCommand updateCommand = null;
    updateCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    updateCommand.CommandType = CommandType.Text;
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
    deleteCommand.Parameters.Add(new OleDbParameter("@bankID", OleDbType.Integer, 4, "bankID"));
    // The adapter is created only after every command exists, and it replaces any adapter
    // previously held in DataAdapter.
    DataAdapter = new OleDbDataAdapter();
    DataAdapter.SelectCommand = selectCommand;
    DataAdapter.UpdateCommand = updateCommand;
    DataAdapter.InsertCommand = insertCommand;
    DataAdapter.DeleteCommand = deleteCommand;
  }
}
}
