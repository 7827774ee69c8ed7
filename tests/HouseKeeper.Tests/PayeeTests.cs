/*
 * Checks the new-payee and edit-payee dialogs against the payee table. Saving a payee without a
 * name must write no row and show the error box. An edit must load the stored row and write the
 * change back. Each dialog is driven from the Ui.OnDialog handler during the menu click, and the
 * table is then read through one concatenated query.
 */
using System;
using System.Windows.Forms;
using WindowsApplication2.Payee;
using Xunit;

namespace HouseKeeper.Tests
{
    public class PayeeTests
    {
        [Fact]
        public void AddAPayeeOnlyWithAName()
        {
            Ui.Run(() =>
            {
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<TextBox>(dialog, "txtcity").Text = "Springfield";
                    // With only a city filled in, OK must leave the table empty and show the error
                    // message.
                    Ui.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                    Assert.Equal(0L, Ui.Scalar("SELECT COUNT(*) FROM payee"));
                    Assert.True(Ui.Get<RichTextBox>(dialog, "errorMessage").Visible);
                    Ui.Get<TextBox>(dialog, "txtpayeeName").Text = "Grocer";
                    Ui.Get<TextBox>(dialog, "txtemail").Text = "shop@grocer.example";
                    Ui.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                };
                Ui.Click("New &Payee...");
                // Joining the three columns with '|' checks name, city and email in one scalar.
                Assert.Equal("Grocer|Springfield|shop@grocer.example", Ui.Scalar("SELECT payeeName || '|' || city || '|' || email FROM payee"));
            });
        }

        [Fact]
        public void EditAPayeeLoadsAndSavesIt()
        {
            Ui.Run(() =>
            {
                Ui.Sql("INSERT INTO payee (payeeName, city, email) VALUES ('Grocer', 'Springfield', 'shop@grocer.example')");
                string loaded = null;
                Ui.OnDialog = dialog =>
                {
                    // The payee chooser goes to Ui.PickFirst, and only the EditPayee dialog
                    // reaches the steps below.
                    if (!(dialog is EditPayee) && Ui.PickFirst(dialog)) return;
                    // The name is captured inside the handler and asserted after the click
                    // returns, which shows the dialog opened already filled from the row.
                    loaded = Ui.Get<TextBox>(dialog, "txtpayeeName").Text;
                    Ui.Get<TextBox>(dialog, "txtcity").Text = "Shelbyville";
                    Ui.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
                };
                Ui.Click("Edit Pa&yee...");
                Assert.Equal("Grocer", loaded);
                Assert.Equal("Grocer|Shelbyville|shop@grocer.example", Ui.Scalar("SELECT payeeName || '|' || city || '|' || email FROM payee"));
            });
        }
    }
}
