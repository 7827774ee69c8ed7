namespace WindowsApplication2.futureDeposite
{
    /// <summary>
    /// A new scheduled or recurring payment, opened from the register with the account it is for
    /// (ParamAccountName, ParamAccountGroup). With no depositID set, EditfutreDeposite inserts the
    /// futureDeposite row on OK and then generates its transactions.
    /// </summary>
    public class NewfutreDeposite : EditfutreDeposite
    {
    }
}
