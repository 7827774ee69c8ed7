/*
 * Tests future payments made from the account register. Open seeds the Cash-Home account with one
 * past transaction, opens the register through the account picker and then hands Ui.OnDialog to
 * the test's own handler for the payment dialog. Each test opens that dialog from the register's
 * Action menu or a grid row and fills it through Fill and OK. It then checks the futureDeposite
 * record and the trans rows generated under depositID 2, comparing dates by their yyyy-MM-dd part.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using WindowsApplication2.Transaction;
using Xunit;

namespace HouseKeeper.Tests
{
    public class FuturePaymentsTests
    {
        /// <summary>
        /// Three days after today, read once when the class loads, so every payment date built from
        /// it lies in the future.
        /// </summary>
        static readonly DateTime start = DateTime.Today.AddDays(3);

        /// <summary>
        /// The date in the form the checks compare against; Dates uses substr(dateone, 1, 10) to
        /// drop whatever follows the day.
        /// </summary>
        static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        // The register of Cash-Home (a second account, Bank-Home, comes first in the lists) with one
        // ordinary row; the future payment dialogs are answered by fill.
        static Transaction_Start Open(Action<Form> fill)
        {
            Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency) VALUES ('Cash', 'Home', 'en-US')");
            Ui.Sql("INSERT INTO trans (accountName, accountGroup, dateone, sumtransaction) VALUES ('Cash', 'Home', '" + Day(DateTime.Today.AddDays(-9)) + "', 5)");
            // Only Cash exists when the picker opens, so PickFirst chooses Cash-Home; Bank is
            // added only once the register is open.
            Ui.OnDialog = d => Ui.PickFirst(d);
            MDIParent1 main = Ui.Click("Account &Register");
            Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency) VALUES ('Bank', 'Home', 'en-US')");
            Ui.OnDialog = fill;
            // The register is the main window's first MDI child.
            return (Transaction_Start)main.MdiChildren[0];
        }

        static void Fill(Form d, string frequency, string billType, double sum)
        {
            Ui.Get<ComboBox>(d, "comboFrequency").Text = frequency;
            Ui.Get<ComboBox>(d, "combobillType").Text = billType;
            Ui.Get<UltraCurrencyEditor>(d, "ultraCurrencyEditor1").Value = (decimal)sum;
        }

        static void OK(Form d)
        {
            Ui.Get<Button>(d, "btnOK").PerformClick();
            // Ends the modal loop whether or not btnOK_Click closed the dialog; the tests read
            // their results from the database, not from the dialog result.
            d.DialogResult = DialogResult.Cancel;
        }

        static void NewPayment(Transaction_Start register)
        {
            Ui.ClickItem(register, "Action", "Open Future_transaction");
        }

        /// <summary>
        /// A new payment's generated rows carry depositID 2, as the first test shows next to the
        /// depositID 1 row it seeds.
        /// </summary>
        static object Dates() { return Ui.Scalar("SELECT group_concat(substr(dateone, 1, 10)) FROM trans WHERE depositID = 2"); }

        [Fact]
        public void NewPaymentRefusesZeroThenAddsOneTransactionPerWeekUntilTheEndDate()
        {
            Ui.Run(() =>
            {
                Transaction_Start register = Open(d =>
                {
                    Ui.Get<ComboBox>(d, "comboPayeeName").Text = "Rent";
                    Ui.Get<UltraCalendarCombo>(d, "ultraCalendarCombo1").Value = start;
                    Ui.Get<UltraCalendarCombo>(d, "ultraCalendarCombo2").Value = start.AddDays(21);
                    // With a zero sum, the OK below must show the error box and write no
                    // futureDeposite row.
                    Fill(d, "Weekly", "End date", 0);
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                    Assert.True(Ui.Get<RichTextBox>(d, "errorMessage").Visible);
                    Assert.Equal(0L, Ui.Scalar("SELECT COUNT(*) FROM futureDeposite"));
                    // Refilled with -40 and saved; the assertions follow once NewPayment returns.
                    Fill(d, "Weekly", "End date", -40);
                    OK(d);
                });
                // a single future-dated entry keeps depositID 1, which a new payment leaves alone
                Ui.Sql("INSERT INTO trans (accountName, accountGroup, dateone, sumtransaction, depositID) VALUES ('Cash', 'Home', '" + Day(start) + "', 9, 1)");
                NewPayment(register);
                Assert.Equal(1L, Ui.Scalar("SELECT COUNT(*) FROM trans WHERE depositID = 1"));
                Assert.Equal("Cash Home Rent -40.0 Weekly", Ui.Scalar("SELECT accountName || ' ' || accountGroup || ' ' || payeeName || ' ' || sumtransaction || ' ' || frequency FROM futureDeposite WHERE depositID = 2"));
                // Weekly from start, with end date start+21, gives start, start+7 and start+14:
                // the end day itself gets no payment.
                Assert.Equal(Day(start) + "," + Day(start.AddDays(7)) + "," + Day(start.AddDays(14)), Dates());
                Assert.Equal(3L, Ui.Scalar("SELECT COUNT(*) FROM trans WHERE accountName = 'Cash' AND sumtransaction = -40"));
                UltraGrid grid = Ui.Get<UltraGrid>(register, "ultraGrid1");
                // Five rows: the past one, the depositID 1 row and the three payments; the last
                // one is drawn LightGray.
                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal(Color.LightGray, grid.Rows[4].Appearance.ForeColor);
            });
        }

        [Fact]
        public void ANewPaymentOnAnAccountOfALongGroupNameStoresItsCurrency()
        {
            Ui.Run(() =>
            {
                Transaction_Start register = Open(d =>
                {
                    // The account is typed as name-group. Household is inserted before NewPayment,
                    // so the dialog can find it and store its en-GB currency, not Home's en-US.
                    Ui.Get<ComboBox>(d, "comboAccountName").Text = "Cash-Household";
                    Fill(d, "Once", "End date", 70);
                    OK(d);
                });
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency) VALUES ('Cash', 'Household', 'en-GB')");
                NewPayment(register);
                Assert.Equal("Household en-GB", Ui.Scalar("SELECT accountGroup || ' ' || accountCurrency FROM futureDeposite"));
            });
        }

        [Fact]
        public void EditingAPaymentFromItsRowRegeneratesItsTransactions()
        {
            Ui.Run(() =>
            {
                // An existing weekly payment of -40 over two weeks in Food/Shop, with two
                // generated rows under depositID 2 that the edit must replace.
                Ui.Sql("INSERT INTO futureDeposite (accountName, accountGroup, dateone, dateEnd, sumtransaction, frequency, billType, numberofPayement, categoryName, categorySplit) VALUES ('Cash', 'Home', '"
                    + Day(start) + "', '" + Day(start.AddDays(14)) + "', -40, 'Weekly', 'End date', 1, 'Food', 'Shop')");
                Ui.Sql("INSERT INTO category (categoryName, categorySplit) VALUES ('Car', 'Fuel'), ('Food', 'Bread'), ('Food', 'Shop')");
                foreach (int days in new[] { 0, 7 })
                    Ui.Sql("INSERT INTO trans (accountName, accountGroup, dateone, sumtransaction, depositID) VALUES ('Cash', 'Home', '" + Day(start.AddDays(days)) + "', -40, 2)");
                Transaction_Start register = Open(d =>
                {
                    // Opened from the row, the dialog shows the payment's account as name-group.
                    Assert.Equal("Cash-Home", Ui.Get<ComboBox>(d, "comboAccountName").Text);
                    Fill(d, "Monthly", "Number of payments", -55);
                    Ui.Get<TextBox>(d, "txtnumberofPayement").Text = "2";
                    // focusing the category boxes reloads their lists and keeps the payment's own
                    Ui.Call(d, "comboCategory_Enter", null, EventArgs.Empty);
                    Ui.Call(d, "comboCategorySplit_Enter", null, EventArgs.Empty);
                    OK(d);
                });
                UltraGrid grid = Ui.Get<UltraGrid>(register, "ultraGrid1");
                // Row 0 is the past entry, so index 2 is one of the payment's generated rows; the
                // double-click handler is called directly with its cell.
                grid.ActiveRow = grid.Rows[2];
                Ui.Call(register, "ultraGrid1_DoubleClickCell", grid, new DoubleClickCellEventArgs(grid.Rows[2].Cells["dateone"]));
                Assert.Equal("-55.0 Monthly 2 Food/Shop", Ui.Scalar("SELECT sumtransaction || ' ' || frequency || ' ' || numberofPayement || ' ' || categoryName || '/' || categorySplit FROM futureDeposite"));
                // Monthly with two payments gives start and start plus one month, and neither old
                // -40 row is left under depositID 2.
                Assert.Equal(Day(start) + "," + Day(start.AddMonths(1)), Dates());
                Assert.Equal(2L, Ui.Scalar("SELECT COUNT(*) FROM trans WHERE sumtransaction = -55"));
            });
        }

        [Fact]
        public void AReferenceOpensNewReferenceWhichMovesTheGeneratedTransaction()
        {
            Ui.Run(() =>
            {
                Transaction_Start register = Open(d =>
                {
                    // The reference opens NewReference on top of the payment dialog; this branch
                    // moves the generated row to Bank and gives it R2.
                    if (d is NewReference)
                    {
                        DataGridView rows = Ui.Get<DataGridView>(d, "dataGridView1");
                        rows.Rows[0].Cells["accountName"].Value = "Bank";
                        rows.Rows[0].Cells["reference"].Value = "R2";
                        Ui.Get<Button>(d, "btnUpdateRecord").PerformClick();
                        return;
                    }
                    Ui.Get<UltraCalendarCombo>(d, "ultraCalendarCombo1").Value = start;
                    Ui.Get<TextBox>(d, "txtReference").Text = "R1";
                    Fill(d, "Once", "End date", 70);
                    OK(d);
                });
                NewPayment(register);
                Assert.Equal("R1", Ui.Scalar("SELECT reference FROM futureDeposite"));
                // The payment keeps R1, while its generated row now reads Bank, Home, R2 on the
                // start date.
                Assert.Equal("Bank Home R2 " + Day(start), Ui.Scalar("SELECT accountName || ' ' || accountGroup || ' ' || reference || ' ' || substr(dateone, 1, 10) FROM trans WHERE depositID = 2"));
            });
        }
    }
}
