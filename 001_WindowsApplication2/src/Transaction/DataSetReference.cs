using System.Data;

namespace WindowsApplication2
{
    /// <summary>
    /// The futureDeposite table NewReference's binding source names as its DataMember.
    /// </summary>
    public class DataSetReference : DataSet
    {
        public DataSetReference()
        {
            Tables.Add("futureDeposite");
        }
    }
}

namespace WindowsApplication2.DataSetReferenceTableAdapters
{
    /// <summary>
    /// The adapter NewReference's designer sets up; the screen loads its rows with its own query.
    /// </summary>
    public class futureDepositeTableAdapter
    {
        public bool ClearBeforeFill;
    }
}
