/*
 * Builds an OleDbDataAdapter for AppointmentsTable that fills rows with their ID and data and
 * writes changed rows back. ConstructDataAdapter prepares the connection and creates a text
 * command on it for select, update, insert and delete. It stores all four in the base class's
 * DataAdapter, whose Update runs the matching command for each changed row, taking parameter
 * values from each parameter's source column.
 */
using System.Data;
using MultiTier.Common;
using System.Data.OleDb;
namespace MultiTier.Example.Data
{
public class AppointmentOle : OleDBTier
{
  public AppointmentOle(string connection) : base(connection)
  {
  }

  public AppointmentOle(string connection, string tableName) : base(connection, tableName)
  {
  }

  protected override void ConstructDataAdapter()
  {
    string selectSQL="";
    // Must run before the commands are built, because each one is bound to this.Connection cast to
    // OleDbConnection.
    InitializeConnection();

    // Construct SelectCommand
    selectSQL = @"SELECT AppointmentID, ApppointmentData FROM AppointmentsTable";

    OleDbCommand selectCommand = null;
    selectCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    selectCommand.CommandType = CommandType.Text;

    // Construct UpdateCommand
    selectSQL = @"UPDATE AppointmentsTable
					 SET ApppointmentData = @ApppointmentData
					 WHERE AppointmentID = @AppointmentID";

    OleDbCommand updateCommand = null;
    updateCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    updateCommand.CommandType = CommandType.Text;
    // OLE DB binds parameters by position, not by name, so they are added in the order the
    // placeholders appear: data first, then the WHERE key.
    updateCommand.Parameters.Add(new OleDbParameter("@ApppointmentData", OleDbType.VarWChar, 0, "ApppointmentData"));
    updateCommand.Parameters.Add(new OleDbParameter("@AppointmentID", OleDbType.Integer, 4, "AppointmentID"));
    // Construct InsertCommand
    selectSQL = @"INSERT INTO AppointmentsTable (ApppointmentData)
	                 VALUES (@ApppointmentData)";

    OleDbCommand insertCommand = null;
    // AppointmentID is left out of the insert, so the database supplies it.
    insertCommand = new OleDbCommand(selectSQL ,(OleDbConnection)this.Connection);
    insertCommand.CommandType = CommandType.Text;
    insertCommand.Parameters.Add(new OleDbParameter("@ApppointmentData", OleDbType.VarWChar, 0, "ApppointmentData"));
    // Construct DeleteCommand
    selectSQL = @"DELETE FROM AppointmentsTable
					 WHERE AppointmentID = @AppointmentID";

    OleDbCommand deleteCommand = null;
    deleteCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    deleteCommand.CommandType = CommandType.Text;
    deleteCommand.Parameters.Add(new OleDbParameter("@AppointmentID", OleDbType.Integer, 4, "AppointmentID"));
    DataAdapter = new OleDbDataAdapter();
    DataAdapter.SelectCommand = selectCommand;
    DataAdapter.UpdateCommand = updateCommand;
    DataAdapter.InsertCommand = insertCommand;
    DataAdapter.DeleteCommand = deleteCommand;
  }
}
}
