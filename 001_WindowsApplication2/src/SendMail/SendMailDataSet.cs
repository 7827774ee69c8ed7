using System.Data;

namespace WindowsApplication2.SendMail
{
    /// <summary>
    /// The user configuration table (the user's first and last name) as the feedback screen binds it.
    /// </summary>
    public class SendMailDataSet : DataSet
    {
        private userconfigurationDataTable tableuserconfiguration = new userconfigurationDataTable();

        public SendMailDataSet()
        {
            Tables.Add(tableuserconfiguration);
        }

        public userconfigurationDataTable userconfiguration
        {
            get { return tableuserconfiguration; }
        }

        public class userconfigurationDataTable : DataTable
        {
            public userconfigurationDataTable() : base("userconfiguration")
            {
                Columns.Add("idConfiguration", typeof(int));
                Columns.Add("firstName", typeof(string));
                Columns.Add("lastName", typeof(string));
            }
        }
    }
}

namespace WindowsApplication2.SendMail.SendMailDataSetTableAdapters
{
    /// <summary>
    /// Fills the user configuration table from the database.
    /// </summary>
    public class userconfigurationTableAdapter : TableAdapter
    {
        public int Fill(SendMailDataSet.userconfigurationDataTable dataTable)
        {
            return Fill(dataTable, "SELECT idConfiguration, firstName, lastName FROM userconfiguration");
        }
    }
}
