// The typed dataset of the reports screen: the trans table its grid band lists, and the adapter that fills it.
using System;
using System.Data;

namespace WindowsApplication2.DLL
{
    /// <summary>
    /// A dataset holding one table, trans, created as a field and added to Tables in the
    /// constructor so the trans property and Tables share the instance.
    /// </summary>
    public class DataSet_HouseKeeper : DataSet
    {
        private transDataTable tabletrans = new transDataTable();

        public DataSet_HouseKeeper()
        {
            Tables.Add(tabletrans);
        }

        public transDataTable trans
        {
            get { return tabletrans; }
        }

        public class transDataTable : DataTable
        {
            public transDataTable() : base("trans")
            {
                // Column names stand exactly as written, including transactiontID; any lookup by
                // name must use these same spellings.
                Columns.Add("transactiontID", typeof(int));
                Columns.Add("accountName", typeof(string));
                Columns.Add("accountGroup", typeof(string));
                Columns.Add("dateone", typeof(DateTime));
                Columns.Add("payeeName", typeof(string));
                Columns.Add("categoryName", typeof(string));
                Columns.Add("categorySplit", typeof(string));
                Columns.Add("transfer", typeof(bool));
                Columns.Add("deposit", typeof(bool));
                Columns.Add("draw", typeof(bool));
                Columns.Add("SymbolName", typeof(string));
                // Amounts and totals are typed double here, not decimal, so sums over them follow
                // double rounding.
                Columns.Add("sumtransaction", typeof(double));
                Columns.Add("currentTotal", typeof(double));
                Columns.Add("total", typeof(double));
                Columns.Add("Comment", typeof(string));
                Columns.Add("depositID", typeof(int));
                Columns.Add("enterAutomatic", typeof(bool));
                Columns.Add("reference", typeof(string));
            }
        }
    }
}

namespace WindowsApplication2.DLL.DataSet_HouseKeeperTableAdapters
{
    public class transTableAdapter : TableAdapter
    {
        public int Fill(DataSet_HouseKeeper.transDataTable dataTable)
        {
            // Unlike the banks adapter, this query names no columns: it returns every column trans
            // has in the database, in the database's order.
            return Fill(dataTable, "SELECT * FROM trans");
        }
    }
}
