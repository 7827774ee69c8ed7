/*
 * Abstract base for business-layer classes that stores a connection string, the chosen
 * DataProvider, a count of affected records and the last exception as plain read-write properties
 * without checks. The private parameterless constructor forces derived classes to pass a
 * connection string, and when no provider is given, Provider keeps OleDB, the enum's first and
 * default value.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace MultiTier.Common
{
    public enum DataProvider { OleDB, MsSql };

    public abstract class BusinessTier
    {
        private DataProvider enuDataProvider;
        private Exception exException = null;
        private long lngAffectedRecords = 0;
        private string strConnectionString;

        private BusinessTier(){ }
        
        protected BusinessTier(string connection) {
            this.ConnectionString = connection;
        }

        protected BusinessTier(string connection, DataProvider provider){
            this.ConnectionString = connection;
            this.Provider = provider;
        }

        public string ConnectionString {
            get { return strConnectionString; }
            set { strConnectionString = value; }
        }

        public DataProvider Provider {
            get { return enuDataProvider; }
            set { enuDataProvider = value; }
        }

        public long AffectedRecords {
            get { return lngAffectedRecords; }
            set { lngAffectedRecords = value; }
        }

        public Exception Exception {
            get { return exException; }
            set { exException = value; }
        }
    }
}
