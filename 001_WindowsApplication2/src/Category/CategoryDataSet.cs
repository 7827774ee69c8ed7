using System.Data;

namespace WindowsApplication2.Category
{
    /// <summary>
    /// The category table (one row per category name and sub-category) as the category screens bind it.
    /// </summary>
    public class CategoryDataSet : DataSet
    {
        private categoryDataTable tablecategory = new categoryDataTable();

        public CategoryDataSet()
        {
            Tables.Add(tablecategory);
        }

        public categoryDataTable category
        {
            get { return tablecategory; }
        }

        public class categoryDataTable : DataTable
        {
            public categoryDataTable() : base("category")
            {
                Columns.Add("categoryID", typeof(int));
                Columns.Add("categoryName", typeof(string));
                Columns.Add("categorySplit", typeof(string));
                Columns.Add("Comment", typeof(string));
            }
        }
    }
}

namespace WindowsApplication2.Category.CategoryDataSetTableAdapters
{
    /// <summary>
    /// Fills the category table from the database.
    /// </summary>
    public class categoryTableAdapter : TableAdapter
    {
        public int Fill(CategoryDataSet.categoryDataTable dataTable)
        {
            return Fill(dataTable, "SELECT categoryID, categoryName, categorySplit, Comment FROM category");
        }
    }
}
