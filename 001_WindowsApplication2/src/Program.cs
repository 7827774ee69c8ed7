/*
 * Starts the program: Start fills the statics the screens read, namely language, currency and the
 * Access connection string, and then the main window runs. The remaining statics carry filter
 * values between screens, so every field here is process-wide shared state.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("HouseKeeper.Tests")]

namespace WindowsApplication2
{
    static class Program
    {
        public static string AccessConnectionString;
        public static string CurrentLanguage;
        public static string CurrentCurrency;
        public static string USAdateTime = "MM/dd/yyyy";

        // written by the register and the reports screen when the user filters
        public static string txtReferenceP;
        public static string txtdateP;
        public static string dateTimePicker1P;
        public static object comboCategoryP;
        public static object comboCategorySplitP;
        public static decimal textBoxSum1P;
        public static decimal textBoxSum2P;

        [STAThread]
        static void Main()
        {
            // Start runs before the main window is created, so every screen finds the connection
            // string and settings already set.
            Start(Application.StartupPath + "\\App_Data\\HouseKeeper.mdb");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HouseKeeper.MDIParent1());
        }

        /// <summary>
        /// Sets the statics the screens read and makes the database from the schema script when it is missing.
        /// </summary>
        public static void Start(string databaseFile)
        {
            mdifunc register = new mdifunc();
            CurrentLanguage = register.ReadRegister("CurrentLanguage") ?? "en-US";
            // A missing language reads as en-US; a missing currency falls back to the language
            // value, so both default to en-US.
            CurrentCurrency = register.ReadRegister("CurrentCurrency") ?? CurrentLanguage;
            AccessConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databaseFile;
            Directory.CreateDirectory(Application.StartupPath + "\\Log");
            // Only when the database file is absent: its folder is created and the whole schema
            // script runs as one command on a new connection.
            if (!File.Exists(databaseFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(databaseFile));
                OleDbConnection cn = new OleDbConnection(AccessConnectionString);
                cn.Open();
                new OleDbCommand(File.ReadAllText(Application.StartupPath + "\\App_Data\\HouseKeeper.sql"), cn).ExecuteNonQuery();
                cn.Close();
            }
        }
    }
}
