/*
 * Drives the grid's design-time dialogs on a hosted grid and checks what they leave on the grid,
 * its layout and the host's container. Open reuses the setup of GridDesignerTests and by default
 * binds a one-row list of Payment. Select, Edit and Node flatten trees recursively to reach
 * designer nodes and property items by text or name. Each test installs a callback for the dialogs
 * opened through the host's designer verbs, records state while they are open and asserts once the
 * verb returns. Several tests run a verb twice, first ending with Cancel and then with OK, to
 * check that Cancel restores the prior state and OK keeps the edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace HouseKeeper.Tests
{
    public class GridDesignerSchemaAndLayoutTests
    {
        /// <summary>A row of the list the designed grid is bound to.</summary>
        public class Payment
        {
            /// <summary>
            /// Payee and Amount become the band's first two columns, in declaration order, as the
            /// column test expects.
            /// </summary>
            public string Payee { get; set; }
            public decimal Amount { get; set; }
        }

        // The host example with a grid (bound to a list of payments), the designer's registry settings cleared.
        static HostForm Open(out UltraGrid grid, bool bound = true)
        {
            // When bound is false the grid is left without a data source, so the schema and
            // data-source tests start with no columns.
            HostForm host = GridDesignerTests.Open(out grid);
            // BindingList exposes its item type, so columns come from Payment even when the list
            // is empty, which the row layout test relies on.
            if (bound) grid.DataSource = new BindingList<Payment> { new Payment { Payee = "Grocer", Amount = 12 } };
            return host;
        }

        static void Run(Action body) { GridDesignerTests.Run(body); }

        // Selects the node of the designer dialog's navigation tree with that text (under the parent's text, if given).
        static void Select(Form dialog, string text, string parent = null)
        {
            UltraTree tree = Ui.Get<UltraTree>(dialog, "treeView1");
            // Declared as null first so the lambda can call itself; it flattens the tree
            // depth-first, each node before its children.
            Func<IEnumerable<UltraTreeNode>, IEnumerable<UltraTreeNode>> all = null;
            all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            // The first node with that text wins; with a parent given, the text should name a
            // nested node, because a root node has no Parent to compare.
            all(tree.Nodes).First(n => n.Text == text && (parent == null || n.Parent.Text == parent)).Selected = true;
        }

        // Types a value into the property of that name in a property grid.
        static void Edit(PropertyGrid properties, string name, object value)
        {
            GridItem root = properties.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            Func<GridItem, IEnumerable<GridItem>> all = null;
            // Same depth-first flatten over GridItems; category items have no PropertyDescriptor
            // and are skipped by the filter.
            all = i => new[] { i }.Concat(i.GridItems.Cast<GridItem>().SelectMany(all));
            GridItem item = all(root).First(i => i.PropertyDescriptor != null && i.PropertyDescriptor.Name == name);
            // Read before the set, because the change event reports it as the previous value.
            object old = item.Value;
            // The value is written straight to SelectedObject through the descriptor, bypassing
            // the grid's own editing, so the change event is raised by hand next for the page's
            // handler to see it.
            item.PropertyDescriptor.SetValue(properties.SelectedObject, value);
            Ui.Call(properties, "OnPropertyValueChanged", new PropertyValueChangedEventArgs(item, old));
        }

        [Fact]
        public void TheColumnEditorAddsAndRemovesAnUnboundColumnAndEditsAColumn()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                // Both start opposite to the expected results, so the assertions pass only if the
                // callback really set them.
                bool removable = true;
                string title = null;
                Ui.OnDialog = d =>
                {
                    Select(d, "Columns");
                    object page = Ui.Field(d, "columnEditorPageControl");
                    UltraButton add = Ui.Get<UltraButton>(page, "cmdAddUnboundColumn"), remove = Ui.Get<UltraButton>(page, "cmdRemoveUnboundColumn");
                    // Two unbound columns are added and one removed; the key list expected
                    // afterwards shows UnboundColumn1 is the one that stays.
                    add.PerformClick();
                    add.PerformClick();
                    remove.PerformClick();
                    // Selecting the first list item adds Payee to the selection, as the title then
                    // names Payee and UnboundColumn1; with a bound column selected, remove is
                    // expected to be disabled.
                    Ui.Get<ListView>(page, "lvColumns").Items[0].Selected = true;
                    removable = remove.Enabled;
                    title = Ui.Get<Control>(page, "lblTitle2").Text;
                    // SelectedObject is the first of the selected columns, Payee, so that is the
                    // width set here and checked later.
                    Edit(Ui.Get<PropertyGrid>(page, "propertyGrid1"), "Width", 150);
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(new[] { "Payee", "Amount", "UnboundColumn1" }, grid.DisplayLayout.Bands[0].Columns.Select(c => c.Key));
                Assert.False(removable);
                Assert.Equal("Properties of Columns Payee, UnboundColumn1", title);
                Assert.Equal(150, grid.DisplayLayout.Bands[0].Columns["Payee"].Width);
            });
        }

        [Fact]
        public void EditSchemaMakesAnUltraDataSourceOnTheFormBoundToTheGridAndCancelPutsItsSchemaBack()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid, false);
                // again switches the callback to the second and third runs; keep decides whether
                // those runs close the designer with OK or Cancel.
                bool bandTree = false, again = false, keep = false;
                Ui.OnDialog = d =>
                {
                    // Every dialog the verb opens, nested ones included, comes to this callback
                    // and is told apart by its type name.
                    switch (d.GetType().Name)
                    {
                        case "UltraGridDesignerDialog":
                            Ui.Get<UltraTreeNode>(d, "nodeDataSchema").Selected = true;
                            Ui.Get<UltraButton>(d, "cmdEditSchema").PerformClick();
                            // Switched to No only after the schema edit has returned, so an
                            // earlier Yes answers questions during the edit and No answers the one
                            // on closing.
                            Ui.MessageAnswer = DialogResult.No;
                            // The first run ends with OK, the second (again without keep) with
                            // Cancel, the third with OK.
                            Ui.Get<UltraButton>(d, again && !keep ? "cmdCancel" : "cmdOK").PerformClick();
                            break;
                        case "EditSchemaDialog":
                            Control schema = Ui.Get<Control>(d, "ultraDataSourceDesignerControl");
                            // Types a key into txtKey and presses the given add button, so the key
                            // names the new column or band.
                            Action<string, string> add = (key, button) =>
                            {
                                schema.Controls.Find("txtKey", true)[0].Text = key;
                                ((Button)schema.Controls.Find(button, true)[0]).PerformClick();
                            };
                            if (again) add("Memo", "btnAddColumn");
                            else
                            {
                                add("Payee", "btnAddColumn");
                                ((ComboBox)schema.Controls.Find("comboDataType", true)[0]).SelectedItem = typeof(decimal);
                                add("Amount", "btnAddColumn");
                                // A band added after the columns becomes the child band Splits,
                                // the grid's band 1.
                                add("Splits", "btnAddBand");
                                // Read while the schema dialog is still open.
                                bandTree = schema.Controls.Find("treeBands", true)[0].Visible;
                            }
                            Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                            break;
                        case "EditSchemaSaveOptionsDialog":
                            // The first save option is chosen; the assertions below show it puts
                            // the new data source in the host's container and binds it to the
                            // grid.
                            Ui.Get<UltraOptionSet>(d, "ultraOptionSet1").CheckedIndex = 0;
                            Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                            break;
                    }
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                UltraDataSource source = Assert.IsType<UltraDataSource>(grid.DataSource);
                Assert.Contains(source, host.Host.Container.Components.Cast<IComponent>());
                Assert.Equal("Payee", source.Band.Columns[0].Key);
                // The root band takes the source band's key, Band 0, while its columns follow the
                // schema.
                Assert.Equal("Band 0", grid.DisplayLayout.Bands[0].Key);
                Assert.Equal("Payee", grid.DisplayLayout.Bands[0].Columns[0].Key);
                Assert.Equal(typeof(decimal), grid.DisplayLayout.Bands[0].Columns["Amount"].DataType);
                Assert.Equal("Splits", grid.DisplayLayout.Bands[1].Key);
                Assert.True(bandTree);

                // editing the bound source's schema (its columns taken over) and Cancel, No put the source back
                // and the grid keeps its column's width; OK keeps the edited schema and the width
                grid.DisplayLayout.Bands[0].Columns["Payee"].Width = 150;
                again = true;
                Ui.MessageAnswer = DialogResult.Yes;
                Ui.Click(host.Verbs, "Grid Designer...");
                // Memo was added in the cancelled run, yet only the first two columns remain on
                // the source.
                Assert.Equal(new[] { "Payee", "Amount" }, source.Band.Columns.Cast<UltraDataColumn>().Select(c => c.Key));
                Assert.Equal(150, grid.DisplayLayout.Bands[0].Columns["Payee"].Width);
                keep = true;
                Ui.MessageAnswer = DialogResult.Yes;
                Ui.Click(host.Verbs, "Grid Designer...");
                // After OK, Memo is kept as the third column, at index 2 behind Payee and Amount.
                Assert.Equal("Memo", source.Band.Columns[2].Key);
                Assert.Equal(150, grid.DisplayLayout.Bands[0].Columns["Payee"].Width);
            });
        }

        // Bind to a data source: a data set's table, then none, then a binding source over that table.
        [Fact]
        public void BindToADataSourceKeysTheRootBandByTheListTheMemberPicks()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid, false);
                var data = new System.Data.DataSet();
                data.Tables.Add("Accounts").Columns.Add("Name");
                // The data set and a binding source over its table are added to the host's
                // container, so the select dialog lists them under these names.
                host.Host.Container.Add(data, "dataSet1");
                host.Host.Container.Add(new BindingSource(data, "Accounts"), "bindingSource1");
                // One pick per press of the bind button, in this order: a source name and a data
                // member, where an empty member means none.
                var picks = new Queue<string[]>(new[] { new[] { "dataSet1", "Accounts" }, new[] { "(none)", "" }, new[] { "bindingSource1", "" } });
                var keys = new List<string>();
                Ui.OnDialog = d =>
                {
                    if (d.GetType().Name == "SelectDataSourceDialog")
                    {
                        string[] pick = picks.Dequeue();
                        ListBox sources = Ui.Get<ListBox>(d, "liDataSources");
                        // FindStringExact returns -1 when the name is not listed, which leaves
                        // nothing selected.
                        sources.SelectedIndex = sources.FindStringExact(pick[0]);
                        Ui.Get<ComboBox>(d, "cboDataMember").Text = pick[1];
                        Ui.Get<Button>(d, "cmdOK").PerformClick();
                        return;
                    }
                    Ui.Get<UltraTreeNode>(d, "nodeDataSchema").Selected = true;
                    // The bind button is pressed until the queue is empty, and the root band's key
                    // is read after each press while the designer is still open.
                    while (picks.Count > 0)
                    {
                        Ui.Get<UltraButton>(d, "cmdBindToDataSource").PerformClick();
                        keys.Add(grid.DisplayLayout.Bands[0].Key);
                    }
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                // All three are Accounts: the table picked by member, the key kept after choosing
                // none, and the binding source resolving to the same table.
                Assert.Equal(new[] { "Accounts", "Accounts", "Accounts" }, keys);
            });
        }

        // The node of a tree with that text.
        static TreeNode Node(TreeView tree, string text)
        {
            Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
            // Same depth-first flatten as Select, over a WinForms TreeView; with duplicate texts
            // the earliest node is returned.
            all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            return all(tree.Nodes).First(n => n.Text == text);
        }

        [Fact]
        public void GroupsAndLevelsAddAGroupWithTwoLevelsMoveAColumnIntoTheSecondAndHideAnotherAndCancelPutsTheBandBack()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid);
                Ui.OnDialog = d =>
                {
                    Select(d, "Column arrangement designer");
                    object page = Ui.Field(d, "groupsAndLevelsPageControl");
                    TreeView tree = Ui.Get<TreeView>(page, "treeGroupCols");
                    // The band's root node is selected so the group is added to that band.
                    tree.SelectedNode = tree.Nodes[0];
                    Ui.Get<UltraButton>(page, "cmdAddGroup").PerformClick();
                    // Takes the band to two levels, the new one labelled Level1.
                    Ui.Get<UltraButton>(page, "cmdAddLevel").PerformClick();
                    TreeNode level = Node(tree, "Level1");
                    // Two pixels inside Level1's bounds, converted to screen coordinates because
                    // DragEventArgs carries screen coordinates.
                    System.Drawing.Point drop = tree.PointToScreen(new System.Drawing.Point(level.Bounds.X + 2, level.Bounds.Y + 2));
                    // The dragged data is the Payee tree node itself, the form in which the drop
                    // handler reads it.
                    DataObject dragged = new DataObject(Node(tree, "Payee"));
                    // The drop handler is called directly, with Move both allowed and chosen,
                    // instead of running a real drag loop.
                    Ui.Call(page, "treeGroupCols_DragDrop", tree, new DragEventArgs(dragged, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
                    tree.SelectedNode = Node(tree, "Amount");
                    // Hides Amount, the node selected just before the click.
                    Ui.Get<UltraButton>(page, "cmdShowHide").PerformClick();
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                UltraGridBand band = grid.DisplayLayout.Bands[0];
                Assert.Equal(1, band.Groups.Count);
                Assert.Equal(2, band.LevelCount);
                Assert.True(band.Columns["Amount"].Hidden);
                Assert.Same(band.Groups[0], band.Columns["Payee"].Group);
                Assert.Equal(1, band.Columns["Payee"].Level);

                // another group and the row layout mode, then Cancel and No: the band is as it was
                Ui.OnDialog = d =>
                {
                    Select(d, "Column arrangement designer");
                    TreeView tree = Ui.Get<TreeView>(Ui.Field(d, "groupsAndLevelsPageControl"), "treeGroupCols");
                    tree.SelectedNode = tree.Nodes[0];
                    Ui.Get<UltraButton>(Ui.Field(d, "groupsAndLevelsPageControl"), "cmdAddGroup").PerformClick();
                    Select(d, "Column arrangement overview");
                    Ui.Get<UltraOptionSet>(d, "opColumnArrangementMode").CheckedIndex = 0;
                    Ui.Get<UltraButton>(d, "cmdCancel").PerformClick();
                };
                // No answers the question on Cancel, so the second group and the row layout mode
                // are discarded.
                Ui.MessageAnswer = DialogResult.No;
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.False(band.UseRowLayout);
                Assert.Equal(1, band.Groups.Count);
                Assert.Same(band.Groups[0], band.Columns["Payee"].Group);
            });
        }

        [Fact]
        public void TheLayoutWizardSavesTheDisplayLayoutToAFileOverALongerOneAndLoadsItBack()
        {
            string file = System.IO.Path.GetTempFileName();
            // The file starts as 300 identical lines, longer than any saved layout; the
            // AutoFitStyle check after saving shows none of them are left behind the new content.
            System.IO.File.WriteAllText(file, string.Concat(Enumerable.Repeat("Layout\tAutoFitStyle\tResizeAllColumns\n", 300)));
            try
            {
                Run(() =>
                {
                    UltraGrid grid;
                    HostForm host = Open(out grid);
                    grid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                    string step = null, summary = null;
                    // Two settings away from their defaults, the view style and a red back colour,
                    // so the saved file can be checked for both.
                    grid.DisplayLayout.Appearance.BackColor = System.Drawing.Color.Red;
                    Ui.OnDialog = d =>
                    {
                        Ui.Get<RadioButton>(d, "radioButtonLoadSave").Checked = true;
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<RadioButton>(d, "radioButtonSourceDisplayLayout").Checked = true;
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<RadioButton>(d, "radioButtonDestFile").Checked = true;
                        Ui.Get<TextBox>(d, "textBoxDestFileName").Text = file;
                        // Reset replaces the file's content, so AutoFitStyle comes back as None
                        // rather than the ResizeAllColumns the file held.
                        Ui.Get<RadioButton>(d, "radioButtonDestinationReset").Checked = true;
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        // Read on the last page, just before Finish, where the wizard shows its
                        // summary.
                        step = Ui.Get<Label>(d, "labelTitle").Text;
                        summary = Ui.Get<TextBox>(d, "textBoxSummary").Text;
                        Ui.Get<Button>(d, "buttonFinish").PerformClick();
                    };
                    Ui.Click(host.Verbs, "Layout Wizard...");
                    Assert.Equal("Layout Wizard - Step 5 of 5", step);
                    Assert.StartsWith("Copy the layout from the grid's layout to the layout file '" + file + "'.", summary);
                    UltraGridLayout saved = new UltraGridLayout();
                    // A standalone layout loads the file so the saved values are checked apart
                    // from the grid.
                    using (System.IO.Stream stream = System.IO.File.OpenRead(file)) saved.Load(stream);
                    Assert.Equal(ViewStyleBand.OutlookGroupBy, saved.ViewStyleBand);
                    Assert.Equal(AutoFitStyle.None, saved.AutoFitStyle);
                    Assert.Equal(System.Drawing.Color.Red, saved.Appearance.BackColor);

                    // loaded back through the open dialog (answered with the file name the wizard gives it)
                    grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
                    Ui.OnDialog = d =>
                    {
                        // The file dialog opened by the source-file button also reaches this
                        // callback; its accept button takes the name already filled in.
                        if (d.GetType().Name == "DialogForm") { ((Button)d.AcceptButton).PerformClick(); return; }
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<TextBox>(d, "textBoxSrcFileName").Text = file;
                        Ui.Get<Button>(d, "buttonSourceFile").PerformClick();
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<RadioButton>(d, "radioButtonDestDisplayLayout").Checked = true;
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<Button>(d, "buttonFinish").PerformClick();
                    };
                    Ui.Click(host.Verbs, "Layout Wizard...");
                    Assert.Equal(ViewStyleBand.OutlookGroupBy, grid.DisplayLayout.ViewStyleBand);

                    // only the appearances merged into a layout file: the file keeps its other settings
                    System.IO.File.WriteAllText(file, "Layout\tAutoFitStyle\tResizeAllColumns\n");
                    Ui.OnDialog = d =>
                    {
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<TextBox>(d, "textBoxDestFileName").Text = file;
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        // Unticking the all-categories box allows single categories; only the
                        // appearance collection is ticked, so the file gains the red back colour
                        // and keeps its auto-fit line.
                        Ui.Get<CheckBox>(d, "checkBoxCategories").Checked = false;
                        CheckedListBox categories = Ui.Get<CheckedListBox>(d, "checkListCategories");
                        categories.SetItemChecked(categories.Items.IndexOf(PropertyCategories.AppearanceCollection), true);
                        Ui.Get<Button>(d, "buttonNext").PerformClick();
                        Ui.Get<Button>(d, "buttonFinish").PerformClick();
                    };
                    Ui.Click(host.Verbs, "Layout Wizard...");
                    saved = new UltraGridLayout();
                    using (System.IO.Stream stream = System.IO.File.OpenRead(file)) saved.Load(stream);
                    Assert.Equal(AutoFitStyle.ResizeAllColumns, saved.AutoFitStyle);
                    Assert.Equal(System.Drawing.Color.Red, saved.Appearance.BackColor);
                });
            }
            finally { System.IO.File.Delete(file); }
        }

        [Fact]
        public void TheFinderToolReportsTheControlUnderTheCrossHairWhileDragged()
        {
            Run(() =>
            {
                // Only the designed host's Properties control is needed here, as the target under
                // the cursor.
                HostForm host = Ui.Design("UltraGrid");
                FinderTool finder = new FinderTool();
                host.Controls.Add(finder);
                finder.BringToFront();
                // DoEvents lets the form process the newly added tool before the mouse events are
                // sent.
                Application.DoEvents();
                List<string> events = new List<string>();
                Control found = null;
                finder.CaptureStarted += (s, e) => events.Add("started");
                finder.CapturedControl += (s, e) => { events.Add("captured"); found = e.Control; };
                finder.CaptureEnded += (s, e) => events.Add("ended");
                // The cursor itself is moved to the middle of the host's property grid; the event
                // arguments keep 5, 5, so the control found must come from the real cursor
                // position.
                Ui.Call(finder, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Cursor.Position = host.Properties.PointToScreen(new System.Drawing.Point(host.Properties.Width / 2, host.Properties.Height / 2));
                Ui.Call(finder, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));
                Ui.Call(finder, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(new[] { "started", "captured", "ended" }, events);
                Assert.True(host.Properties.Contains(found));
            });
        }

        [Fact]
        public void TheRowLayoutDesignerSavesANamedLayoutResetsTheColumnsPlacesOnOkAndCancelPutsThemBack()
        {
            Run(() =>
            {
                UltraGrid grid;
                HostForm host = Open(out grid, false);
                // An empty list still gives Payee and Amount columns from the item type, so the
                // designer has columns but no rows.
                grid.DataSource = new BindingList<Payment>();
                UltraGridBand band = grid.DisplayLayout.Bands[0];
                band.UseRowLayout = true;
                bool cells = false;
                string saved = null;
                // A non-default origin, so the Cancel run shows it kept as 4 and the OK run shows
                // it reset to 0.
                band.Columns["Amount"].RowLayoutColumnInfo.OriginX = 4;
                // The row layout designer is closed with Cancel in the first run and with OK in
                // the second.
                string answer = "cmdCancel";
                Ui.OnDialog = d =>
                {
                    if (d.GetType().Name == "RowLayoutDesignerSaveLayoutDialog")
                    {
                        Ui.Get<ComboBox>(d, "cboKey").Text = "Compact";
                        Ui.Get<Button>(d, "cmdOK").PerformClick();
                        return;
                    }
                    if (d.GetType().Name == "RowLayoutDesignerDialog")
                    {
                        object page = Ui.Field(d, "rowLayoutPageControl");
                        // the layout area shows the band's cells to drag though the source has no rows
                        UIElement area = ((UltraControlBase)Ui.Field(page, "rowLayoutGridControl")).UIElement;
                        // Builds the child elements now, recursively, so the cell element can be
                        // searched for without waiting for a paint.
                        area.VerifyChildElements(true);
                        cells = area.GetDescendant(typeof(CellUIElement)) != null;
                        Ui.Get<UltraButton>(page, "cmdSaveLayoutAs").PerformClick();
                        // Read right after saving, when the combo shows the count of saved
                        // layouts.
                        saved = Ui.Get<UltraComboEditor>(page, "comboBoxLayout").Text;
                        Ui.Get<UltraComboEditor>(page, "comboBoxLayout").SelectedIndex = 0;
                        // Reset is expected to return Amount's origin to 0, which only the OK run
                        // keeps.
                        Ui.Get<UltraButton>(page, "cmdResetLayout").PerformClick();
                        Ui.Get<Button>(d, answer).PerformClick();
                        return;
                    }
                    // For the grid designer itself, selecting this page brings up the row layout
                    // designer handled above, and OK then closes the designer.
                    Select(d, "Column arrangement designer");
                    Ui.Get<UltraButton>(d, "cmdOK").PerformClick();
                };
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(4, grid.DisplayLayout.Bands[0].Columns["Amount"].RowLayoutColumnInfo.OriginX);
                Assert.True(cells);
                Assert.Equal("1 saved layout", saved);

                answer = "cmdOK";
                Ui.Click(host.Verbs, "Grid Designer...");
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal(0, grid.DisplayLayout.Bands[0].Columns["Amount"].RowLayoutColumnInfo.OriginX);
                // The Compact layout was saved before the reset, so applying it puts Amount's
                // origin back to 4.
                grid.DisplayLayout.Bands[0].RowLayouts["Compact"].Apply();
                Assert.Equal(4, grid.DisplayLayout.Bands[0].Columns["Amount"].RowLayoutColumnInfo.OriginX);
            });
        }
    }
}
