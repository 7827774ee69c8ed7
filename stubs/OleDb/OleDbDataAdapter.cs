// Stands in for System.Data.OleDb.OleDbDataAdapter and OleDbCommandBuilder, which Mono does not
// implement: System.Data's DbDataAdapter and DbCommandBuilder do the work on the OleDbCommand
// stand-in.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        /// <summary>Set by an OleDbCommandBuilder, which supplies the commands the adapter lacks.</summary>
        internal Action<RowUpdatingEventArgs> Updating;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        /// <summary>
        /// Unlike System.Data.OleDb, where OnRowUpdating raises the adapter's public RowUpdating
        /// event, this stub has no such event and only calls the Updating action an
        /// OleDbCommandBuilder sets.
        /// </summary>
        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (Updating != null) Updating(value);
        }
    }

    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            DataAdapter = adapter;
        }

        // Values go to SQLite as they are, so the generated WHERE compares like with like.
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            ((OleDbParameter)parameter).OleDbType = OleDbType.Variant;
        }

        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            OleDbDataAdapter target = (OleDbDataAdapter)adapter;
            target.Updating = target.Updating == null ? new Action<RowUpdatingEventArgs>(RowUpdatingHandler) : null;
        }
    }
}
