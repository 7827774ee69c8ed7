/*
 * Drives the account screens through the Ui helper. Each test runs inside Ui.Run and seeds tables
 * with Ui.Sql. It sets Ui.OnDialog before Ui.Click, so the handler works the modal form the menu
 * item opens. Once Click returns, it checks the saved rows with Ui.Scalar and the message boxes in
 * Ui.Messages. PickFirst lets one handler serve both the account picker and the edit form that
 * follows it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using WindowsApplication2.Account;
using Xunit;

namespace HouseKeeper.Tests
{
    public class AccountsTests
    {
        // Answers the account picker with the first account, then hands the edit screen on.
        static Action<Form> PickFirst(Action<EditAccount> edit)
        {
            return dialog =>
            {
                // The handler is called for each dialog in turn, so the picker falls to
                // Ui.PickFirst and only the EditAccount form reaches the test's own code.
                if (dialog is EditAccount) edit((EditAccount)dialog); else Ui.PickFirst(dialog);
            };
        }

        [Fact]
        public void CreateAnAccountOnlyWithANameAndACurrency()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO banks (bankNumber, bankName, accountNumber) VALUES (12, 'Leumi', 3456)");
                Ui.Sql("INSERT INTO groups (groupName) VALUES ('Home')");
                string errors = null;
                Ui.OnDialog = dialog =>
                {
                    // The name is still empty, so clearing the currency makes the first OK fail on
                    // both fields. errors keeps that text, in the order the later assertion
                    // expects, before the form is filled and OK is pressed again.
                    Ui.Get<ComboBox>(dialog, "comboBox_currency").Text = "";
                    Ui.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                    errors = Ui.Get<RichTextBox>(dialog, "errorMessage").Text;
                    Ui.Get<TextBox>(dialog, "txtaccountname").Text = "Cash";
                    Ui.Get<ComboBox>(dialog, "comboBoxBankname").SelectedIndex = 0;
                    Ui.Get<ComboBox>(dialog, "comboBoxgroup").SelectedIndex = 0;
                    Ui.Get<ComboBox>(dialog, "comboBox_currency").SelectedValue = "en-GB";
                    // The final check expects this one amount as both startingBalance and
                    // EndingBalance, so a new account starts with its ending balance equal to its
                    // starting one.
                    Ui.Get<UltraCurrencyEditor>(dialog, "ultraCurrencyEditor1").Value = 250.5m;
                    Ui.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                };
                Ui.Click("&New Account...");
                Assert.Equal("Enter an account name.\nChoose a currency.\n", errors);
                Assert.Equal("Cash|Home|Leumi|12|3456|250.5|250.5|en-GB", Ui.Scalar(
                    "SELECT accountName || '|' || accountGroup || '|' || bankName || '|' || bankNumber || '|' || accountNumber || '|' || startingBalance || '|' || EndingBalance || '|' || accountCurrency FROM accounts"));
                // The refused first OK shows its errors in errorMessage and adds no message box,
                // so the only message is the save.
                Assert.Equal(new[] { "The data was saved." }, Ui.Messages);
            });
        }

        [Fact]
        public void GroupsAreAddedAndDeletedFromTheNewAccountScreen()
        {
            Ui.Run(() =>
            {
                ComboBox groups = null;
                Ui.OnDialog = dialog =>
                {
                    if (dialog is NewAccount)
                    {
                        groups = Ui.Get<ComboBox>(dialog, "comboBoxgroup");
                        // On NewAccount this opens the group dialog, which the same handler then
                        // meets in the branch below. The Enter call after it refreshes the group
                        // combo, which the final assertions rely on.
                        Ui.Call(dialog, "btnNewRecord_Click", null, EventArgs.Empty);
                        Ui.Call(dialog, "comboBoxgroup_Enter", null, EventArgs.Empty);
                        dialog.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    ListBox list = Ui.Get<ListBox>(dialog, "listBox1");
                    foreach (string name in new[] { "Savings", "Business" })
                    {
                        Ui.Get<TextBox>(dialog, "txtGroupName").Text = name;
                        Ui.Call(dialog, "btnNewRecord_Click", null, EventArgs.Empty);
                    }
                    Assert.Equal(2, list.Items.Count);
                    // The list shows Business ahead of Savings, so index 0 deletes Business and
                    // leaves Savings, as the database check below expects.
                    list.SelectedIndex = 0;
                    Ui.Call(dialog, "btnDeleteRecord_Click", null, EventArgs.Empty);
                    Assert.Equal(1, list.Items.Count);
                    // Cancel does not undo the adds and the delete: by then each button has
                    // already written to the groups table.
                    dialog.DialogResult = DialogResult.Cancel;
                };
                Ui.Click("&New Account...");
                Assert.Equal("Savings", Ui.Scalar("SELECT group_concat(groupName) FROM groups"));
                Assert.Equal(1, groups.Items.Count);
                Assert.Equal("Savings", groups.Text);
            });
        }

        [Fact]
        public void EditAnAccountLoadsAndSavesIt()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance, EndingBalance, Comment) VALUES ('Cash', 'Home', 'en-US', 10, 30, 'wallet')");
                string loaded = null;
                Ui.OnDialog = PickFirst(edit =>
                {
                    loaded = Ui.Get<TextBox>(edit, "txtaccountname").Text + "|" + Ui.Get<TextBox>(edit, "txtcomment").Text + "|" + Ui.Get<UltraCurrencyEditor>(edit, "ultraCurrencyEditor1").Value;
                    Ui.Get<TextBox>(edit, "txtaccountname").Text = "Purse";
                    Ui.Get<UltraCurrencyEditor>(edit, "ultraCurrencyEditor1").Value = 15;
                    Ui.Call(edit, "btnOK_Click", null, EventArgs.Empty);
                });
                Ui.Click("&Edit Account...");
                // The currency editor shows the stored 10 with two decimals. The saved 15 reads
                // back from SQLite as 15.0, while the group, currency and comment stay as loaded.
                Assert.Equal("Cash|wallet|10.00", loaded);
                Assert.Equal("Purse|Home|15.0|en-US|wallet", Ui.Scalar("SELECT accountName || '|' || accountGroup || '|' || startingBalance || '|' || accountCurrency || '|' || Comment FROM accounts"));
            });
        }

        [Fact]
        public void ChangingTheCurrencyConvertsTheAccountsAmountsOnOkAndCancelKeepsThem()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance, EndingBalance) VALUES ('Cash', 'Home', 'en-US', 47, 47)");
                // Two rows under the same account name, one of them in group Work, so the checks
                // can show that only the Home rows follow the account's currency.
                Ui.Sql("INSERT INTO trans (accountName, accountGroup, sumtransaction) VALUES ('Cash', 'Home', 94), ('Cash', 'Work', 94)");
                Ui.Sql("INSERT INTO futureDeposite (accountName, accountGroup, sumtransaction, accountCurrency) VALUES ('Cash', 'Home', 9.4, 'en-US')");
                decimal balance = 0;
                string focused = null;
                // The handler reads this at each opening, so it cancels after one change on the
                // first run and saves after three on the second.
                bool ok = false;
                Ui.OnDialog = PickFirst(edit =>
                {
                    ComboBox currency = Ui.Get<ComboBox>(edit, "comboBox_currency");
                    // Enters the box first, as focusing it does; focused records the currency
                    // shown then, which is the stored en-US.
                    Ui.Call(edit, "comboBoxcurrency_Enter", null, EventArgs.Empty);
                    focused = currency.Text;
                    foreach (string picked in ok ? new[] { "en-US", "en-GB", "de-DE" } : new[] { "en-GB" })
                    {
                        currency.SelectedValue = picked;
                        // Setting SelectedValue from code does not raise SelectionChangeCommitted
                        // in WinForms, so the handler is called by hand after each pick.
                        Ui.Call(edit, "comboBox_currency_SelectionChangeCommitted", null, EventArgs.Empty);
                    }
                    balance = Ui.Get<UltraCurrencyEditor>(edit, "ultraCurrencyEditor1").Value;
                    if (ok) Ui.Call(edit, "btnOK_Click", null, EventArgs.Empty); else edit.DialogResult = DialogResult.Cancel;
                });
                Ui.Click("&Edit Account...");
                Assert.Equal("en-US", focused);
                // The editor shows the converted balance, yet Cancel leaves the database as
                // seeded: both trans rows at 94 and the future payment at 9.4 in en-US.
                Assert.Equal(37m, balance);
                Assert.Equal("94.0,94.0", Ui.Scalar("SELECT group_concat(printf('%.1f', sumtransaction)) FROM trans"));
                Assert.Equal("9.4|en-US", Ui.Scalar("SELECT printf('%.1f', sumtransaction) || '|' || accountCurrency FROM futureDeposite"));

                // two changes convert from the currency picked before each
                ok = true;
                Ui.Click("&Edit Account...");
                // en-US to en-US changes nothing; en-GB and then de-DE each convert from the
                // currency before. OK converts the account, the Home trans row and the future
                // payment, while the Work row keeps 94.
                Assert.Equal(43.48m, balance);
                Assert.Equal("43.48|de-DE", Ui.Scalar("SELECT printf('%.2f', startingBalance) || '|' || accountCurrency FROM accounts"));
                Assert.Equal("86.95,94.00", Ui.Scalar("SELECT group_concat(printf('%.2f', sumtransaction)) FROM trans"));
                Assert.Equal("8.7|de-DE", Ui.Scalar("SELECT printf('%.1f', sumtransaction) || '|' || accountCurrency FROM futureDeposite"));
                Assert.Single(Ui.Messages);
            });
        }
    }
}
