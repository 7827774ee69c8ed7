/*
 * Exercises the bank list window. Open seeds two banks and opens the window from the main menu,
 * and Press clicks items of the window's explorer-bar menu. Add and edit are driven by dialog
 * handlers that set text boxes and call btnOK_Click, and delete is steered by the answer given to
 * its confirmation. Each test then checks the grid, the banks table, the dialog the menu opened
 * and the messages shown, and the Excel test reads the written file once the run has finished.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using WindowsApplication2.Banks;
using Xunit;

namespace HouseKeeper.Tests
{
    public class BanksTests
    {
        // The bank list opened from the main window's entry, over two banks.
        static Bank_Start Open()
        {
            // Leumi gets an address so that the edit test can show an edit keeps columns its form
            // does not show.
            Ui.Sql("INSERT INTO banks (bankNumber, bankName, accountNumber, address) VALUES (12, 'Leumi', 3456, 'Herzl 1')");
            Ui.Sql("INSERT INTO banks (bankNumber, bankName, accountNumber) VALUES (7, 'Discount', 99)");
            // The menu click gives back the main window, and the bank list is its active MDI
            // child.
            return (Bank_Start)Ui.Click("&Banks").ActiveMdiChild;
        }

        // Presses an item of the screen's menu bar, found by key.
        static void Press(Bank_Start form, string group, string key)
        {
            var bar = Ui.Get<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>(form, "Menu");
            // Each explorer-bar item holds a Button control named Button, and clicking it runs the
            // item's action.
            Ui.Get<Button>(bar.Groups[group].Items[key], "Button").PerformClick();
            // DoEvents lets messages posted by the click run before the test looks at the outcome.
            Application.DoEvents();
        }

        static UltraGrid Grid(Bank_Start form) { return Ui.Get<UltraGrid>(form, "ultraGrid1"); }

        [Fact]
        public void ListShowsTheBanksUnderEnglishHeaders()
        {
            Ui.Run(() =>
            {
                Bank_Start form = Open();
                UltraGrid grid = Grid(form);
                Assert.Equal(2, grid.Rows.Count);
                // Discount, inserted second, is the first row, so the grid is not in insert order.
                Assert.Equal("Discount", grid.Rows[0].Cells["bankName"].Value);
                Assert.Equal("Bank name", grid.DisplayLayout.Bands[0].Columns["bankName"].Header.Caption);
                Assert.Equal("Banks", form.Text);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AddSavesAValidBankAndRefusesAnEmptyNameOrALetterInTheNumbers()
        {
            Ui.Run(() =>
            {
                Bank_Start form = Open();
                string[] errors = null;
                Ui.OnDialog = dialog =>
                {
                    var bank = (NewBank)dialog;
                    Ui.Get<TextBox>(bank, "txtbanknumber").Text = "12a";
                    // The first OK has an empty name and 12a as the bank number, which gives the
                    // two messages asserted below.
                    Ui.Call(bank, "btnOK_Click", bank, EventArgs.Empty);
                    errors = Ui.Get<RichTextBox>(bank, "errorMessage").Text.Split('\n');
                    Ui.Get<TextBox>(bank, "txtbankname").Text = "Hapoalim";
                    // A leading plus sign passes the numbers-only check, and the bank is saved as
                    // bank number 3.
                    Ui.Get<TextBox>(bank, "txtbanknumber").Text = "+3";
                    Ui.Get<TextBox>(bank, "txtaccountnumber").Text = "445";
                    Ui.Call(bank, "btnOK_Click", bank, EventArgs.Empty);
                };
                Press(form, "Action", "Add");
                // Splitting on newline leaves an empty last item, because the message text ends in
                // a newline.
                Assert.Equal(new[] { "Enter a bank name.", "Enter numbers only.", "" }, errors);
                // COUNT(*) comes back as a long, hence 3L; only the second, valid OK added a row.
                Assert.Equal(3L, Ui.Scalar("SELECT COUNT(*) FROM banks"));
                Assert.Equal(445, Ui.Scalar("SELECT accountNumber FROM banks WHERE bankName = 'Hapoalim' AND bankNumber = 3"));
                Assert.Equal(new[] { "The data was saved." }, Ui.Messages);
                // The grid was reloaded after the dialog closed and now shows the new bank.
                Assert.Equal(3, Grid(form).Rows.Count);
            });
        }

        [Fact]
        public void EditSavesTheActiveBank()
        {
            Ui.Run(() =>
            {
                Bank_Start form = Open();
                UltraGrid grid = Grid(form);
                // Row 1 is Leumi, because the grid puts Discount first.
                grid.ActiveRow = grid.Rows[1];
                Ui.OnDialog = dialog =>
                {
                    // The edit form opens filled from the active row.
                    Assert.Equal("Leumi", Ui.Get<TextBox>(dialog, "txtBankName").Text);
                    Ui.Get<TextBox>(dialog, "txtBankName").Text = "Leumi Le-Israel";
                    Ui.Call(dialog, "btnOK_Click", dialog, EventArgs.Empty);
                };
                Press(form, "Action", "Edit");
                // The address is not on the edit form, yet it survives the rename.
                Assert.Equal("Herzl 1", Ui.Scalar("SELECT address FROM banks WHERE bankName = 'Leumi Le-Israel'"));
                // The renamed bank stays at row 1 in the grid.
                Assert.Equal("Leumi Le-Israel", grid.Rows[1].Cells["bankName"].Value);
            });
        }

        [Fact]
        public void DeleteRemovesTheActiveBankOnlyWhenConfirmed()
        {
            Ui.Run(() =>
            {
                Bank_Start form = Open();
                UltraGrid grid = Grid(form);
                grid.ActiveRow = grid.Rows[1];
                Ui.MessageAnswer = DialogResult.No;
                Press(form, "Action", "Delete");
                Assert.Equal(2L, Ui.Scalar("SELECT COUNT(*) FROM banks"));
                Ui.MessageAnswer = DialogResult.Yes;
                // The active row is set again before the second press, so the confirmed delete
                // targets Leumi.
                grid.ActiveRow = grid.Rows[1];
                Press(form, "Action", "Delete");
                Assert.Equal("Discount", Ui.Scalar("SELECT group_concat(bankName) FROM banks"));
                Assert.Equal(1, grid.Rows.Count);
                // Both presses asked the same question, the declined one included.
                Assert.Equal(new[] { "Delete the selected record?", "Delete the selected record?" }, Ui.Messages);
            });
        }

        [Fact]
        public void PrintPreviewsTheListInLandscape()
        {
            Ui.Run(() =>
            {
                Bank_Start form = Open();
                Form preview = null;
                // The preview dialog is captured and closed at once by cancelling it.
                Ui.OnDialog = dialog => { preview = dialog; dialog.DialogResult = DialogResult.Cancel; };
                Press(form, "Reports", "Print");
                var document = Ui.Get<UltraGridPrintDocument>(form, "ultraGridPrintDocument1");
                // The preview shows the form's own print document, the same one whose page
                // settings are checked next.
                Assert.Same(document, ((Infragistics.Win.Printing.UltraPrintPreviewDialog)preview).Document);
                Assert.True(document.DefaultPageSettings.Landscape);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void CopyToExcelWritesTheRowsToTheChosenFile()
        {
            // A unique temp name, so that runs never read each other's files.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(() =>
            {
                Bank_Start form = Open();
                Ui.OnDialog = dialog =>
                {
                    // The save dialog's file-name combo and save button are reached through its
                    // owner field, and pressing the button accepts the name.
                    Ui.Get<ComboBox>(Ui.Field(dialog, "owner"), "fileNameComboBox").Text = file;
                    Ui.Get<Button>(Ui.Field(dialog, "owner"), "openSaveButton").PerformClick();
                };
                Press(form, "Reports", "Copy To Excel");
            });
            // The workbook bytes are read as ASCII and only searched for the bank names, which
            // appear in them as plain text.
            string text = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file));
            // Deleted before the asserts, so a failing assert does not leave the file behind.
            File.Delete(file);
            Assert.Contains("Leumi", text);
            Assert.Contains("Discount", text);
        }
    }
}
