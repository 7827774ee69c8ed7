/*
 * Declares a dataset with one banks table of seven typed columns, and an adapter that fills that
 * table from the database. The table is created as a field and added to Tables in the constructor,
 * so the banks property and the dataset's Tables hold the same instance.
 */
using System.Data;

namespace WindowsApplication2.Banks
{
    /// <summary>
    /// The banks table as the bank list binds it.
    /// </summary>
    public class BanksDataSet : DataSet
    {
        private banksDataTable tablebanks = new banksDataTable();

        public BanksDataSet()
        {
            Tables.Add(tablebanks);
        }

        public banksDataTable banks
        {
            get { return tablebanks; }
        }

        public class banksDataTable : DataTable
        {
            public banksDataTable() : base("banks")
            {
                Columns.Add("bankID", typeof(int));
                Columns.Add("bankNumber", typeof(int));
                Columns.Add("bankName", typeof(string));
                Columns.Add("address", typeof(string));
                Columns.Add("webSite", typeof(string));
                Columns.Add("comment", typeof(string));
                Columns.Add("accountNumber", typeof(int));
            }
        }
    }
}

namespace WindowsApplication2.Banks.BanksDataSetTableAdapters
{
    /// <summary>
    /// Fills the banks table from the database.
    /// </summary>
    public class banksTableAdapter : TableAdapter
    {
        public int Fill(BanksDataSet.banksDataTable dataTable)
        {
            // The query names the same seven columns the table declares, in the same order; keep
            // the two lists in step when a column changes.
            return Fill(dataTable, "SELECT bankID, bankNumber, bankName, address, webSite, comment, accountNumber FROM banks");
        }
    }
}
