/*
 * Drives the grid's design-time support through a hosted designer form, then checks what it
 * changed on the grid, in the designer transactions and in the registry. Each test passes its body
 * to Run and opens a host with a grid through Open. It sets Ui.OnDialog to a handler that works
 * whatever modal dialog the next verb, smart tag or toolbox click shows, and asserts on the
 * results once that click returns. Ui.MessageAnswer is set before clicks whose message boxes need
 * an answer. Open and CleanUp both clear the registry key at DesignerKey, so tests neither see nor
 * leave stored designer settings.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Xunit;

namespace HouseKeeper.Tests
{
    /// <summary>
    /// The class keeps no instance state; its static Open and Run helpers are also used by
    /// GridQuickStartTests, so both classes share the same registry and preset cleanup.
    /// </summary>
    public class GridDesignerTests
    {
        /// <summary>
        /// Path under HKEY_CURRENT_USER for the designer's settings. Its DesignerDialog subkey
        /// holds the values these tests read and write: the last selected page, the quick start
        /// switch and the user-defined preset folders.
        /// </summary>
        const string DesignerKey = @"Software\Infragistics\UltraWinGrid";

        // The host example with a grid on its form, the designer's registry settings cleared.
        internal static HostForm Open(out UltraGrid grid)
        {
            // The false argument makes the call do nothing when the key is absent instead of
            // throwing, so a first run and a repeated run both start from defaults.
            Registry.CurrentUser.DeleteSubKeyTree(DesignerKey, false);
            HostForm host = Ui.Design("UltraGrid");
            // host.Component is the component created for the type name given to Ui.Design, here
            // the grid being designed.
            grid = (UltraGrid)host.Component;
            return host;
        }

        /// <summary>
        /// The finally runs CleanUp even when an assertion inside the body throws; the exception
        /// still reaches xUnit afterwards.
        /// </summary>
        internal static void Run(Action body)
        {
            try { Ui.Run(body); }
            finally { CleanUp(); }
        }

        // The designer's registry settings, and the (empty) preset folders it makes where it looks.
        static void CleanUp()
        {
            Registry.CurrentUser.DeleteSubKeyTree(DesignerKey, false);
            // Looks under the per-user root and then the all-users root, building the Presets path
            // under each.
            foreach (var root in new[] { Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.CommonApplicationData })
            {
                var presets = new System.IO.DirectoryInfo(System.IO.Path.Combine(Environment.GetFolderPath(root), "Presets"));
                // A folder is deleted only when no file exists anywhere beneath it, so a Presets
                // tree that still holds a file is left alone; Delete(true) then also removes its
                // empty subfolders.
                if (presets.Exists && presets.GetFiles("*", System.IO.SearchOption.AllDirectories).Length == 0) presets.Delete(true);
            }
        }

        [Fact]
        public void TheGridVerbsOpenTheDesignerDialogWithItsTreeAndPagesAndTheLayoutWizard()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                string title = null;
                object tree = null, tabs = null;
                // The handler runs while the dialog is up. It copies out the dialog's type name
                // and two of its fields, then closes the dialog so the click below can return.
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

                // Assigning replaces the earlier handler, so for this second verb only the
                // wizard's type name is recorded.
                Ui.OnDialog = d => { title = d.GetType().Name; d.Close(); };
                Ui.Click(host.Verbs, "Layout Wizard...");
                Assert.Equal("UltraGridLayoutWizard", title);
            });
        }

        [Fact]
        public void TheSmartTagSetsTheViewStyleAndResetLayoutPutsItBackInOneTransaction()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                // After this click the property grid's selected object exposes a flattened
                // DisplayLayout_ViewStyle property, which the next line sets through the type
                // descriptor just as the grid would.
                Ui.Click(host.SmartTag, "View style");
                TypeDescriptor.GetProperties(host.Properties.SelectedObject)["DisplayLayout_ViewStyle"].SetValue(host.Properties.SelectedObject, ViewStyle.SingleBand);
                Assert.Equal(ViewStyle.SingleBand, grid.DisplayLayout.ViewStyle);

                string committed = null;
                // Subscribed after the view style edit, so only the transaction closed by Reset
                // Layout is seen; a rolled-back transaction leaves committed null.
                host.Host.TransactionClosed += (s, e) => { if (e.TransactionCommitted) committed = "yes"; };
                // Yes is the answer to the message Reset Layout shows; Assert.Single below checks
                // that exactly one message was recorded.
                Ui.MessageAnswer = DialogResult.Yes;
                Ui.Click(host.Verbs, "Reset Layout");
                Assert.Equal(ViewStyle.Default, grid.DisplayLayout.ViewStyle);
                Assert.Equal("yes", committed);
                Assert.Single(Ui.Messages);
            });
        }
    

        // Selects a node of the designer dialog's navigation tree; the key of the page it shows.
        static string Select(Form dialog, string node)
        {
            Ui.Get<UltraTreeNode>(dialog, node).Selected = true;
            // Lets queued messages run, so the tree's selection change can reach the tab control
            // before the selected tab is read.
            Application.DoEvents();
            return Ui.Get<UltraTabControl>(dialog, "tabMainDesigner").SelectedTab.Key;
        }

        [Fact]
        public void TheDesignerDialogsTreeSelectsPagesCancelRollsBackApplyAndOkCommitAndThePageIsKeptInTheRegistry()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                // Binding a list of Payment gives band 0 the Payee and Amount columns that the
                // later asserts name.
                grid.DataSource = new BindingList<GridDesignerSchemaAndLayoutTests.Payment>();
                UltraGridBand band = grid.DisplayLayout.Bands[0];
                // The grid's View is a DataGridView found by name; its alternating-row style and
                // column widths show whether the grid's layout reached it and whether the rollback
                // restored it.
                DataGridView view = Ui.Get<DataGridView>(grid, "View");
                int committed = 0, cancelled = 0;
                // One handler counts both outcomes across both openings of the dialog: one
                // rollback from Cancel in the first, two commits from Apply and OK in the second.
                host.Host.TransactionClosed += (s, e) => { if (e.TransactionCommitted) committed++; else cancelled++; };
                string[] pages = null;
                bool applyOn = true;
                Ui.OnDialog = d =>
                {
                    // Visits three pages in turn and keeps each page's key. The last page
                    // selected, control settings, is the one expected in the registry after the
                    // dialog closes.
                    pages = new[] { Select(d, "nodeFeaturePicker"), Select(d, "nodeAppearanceBrowser"), Select(d, "nodeControlSettings") };
                    // Read before any edit is made, so the assert below expects Apply to be
                    // disabled while nothing has changed.
                    applyOn = Ui.Get<UltraButton>(d, "cmdApply").Enabled;
                    // Layout settings, an appearance, a width, a new column, a caption, a row
                    // layout origin and a named row layout are all changed inside the dialog's
                    // transaction; Cancel must undo every one of them.
                    grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    grid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True;
                    grid.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.Red;
                    band.Columns["Payee"].Width = 120;
                    band.Columns.Add("UnboundColumn1");
                    band.Columns["Amount"].Header.Caption = "Sum";
                    band.Columns["Amount"].RowLayoutColumnInfo.OriginY = 2;
                    band.RowLayouts.Add("Compact");
                    // The colour reaches the view while the dialog is still open, so the empty
                    // BackColor seen later shows that the rollback reset the view as well.
                    Assert.Equal(System.Drawing.Color.Red, view.AlternatingRowsDefaultCellStyle.BackColor);
                    Ui.Get<UltraButton>(d, "cmdCancel").PerformClick();
                };
                // No is the answer to the single message box this run shows; the rollback asserts
                // that follow hold with that answer.
                Ui.MessageAnswer = DialogResult.No;
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(new[] { "N", "O", "G" }, pages);
                Assert.False(applyOn);
                Assert.Single(Ui.Messages);
                Assert.Equal(1, cancelled);
                Assert.Equal(ViewStyleBand.Vertical, grid.DisplayLayout.ViewStyleBand);
                Assert.Equal(AllowRowSummaries.Default, grid.DisplayLayout.Override.AllowRowSummaries);
                Assert.True(grid.DisplayLayout.Override.RowAlternateAppearance.BackColor.IsEmpty);
                Assert.True(view.AlternatingRowsDefaultCellStyle.BackColor.IsEmpty);
                // The band column's width is back to its unset 0, while the view column keeps its
                // own width of 100.
                Assert.Equal(0, band.Columns["Payee"].Width);
                Assert.Equal(100, view.Columns["Payee"].Width);
                Assert.Equal(new[] { "Payee", "Amount" }, band.Columns.Select(c => c.Key));
                Assert.Equal("Amount", band.Columns["Amount"].Header.Caption);
                Assert.Equal(0, band.Columns["Amount"].RowLayoutColumnInfo.OriginY);
                Assert.Equal(0, band.RowLayouts.Count);
                // The dialog has stored the key of the last selected page by the time it closes; a
                // read-only open of the subkey is enough to check it.
                using (RegistryKey dialog = Registry.CurrentUser.OpenSubKey(DesignerKey + @"\DesignerDialog"))
                    Assert.Equal("G", dialog.GetValue("LastSelectedTabPage"));

                // Apply commits the first edit in its own transaction and OK commits the second,
                // which is why two commits are expected.
                Ui.OnDialog = d =>
                {
                    grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    Ui.Get<UltraButton>(d, "cmdApply").PerformClick();
                    grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(2, committed);
                Assert.Equal(ViewStyleBand.OutlookGroupBy, grid.DisplayLayout.ViewStyleBand);
                Assert.Equal(AutoFitStyle.ResizeAllColumns, grid.DisplayLayout.AutoFitStyle);
            });
        }
    

        [Fact]
        public void TheFeaturePickerTicksOutlookGroupByOnTheGridAndReadsItBack()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                bool tickedAgain = false;
                string caption = null;
                Ui.OnDialog = d =>
                {
                    Select(d, "nodeFeaturePicker");
                    // The feature tree sits inside the page control field; its View is the
                    // TreeView underneath, which is what receives the key press.
                    UltraTree tree = Ui.Get<UltraTree>(Ui.Field(d, "featurePickerPageControl"), "treeFeatures");
                    TreeView view = Ui.Get<TreeView>(tree, "View");
                    // Makes the TreeNode behind feature B1 the selected node, so the Space key
                    // press acts on B1.
                    view.SelectedNode = Ui.Get<TreeNode>(tree.GetNodeByKey("B1"), "View");
                    Ui.Call(view, "OnKeyDown", new KeyEventArgs(Keys.Space));   // space ticks the node's check box
                    // The caption is read back to confirm which feature B1 is.
                    caption = tree.GetNodeByKey("B1").Text;
                    tree.GetNodeByKey("E1_2").CheckedState = CheckState.Checked;   // scroll bounds: fill the view
                    tree.GetNodeByKey("U3_3").CheckedState = CheckState.Checked;   // summaries at the bottom, then none
                    tree.GetNodeByKey("U3_3").CheckedState = CheckState.Unchecked;
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                // OK writes the ticked features: B1 gives OutlookGroupBy, E1_2 gives ScrollToFill,
                // and U3_3, ticked and then unticked, leaves SummaryDisplayAreas.None.
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(ViewStyleBand.OutlookGroupBy, grid.DisplayLayout.ViewStyleBand);
                Assert.Equal(ScrollBounds.ScrollToFill, grid.DisplayLayout.ScrollBounds);
                Assert.Equal(SummaryDisplayAreas.None, grid.DisplayLayout.Override.SummaryDisplayArea);
                Assert.Equal("Group rows by columns", caption);

                // A second opening reads B1's state again; seeing it checked shows the picker
                // takes the grid's current OutlookGroupBy setting.
                Ui.OnDialog = d =>
                {
                    Select(d, "nodeFeaturePicker");
                    UltraTree tree = Ui.Get<UltraTree>(Ui.Field(d, "featurePickerPageControl"), "treeFeatures");
                    tickedAgain = tree.GetNodeByKey("B1").CheckedState == CheckState.Checked;
                    Ui.Get<UltraButton>(d, "cmdCancel").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.True(tickedAgain);
            });
        }
    

        [Fact]
        public void TheAppearanceBrowserEditsTheGridsRowAlternateAppearance()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                grid.DataSource = new BindingList<GridDesignerSchemaAndLayoutTests.Payment>();
                object cells = null;
                Ui.OnDialog = d =>
                {
                    Select(d, "nodeAppearanceBrowser");
                    object page = Ui.Field(d, "appearanceBrowserPageControl");
                    // Selecting the Row Alternate node puts that appearance into the page's
                    // property grid.
                    Ui.Get<UltraTree>(page, "ultraTree1").GetNodeByKey("Row Alternate").Selected = true;
                    // Sets BackColor to Red through the property grid's own item, the same path a
                    // user edit takes.
                    Ui.Call(Ui.Item(Ui.Get<PropertyGrid>(page, "propertyGrid"), "BackColor"), "SetValue", System.Drawing.Color.Red, null);
                    // The combo is moved to its second entry before the column's cell node is
                    // looked up.
                    Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(page, "coAppearanceSet").SelectedIndex = 1;
                    Ui.Get<UltraTree>(page, "ultraTree1").GetNodeByKey("Cells in Column Payee").Selected = true;
                    // Keeps the object the property grid shows; Assert.Same later checks that it
                    // is the Payee column's own CellAppearance.
                    cells = Ui.Get<PropertyGrid>(page, "propertyGrid").SelectedObject;
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(System.Drawing.Color.Red, grid.DisplayLayout.Override.RowAlternateAppearance.BackColor);
                Assert.Equal(System.Drawing.Color.Red, Ui.Get<DataGridView>(grid, "View").AlternatingRowsDefaultCellStyle.BackColor);
                Assert.Same(grid.DisplayLayout.Bands[0].Columns["Payee"].CellAppearance, cells);
            });
        }
    

        [Fact]
        public void TheDesignerReopenedOnTheAppearanceBrowserShowsItsPropertyGridFillingItsPanel()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                grid.DataSource = new BindingList<GridDesignerSchemaAndLayoutTests.Payment>();
                System.Drawing.Rectangle shown = System.Drawing.Rectangle.Empty, panel = System.Drawing.Rectangle.Empty;
                // The first opening only selects the appearance browser and then cancels, which
                // stores it as the last page, so the second opening starts on it without any
                // Select call.
                Ui.OnDialog = d => { Select(d, "nodeAppearanceBrowser"); Ui.Get<UltraButton>(d, "cmdCancel").PerformClick(); };
                Ui.Click(host.Verbs, "Grid Designer...");
                Ui.OnDialog = d =>
                {
                    object page = Ui.Field(d, "appearanceBrowserPageControl");
                    Ui.Get<UltraTree>(page, "ultraTree1").GetNodeByKey("Row Alternate").Selected = true;
                    // Lets pending layout run before the bounds are read.
                    Application.DoEvents();
                    PropertyGrid properties = Ui.Get<PropertyGrid>(page, "propertyGrid");
                    shown = properties.Bounds;
                    panel = properties.Parent.ClientRectangle;
                    d.Close();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                // Allows a 10-pixel margin: the property grid must be wider than the panel's width
                // minus 10 and reach within 10 pixels of its bottom. The message prints both
                // rectangles if this fails.
                Assert.True(shown.Width > panel.Width - 10 && shown.Bottom > panel.Height - 10, shown + " in " + panel);
            });
        }

        [Fact]
        public void TheManagePresetsPageListsAPresetFileAppliesItToTheGridAndDeletesIt()
        {
            // The per-user preset folder for the grid; CleanUp removes the Presets tree afterwards
            // if it is left empty.
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Presets", "Win", "UltraGrid");
            string file = System.IO.Path.Combine(folder, "Grouped.xml");
            try
            {
                // The outer finally deletes the file again in case the test stopped before the
                // dialog deleted it, then runs CleanUp once more.
                Run(() =>
                {
                    System.IO.Directory.CreateDirectory(folder);
                    // The preset comes from a separate grid with only OutlookGroupBy set, so
                    // applying it shows up on the designed grid through that one property.
                    UltraGrid source = new UltraGrid();
                    source.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    PresetSerializer preset = PresetSerializer.FromObject(source, PresetType.All);
                    preset.PresetName = "Grouped";
                    preset.SaveAsXml(file);

                    UltraGrid grid;
                    HostForm host = Open(out grid);
                    bool listedAfterDelete = true;
                    Ui.OnDialog = d =>
                    {
                        Select(d, "nodeManagePresets");
                        var presets = Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(d, "coPresets");
                        // FindStringExact returns -1 when the name is not listed, and the assert
                        // after Delete relies on that.
                        presets.SelectedIndex = presets.FindStringExact("Grouped");
                        Ui.Get<UltraButton>(d, "cmdApplyPreset").PerformClick();
                        // Deleting asks for confirmation, which is answered by the Yes set before
                        // the verb is clicked.
                        Ui.Get<UltraButton>(d, "cmdDeletePreset").PerformClick();
                        listedAfterDelete = presets.FindStringExact("Grouped") >= 0;
                        Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                    };
                    Ui.MessageAnswer = DialogResult.Yes;
                    Ui.Click(host.Verbs, "Grid Designer...");
                    Assert.Equal(ViewStyleBand.OutlookGroupBy, grid.DisplayLayout.ViewStyleBand);
                    Assert.False(System.IO.File.Exists(file));
                    Assert.False(listedAfterDelete);
                });
            }
            finally { System.IO.File.Delete(file); CleanUp(); }
        }
    

        [Fact]
        public void ANewPresetInitializedFromTheGridIsSavedAndAppliesBack()
        {
            string file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Presets", "Win", "UltraGrid", "Mine.xml");
            try
            {
                Run(() =>
                {
                    UltraGrid grid;
                    HostForm host = Open(out grid);
                    grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    Ui.OnDialog = d =>
                    {
                        // The same handler serves the designer dialog and the EditPresetDialog
                        // that New Preset opens inside it; the nested branch returns early so the
                        // outer steps do not run twice.
                        if (d.GetType().Name == "EditPresetDialog")
                        {
                            Ui.Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(d, "txtName").Text = "Mine";
                            // Copies the grid's current settings, including OutlookGroupBy, into
                            // the preset before Save writes Mine.xml.
                            Ui.Get<UltraButton>(d, "cmdInitializeFromControl").PerformClick();
                            Ui.Get<UltraButton>(d, "cmdSave").PerformClick();
                            Ui.Get<UltraButton>(d, "cmdClose").PerformClick();
                            return;
                        }
                        Select(d, "nodeManagePresets");
                        Ui.Get<UltraTabControl>(d, "tabPresets").Tabs["All"].Selected = true;
                        Ui.Get<UltraButton>(d, "cmdNewPreset").PerformClick();
                        Application.DoEvents();
                        // Puts the grid back to Vertical after the save, so only applying the
                        // saved preset can bring OutlookGroupBy back.
                        grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
                        var presets = Ui.Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(d, "coPresets");
                        presets.SelectedIndex = presets.FindStringExact("Mine");
                        Ui.Get<UltraButton>(d, "cmdApplyPreset").PerformClick();
                        Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                    };
                    Ui.Click(host.Verbs, "Grid Designer...");
                    Assert.True(System.IO.File.Exists(file));
                    Assert.Equal(ViewStyleBand.OutlookGroupBy, grid.DisplayLayout.ViewStyleBand);
                });
            }
            finally
            {
                // Clears the attributes first so that a read-only attribute on the saved file
                // cannot make File.Delete fail.
                if (System.IO.File.Exists(file)) System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
                System.IO.File.Delete(file);
                CleanUp();
            }
        }
    

        [Fact]
        public void ANewGridDroppedOnTheFormOpensTheQuickStartUnlessTheRegistrySaysNotAndPromptsWhileEmpty()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                var modes = new System.Collections.Generic.List<string>();
                Ui.OnDialog = d =>
                {
                    // Records which main tab the quick start opened on for each dialog shown.
                    modes.Add(Ui.Get<UltraTabControl>(d, "tabMain").SelectedTab.Key);
                    d.Close();
                };
                Ui.Click(host.Toolbox, "UltraGrid");
                Assert.Equal(new[] { "B" }, modes);

                // With the quick start switch stored as false, the next drop shows no dialog, so
                // modes keeps its single entry.
                using (RegistryKey dialog = Registry.CurrentUser.CreateSubKey(DesignerKey + @"\DesignerDialog"))
                    dialog.SetValue("ShowQuickStartOnNewControlInstance", false);
                Ui.Click(host.Toolbox, "UltraGrid");
                Assert.Single(modes);
                // The newest component in the container is the grid just dropped.
                UltraGrid dropped = (UltraGrid)host.Host.Container.Components[host.Host.Container.Components.Count - 1];
                // The grid's designer is installed as its creation filter; the prompt area with
                // the start button comes from it.
                Assert.Same(host.Host.GetDesigner(dropped), dropped.CreationFilter);

                // the empty grid's start button, pressed and released as the designer gets the mouse, opens the designer
                dropped.Refresh();
                // The first child of the prompt area is the start button that the mouse messages
                // target.
                UIElement button = dropped.DisplayLayout.UIElement.GetDescendant(typeof(DesignerPromptAreaUIElement)).ChildElements[0];
                // Packs the point as a mouse lParam, with y in the high word and x in the low
                // word, 10 pixels inside the button. For a button at X 20, Y 30 this gives (40 <<
                // 16) | 30 = 2621470.
                IntPtr point = (IntPtr)((button.Rect.Y + 10) << 16 | (button.Rect.X + 10));
                // 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP, sent straight to the
                // designer's WndProc in that order.
                foreach (int message in new[] { 0x201, 0x202 })
                    Ui.Call(host.Host.GetDesigner(dropped), "WndProc", Message.Create(dropped.Handle, message, IntPtr.Zero, point));
                // The start button opens the dialog on tab A, after the earlier quick start on B.
                Assert.Equal(new[] { "B", "A" }, modes);
            });
        }
    

        [Fact]
        public void ThePrintDocumentsSmartTagSetsItsDocumentNameAndGrid()
        {
            Run(() =>
            {
                HostForm host = Ui.Design("UltraGridPrintDocument");
                UltraGridPrintDocument document = (UltraGridPrintDocument)host.Component;
                // A second component created through the host, so it is sited and has a name that
                // the Grid item can list.
                UltraGrid grid = (UltraGrid)host.Host.CreateComponent(typeof(UltraGrid));
                Ui.Click(host.SmartTag, "Document name");
                object list = host.Properties.SelectedObject;
                TypeDescriptor.GetProperties(list)["DocumentName"].SetValue(list, "Accounts");
                // the property grid's Grid item lists the form's grid and takes its name, as picked from its drop-down;
                // the list's own Grid item, not the print document's under the list's Component item
                GridItem item = Ui.Item(host.Properties, "Grid", typeof(System.ComponentModel.Design.DesignerActionList));
                // AcceptedValues is read by reflection from the grid item; the new grid's site
                // name must be among the choices its drop-down offers.
                Assert.Contains(grid.Site.Name, ((System.Collections.ICollection)item.GetType().GetProperty("AcceptedValues").GetValue(item)).Cast<object>());
                // Picks the grid by its site name, just as choosing it from the drop-down would.
                Ui.Call(item, "SetValue", grid.Site.Name, null);
                Assert.Equal("Accounts", document.DocumentName);
                Assert.Same(grid, document.Grid);
            });
        }

        [Fact]
        public void ThePresetsOptionsDialogRemovesAUserDefinedPresetsFolderFromTheRegistry()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                string temp = System.IO.Path.GetTempPath().TrimEnd('/');
                using (RegistryKey folders = Registry.CurrentUser.CreateSubKey(DesignerKey + @"\DesignerDialog\UserDefinedPresetsFolders"))
                {
                    // Two stored folders in the form "1,path"; the test compares the stored
                    // strings exactly as they are written here.
                    folders.SetValue("Folder0", "1," + temp + "/a");
                    folders.SetValue("Folder1", "1," + temp + "/b");
                }
                Ui.OnDialog = d =>
                {
                    if (d.GetType().Name == "PresetsOptionsDialog")
                    {
                        Ui.Get<CheckedListBox>(d, "liUserDefinedFolders").SelectedIndex = 0;
                        // Removes the first listed folder, and OK in the options dialog stores the
                        // change.
                        Ui.Get<UltraButton>(d, "cmdRemovePreset").PerformClick();
                        Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                        return;
                    }
                    Select(d, "nodeManagePresets");
                    Ui.Get<UltraButton>(d, "cmdPresetsMoreOptions").PerformClick();
                    // The outer dialog is cancelled, yet the assert below shows the options
                    // dialog's change is still in the registry.
                    Ui.Get<UltraButton>(d, "cmdCancel").PerformClick();
                };
                Ui.MessageAnswer = DialogResult.Yes;
                Ui.Click(host.Verbs, "Grid Designer...");
                using (RegistryKey folders = Registry.CurrentUser.OpenSubKey(DesignerKey + @"\DesignerDialog\UserDefinedPresetsFolders"))
                {
                    // Removing index 0 moves the remaining folder down: the old Folder1 value is
                    // now stored as Folder0, and Folder1 no longer exists.
                    Assert.Equal("1," + temp + "/b", folders.GetValue("Folder0"));
                    Assert.Null(folders.GetValue("Folder1"));
                }
            });
        }
    }
}
