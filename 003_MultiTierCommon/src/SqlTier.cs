namespace MultiTier.Common
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;

    /// <summary>
    /// Manages the communications between the various components of the 
    /// application and the SQL Server database.
    /// </summary>
    /// <remarks>
    /// This is an abstract class, so you cannot create instances of it, but you 
    /// can use any of the inherited properties and methods from derived classes.
    /// </remarks>
    public abstract class SqlTier : DataTier
    {
        /// <summary>
        /// Member variable that stores the communication object with the SQL Server database.
        /// </summary>
        private SqlConnection cnConnection;

        /// <summary>
        /// Member variable that stores the communication object with the SQL Server database.
        /// </summary>
        private SqlDataAdapter daDataAdapter;

        /// <summary>
        /// Constructs the proper data adapter for the current data operation.
        /// </summary>
        protected abstract override void ConstructDataAdapter();

        /// <summary>
        /// Constructs a SqlTier object.
        /// </summary>
        /// <param name="connection">The connection string to connect to the SQL Server database.</param>
        protected SqlTier(string connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Constructs a SqlTier object.
        /// </summary>
        /// <param name="connection">The connection string to connect to the SQL Server database.</param>
        /// <param name="tableName">The name to assign to the default table returned by a Load() or 
        /// a Read() operation.</param>
        protected SqlTier(string connection, string tableName)
            : base(connection, tableName)
        {
        }

        /// <summary>
        /// Gets or sets the instance of SqlConnection used by the object.
        /// </summary>
        public SqlConnection Connection
        {
            get { return cnConnection; }
            set { cnConnection = value; }
        }

        /// <summary>
        /// Gets oe sets the instance of SqlDataAdapter used by the object.
        /// </summary>
        public SqlDataAdapter DataAdapter
        {
            get { return daDataAdapter; }
            set { daDataAdapter = value; }
        }

        /// <summary>
        /// Reads data from the SQL Server database and fills up a DataTable 
        /// object with it.
        /// </summary>
        /// <returns>A DataTable filled in with the requested data.</returns>
        public override DataTable ReadData()
        {
            // A new table is created on every read, so a table returned earlier is never refilled
            // or cleared.
            Table = new DataTable(TableName);
            // The invariant locale keeps sorting, filtering and expression parsing independent of
            // the thread culture.
            Table.Locale = CultureInfo.InvariantCulture;

            try
            {
                // Cleared first so an error from an earlier call is not reported for this one.
                Exception = null;
                // Requires the adapter to be set through ConstructDataAdapter or DataAdapter. Fill
                // opens a closed connection itself and returns the number of rows added.
                AffectedRecords = daDataAdapter.Fill(Table);
                return Table;
            }
            catch (SqlException error)
            {
                // The error is not rethrown: callers get the table, empty or partly filled, and
                // must check Exception.
                Exception = error;
                return Table;
            }
        }

        /// <summary>
        /// Applies the changes made in the DataTable to the SQL Server database.
        /// </summary>
        /// <param name="dataTable">The DataTable with changes.</param>
        /// <exception cref="DBConcurrencyException">If there was a DB concurrency problem
        /// while updating changes in the SQL Server database.</exception>
        /// <exception cref="SqlException">If there was a problem connecting to or
        /// executing the operation on the SQL Server database.</exception>
        public override void SaveData(DataTable dataTable)
        {
            Table = dataTable;
            SqlTransaction transaction = null;

            // Only DBConcurrencyException and SqlException are recorded and rolled back; any other
            // exception passes through with Exception left null.
            try
            {
                Exception = null;
                // A new connection is built on every save, replacing any instance set through
                // Connection.
                InitializeConnection();
                cnConnection.Open();
                // The transaction stays null until this succeeds, so the rollbacks check for null.
                transaction = cnConnection.BeginTransaction();
                EnlistCommand(daDataAdapter.InsertCommand, cnConnection, transaction);
                EnlistCommand(daDataAdapter.UpdateCommand, cnConnection, transaction);
                EnlistCommand(daDataAdapter.DeleteCommand, cnConnection, transaction);

                AffectedRecords = daDataAdapter.Update(Table);

                transaction.Commit();
            }
            catch (DBConcurrencyException dbError)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // Unlike ReadData, the error is both recorded and rethrown.
                Exception = dbError;
                throw dbError;
            }
            catch (SqlException sqlError)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                Exception = sqlError;
                throw sqlError;
            }
            finally
            {
                transaction = null;
                cnConnection.Close();
                // After a save, Connection returns null until it is assigned again.
                cnConnection = null;
            }
        }

        /// <summary>
        /// Initializes the SqlConnection instance stored in the Connection property.
        /// </summary>
        public override void InitializeConnection()
        {
            cnConnection = new SqlConnection(ConnectionString);
        }
    }
}
