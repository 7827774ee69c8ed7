// The category filter the reports screen opens: the category pairs ticked here go back as "category-split," entries.
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WindowsApplication2.Reports
{
    public class FilterCategories : Form
    {
        public static string strfiltercategories = "";
        private CheckedListBox checkedListCategories = new CheckedListBox();
        private Button btnOK = new Button();

        public FilterCategories()
        {
            DataTable myTable = new DataTable();
            new OleDbDataAdapter("SELECT categoryName & '-' & categorySplit AS Expr1 FROM category ORDER BY categoryName, categorySplit", new OleDbConnection(Program.AccessConnectionString)).Fill(myTable);
            foreach (DataRow row in myTable.Rows)
            {
                checkedListCategories.Items.Add(row["Expr1"]);
            }
            checkedListCategories.Dock = DockStyle.Fill;
            checkedListCategories.CheckOnClick = true;
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(checkedListCategories);
            Controls.Add(btnOK);
            Text = "Filter by Categories";
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strfiltercategories = "";
            foreach (object item in checkedListCategories.CheckedItems)
            {
                strfiltercategories += item + ",";
            }
            DialogResult = DialogResult.OK;
        }
    }
}
