using System.ComponentModel;
using System.Data;
using System.Data.OleDb;

namespace WindowsApplication2
{
    /// <summary>
    /// What the typed datasets' table adapters share: filling a table with the rows of a query on the
    /// program's database.
    /// </summary>
    public class TableAdapter : Component
    {
        public bool ClearBeforeFill;

        protected int Fill(DataTable dataTable, string query)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return new OleDbDataAdapter(query, new OleDbConnection(Program.AccessConnectionString)).Fill(dataTable);
        }
    }
}
