using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DesignerHost;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Xunit;

namespace HouseKeeper.Tests
{
    public class GridQuickStartTests
    {
        // A grid dropped from the toolbox opens the quick start: "no schema" as its data, Next through
        // look and features, a feature then Previous (the warning answered Yes) takes it back out,
        // another feature, Previous from the appearances (its tree cleared with no set) and Next
        // again, themes off, Next to the end and Finish, which writes them onto the grid.
        [Fact]
        public void TheQuickStartStepsThroughWithNoDataGoesBackWithTheWarningAndFinishWritesTheFeaturesAndThemesOntoTheNewGrid()
        {
            GridDesignerTests.Run(() =>
            {
                UltraGrid grid;
                HostForm host = GridDesignerTests.Open(out grid);
                var steps = new System.Collections.Generic.List<string>();
                int warnings = 0;
                Ui.OnDialog = d =>
                {
                    if (d.GetType().Name == "QuickStartPreviousStepWarningDialog") { warnings++; Ui.Get<Button>(d, "cmdYes").PerformClick(); return; }
                    object qs = Ui.Field(d, "quickStartControl");
                    UltraTabControl tabs = Ui.Get<UltraTabControl>(qs, "tabMain");
                    Action<string> press = name => { Ui.Get<UltraButton>(qs, name).PerformClick(); Application.DoEvents(); steps.Add(tabs.SelectedTab.Key); };
                    Action<string> check = key =>
                    {
                        UltraTree tree = Ui.Get<UltraTree>(Ui.Field(qs, "featurePickerPageControl1"), "treeFeatures");
                        tree.GetNodeByKey(key).CheckedState = CheckState.Checked;
                        Application.DoEvents();
                    };
                    steps.Add(tabs.SelectedTab.Key);
                    Ui.Get<UltraComboEditor>(qs, "coDataDesignOptions").SelectedIndex = 4;   // data: no schema
                    press("cmdNext");                 // → look
                    press("cmdNext");                 // → features
                    check("D2");                      // AutoFitStyle: resize all columns
                    Assert.Equal(AutoFitStyle.ResizeAllColumns, Ui.Get<UltraGrid>(qs, "gridWork").DisplayLayout.AutoFitStyle);
                    press("cmdPrevious");             // warning → Yes → look, the feature undone
                    press("cmdNext");                 // → features
                    check("I4_3");                    // AllowUpdate: no
                    press("cmdNext");                 // → appearances
                    press("cmdPrevious");             // → features
                    press("cmdNext");                 // → appearances
                    Ui.Get<UltraCheckEditor>(Ui.Field(qs, "appearanceBrowserPageControl1"), "cbSupportThemes").CheckState = CheckState.Unchecked;
                    press("cmdNext");                 // → bands and columns
                    press("cmdNext");                 // → finish
                    Ui.Get<UltraButton>(qs, "cmdFinish").PerformClick();
                };
                Ui.Click(host.Toolbox, "UltraGrid");
                UltraGrid dropped = (UltraGrid)host.Host.Container.Components[host.Host.Container.Components.Count - 1];

                Assert.Equal(new[] { "A", "B", "C", "B", "C", "D", "C", "D", "E", "F" }, steps);
                Assert.Equal(1, warnings);
                Assert.Equal(AutoFitStyle.None, dropped.DisplayLayout.AutoFitStyle);
                Assert.Equal(DefaultableBoolean.False, dropped.DisplayLayout.Override.AllowUpdate);
                Assert.Equal(DefaultableBoolean.False, dropped.UseOsThemes);
                Assert.NotSame(grid, dropped);
            });
        }

        // The editor service of a property's drop-down: the test picks from the list it is shown.
        class DropDown : IWindowsFormsEditorService
        {
            public Action<ListBox> Pick;
            public void DropDownControl(Control control) { Pick((ListBox)control); }
            public void CloseDropDown() { }
            public DialogResult ShowDialog(Form dialog) { return DialogResult.Cancel; }
        }

        // A data source dropped from the toolbox and given two columns; a new grid's quick start binds to it
        // through its DataSource drop-down, which lists the form's data sources, and Finish binds the grid.
        [Fact]
        public void TheQuickStartBindsANewGridToADataSourceDroppedFromTheToolboxThroughItsDropDown()
        {
            GridDesignerTests.Run(() =>
            {
                UltraGrid grid;
                HostForm host = GridDesignerTests.Open(out grid);
                Ui.Click(host.Toolbox, "UltraDataSource");
                UltraDataSource source = (UltraDataSource)host.Selected;
                source.Band.Columns.Add("Payee");
                source.Band.Columns.Add("Amount", typeof(decimal));
                object[] listed = null;
                bool nextBefore = true, nextAfter = false;
                Ui.OnDialog = d =>
                {
                    object qs = Ui.Field(d, "quickStartControl");
                    Ui.Get<UltraComboEditor>(qs, "coDataDesignOptions").SelectedIndex = 3;   // data: bind to an existing data source
                    Application.DoEvents();
                    nextBefore = Ui.Get<UltraButton>(qs, "cmdNext").Enabled;
                    GridItem item = Ui.Item(Ui.Get<PropertyGrid>(qs, "pgSelectDataSource"), "DataSource");
                    Ui.Call(item, "EditValue", new DropDown { Pick = list => { listed = list.Items.Cast<object>().ToArray(); list.SelectedItem = source.Site.Name; } });
                    nextAfter = Ui.Get<UltraButton>(qs, "cmdNext").Enabled;
                    Ui.Get<UltraButton>(qs, "cmdFinish").PerformClick();
                };
                Ui.Click(host.Toolbox, "UltraGrid");
                UltraGrid dropped = (UltraGrid)host.Selected;

                Assert.Equal(new object[] { "(none)", source.Site.Name }, listed);
                Assert.False(nextBefore);
                Assert.True(nextAfter);
                Assert.Same(source, dropped.DataSource);
                Assert.Equal(new[] { "Payee", "Amount" }, dropped.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Select(c => c.Key));
            });
        }
    }
}
