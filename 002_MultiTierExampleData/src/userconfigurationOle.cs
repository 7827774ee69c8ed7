/*
 * Binds the userconfiguration table to an OleDbDataAdapter, reading rows in idConfiguration order
 * and writing edits back by that key. ConstructDataAdapter prepares the connection, builds four
 * text commands on it and assigns them to the inherited DataAdapter, whose Update chooses a
 * command by row state. The insert sends idConfiguration along with the other columns, so a new
 * DataRow must already hold its key before the adapter writes it.
 */
using System.Data;
using MultiTier.Common;
using System.Data.OleDb;
namespace MultiTier.Example.Data
{
public class userconfigurationOle : OleDBTier
{
  public userconfigurationOle(string connection) : base(connection)
  {
  }

  public userconfigurationOle(string connection, string tableName) : base(connection, tableName)
  {
  }

  protected override void ConstructDataAdapter()
  {
    string selectSQL="";
    // Must precede the commands, each of which is built on this.Connection cast to
    // OleDbConnection.
    InitializeConnection();

    // Construct SelectCommand
    selectSQL = @"SELECT idConfiguration, smtpServer,firstName,lastName,emailAddress,UserName,Password,Color,Langs
					 FROM userconfiguration
					ORDER BY idConfiguration";

    OleDbCommand selectCommand = null;
    // The select command has no parameters and no WHERE clause, so it always returns the whole
    // table.
    selectCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    selectCommand.CommandType = CommandType.Text;

    // Construct UpdateCommand
    selectSQL = @"UPDATE userconfiguration
					 SET smtpServer = @smtpServer , firstName = @firstName, lastName = @lastName, emailAddress = @emailAddress,UserName=@UserName,Password=@Password,Color=@Color,Langs=@Langs
					 WHERE idConfiguration = @idConfiguration";

    OleDbCommand updateCommand = null;
    updateCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    updateCommand.CommandType = CommandType.Text;
    // OLE DB binds by position, so the eight SET parameters appear in statement order and
    // idConfiguration comes last to fill the WHERE clause. Each text column is sent as VarWChar
    // with size 30.
    updateCommand.Parameters.Add(new OleDbParameter("@smtpServer", OleDbType.VarWChar, 30, "smtpServer"));
    updateCommand.Parameters.Add(new OleDbParameter("@firstName", OleDbType.VarWChar, 30, "firstName"));
    updateCommand.Parameters.Add(new OleDbParameter("@lastName", OleDbType.VarWChar, 30, "lastName"));
    updateCommand.Parameters.Add(new OleDbParameter("@emailAddress", OleDbType.VarWChar, 30, "emailAddress"));
    updateCommand.Parameters.Add(new OleDbParameter("@UserName", OleDbType.VarWChar, 30, "UserName"));
    updateCommand.Parameters.Add(new OleDbParameter("@Password", OleDbType.VarWChar, 30, "Password"));
    updateCommand.Parameters.Add(new OleDbParameter("@Color", OleDbType.VarWChar, 30, "Color"));
    updateCommand.Parameters.Add(new OleDbParameter("@Langs", OleDbType.VarWChar, 30, "Langs"));
    updateCommand.Parameters.Add(new OleDbParameter("@idConfiguration", OleDbType.Integer, 4, "idConfiguration"));
    // Construct InsertCommand
    selectSQL = @"INSERT INTO userconfiguration (idConfiguration, smtpServer,firstName,lastName,emailAddress,UserName,Password,Color,Langs)
	                 VALUES (@idConfiguration, @smtpServer, @firstName, @lastName, @emailAddress,@UserName,@Password,@Color,@Langs)";

    OleDbCommand insertCommand = null;
    insertCommand = new OleDbCommand(selectSQL ,(OleDbConnection)this.Connection);
    insertCommand.CommandType = CommandType.Text;
    // Here the key leads, matching the column list, which starts with idConfiguration. The update
    // has the key last instead, so the two parameter lists cannot be shared.
    insertCommand.Parameters.Add(new OleDbParameter("@idConfiguration", OleDbType.Integer, 4, "idConfiguration"));
    insertCommand.Parameters.Add(new OleDbParameter("@smtpServer", OleDbType.VarWChar, 30, "smtpServer"));
    insertCommand.Parameters.Add(new OleDbParameter("@firstName", OleDbType.VarWChar, 30, "firstName"));
    insertCommand.Parameters.Add(new OleDbParameter("@lastName", OleDbType.VarWChar, 30, "lastName"));
    insertCommand.Parameters.Add(new OleDbParameter("@emailAddress", OleDbType.VarWChar, 30, "emailAddress"));
    insertCommand.Parameters.Add(new OleDbParameter("@UserName", OleDbType.VarWChar, 30, "UserName"));
    insertCommand.Parameters.Add(new OleDbParameter("@Password", OleDbType.VarWChar, 30, "Password"));
    insertCommand.Parameters.Add(new OleDbParameter("@Color", OleDbType.VarWChar, 30, "Color"));
    insertCommand.Parameters.Add(new OleDbParameter("@Langs", OleDbType.VarWChar, 30, "Langs"));
    // Construct DeleteCommand
    selectSQL = @"DELETE FROM userconfiguration
					 WHERE idConfiguration = @idConfiguration";

    OleDbCommand deleteCommand = null;
    // selectSQL has been reassigned for each statement; every command keeps the text it was
    // created with, so this last value affects only deletion.
    deleteCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    deleteCommand.CommandType = CommandType.Text;
    deleteCommand.Parameters.Add(new OleDbParameter("@idConfiguration", OleDbType.Integer, 4, "idConfiguration"));
    // Assigning a new adapter replaces any adapter built by an earlier call.
    DataAdapter = new OleDbDataAdapter();
    DataAdapter.SelectCommand = selectCommand;
    DataAdapter.UpdateCommand = updateCommand;
    DataAdapter.InsertCommand = insertCommand;
    DataAdapter.DeleteCommand = deleteCommand;
  }
}
}
