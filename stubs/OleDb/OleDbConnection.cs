// Stands in for System.Data.OleDb.OleDbConnection, OleDbTransaction and OleDbException, which
// Mono does not implement: the Jet database named by the connection string's Data Source is a
// SQLite file, reached through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString;
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                // Backslashes become the platform's directory separator, unlike the real class,
                // which returns the Data Source as written.
                return ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public override string Database { get { return ""; } }
        /// <summary>
        /// This reports the SQLite library's version, where the real class reports the OLE DB
        /// provider's.
        /// </summary>
        public override string ServerVersion { get { return SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            if (Inner != null) throw new InvalidOperationException("The connection is already open.");
            SqliteConnection connection = new SqliteConnection("Data Source=" + DataSource);
            try { connection.Open(); }
            catch (SqliteException error)
            {
                // disposed here, so a connection that never opened leaves nothing to a finalizer
                connection.Dispose();
                throw new OleDbException(error.Message, error);
            }
            Inner = connection;
        }

        public override void Close()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        // The finalizer (disposing false) touches nothing.
        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        // Deferred, like Jet's: the transaction locks nothing until it writes itself.
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (Inner == null) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            // The isolation level asked for is ignored and ReadCommitted is always used, where the
            // real class passes it to the provider.
            return new OleDbTransaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        readonly SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }

        public override void Commit()
        {
            try { inner.Commit(); }
            catch (SqliteException error) { throw new OleDbException(error.Message, error); }
        }

        public override void Rollback()
        {
            try { inner.Rollback(); }
            catch (SqliteException error) { throw new OleDbException(error.Message, error); }
        }
    }

    public sealed class OleDbException : DbException
    {
        /// <summary>
        /// This carries only a message and an inner exception, without the real class's Errors
        /// collection.
        /// </summary>
        internal OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
