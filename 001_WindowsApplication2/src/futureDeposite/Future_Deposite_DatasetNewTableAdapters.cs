namespace WindowsApplication2.futureDeposite.Future_Deposite_DatasetNewTableAdapters
{
    /// <summary>
    /// The adapter NewReference's designer sets up for the futureDeposite table.
    /// </summary>
    public class futureDepositeTableAdapter
    {
        public bool ClearBeforeFill;
    }
}
