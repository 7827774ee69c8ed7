// The account filter the reports screen opens: the accounts ticked here go back as "group-name," entries.
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WindowsApplication2.Reports
{
    public class FilterAccountName : Form
    {
        public static string strfilteraccountName = "";
        private CheckedListBox checkedListAccounts = new CheckedListBox();
        private Button btnOK = new Button();

        public FilterAccountName()
        {
            DataTable myTable = new DataTable();
            new OleDbDataAdapter("SELECT accountGroup & '-' & accountName AS Expr1 FROM accounts ORDER BY accountGroup, accountName", new OleDbConnection(Program.AccessConnectionString)).Fill(myTable);
            foreach (DataRow row in myTable.Rows)
            {
                checkedListAccounts.Items.Add(row["Expr1"]);
            }
            checkedListAccounts.Dock = DockStyle.Fill;
            checkedListAccounts.CheckOnClick = true;
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(checkedListAccounts);
            Controls.Add(btnOK);
            Text = "Filter by Account";
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strfilteraccountName = "";
            foreach (object item in checkedListAccounts.CheckedItems)
            {
                strfilteraccountName += item + ",";
            }
            DialogResult = DialogResult.OK;
        }
    }
}
