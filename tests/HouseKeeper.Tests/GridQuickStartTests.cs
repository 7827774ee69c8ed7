using System;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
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
    }
}
