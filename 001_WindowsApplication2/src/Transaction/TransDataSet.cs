using System;
using System.Data;

namespace WindowsApplication2.Transaction
{
    /// <summary>
    /// The trans table, with the grid band's columns, that the register's and the reports' binding
    /// sources name as DataMember "trans".
    /// </summary>
    public class TransDataSet : DataSet
    {
        public TransDataSet()
        {
            DataTable trans = Tables.Add("trans");
            trans.Columns.Add("transactiontID", typeof(int));
            foreach (string name in new string[] { "accountName", "accountGroup", "payeeName", "categoryName", "categorySplit", "SymbolName", "Comment", "reference" })
                trans.Columns.Add(name);
            trans.Columns.Add("dateone", typeof(DateTime));
            foreach (string name in new string[] { "transfer", "deposit", "draw", "enterAutomatic" })
                trans.Columns.Add(name, typeof(bool));
            foreach (string name in new string[] { "sumtransaction", "currentTotal", "total" })
                trans.Columns.Add(name, typeof(double));
            trans.Columns.Add("depositID", typeof(int));
        }
    }
}

namespace WindowsApplication2.Transaction.TransDataSetTableAdapters
{
    /// <summary>
    /// The adapter the designers set up; the screens load their rows with their own queries.
    /// </summary>
    public class transTableAdapter
    {
        public bool ClearBeforeFill;
    }
}
