using System;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace HouseKeeper.Tests
{
    public class GridDesignerTests
    {
        // Needs the tab control, option set, text/check editors and combo-editor items of the 005 stand-in (not in this branch).
        [Fact(Skip = "the designer dialog needs the 005 stand-ins")]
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
