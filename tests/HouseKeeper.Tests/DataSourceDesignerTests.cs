/*
 * Tests the UltraDataSource designer dialog on a designer host made by Ui.Design. The dialog is
 * opened from the host's verbs or smart tag, or shown directly for an unsited source. Ui.OnDialog
 * edits it through its named controls before pressing OK, Apply or Cancel. The checks cover what
 * OK keeps and Cancel undoes, the designer transaction, the message for a value a column cannot
 * take, the bounds remembered between openings, and the localized string table.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Design;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Xunit;

namespace HouseKeeper.Tests
{
    public class DataSourceDesignerTests
    {
        const string DialogKey = @"Software\Infragistics\UltraWinDataSource\DesignerDialog";

        // A designed data source with a column A and one row "a1".
        static HostForm Open(out UltraDataSource ds)
        {
            // Removes the dialog's per-user registry key so a test starts without whatever an
            // earlier opening left there; false means a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(DialogKey, false);
            HostForm host = Ui.Design("UltraDataSource");
            ds = (UltraDataSource)host.Component;
            ds.Band.Columns.Add("A");
            ds.Rows.Add(new object[] { "a1" });
            return host;
        }

        // In the designer dialog: a column of that key on the schema page, then a row with that value.
        static void AddColumnAndRow(Form dialog, string key, string value)
        {
            UltraDataSourceDesignerControl control = Ui.Get<UltraDataSourceDesignerControl>(dialog, "ultraDataSourceDesigner1");
            // Column controls work in Schema mode and row controls in DataEntry mode, so the mode
            // changes before each step. Controls.Find with true searches nested containers for the
            // buttons.
            control.Mode = UltraDataSourceDesignerControlMode.Schema;
            Ui.Get<TextBox>(control, "txtKey").Text = key;
            ((Button)control.Controls.Find("btnAddColumn", true)[0]).PerformClick();
            control.Mode = UltraDataSourceDesignerControlMode.DataEntry;
            ((Button)control.Controls.Find("btnAddRow", true)[0]).PerformClick();
            UltraGrid grid = Ui.Get<UltraGrid>(control, "ultraGridDataEntry");
            // The row just added is the last one, and its cell is found by the new column's key.
            grid.Rows[grid.Rows.Count - 1].Cells[key].Value = value;
        }

        [Fact]
        public void TheVerbsDialogAddsAColumnAndARowInOneTransactionAndCancelPutsTheDataSourceBack()
        {
            Ui.Run(() =>
            {
                UltraDataSource ds;
                HostForm host = Open(out ds);
                int committed = 0, cancelled = 0;
                // Counts each designer transaction as it closes, committed or cancelled, to show
                // that one dialog session makes one transaction.
                host.Host.TransactionClosed += (s, e) => { if (e.TransactionCommitted) committed++; else cancelled++; };
                bool applyEnabled = false;
                Ui.OnDialog = d =>
                {
                    AddColumnAndRow(d, "B", "b2");
                    // Read before OK: the pending column and row have enabled Apply.
                    applyEnabled = Ui.Get<UltraButton>(d, "ultraButtonApply").Enabled;
                    Ui.Get<UltraButton>(d, "ultraButtonOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Edit Data Schema...");
                Assert.True(applyEnabled);
                Assert.Equal(new[] { "A", "B" }, ds.Band.Columns.Select(c => c.Key));
                Assert.Equal(2, ds.Rows.Count);
                Assert.Equal("b2", ds.Rows[1].GetCellValue(ds.Band.Columns["B"]));
                // The column and the row both came in under a single committed transaction.
                Assert.Equal(1, committed);

                // The second session deletes a row, adds column C with a row and edits a1, then
                // cancels, so all of it must be rolled back.
                Ui.OnDialog = d =>
                {
                    ((Button)d.Controls.Find("btnDeleteRow", true)[0]).PerformClick();
                    AddColumnAndRow(d, "C", "c3");
                    UltraGrid grid = Ui.Get<UltraGrid>(Ui.Field(d, "ultraDataSourceDesigner1"), "ultraGridDataEntry");
                    grid.Rows[0].Cells["A"].Value = "changed";
                    Ui.Get<UltraButton>(d, "ultraButtonCancel").PerformClick();
                };
                Ui.Click(host.Verbs, "Edit Data Schema...");
                // One cancelled transaction, and the source is as the first OK left it: columns A
                // and B, two rows, a1 unchanged.
                Assert.Equal(1, cancelled);
                Assert.Equal(new[] { "A", "B" }, ds.Band.Columns.Select(c => c.Key));
                Assert.Equal(2, ds.Rows.Count);
                Assert.Equal("a1", ds.Rows[0].GetCellValue(ds.Band.Columns["A"]));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AddRowWaitsForAColumnAndApplyAndOkReportAValueTheColumnCantTakeAndCancelPutsTheSourceBack()
        {
            Ui.Run(() =>
            {
                HostForm host = Ui.Design("UltraDataSource");
                UltraDataSource ds = (UltraDataSource)host.Component;
                // A row but no columns, so the first Add Row below happens with no column defined.
                ds.Rows.Add(new object[0]);
                int rowsWithoutColumns = -1;
                bool stayedOpen = false;
                Ui.OnDialog = d =>
                {
                    UltraDataSourceDesignerControl control = Ui.Get<UltraDataSourceDesignerControl>(d, "ultraDataSourceDesigner1");
                    control.Mode = UltraDataSourceDesignerControlMode.DataEntry;
                    ((Button)control.Controls.Find("btnAddRow", true)[0]).PerformClick();
                    // 0 is expected: Add Row adds nothing while there is no column.
                    rowsWithoutColumns = ds.Rows.Count - 1;
                    control.Mode = UltraDataSourceDesignerControlMode.Schema;
                    Ui.Get<TextBox>(control, "txtKey").Text = "D";
                    // A decimal column, so the 7x typed below cannot be stored in it.
                    Ui.Get<ComboBox>(control, "comboDataType").SelectedItem = typeof(decimal);
                    ((Button)control.Controls.Find("btnAddColumn", true)[0]).PerformClick();
                    control.Mode = UltraDataSourceDesignerControlMode.DataEntry;
                    ((Button)control.Controls.Find("btnAddRow", true)[0]).PerformClick();
                    // The cell is edited through the DataGridView inside the grid, which leaves
                    // the text 7x in the editor when Apply and OK are pressed.
                    DataGridView view = Ui.Get<UltraGrid>(control, "ultraGridDataEntry").Controls.OfType<DataGridView>().First();
                    view.CurrentCell = view.Rows[0].Cells[0];
                    view.BeginEdit(true);
                    view.EditingControl.Text = "7x";
                    Ui.Get<UltraButton>(d, "ultraButtonApply").PerformClick();
                    // Apply and OK each report the failed update, giving the two messages counted
                    // below, and OK leaves the dialog open.
                    Ui.Get<UltraButton>(d, "ultraButtonOK").PerformClick();
                    // read once the dialog's loop has taken a message (Mono ends it there when the dialog closes)
                    System.Windows.Forms.Timer later = new System.Windows.Forms.Timer { Interval = 200 };
                    // stayedOpen is read in the timer, so it shows the dialog's state after OK;
                    // the Cancel then ends the session.
                    later.Tick += delegate { later.Stop(); stayedOpen = d.Visible; Ui.Get<UltraButton>(d, "ultraButtonCancel").PerformClick(); };
                    later.Start();
                };
                Ui.Click(host.Verbs, "Edit Data Schema...");
                Assert.True(stayedOpen);
                Assert.Equal(0, rowsWithoutColumns);
                Assert.Equal(2, Ui.Messages.Count(m => m == Resources.GetString("UltraDataSourceDesigner_FailedToUpdateDataMessage")));
                // Cancel puts the source back to no columns and its one original row, and no
                // designer transaction is left open.
                Assert.Empty(ds.Band.Columns);
                Assert.Single(ds.Rows);
                Assert.False(host.Host.InTransaction);
            });
        }

        [Fact]
        public void TheSmartTagSetsAllowAddAndAllowDeleteAndShowsTheDesigner()
        {
            Ui.Run(() =>
            {
                UltraDataSource ds;
                HostForm host = Open(out ds);
                // After one click each, both settings read false.
                Ui.Click(host.SmartTag, "Allow Add");
                Assert.False(ds.AllowAdd);
                Ui.Click(host.SmartTag, "Allow Delete");
                Assert.False(ds.AllowDelete);
                Form shown = null;
                int rowsAfterDeleteAndAdd = -1;
                // the settings are for bound controls: the designer's own buttons still delete and add rows
                Ui.OnDialog = d =>
                {
                    shown = d;
                    Ui.Get<UltraDataSourceDesignerControl>(d, "ultraDataSourceDesigner1").Mode = UltraDataSourceDesignerControlMode.DataEntry;
                    ((Button)d.Controls.Find("btnDeleteRow", true)[0]).PerformClick();
                    ((Button)d.Controls.Find("btnAddRow", true)[0]).PerformClick();
                    ((Button)d.Controls.Find("btnAddRow", true)[0]).PerformClick();
                    // From the starting row, one delete and two adds give 2, even though AllowAdd
                    // and AllowDelete are false.
                    rowsAfterDeleteAndAdd = ds.Rows.Count;
                    Ui.Get<UltraButton>(d, "ultraButtonOK").PerformClick();
                };
                Ui.Click(host.SmartTag, "Show Designer");
                Assert.IsType<UltraDataSourceDesignerForm>(shown);
                Assert.Equal("UltraDataSource Designer", shown.Text);
                Assert.Equal(2, rowsAfterDeleteAndAdd);
            });
        }

        // Opened at run time for a source with no site, so with no designer host and no transaction.
        [Fact]
        public void TheFormOfAnUnsitedSourceKeepsWhatOkAddedAndCancelKeepsTheSource()
        {
            Ui.Run(() =>
            {
                UltraDataSource ds = new UltraDataSource();
                ds.Band.Columns.Add("A");
                ds.Rows.Add(new object[] { "a1" });
                Ui.OnDialog = d => { AddColumnAndRow(d, "B", "b2"); Ui.Get<UltraButton>(d, "ultraButtonOK").PerformClick(); };
                // With no site, the form is built and shown directly. Ui.OnDialog still answers
                // it, and ShowDialog returns the result of the button pressed.
                using (Form form = new UltraDataSourceDesignerForm(ds))
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                Ui.OnDialog = d => Ui.Get<UltraButton>(d, "ultraButtonCancel").PerformClick();
                using (Form form = new UltraDataSourceDesignerForm(ds))
                    Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                // OK kept column B and its row, and the later Cancel left them there.
                Assert.Equal(new[] { "A", "B" }, ds.Band.Columns.Select(c => c.Key));
                Assert.Equal(2, ds.Rows.Count);
            });
        }

        [Fact]
        public void TheDialogOpensWhereAndAsLargeAsItWasClosed()
        {
            Ui.Run(() =>
            {
                UltraDataSource ds;
                HostForm host = Open(out ds);
                Ui.OnDialog = d =>
                {
                    // The dialog is moved and resized, then cancelled. The second opening must
                    // come back at these bounds, so they are kept on Cancel too.
                    d.Location = new Point(40, 30);
                    d.ClientSize = new Size(700, 450);
                    Ui.Get<UltraButton>(d, "ultraButtonCancel").PerformClick();
                };
                Ui.Click(host.Verbs, "Edit Data Schema...");
                Point location = Point.Empty;
                Size size = Size.Empty;
                Ui.OnDialog = d =>
                {
                    location = d.Location;
                    size = d.ClientSize;
                    Ui.Get<UltraButton>(d, "ultraButtonCancel").PerformClick();
                };
                Ui.Click(host.Verbs, "Edit Data Schema...");
                Assert.Equal(new Point(40, 30), location);
                Assert.Equal(new Size(700, 450), size);
            });
        }

        [Fact]
        public void LocalizedAttributesReadTheStringTable()
        {
            // The attribute types are found by name in the designer's assembly and built by
            // reflection with a string-table key.
            Type category = typeof(UltraDataSourceDesigner).Assembly.GetType("Infragistics.Shared.LocalizedCategoryAttribute");
            Type description = typeof(UltraDataSourceDesigner).Assembly.GetType("Infragistics.Shared.LocalizedDescriptionAttribute");
            Assert.Equal("OK", Resources.GetString("DesignerForm_BtnOK"));
            // A key that is not in the table gives an empty string, not an error.
            Assert.Equal("", Resources.GetString("NoSuchKey"));
            Assert.Equal("OK", ((CategoryAttribute)Activator.CreateInstance(category, "DesignerForm_BtnOK")).Category);
            // Both attributes turn the key into its table text, so the category and the
            // description each read OK.
            Assert.Equal("OK", ((DescriptionAttribute)Activator.CreateInstance(description, "DesignerForm_BtnOK")).Description);
        }
    }
}
