using System;
using System.ComponentModel;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Xunit;

namespace HouseKeeper.Tests
{
    public class GridDesignerTests
    {
        const string DesignerKey = @"Software\Infragistics\UltraWinGrid";

        // The host example with a grid on its form, the designer's registry settings cleared.
        static HostForm Open(out UltraGrid grid)
        {
            Registry.CurrentUser.DeleteSubKeyTree(DesignerKey, false);
            HostForm host = Ui.Design("UltraGrid");
            grid = (UltraGrid)host.Component;
            return host;
        }

        static void Run(Action body)
        {
            try { Ui.Run(body); }
            finally { Registry.CurrentUser.DeleteSubKeyTree(DesignerKey, false); }
        }

        [Fact]
        public void TheGridDesignerVerbOpensTheDesignerDialogWithItsTreeAndPages()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                string title = null;
                object tree = null, tabs = null;
                Ui.OnDialog = d =>
                {
                    title = d.GetType().Name;
                    tree = Ui.Field(d, "treeView1");
                    tabs = Ui.Field(d, "tabMainDesigner");
                    d.Close();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal("UltraGridDesignerDialog", title);
                Assert.NotNull(tree);
                Assert.NotNull(tabs);
            });
        }

        [Fact]
        public void TheSmartTagSetsTheViewStyleAndResetLayoutPutsItBackInOneTransaction()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                Ui.Click(host.SmartTag, "Display layout view style");
                TypeDescriptor.GetProperties(host.Properties.SelectedObject)["DisplayLayout_ViewStyle"].SetValue(host.Properties.SelectedObject, ViewStyle.SingleBand);
                Assert.Equal(ViewStyle.SingleBand, grid.DisplayLayout.ViewStyle);

                string committed = null;
                host.Host.TransactionClosed += (s, e) => { if (e.TransactionCommitted) committed = "yes"; };
                Ui.MessageAnswer = DialogResult.Yes;
                Ui.Click(host.Verbs, "Reset Layout");
                Assert.Equal(ViewStyle.Default, grid.DisplayLayout.ViewStyle);
                Assert.Equal("yes", committed);
                Assert.Single(Ui.Messages);
            });
        }
    }
}
