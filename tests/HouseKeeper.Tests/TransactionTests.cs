/*
 * Exercises the account register screen end to end through the Ui helper. Each test seeds a fresh
 * database with SQL, opens the register from the main window, and drives its grid, explorer bar
 * items and the dialogs they open. It then checks the grid and the stored rows. Row and Open are
 * the shared setup, and every test makes its Row calls before Open so the rows are in place when
 * the register loads. Dialog answers go on Ui.OnDialog before the action that opens the dialog, so
 * the checks after that action run once it has closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using WindowsApplication2.Transaction;
using Xunit;

namespace HouseKeeper.Tests
{
    /// <summary>
    /// Every test body runs inside Ui.Run, so each starts from a new database on its own UI thread.
    /// </summary>
    public class TransactionTests
    {
        /// <summary>
        /// Adds one Cash-Home transaction dated `days` from today at midnight, in split Shop. A
        /// negative sum is money out, and depositID is stored as given.
        /// </summary>
        static void Row(int days, double sum, int depositID = 0, string category = "Food")
        {
            Ui.Sql("INSERT INTO trans (accountName, accountGroup, dateone, categoryName, categorySplit, sumtransaction, depositID) VALUES ('Cash', 'Home', '"
                + DateTime.Today.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss") + "', '" + category + "', 'Shop', " + sum + ", " + depositID + ")");
        }

        // Opens the register from the main window for the account Cash-Home (starting balance 100).
        static Transaction_Start Open()
        {
            Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance) VALUES ('Cash', 'Home', 'en-US', 100)");
            // The account picker that the menu opens is answered with its first entry, and the
            // handler is cleared afterwards so later dialogs need their own answer.
            Ui.OnDialog = d => Ui.PickFirst(d);
            MDIParent1 main = Ui.Click("Account &Register");
            Ui.OnDialog = null;
            // The register is taken as the first MDI child of the main window that Ui.Click just
            // created.
            return (Transaction_Start)main.MdiChildren[0];
        }

        static void Menu(Transaction_Start register, string group, string key)
        {
            Ui.ClickItem(register, group, key);
        }

        /// <summary>
        /// The register's grid, read from its private field.
        /// </summary>
        static UltraGrid Grid(Transaction_Start register) { return Ui.Get<UltraGrid>(register, "ultraGrid1"); }

        [Fact]
        public void RegisterShowsBalancesAndLeavingWritesTheEndingBalance()
        {
            Ui.Run(() =>
            {
                Row(-60, 50);
                Row(0, -20);
                Row(40, -10, 7);
                Transaction_Start register = Open();
                // an account of the same name in another group keeps its ending balance
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, EndingBalance) VALUES ('Cash', 'Work', 7)");
                UltraGrid grid = Grid(register);
                // The key column stays out of view.
                Assert.True(grid.DisplayLayout.Bands[0].Columns["transactiontID"].Hidden);
                // Running totals in date order from the starting balance of 100: 100 + 50 = 150,
                // then 150 - 20 = 130, then 130 - 10 = 120.
                Assert.Equal(new[] { 150.0, 130.0, 120.0 }, new[] { 0, 1, 2 }.Select(i => Convert.ToDouble(grid.Rows[i].Cells["currentTotal"].Value)));
                // Only the row dated 40 days ahead is grayed.
                Assert.Equal(Color.LightGray, grid.Rows[2].Appearance.ForeColor);
                // A date 60 days back is always in an earlier month and one 40 days ahead in a
                // later month, so only today's -20 counts here.
                Assert.Equal(-20m, Ui.Get<UltraCurrencyEditor>(register, "LblReaultthisMonth").Value);
                // The start box shows 120, the total after all three rows, while the sum box below
                // shows 130, the total through today.
                Assert.Equal(120m, Ui.Get<UltraCurrencyEditor>(register, "lblStrat").Value);
                Assert.Equal("130", Ui.Get<TextBox>(register, "txtSum").Text);
                register.Close();
                // Closing stores the through-today total of 130, not the 120 that includes the
                // future row.
                Assert.Equal(130.0, Convert.ToDouble(Ui.Scalar("SELECT EndingBalance FROM accounts")));
                Assert.Equal(7.0, Convert.ToDouble(Ui.Scalar("SELECT EndingBalance FROM accounts WHERE accountGroup = 'Work'")));
                // with no starting balance the load fails, and leaving keeps the stored ending balance
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance, EndingBalance) VALUES ('Bank', 'Home', 'en-US', NULL, 55)");
                // OnDialog is left on PickFirst for the second main window, and the message boxes
                // from the failed load get Ui's default answer.
                Ui.OnDialog = d => Ui.PickFirst(d);
                Ui.Click("Account &Register").MdiChildren[0].Close();
                Assert.Equal(55.0, Convert.ToDouble(Ui.Scalar("SELECT EndingBalance FROM accounts WHERE accountName = 'Bank'")));
            });
        }

        [Fact]
        public void AddRefusesAMissingAccountSetsTheSignAndAddsTheReminder()
        {
            Ui.Run(() =>
            {
                Transaction_Start register = Open();
                // The reminder file is deleted first so its contents can only come from this
                // test's save.
                string file = Path.Combine(Application.StartupPath, "App_Data", "Appointments.sav");
                File.Delete(file);
                bool refused = false;
                // The answer is posted onto the dialog and runs while the Add action below waits
                // on the modal dialog, so `refused` is set by the time the asserts run.
                Ui.OnDialog = d => d.BeginInvoke(new Action(() =>
                {
                    ComboBox account = Ui.Get<ComboBox>(d, "comboAccountName");
                    account.Text = "";
                    Ui.Get<UltraCurrencyEditor>(d, "ultraCurrencyEditor1").Value = 150;
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                    // The first OK, with an empty account, must show the error and save nothing.
                    refused = Ui.Get<RichTextBox>(d, "errorMessage").Visible && Convert.ToInt32(Ui.Scalar("SELECT COUNT(*) FROM trans")) == 0;
                    account.Text = "Cash-Home";
                    Ui.Get<RadioButton>(d, "radiodraw").PerformClick();
                    Ui.Get<CheckBox>(d, "checkReminder").Checked = true;
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                    // Setting the result closes the dialog, so the Add action can return.
                    d.DialogResult = DialogResult.Cancel;
                }));
                Menu(register, "Action", "Add");
                Assert.True(refused);
                // The 150 was entered positive; choosing Withdrawal stores it as -150 with draw =
                // 1.
                Assert.Equal(-150.0, Ui.Scalar("SELECT sumtransaction FROM trans WHERE draw = 1"));
                Assert.Equal(1, Grid(register).Rows.Count);
                // With the reminder ticked, saving writes the appointment file, and the file names
                // the account.
                Assert.Contains("Cash", File.ReadAllText(file));
                File.Delete(file);

                // a withdrawal whose amount is typed after its button is saved negative too, and
                // going back into the account and category boxes keeps what they held
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency) VALUES ('Bank', 'Home', 'en-US')");
                Ui.Sql("INSERT INTO category (categoryName, categorySplit) VALUES ('Car', 'Fuel'), ('Food', 'Bread'), ('Food', 'Shop')");
                Ui.OnDialog = d => d.BeginInvoke(new Action(() =>
                {
                    Ui.Get<RadioButton>(d, "radiodraw").PerformClick();
                    Ui.Get<UltraCurrencyEditor>(d, "ultraCurrencyEditor1").Value = 40;
                    Ui.Get<ComboBox>(d, "comboCategory").Text = "Food";
                    Ui.Get<ComboBox>(d, "comboCategorySplit").Text = "Shop";
                    // These handlers run as if the boxes got focus again. The account box is never
                    // set here, yet Cash is expected, along with the Food/Shop typed before.
                    Ui.Call(d, "comboCategory_Enter", null, EventArgs.Empty);
                    Ui.Call(d, "comboCategorySplit_Enter", null, EventArgs.Empty);
                    Ui.Call(d, "comboAccountName_Click", null, EventArgs.Empty);
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                    d.DialogResult = DialogResult.Cancel;
                }));
                Menu(register, "Action", "Add");
                // SQLite renders the real value -40 as "-40.0". The newest row is the one with the
                // highest ID.
                Assert.Equal("-40.0 Cash Food/Shop", Ui.Scalar("SELECT sumtransaction || ' ' || accountName || ' ' || categoryName || '/' || categorySplit FROM trans ORDER BY transactiontID DESC LIMIT 1"));
            });
        }

        [Fact]
        public void DoubleClickEditsAnOrdinaryRow()
        {
            Ui.Run(() =>
            {
                Row(-1, -20);
                Ui.Sql("INSERT INTO category (categoryName, categorySplit) VALUES ('Car', 'Fuel'), ('Food', 'Bread'), ('Food', 'Shop')");
                Transaction_Start register = Open();
                Ui.OnDialog = d => d.BeginInvoke(new Action(() =>
                {
                    Ui.Get<RadioButton>(d, "radiodraw").PerformClick();
                    Ui.Get<UltraCurrencyEditor>(d, "ultraCurrencyEditor1").Value = 35;   // typed after Withdrawal
                    Ui.Get<TextBox>(d, "txtReference").Text = "R1";
                    // focusing the category boxes reloads their lists and keeps the row's own
                    Ui.Call(d, "comboCategory_Enter", null, EventArgs.Empty);
                    Ui.Call(d, "comboCategorySplit_Enter", null, EventArgs.Empty);
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                }));
                UltraGrid grid = Grid(register);
                grid.ActiveRow = grid.Rows[0];
                // Opens the edit dialog on the active row, the -20 Food/Shop one made by Row, as a
                // double click would.
                Ui.Call(register, "ultraGrid1_DoubleClickCell", grid, null);
                Assert.Equal("-35.0 Food/Shop", Ui.Scalar("SELECT sumtransaction || ' ' || categoryName || '/' || categorySplit FROM trans WHERE reference = 'R1'"));
                // 100 - 35 = 65 shows the -20 was replaced; had a row been added instead, this row
                // would still read 80.
                Assert.Equal(65.0, Convert.ToDouble(grid.Rows[0].Cells["currentTotal"].Value));
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsAfterYes()
        {
            Ui.Run(() =>
            {
                Row(-2, 10);
                Row(-1, 20);
                Row(0, 30);
                Transaction_Start register = Open();
                UltraGrid grid = Grid(register);
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                // The delete confirmation gets Ui's default answer of Yes, so the 10 and 30 rows
                // go and 20 is left.
                Menu(register, "Action", "Delete");
                Assert.Equal(20.0, Ui.Scalar("SELECT SUM(sumtransaction) FROM trans"));
                Assert.Equal(1, grid.Rows.Count);
            });
        }

        [Fact]
        public void FilterShowsOnlyTheMatchingRows()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO category (categoryName, categorySplit) VALUES ('Food', 'Shop'), ('Food', 'Market'), ('Rent', 'Shop')");
                // Five rows, of which only the one 5 days back with 30 in Food/Shop should pass
                // the filter set below.
                Row(-40, 30);
                Row(-5, 30);
                Row(-5, 40);
                Row(-5, 500);
                Row(-5, 30, 0, "Rent");
                // Moves the 40 row to split Market so the split filter leaves it out.
                Ui.Sql("UPDATE trans SET categorySplit = 'Market' WHERE sumtransaction = 40");
                Transaction_Start register = Open();
                // Fills the category list before a value is picked in it; the split list is filled
                // the same way below.
                Ui.Call(register, "ultracomboCategory_Enter_1", null, EventArgs.Empty);
                ((ComboBox)Ui.Get<UltraComboEditor>(register, "ultracomboCategory").Controls[0]).SelectedValue = "Food";
                Ui.Call(register, "ultracomboCategorySplit_Enter", null, EventArgs.Empty);
                ((ComboBox)Ui.Get<UltraComboEditor>(register, "ultracomboCategorySplit").Controls[0]).Text = "Shop";
                // The date 10 days back leaves out the row from 40 days back, and the amount of
                // 100 leaves out the 500 row.
                Ui.Get<UltraCalendarCombo>(register, "ultraCalendarCombo2").Value = DateTime.Today.AddDays(-10);
                Ui.Get<UltraCurrencyEditor>(register, "ultraCurrencyEditor2").Value = 100;
                Ui.Call(register, "btnAcion_Click", null, EventArgs.Empty);
                Assert.Equal(1, Grid(register).Rows.Count);
                // 130 = 100 + 30: the total is built from the starting balance and the one shown
                // row only.
                Assert.Equal(130.0, Convert.ToDouble(Grid(register).Rows[0].Cells["currentTotal"].Value));
            });
        }

        [Fact]
        public void CalculatorEqualsPutsTheResultIntoTheAmount()
        {
            Ui.Run(() =>
            {
                Transaction_Start register = Open();
                decimal amount = 0;
                Ui.OnDialog = d => d.BeginInvoke(new Action(() =>
                {
                    UltraCurrencyEditor editor = Ui.Get<UltraCurrencyEditor>(d, "ultraCurrencyEditor1");
                    // The editor's own button opens the calculator, whose keys are found by
                    // control name anywhere in the dialog.
                    editor.Controls.OfType<Button>().First().PerformClick();
                    foreach (string key in new[] { "1", "2", "+", "3", "=" })
                        ((Button)d.Controls.Find(key, true)[0]).PerformClick();
                    // After =, 12 + 3 = 15 is expected to land in the amount.
                    amount = editor.Value;
                    d.DialogResult = DialogResult.Cancel;
                }));
                Menu(register, "Action", "Add");
                Assert.Equal(15m, amount);
            });
        }

        [Fact]
        public void PrintPreviewShowsTheRegisterAndExcelCopiesIt()
        {
            Ui.Run(() =>
            {
                Row(0, 25);
                Transaction_Start register = Open();
                object printed = null;
                // The print preview is answered by taking the grid from its print document and
                // closing it.
                Ui.OnDialog = d => { printed = ((UltraGridPrintDocument)((UltraPrintPreviewDialog)d).Document).Grid; d.Close(); };
                Menu(register, "Reports", "Print");
                Assert.Same(Grid(register), printed);
                string file = Path.Combine(Path.GetTempPath(), "register.xls");
                File.Delete(file);
                Ui.OnDialog = d => d.BeginInvoke(new Action(() =>
                {
                    // In the save dialog, the file-name box is the combo box that is still empty;
                    // the path goes there, then Save is clicked.
                    d.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = file;
                    d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }));
                Menu(register, "Reports", "Copy To Excel");
                // The export must have written something to the file.
                Assert.True(new FileInfo(file).Length > 0);
                File.Delete(file);
            });
        }
    }
}
