// The account filter the reports screen opens: the accounts ticked here go back as "group-name," entries.
namespace WindowsApplication2.Reports
{
    public class FilterAccountName : FilterList
    {
        public static string strfilteraccountName = "";

        public FilterAccountName()
            : base("Filter by Account", "SELECT accountGroup & '-' & accountName AS Expr1 FROM accounts ORDER BY accountGroup, accountName")
        {
        }

        protected override void Ticked(string entries)
        {
            strfilteraccountName = entries;
        }
    }
}
