/*
 * Sets up the OLE DB adapter for the groups table, whose rows hold only a key and a name.
 * ConstructDataAdapter prepares the connection, builds select, update, insert and delete commands,
 * and installs them on the inherited DataAdapter. Fill and Update then use these commands.
 */
using System.Data;
using System.Data.OleDb;
using MultiTier.Common;
namespace MultiTier.Example.Data
{
	public class GroupsOle : OleDBTier
	{
		public GroupsOle(string connection) : base(connection) {	}
		public GroupsOle(string connection, string tableName) : base(connection, tableName) {}
		protected override void ConstructDataAdapter()
		{
			string sql = "";
			// The commands read this.Connection right after this call, so this step has to run
			// first.
			InitializeConnection();
			//setup the select command
			sql = @"SELECT groupID, groupName
					 FROM groups
					ORDER BY groupName";
			// Groups are returned ordered by name.
			OleDbCommand selectCommand = null;
			selectCommand = new OleDbCommand(sql, this.Connection);
			selectCommand.CommandType = CommandType.Text;
		
            sql = @"UPDATE groups
						 SET groupName = @groupName 
						 WHERE groupID = @groupID";
			OleDbCommand updateCommand = null;
			updateCommand = new OleDbCommand(sql, this.Connection);
			updateCommand.CommandType = CommandType.Text;
			// groupName comes before groupID here to match their positions in the UPDATE text,
			// because OLE DB binds parameters by position, not by name.
			updateCommand.Parameters.Add(
				new OleDbParameter("@groupName", OleDbType.VarWChar,30,"groupName"));
			updateCommand.Parameters.Add(
				new OleDbParameter("@groupID", OleDbType.Integer, 4, "groupID"));

			// Only the name is inserted, so the groupID of a new row comes from the database.
			sql = @"INSERT INTO groups (groupName)
		                 VALUES (@groupName)";
			OleDbCommand insertCommand = null;
			insertCommand = new OleDbCommand(sql, this.Connection);
			insertCommand.CommandType = CommandType.Text;
			insertCommand.Parameters.Add(
				new OleDbParameter("@groupName", OleDbType.VarWChar,30,"groupName"));

			sql = @"DELETE FROM groups
						 WHERE groupID = @groupID";
			OleDbCommand deleteCommand = null;
			deleteCommand = new OleDbCommand(sql, this.Connection);
			deleteCommand.CommandType = CommandType.Text;
			// A deleted row is matched on its groupID alone.
			deleteCommand.Parameters.Add(
				new OleDbParameter("@groupID", OleDbType.Integer, 4, "groupID"));

			this.DataAdapter = new OleDbDataAdapter();
			this.DataAdapter.SelectCommand = selectCommand;
			this.DataAdapter.UpdateCommand = updateCommand;
			this.DataAdapter.InsertCommand = insertCommand;
			this.DataAdapter.DeleteCommand = deleteCommand;
		}
	}
	
}
