/*
 * Abstract base for data-access classes that read rows into a DataTable and save a DataTable back,
 * keeping the connection string, table name, a working table, an affected-record count and the
 * last exception as read-write properties. Both protected constructors store their settings and
 * then call the abstract ConstructDataAdapter, so derived classes build their adapter during base
 * construction. EnlistCommand lets overrides attach adapter commands to one shared connection and
 * transaction.
 */
using System;
using System.Data;

namespace MultiTier.Common
{
    public abstract class DataTier
    {
        private DataTable dtDataTable = null;
        private Exception exException = null;
        private long lngAffectedRecords = 0;
        private string strConnectionString;
        private string strTableName;

        protected abstract void ConstructDataAdapter();

        public abstract DataTable ReadData();

        public abstract void SaveData(DataTable dataTable);

        public abstract void InitializeConnection();

        private DataTier() { }
        
        protected DataTier(string connection) {
            this.ConnectionString = connection;
            // This virtual call runs before the derived constructor body, so the override sees
            // only values from field initializers or set by this base.
            ConstructDataAdapter();
        }

        protected DataTier(string connection, string tableName){ 
            this.ConnectionString = connection;
            this.TableName = tableName;
            ConstructDataAdapter();
        }

        protected DataTable Table {
            get { return dtDataTable; }
            set { dtDataTable = value; }
        }

        public string ConnectionString {
            get { return strConnectionString; }
            set { strConnectionString = value; }
        }

        public string TableName {
            get { return strTableName; }
            set { strTableName = value; }
        }

        public long AffectedRecords {
            get { return lngAffectedRecords; }
            set { lngAffectedRecords = value; }
        }

        public Exception Exception {
            get { return exException; }
            set { exException = value; }
        }

        /// <summary>
        /// Binds an adapter command, which may be null, to the given connection and transaction.
        /// </summary>
        protected static void EnlistCommand(IDbCommand command, IDbConnection connection, IDbTransaction transaction)
        {
            // Null commands are skipped, so adapters with unset commands can be enlisted without
            // checks.
            if (command != null)
            {
                command.Connection = connection;
                command.Transaction = transaction;
            }
        }
    }
}
