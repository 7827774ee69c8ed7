/*
 * Gives the category table an OleDbDataAdapter, reading rows in categoryName order and writing
 * changes back by categoryID. ConstructDataAdapter readies the connection, builds select, update,
 * insert and delete text commands on it, and assigns them to the inherited DataAdapter. The
 * parameter types carry the table's shape: integer number and key, text name and split, Boolean
 * deposit and draw flags, and a Variant comment.
 */
using System;
using System.Data;
using MultiTier.Common;
using System.Data.OleDb;
namespace MultiTier.Example.Data
{
public class categoryOle : OleDBTier
{
  public categoryOle(string connection) : base(connection)
  {
  }

  public categoryOle(string connection, string tableName) : base(connection, tableName)
  {
  }

  protected override void ConstructDataAdapter()
  {
    string selectSQL="";
    // Comes first because every command below is built on this.Connection, cast to
    // OleDbConnection.
    InitializeConnection();

    // Construct SelectCommand
    selectSQL = @"SELECT categoryID, categoryName, categoryNumber, categorySplit, deposit,draw,Comment
					 FROM category
					ORDER BY categoryName";

    OleDbCommand selectCommand = null;
    selectCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    selectCommand.CommandType = CommandType.Text;

    // Construct UpdateCommand
    selectSQL = @"UPDATE category
					 SET categoryNumber = @categoryNumber , categoryName = @categoryName, categorySplit = @categorySplit, deposit=@deposit,draw=@draw,Comment=@Comment
					 WHERE categoryID = @categoryID";

    OleDbCommand updateCommand = null;
    updateCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    updateCommand.CommandType = CommandType.Text;
    // Under OLE DB, placeholders are matched by position, so this list repeats the SET order with
    // categoryID last for the WHERE clause. Moving one line shifts every later value onto the
    // wrong column.
    updateCommand.Parameters.Add(new OleDbParameter("@categoryNumber", OleDbType.Integer, 8, "categoryNumber"));
    updateCommand.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
    updateCommand.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
    updateCommand.Parameters.Add(new OleDbParameter("@deposit", OleDbType.Boolean, 2, "deposit"));
    updateCommand.Parameters.Add(new OleDbParameter("@draw", OleDbType.Boolean, 2, "draw"));
    // Variant, rather than VarWChar, passes the comment as a value of any type.
    updateCommand.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));
    updateCommand.Parameters.Add(new OleDbParameter("@categoryID", OleDbType.Integer, 4, "categoryID"));
    // Construct InsertCommand
    selectSQL = @"INSERT INTO category (categoryNumber, categoryName, categorySplit,  deposit,draw,Comment)
	                 VALUES (@categoryNumber, @categoryName, @categorySplit,  @deposit,@draw,@Comment)";

    OleDbCommand insertCommand = null;
    insertCommand = new OleDbCommand(selectSQL ,(OleDbConnection)this.Connection);
    insertCommand.CommandType = CommandType.Text;
    // categoryID is not listed in the insert, so the database supplies it; the six parameters
    // mirror the column list.
    insertCommand.Parameters.Add(new OleDbParameter("@categoryNumber", OleDbType.Integer, 4, "categoryNumber"));
    insertCommand.Parameters.Add(new OleDbParameter("@categoryName", OleDbType.VarWChar, 50, "categoryName"));
    insertCommand.Parameters.Add(new OleDbParameter("@categorySplit", OleDbType.VarWChar, 50, "categorySplit"));
    insertCommand.Parameters.Add(new OleDbParameter("@deposit", OleDbType.Boolean, 2, "deposit"));
    insertCommand.Parameters.Add(new OleDbParameter("@draw", OleDbType.Boolean, 2, "draw"));
    insertCommand.Parameters.Add(new OleDbParameter("@Comment", OleDbType.Variant, 255, "Comment"));
    // Construct DeleteCommand
    selectSQL = @"DELETE FROM category
					 WHERE categoryID = @categoryID";

    OleDbCommand deleteCommand = null;
    deleteCommand = new OleDbCommand(selectSQL, (OleDbConnection)this.Connection);
    deleteCommand.CommandType = CommandType.Text;
    deleteCommand.Parameters.Add(new OleDbParameter("@categoryID", OleDbType.Integer, 4, "categoryID"));
    // The adapter is rebuilt on every call, so earlier command objects are dropped.
    DataAdapter = new OleDbDataAdapter();
    DataAdapter.SelectCommand = selectCommand;
    DataAdapter.UpdateCommand = updateCommand;
    DataAdapter.InsertCommand = insertCommand;
    DataAdapter.DeleteCommand = deleteCommand;
  }
}
}
