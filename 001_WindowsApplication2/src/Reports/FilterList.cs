// The list filter dialogs the reports screen opens: the entries ticked here go back, each followed by a comma.
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WindowsApplication2.Reports
{
    public abstract class FilterList : Form
    {
        private CheckedListBox checkedList = new CheckedListBox();
        private Button btnOK = new Button();

        /// <summary>Lists the Expr1 column of the query's rows under the caption.</summary>
        protected FilterList(string caption, string sql)
        {
            DataTable myTable = new DataTable();
            new OleDbDataAdapter(sql, new OleDbConnection(Program.AccessConnectionString)).Fill(myTable);
            foreach (DataRow row in myTable.Rows)
            {
                checkedList.Items.Add(row["Expr1"]);
            }
            checkedList.Dock = DockStyle.Fill;
            checkedList.CheckOnClick = true;
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(checkedList);
            Controls.Add(btnOK);
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Receives the ticked entries, each followed by a comma.</summary>
        protected abstract void Ticked(string entries);

        private void btnOK_Click(object sender, EventArgs e)
        {
            string entries = "";
            foreach (object item in checkedList.CheckedItems)
            {
                entries += item + ",";
            }
            Ticked(entries);
            DialogResult = DialogResult.OK;
        }
    }
}
