// The category filter the reports screen opens: the category pairs ticked here go back as "category-split," entries.
namespace WindowsApplication2.Reports
{
    public class FilterCategories : FilterList
    {
        public static string strfiltercategories = "";

        public FilterCategories()
            : base("Filter by Categories", "SELECT categoryName & '-' & categorySplit AS Expr1 FROM category ORDER BY categoryName, categorySplit")
        {
        }

        protected override void Ticked(string entries)
        {
            strfiltercategories = entries;
        }
    }
}
