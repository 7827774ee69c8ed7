/*
 * Smoke test for startup. The database must already hold currency rows, and every screens and
 * tools menu entry except the calculator must open an MDI child or a dialog. The Ui.OnDialog
 * handler answers list pickers by choosing their first item and records every other dialog by type
 * name. The recorded dialogs plus the open children must therefore grow after each click.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using HouseKeeper;
using Xunit;

namespace HouseKeeper.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesTheDatabaseAndEveryEntryOpensItsScreen()
        {
            Ui.Run(() =>
            {
                Assert.True(System.Convert.ToInt32(Ui.Scalar("SELECT COUNT(*) FROM globalcurrency")) > 0);
                // One account and one payee give the pickers something to choose, so screens
                // behind them can open.
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance, EndingBalance) VALUES ('Cash', 'Home', 'en-US', 10, 10)");
                Ui.Sql("INSERT INTO payee (payeeName) VALUES ('Grocer')");
                MDIParent1 main = Ui.Show(new MDIParent1());
                Assert.True(main.IsMdiContainer);
                var opened = new List<string>();
                Ui.OnDialog = dialog =>
                {
                    ListBox list = dialog.Controls.Count > 0 ? dialog.Controls[0] as ListBox : null;
                    // A dialog with a title whose first control is a non-empty ListBox is treated
                    // as a picker: its first item is chosen and OK is returned, so the screen
                    // behind it opens; any other dialog is recorded and cancelled.
                    if (list != null && list.Items.Count > 0 && dialog.Text != "")
                    {
                        list.SelectedIndex = 0;
                        dialog.DialogResult = DialogResult.OK;
                        return;
                    }
                    opened.Add(dialog.GetType().Name);
                    dialog.DialogResult = DialogResult.Cancel;
                };
                foreach (ToolStripMenuItem menu in new[] { main.screensMenu, main.toolsMenu })
                {
                    foreach (ToolStripItem entry in menu.DropDownItems)
                    {
                        // The calculator entry is skipped, so it need not open anything here.
                        if (entry.Text == "&Calculator") continue;
                        int before = opened.Count + main.MdiChildren.Length;
                        entry.PerformClick();
                        // DoEvents processes pending window messages before the count is compared.
                        Application.DoEvents();
                        Assert.True(opened.Count + main.MdiChildren.Length > before, entry.Text + " opened nothing");
                    }
                }
                // The license form must have been among the dialogs opened.
                Assert.Contains("CustomLicenseForm", opened);
            });
        }
    }
}
