using System;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace HouseKeeper.Tests
{
    public class GridDesignerTests
    {
        [Fact]
        public void TheGridDesignerVerbOpensTheDesignerDialogWithItsTreeAndPages()
        {
            Ui.Run(() =>
            {
                HostForm host = Ui.Design("UltraGrid");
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
    }
}
