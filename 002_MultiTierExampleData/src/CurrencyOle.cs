/*
 * Gives the globalcurrency table a data adapter with select, update, insert and delete commands
 * built on the base class's connection. ConstructDataAdapter prepares the connection first, builds
 * each command, and assigns all four to the inherited DataAdapter. When that adapter updates, it
 * picks the command from each row's state and fills the parameters from the row columns named as
 * their source columns.
 */
using System.Data;
using MultiTier.Common;
using System.Data.OleDb;
namespace MultiTier.Example.Data
{
/// <summary>
/// Table adapter for globalcurrency, which holds the currency names, display names and exchange
/// rates, read in currencyName order.
/// </summary>
public class CurrencyOle : OleDBTier
{
  public CurrencyOle(string connection) : base(connection)
  {
  }

  public CurrencyOle(string connection, string tableName) : base(connection, tableName)
  {
  }

  protected override void ConstructDataAdapter()
  {
    string selectSQL="";
    // Has to come before any command is built, since each command takes this.Connection cast to
    // OleDbConnection.
    InitializeConnection();

    // Construct SelectCommand
    selectSQL = @"SELECT currencyID, currencyName, currencyDisplayName,exchange_rate
					 FROM globalcurrency
					ORDER BY currencyName";

    OleDbCommand selectCommand = null;
    selectCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    selectCommand.CommandType = CommandType.Text;

    // Construct UpdateCommand
    selectSQL = @"UPDATE globalcurrency
					 SET currencyName = @currencyName, currencyDisplayName = @currencyDisplayName, exchange_rate = @exchange_rate
					 WHERE currencyID = @currencyID";

    OleDbCommand updateCommand = null;
    updateCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    updateCommand.CommandType = CommandType.Text;
    // Parameters are bound by position under OLE DB, so this order must match the SET list
    // followed by the WHERE key. Renaming a placeholder alone changes nothing, but reordering
    // either side sends values to the wrong columns.
    updateCommand.Parameters.Add(new OleDbParameter("@currencyName", OleDbType.VarWChar, 8, "currencyName"));
    updateCommand.Parameters.Add(new OleDbParameter("@currencyDisplayName", OleDbType.VarWChar, 30, "currencyDisplayName"));
    updateCommand.Parameters.Add(new OleDbParameter("@exchange_rate", OleDbType.Double, 15, "exchange_rate"));
    updateCommand.Parameters.Add(new OleDbParameter("@currencyID", OleDbType.Integer, 4, "currencyID"));
    // Construct InsertCommand
    selectSQL = @"INSERT INTO globalcurrency (currencyName, currencyDisplayName, exchange_rate)
	                 VALUES (@currencyName, @currencyDisplayName, @exchange_rate)";

    // currencyID is not inserted, so new keys come from the database; the three parameters follow
    // the VALUES order.
    OleDbCommand insertCommand = null;
    insertCommand = new OleDbCommand(selectSQL ,(OleDbConnection)this.Connection);
    insertCommand.CommandType = CommandType.Text;
    insertCommand.Parameters.Add(new OleDbParameter("@currencyName", OleDbType.VarWChar, 8, "currencyName"));
    insertCommand.Parameters.Add(new OleDbParameter("@currencyDisplayName", OleDbType.VarWChar, 30, "currencyDisplayName"));
    insertCommand.Parameters.Add(new OleDbParameter("@exchange_rate", OleDbType.Double, 15, "exchange_rate"));
    // Construct DeleteCommand
    selectSQL = @"DELETE FROM globalcurrency
					 WHERE currencyID = @currencyID";

    // selectSQL is reused for every statement; each command already holds its own text, so
    // reassigning the variable does not affect earlier commands.
    OleDbCommand deleteCommand = null;
    deleteCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    deleteCommand.CommandType = CommandType.Text;
    deleteCommand.Parameters.Add(new OleDbParameter("@currencyID", OleDbType.Integer, 4, "currencyID"));
    DataAdapter = new OleDbDataAdapter();
    DataAdapter.SelectCommand = selectCommand;
    DataAdapter.UpdateCommand = updateCommand;
    DataAdapter.InsertCommand = insertCommand;
    DataAdapter.DeleteCommand = deleteCommand;
  }
}
}
