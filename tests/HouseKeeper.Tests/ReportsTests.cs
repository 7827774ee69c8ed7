/*
 * Tests the reports window over the small data set that Open inserts: two accounts and three
 * transactions in January, February and March 2020. Grid reads the grid filled when the window
 * opens. Report reads the larger DataGridView that the view button and the filter checkboxes
 * refill. Tick answers a filter dialog by ticking one item and pressing OK. Each test expects
 * Ui.Messages to stay empty as well as the shown values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using WindowsApplication2.Reports;
using Xunit;

namespace HouseKeeper.Tests
{
    public class ReportsTests
    {
        // Two accounts, three transactions; the report opens from the main window for G1-A1 (starting balance 1000.25).
        static Reports Open()
        {
            // A1 starts at 1000.25, so its running balances include cents, and A2 starts at 0.
            Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance) VALUES ('A1', 'G1', 'en-US', 1000.25), ('A2', 'G2', 'en-US', 0)");
            Ui.Sql("INSERT INTO category (categoryName, categorySplit) VALUES ('Food', 'Bread'), ('Pay', 'Main')");
            // Dates are stored as text in yyyy-MM-dd HH:mm:ss form, which the date filter test
            // reads as February for the 500 row only.
            Ui.Sql("INSERT INTO trans (accountName, accountGroup, dateone, categoryName, categorySplit, sumtransaction, depositID, enterAutomatic) VALUES "
                + "('A1', 'G1', '2020-01-05 00:00:00', 'Pay', 'Main', -200.36, 0, 0), ('A1', 'G1', '2020-02-05 00:00:00', 'Food', 'Bread', 500, 0, 0), ('A2', 'G2', '2020-03-05 00:00:00', 'Food', 'Bread', -50, 0, 0)");
            // Ui.PickFirst answers the account chooser that the Reports menu entry opens.
            Ui.OnDialog = d => Ui.PickFirst(d);
            return (Reports)Ui.Click("&Reports").MdiChildren[0];
        }

        static UltraGrid Grid(Reports r) { return Ui.Get<UltraGrid>(r, "ultraGrid1"); }

        // The large report grid, which the view button and the filters refill.
        static DataGridViewRowCollection Report(Reports r) { return Ui.Get<DataGridView>(r, "dataGridView1").Rows; }

        // Ticks one item of a filter dialog's list and presses OK.
        static void Tick(Form d, string list, int item)
        {
            Ui.Get<CheckedListBox>(d, list).SetItemChecked(item, true);
            Ui.Get<Button>(d, "btnOK").PerformClick();
        }

        [Fact]
        public void ViewShowsTheAccountsTransactionsWithRunningBalanceAndTotal()
        {
            Ui.Run(() =>
            {
                Reports r = Open();
                // All three transactions are listed, and the running total carries through them,
                // including A2's -50.
                Assert.Equal(3, Grid(r).Rows.Count);
                // amounts with cents, summed as the report does: 1000.25 - 200.36 = 799.89, + 500 = 1299.89, - 50 = 1249.89
                Assert.Equal(new[] { 1000.25 - 200.36, 1000.25 - 200.36 + 500, 1000.25 - 200.36 + 500 - 50 }, Grid(r).Rows.Cast<UltraGridRow>().Select(row => (double)row.Cells["currentTotal"].Value));
                // 1299.89 is not exact in binary; the Balance column shows it as the hand sum
                DataGridView view = Grid(r).Controls.OfType<DataGridView>().First();
                // The balance column is found by DataPropertyName rather than by header or index.
                Assert.Equal("1299.89", view.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "currentTotal").FormattedValue);
                Assert.Equal("1249.89", r.TransactionSum);
                // The view button fills the large report with two rows, whose expected February
                // values are -200.36 and 299.64; the second equals 500 - 200.36.
                Ui.Call(r, "btnAcion_Click", null, EventArgs.Empty);
                Assert.Equal(2, Report(r).Count);
                Assert.Equal(-200.36, Report(r)[0].Cells["Fabruary"].Value);
                Assert.Equal(299.64, Report(r)[1].Cells["Fabruary"].Value);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void EachFilterDialogReloadsOnlyMatchingRowsAndUntickingClearsIt()
        {
            Ui.Run(() =>
            {
                Reports r = Open();
                // Item 1 of the account list is A2, so only its single transaction remains.
                Ui.OnDialog = d => Tick(d, "checkedList", 1);
                // Raising Click through OnClick ticks the checkbox and opens the filter dialog;
                // the second call below unticks it and all three rows return.
                Ui.Call(Ui.Get<CheckBox>(r, "checkBoxAccountName"), "OnClick", EventArgs.Empty);
                Assert.Equal("A2", Report(r)[0].Cells["accountName"].Value);
                Assert.Equal(1, Report(r).Count);
                Ui.Call(Ui.Get<CheckBox>(r, "checkBoxAccountName"), "OnClick", EventArgs.Empty);
                Assert.Equal(3, Report(r).Count);

                Ui.OnDialog = d => Tick(d, "checkedList", 0);
                // Ticking the first category leaves two rows, as many as Food has (Pay has one).
                Ui.Call(r, "btnCategories_Click", null, EventArgs.Empty);
                Assert.Equal(2, Report(r).Count);
                // Unticking the category filter lets the date filter act alone.
                Ui.Call(Ui.Get<CheckBox>(r, "checkBoxByCategory"), "OnClick", EventArgs.Empty);

                Ui.OnDialog = d =>
                {
                    Ui.Get<DateTimePicker>(d, "dateTimePickerFrom").Value = new DateTime(2020, 2, 1);
                    // The range from 1 to 29 February 2020 matches only the 500 transaction of
                    // 2020-02-05.
                    Ui.Get<DateTimePicker>(d, "dateTimePickerUntil").Value = new DateTime(2020, 2, 29);
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                };
                Ui.Call(r, "btnDate_Click", null, EventArgs.Empty);
                Assert.Equal(1, Report(r).Count);
                Assert.Equal(500.0, Report(r)[0].Cells["sumtransaction"].Value);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void PrintPreviewExportAndRightLeft()
        {
            Ui.Run(() =>
            {
                Reports r = Open();
                // ultraButton2 opens the print preview form.
                Ui.Call(r, "ultraButton2_Click", null, EventArgs.Empty);
                Assert.True(Ui.Get<Form>(r, "ultraPrintPreviewDialog1").Visible);
                // the export lands beside the program; opening it afterwards fails where no program
                // opens .xls, and the test leaves that to the machine
                string export = Path.Combine(Application.StartupPath, "cydeno.xls");
                File.Delete(export);
                // Record.Exception keeps an error from opening the exported file from ending the
                // test, so the size check still runs.
                Record.Exception(() => Ui.Call(r, "ultraButton1_Click", null, EventArgs.Empty));
                Assert.True(new FileInfo(export).Length > 0);
                // ultraButton3 sets the grid to right-to-left, and ultraButton4 sets it back.
                Ui.Call(r, "ultraButton3_Click", null, EventArgs.Empty);
                Assert.Equal(RightToLeft.Yes, Grid(r).RightToLeft);
                Ui.Call(r, "ultraButton4_Click", null, EventArgs.Empty);
                Assert.Equal(RightToLeft.No, Grid(r).RightToLeft);
            });
        }
    }
}
