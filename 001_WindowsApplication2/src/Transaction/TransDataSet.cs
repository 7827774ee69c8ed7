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
            Tables.Add(new DLL.DataSet_HouseKeeper.transDataTable());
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
