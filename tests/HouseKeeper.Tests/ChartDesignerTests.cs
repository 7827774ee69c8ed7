/*
 * Drives the chart library's designers inside a design host. Open builds a host around a fresh
 * UltraChart, and the tests reach the chart wizard, the layout wizard, the preferences dialog, the
 * presets selector and the property grid's type editors through the host's verbs, toolbox and
 * grid. Each dialog is answered by a handler set before the click that opens it, and nested
 * dialogs get a handler set from inside the outer one. The grid helpers climb to the grid's root
 * entry, follow dotted label paths and press an entry's drop-down or dialog button as the grid
 * itself does, queueing the drop-down work first. Tests that touch files, the registry or the
 * library's isolated store use unique names and remove them in finally blocks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.UltraChart.Design;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using Xunit;

namespace HouseKeeper.Tests
{
    public class ChartDesignerTests
    {
        // The wizard is one form for the process; each test's designer makes its own.
        static HostForm Open(out UltraChart chart)
        {
            ChartWizard.ChartWiz = null;
            LayoutWizard.Wizard = null;
            HostForm host = Ui.Design("UltraChart");
            chart = (UltraChart)host.Component;
            return host;
        }

        // The wizard's settings (null: read from isolated storage when next needed).
        static void UseSettings(DesignerSettings settings)
        {
            // Settings is static, so the target is null, and the non-public flag is included so
            // the call works whatever the property's access.
            typeof(ChartWizard).GetProperty("Settings", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(null, settings, null);
        }

        // In the Chart Wizard: the simple wizard's pane, entered from the entry page.
        static ChartWizardPane EnterWizard(Form wizard)
        {
            // Calling the label's OnClick enters the simple wizard as a click on the entry page
            // would.
            Ui.Call(Ui.Field(wizard, "chartWizardLabel"), "OnClick", EventArgs.Empty);
            return Ui.Get<ChartWizardPane>(wizard, "chartWizardPane1");
        }

        // Picks the chart type by the text the list shows for it.
        static void PickChartType(ChartWizardPane pane, string text)
        {
            RoundBorderListBox list = Ui.Get<RoundBorderListBox>(pane, "listBox1");
            // Picking by the shown text rather than by the ChartType number still works where the
            // list leaves a type out and later positions no longer match the enum.
            list.L.SelectedIndex = list.L.Items.IndexOf(text);
        }

        [Fact]
        public void TheChartWizardBindsSampleDataAndWritesTypeLegendColorsAxisAndDataLabelsOnFinishAndCancelLeavesTheChart()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                // Counts change notifications for this chart only; one finished wizard run raises
                // exactly one, and a cancelled run raises none.
                int changed = 0;
                ((IComponentChangeService)host.Host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => { if (e.Component == chart) changed++; };
                System.Data.DataTable data = new System.Data.DataTable("Sales");
                data.Columns.Add("Month", typeof(string));
                data.Columns.Add("Amount", typeof(int));
                data.Rows.Add("Jan", 1000);
                // The chart's own data source, which the wizard's sample binding must leave in
                // place.
                chart.DataSource = data;
                string[] bound = null;
                int boundRows = 0;
                string unbindText = null;
                Ui.OnDialog = d =>
                {
                    ChartWizardPane pane = EnterWizard(d);
                    PickChartType(pane, "Line Chart");
                    Ui.Get<CheckBox>(pane, "showLegend").Checked = true;
                    // radioButton3 places the legend, asserted below as Top.
                    Ui.Get<RadioButton>(pane, "radioButton3").Checked = true;
                    // The colour-model list follows the ColorModels order, so the enum value is
                    // the index.
                    Ui.Get<RoundBorderListBox>(pane, "listBox2").L.SelectedIndex = (int)ColorModels.LinearRange;
                    // listBox4, checkBox7, roundRectTextBox1 and checkBox9 set the X axis minor
                    // grid lines, the label format and the data labels, all asserted after the
                    // wizard closes.
                    Ui.Get<RoundBorderListBox>(pane, "listBox4").L.SelectedIndex = 0;
                    Ui.Get<CheckBox>(pane, "checkBox7").Checked = true;
                    Ui.Get<RoundRectTextBox>(pane, "roundRectTextBox1").TextBox.Text = "<ITEM_LABEL:0.0>";
                    Ui.Get<CheckBox>(pane, "checkBox9").Checked = true;
                    TabControl steps = Ui.Get<TabControl>(pane, "tabControl1");
                    steps.SelectedTab = steps.TabPages["chartdata"];
                    UltraButton bind = Ui.Get<UltraButton>(pane, "cmdUnbindFromDataSource2");
                    // On the chartdata tab, this button binds the wizard's preview chart to sample
                    // data and its caption turns to Unbind.
                    bind.PerformClick();
                    System.Data.DataTable sample = (System.Data.DataTable)Ui.Get<UltraChart>(pane, "ultraChart1").DataSource;
                    bound = sample.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToArray();
                    // The sample has the chart's columns but five generated rows, not the one row
                    // of the chart's table.
                    boundRows = sample.Rows.Count;
                    unbindText = bind.Text;
                    // button1 finishes the wizard and writes its choices to the chart.
                    Ui.Get<UltraButton>(d, "button1").PerformClick();
                };
                Ui.Click(host.Verbs, "Chart Wizard...");
                Assert.Equal(new[] { "Month", "Amount" }, bound);
                Assert.Equal(5, boundRows);
                Assert.Equal("Unbind", unbindText);
                Assert.Same(data, chart.DataSource);
                Assert.Equal(ChartType.LineChart, chart.ChartType);
                Assert.True(chart.Legend.Visible);
                Assert.Equal(LegendLocation.Top, chart.Legend.Location);
                Assert.Equal(ColorModels.LinearRange, chart.ColorModel.ModelStyle);
                Assert.True(chart.Axis.X.MinorGridLines.Visible);
                Assert.Equal("<ITEM_LABEL:0.0>", chart.Axis.X.Labels.ItemFormatString);
                // The data-label option produced exactly one chart text entry, with this format.
                ChartTextAppearance text = chart.LineChart.ChartText.Cast<ChartTextAppearance>().Single();
                Assert.Equal("<DATA_VALUE:00.00>", text.ItemFormatString);
                // Match(3, 1) holds, so the entry is not limited to the first row or column.
                Assert.True(text.Match(3, 1));
                Assert.Equal(1, changed);

                Ui.OnDialog = d =>
                {
                    ChartWizardPane pane = EnterWizard(d);
                    PickChartType(pane, "Bar Chart");
                    Ui.Get<CheckBox>(pane, "showLegend").Checked = false;
                    // button4 cancels: neither the bar type nor the hidden legend reaches the
                    // chart, and no further change is raised.
                    Ui.Get<UltraButton>(d, "button4").PerformClick();
                };
                Ui.Click(host.Verbs, "Chart Wizard...");
                Assert.Equal(ChartType.LineChart, chart.ChartType);
                Assert.True(chart.Legend.Visible);
                Assert.Equal(1, changed);
            });
        }

        [Fact]
        public void AChartTypeListedAfterTheLeftOutGanttChartIsTheTypePicked()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                Ui.OnDialog = d =>
                {
                    // A type listed after the Gantt chart, which the list leaves out; picking it
                    // must still set exactly this type.
                    PickChartType(EnterWizard(d), "Spline Area Chart 3D");
                    Ui.Get<UltraButton>(d, "button1").PerformClick();
                };
                Ui.Click(host.Verbs, "Chart Wizard...");
                Assert.Equal(ChartType.SplineAreaChart3D, chart.ChartType);
            });
        }

        [Fact]
        public void TheLayoutWizardSavesTheChartsLayoutToAFileAndLoadsItBack()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                string file = Path.Combine(Path.GetTempPath(), "chart-layout-" + Guid.NewGuid().ToString("N") + ".xml");
                try
                {
                    // Three visible marks of the layout to be saved: the pie type, a shown legend
                    // and one composite chart area.
                    chart.ChartType = ChartType.PieChart;
                    chart.Legend.Visible = true;
                    chart.CompositeChart.ChartAreas.Add(new ChartArea(chart));
                    Ui.Click(host.Verbs, "Layout Wizard...");
                    // The wizard is shown without blocking, since it is still visible here, and is
                    // reached through the static.
                    LayoutWizard wizard = LayoutWizard.Wizard;
                    Assert.True(wizard.Visible);
                    // radioButton2 saves and radioButton1 loads; textBox1 takes the file, and
                    // button3 runs the choice and hides the wizard.
                    Ui.Get<RadioButton>(wizard, "radioButton2").Checked = true;
                    Ui.Get<TextBox>(wizard, "textBox1").Text = file;
                    Ui.Get<Button>(wizard, "button3").PerformClick();
                    Assert.False(wizard.Visible);
                    Assert.True(File.Exists(file));

                    // Each mark is changed so that the load below has something to restore.
                    chart.ChartType = ChartType.BarChart;
                    chart.Legend.Visible = false;
                    chart.CompositeChart.ChartAreas.Clear();
                    // The same wizard form is shown again, so the variable from the first run
                    // still drives it.
                    Ui.Click(host.Verbs, "Layout Wizard...");
                    Ui.Get<RadioButton>(wizard, "radioButton1").Checked = true;
                    Ui.Get<TextBox>(wizard, "textBox1").Text = file;
                    Ui.Get<Button>(wizard, "button3").PerformClick();
                    Assert.Equal(ChartType.PieChart, chart.ChartType);
                    Assert.True(chart.Legend.Visible);
                    Assert.Equal(1, chart.CompositeChart.ChartAreas.Count);
                }
                finally { File.Delete(file); }
            });
        }
    
        [Fact]
        public void TheFirstDroppedChartSavesDefaultPreferencesWhichTheDialogChangesAndTheNextDroppedChartFollows()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                // Starts with no saved preferences, so the first chart added shows the wizard.
                DeleteSettings();
                string preset = Path.Combine(Path.GetTempPath(), "chart-preset-" + Guid.NewGuid().ToString("N") + ".xml");
                try
                {
                    using (UltraChart pie = new UltraChart())
                    {
                        pie.ChartType = ChartType.PieChart;
                        // A pie preset written to a temp file, to become the default preset.
                        pie.SavePreset(preset, "Pie", "Look", WinChartHelper.PresetType.All);
                    }
                    Ui.OnDialog = wizard =>
                    {
                        // Set inside the wizard's handler before the preferences button is
                        // pressed, so the preferences dialog is answered by this handler.
                        Ui.OnDialog = preferences =>
                        {
                            // ultraCheckEditor1 is enabled and is turned off, which gives
                            // LaunchOnce false; ultraCheckEditor2 turns UseDefaultPreset on, with
                            // the preset's path.
                            Assert.True(Ui.Get<UltraCheckEditor>(preferences, "ultraCheckEditor1").Enabled);
                            Ui.Get<UltraCheckEditor>(preferences, "ultraCheckEditor1").Checked = false;
                            Ui.Get<UltraCheckEditor>(preferences, "ultraCheckEditor2").Checked = true;
                            Ui.Get<UltraTextEditor>(preferences, "defaultPresetPathEditor").Text = preset;
                            Ui.Get<UltraButton>(preferences, "okButton").PerformClick();
                        };
                        Ui.Get<UltraButton>(wizard, "preferencesButton").PerformClick();
                        Ui.Get<UltraButton>(wizard, "button1").PerformClick();
                    };
                    // Adding a chart from the toolbox opens the wizard answered above.
                    Ui.Click(host.Toolbox, "UltraChart");
                    // The only message is the notice that new preferences apply to the next chart
                    // added.
                    Assert.Equal(new[] { "The changes take effect the next time a chart is added." }, Ui.Messages);
                    // The preferences are kept in isolated storage under this name and are read
                    // back here.
                    DesignerSettings kept = DesignerSettings.Load("ChartDesignerSettings");
                    Assert.False(kept.LaunchOnce);
                    Assert.True(kept.UseDefaultPreset);
                    Assert.Equal(preset, kept.DefaultPresetPath);
                    bool shown = false;
                    Ui.OnDialog = wizard => { shown = true; Ui.Get<UltraButton>(wizard, "button4").PerformClick(); };
                    // A chart dropped now takes the preset's pie type and shows no wizard.
                    Assert.Equal(ChartType.PieChart, ((UltraChart)host.Drop(typeof(UltraChart))).ChartType);
                    Assert.False(shown);

                    // Null makes the next call read the saved settings again, and these still name
                    // the pie preset.
                    UseSettings(null);
                    DefaultPreset.LoadDefaultPreset(chart);
                    Assert.Equal(ChartType.PieChart, chart.ChartType);
                    // With an empty preset path, the default preset puts the chart back to the
                    // default column type.
                    kept.DefaultPresetPath = "";
                    // kept itself becomes the settings object, so setting UseDefaultPreset on it
                    // below takes effect without another UseSettings call.
                    UseSettings(kept);
                    DefaultPreset.LoadDefaultPreset(chart);
                    Assert.Equal(ChartType.ColumnChart, chart.ChartType);
                    // With UseDefaultPreset off, the chart keeps the bar type set just before.
                    kept.UseDefaultPreset = false;
                    chart.ChartType = ChartType.BarChart;
                    DefaultPreset.LoadDefaultPreset(chart);
                    Assert.Equal(ChartType.BarChart, chart.ChartType);
                }
                finally
                {
                    // Files and settings are removed even when an assert fails, so later tests
                    // start without preferences.
                    File.Delete(preset);
                    DeleteSettings();
                }
            });
        }

        // No saved preferences: the settings file of the library's isolated store is gone.
        static void DeleteSettings()
        {
            UseSettings(null);
            // The store is opened with the chart library assembly's evidence, so the file is
            // deleted from that assembly's user store, not from the test assembly's.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null, typeof(ChartWizard).Assembly.Evidence, typeof(System.Security.Policy.Url)))
                if (store.FileExists("ChartDesignerSettings")) store.DeleteFile("ChartDesignerSettings");
        }
    
        // The host's property grid entry with that label, and its type editor opened on it as the grid does.
        static object EditInGrid(HostForm host, string label)
        {
            // The walk starts from the selected entry and climbs to the root, so the search covers
            // the whole grid.
            GridItem root = host.Properties.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            GridItem item = Find(root, label);
            UITypeEditor editor = (UITypeEditor)item.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
            // The grid entry is passed as both the context and the service provider, as the grid
            // does when it opens an editor, and the editor returns the value it leaves in the
            // property.
            return editor.EditValue((ITypeDescriptorContext)item, (IServiceProvider)item, item.Value);
        }

        static GridItem Find(GridItem parent, string label)
        {
            foreach (GridItem child in parent.GridItems)
            {
                // Depth first: a child's own entries are searched before its later siblings, so
                // the first match in grid order wins, and null comes back when nothing matches.
                if (child.Label == label) return child;
                GridItem found = Find(child, label);
                if (found != null) return found;
            }
            return null;
        }

        // Clicks the collection editor's toolbar button of that caption (wholly shown in its toolbar).
        static void ClickTool(Form editor, string caption)
        {
            // Controls.Find matches control names, so each tool button is named with its caption;
            // Single fails when none or several match.
            Button button = (Button)editor.Controls.Find(caption, true).Single();
            Assert.InRange(button.Bottom, 1, button.Parent.Height);
            button.PerformClick();
        }

        [Fact]
        public void TheAnnotationsEditorAddsAnnotationsByTypeAndRemovesTheSelectedOne()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                Ui.OnDialog = d =>
                {
                    ClickTool(d, "Line Annotation");
                    ClickTool(d, "Ellipse Annotation");
                    ClickTool(d, "Box Annotation");
                    RoundBorderListBox list = Ui.Get<RoundBorderListBox>(d, "listBox");
                    list.SelectedIndex = 0;
                    // Selecting the first item shows that very annotation in the editor's property
                    // grid.
                    Assert.Same(chart.Annotations[0], Ui.Get<PropertyGrid>(d, "propertyGrid").SelectedObject);
                    ClickTool(d, "Remove");
                    // The line annotation, first in the list, is the one removed.
                    Assert.Equal(2, list.Items.Count);
                    d.DialogResult = DialogResult.OK;
                };
                // The editor returns the chart's own collection, edited in place.
                Assert.Same(chart.Annotations, EditInGrid(host, "Annotations"));
                Assert.Equal(new[] { typeof(EllipseAnnotation), typeof(BoxAnnotation) }, chart.Annotations.Cast<object>().Select(a => a.GetType()));
                // Every annotation added by the editor belongs to this chart.
                Assert.All(chart.Annotations.Cast<Annotation>(), a => Assert.Same(chart, a.ChartComponent));
            });
        }
    
        // Shows the composite pane's tab that holds the button (a hidden button takes no click) and presses it.
        static void PressOnItsTab(CompositeChartWizardPane pane, string button)
        {
            UltraButton pressed = Ui.Get<UltraButton>(pane, button);
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(pane, "ultraTabControl1");
            // Contains also searches nested controls, so the tab is found wherever the button sits
            // inside it.
            tabs.SelectedTab = tabs.Tabs.Single(t => t.TabPage.Contains(pressed));
            pressed.PerformClick();
        }

        [Fact]
        public void TheCompositeChartWizardAddsAreasAxesLayersSeriesAndLegendsToTheChart()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                Ui.OnDialog = d =>
                {
                    Ui.Call(Ui.Field(d, "compositeChartWizardLabel"), "OnClick", EventArgs.Empty);
                    CompositeChartWizardPane pane = Ui.Get<CompositeChartWizardPane>(d, "compositeChartWizardPane1");
                    // With the top toolbar area zero pixels high the toolbar shows nothing to
                    // click, so its tools are fired through OnToolClick.
                    Assert.Equal(0, Ui.Get<UltraToolbarsDockArea>(pane, "_CompositeChartWizardPane_Toolbars_Dock_Area_Top").Height);
                    PressOnItsTab(pane, "addChartAreaButton");
                    UltraToolbarsManager tools = Ui.Get<UltraToolbarsManager>(pane, "ultraToolbarsManager1");
                    Ui.Call(tools, "OnToolClick", tools.Tools["addXAxisButtonTool"]);
                    Ui.Call(tools, "OnToolClick", tools.Tools["addYAxisButtonTool"]);
                    PressOnItsTab(pane, "addChartLayerButton");
                    Ui.Call(tools, "OnToolClick", tools.Tools["addNumericSeriesButtonTool"]);
                    PressOnItsTab(pane, "addLegendButton");
                    Ui.Get<UltraButton>(d, "button1").PerformClick();
                };
                Ui.Click(host.Verbs, "Chart Wizard...");
                Assert.Equal(ChartType.CompositeChart, chart.ChartType);
                ChartArea area = chart.CompositeChart.ChartAreas.Cast<ChartArea>().Single();
                // The axes keep the order in which their tools were pressed: X, then Y.
                Assert.Equal(new[] { AxisNumber.X_Axis, AxisNumber.Y_Axis }, area.Axes.Cast<AxisItem>().Select(a => a.OrientationType).ToArray());
                Assert.Equal(1, chart.CompositeChart.ChartLayers.Count);
                Assert.IsType<NumericSeries>(chart.CompositeChart.Series.Cast<object>().Single());
                Assert.Equal(1, chart.CompositeChart.Legends.Count);
            });
        }
    
        [Fact]
        public void ThePresetsSelectorListsTheFoldersPresetsAppliesTheChosenOneAndCancelPutsTheChartBack()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                Open(out chart);
                string folder = Path.Combine(Path.GetTempPath(), "chart-presets-" + Guid.NewGuid().ToString("N"));
                // The folder layout the selector looks in, under the root named in the registry.
                string standard = Path.Combine(folder, "Win", "UltraChart", "Standard");
                Directory.CreateDirectory(standard);
                try
                {
                    // The key's default value points the selector at the temp folder, and finally
                    // deletes the key.
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Infragistics\Presets")) key.SetValue("", folder);
                    using (UltraChart pie = new UltraChart())
                    {
                        pie.ChartType = ChartType.PieChart;
                        pie.SavePreset(Path.Combine(standard, "pie.xml"), "Pie Look", "Look", WinChartHelper.PresetType.All);
                    }
                    // A file in the same folder that is not a preset and must not be listed.
                    File.WriteAllText(Path.Combine(standard, "notes.txt"), "not a preset");
                    chart.ChartType = ChartType.BarChart;
                    string[] listed = null;
                    ChartType previewed = ChartType.BarChart;
                    Ui.OnDialog = d =>
                    {
                        UltraComboEditor presets = Ui.Get<UltraComboEditor>(d, "ultraComboEditor1");
                        // Presets are listed by the name saved in them, Pie Look, not by file
                        // name, between Default and (Browse...).
                        listed = presets.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).ToArray();
                        presets.SelectedIndex = 1;
                        // Selecting an item applies it to the chart at once, so the pie type is
                        // read while the dialog is still open.
                        previewed = chart.ChartType;
                        // ultraButton2 cancels, and the chart gets its bar type back.
                        Ui.Get<UltraButton>(d, "ultraButton2").PerformClick();
                    };
                    new WinChartPresetsSelector().ShowDialog(chart);
                    Assert.Equal(new[] { "Default", "Pie Look", "(Browse...)" }, listed);
                    Assert.Equal(ChartType.PieChart, previewed);
                    Assert.Equal(ChartType.BarChart, chart.ChartType);

                    Ui.OnDialog = d =>
                    {
                        UltraComboEditor presets = Ui.Get<UltraComboEditor>(d, "ultraComboEditor1");
                        // Unknown text and back-and-forth picks come before settling on Default;
                        // OK applies it, and the chart ends with the default column type.
                        presets.Text = "no such preset";
                        presets.SelectedIndex = 0;
                        presets.SelectedIndex = 1;
                        presets.SelectedIndex = 0;
                        Ui.Get<UltraButton>(d, "ultraButton1").PerformClick();
                    };
                    new WinChartPresetsSelector().ShowDialog(chart);
                    Assert.Equal(ChartType.ColumnChart, chart.ChartType);
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Infragistics\Presets", false);
                    Directory.Delete(folder, true);
                }
            });
        }
    
        // Selects the property grid's entry at the dotted path of labels and clicks its drop-down button,
        // as a user does; the action then runs on the editor's drop-down control.
        static void DropDownInGrid(PropertyGrid grid, string path, Action<Control> pick)
        {
            SelectInGrid(grid, path);
            object view = Ui.Field(grid, "property_grid_view");
            // Queued before the button is clicked, because the click does not return while the
            // drop-down is open; the queued action runs once the drop-down form exists and gets
            // its first control, the editor's own.
            grid.BeginInvoke((Action)(() => pick(Ui.Get<Form>(view, "dropdown_form").Controls[0])));
            Ui.Call(view, "DropDownButtonClicked", null, EventArgs.Empty);
        }

        [Fact]
        public void TheChartTypeDropDownSetsTheTypeClickedInIt()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                int changed = 0;
                ((IComponentChangeService)host.Host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => { if (e.Component == chart) changed++; };
                DropDownInGrid(host.Properties, "ChartType", icons =>
                {
                    // The chart type icons are named all_ plus the type's name.
                    PictureBox pie = (PictureBox)icons.Controls.Find("all_PieChart", true).Single();
                    // A left mouse-down on the icon is what sets the type.
                    Ui.Call(pie, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0));
                });
                Assert.Equal(ChartType.PieChart, chart.ChartType);
                // The change goes through the designer's change service, not only into the
                // property.
                Assert.True(changed > 0);
            });
        }

        // Selects the property grid's entry at the dotted path of labels.
        static void SelectInGrid(PropertyGrid grid, string path)
        {
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null) item = item.Parent;
            // Each label goes one level down, except that category entries are looked through.
            foreach (string label in path.Split('.')) item = Child(item, label);
            grid.SelectedGridItem = item;
        }

        // Selects the property grid's entry at the dotted path of labels and clicks its "..." button, as a user does.
        static void ClickEditButton(PropertyGrid grid, string path)
        {
            SelectInGrid(grid, path);
            Ui.Call(Ui.Field(grid, "property_grid_view"), "DialogButtonClicked", null, EventArgs.Empty);
        }

        // The entry with that label among the item's entries (those of its categories included).
        static GridItem Child(GridItem parent, string label)
        {
            foreach (GridItem child in parent.GridItems)
            {
                // Only category entries are searched into, so a nested property needs every label
                // of its dotted path.
                GridItem found = child.Label == label ? child : child.GridItemType == GridItemType.Category ? Child(child, label) : null;
                if (found != null) return found;
            }
            return null;
        }

        // In a collection editor: adds two items with the tool, selects the first and removes it.
        static void AddTwoRemoveFirst(Form editor, string tool)
        {
            ClickTool(editor, tool);
            ClickTool(editor, tool);
            Ui.Get<RoundBorderListBox>(editor, "listBox").SelectedIndex = 0;
            ClickTool(editor, "Remove");
        }

        [Fact]
        public void TheCollectionEditorsOpenedInThePropertyGridsAddAndRemoveItems()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                Ui.OnDialog = areas =>
                {
                    // The chart-area editor has its own property grid, which is used for the
                    // area's Axes below.
                    PropertyGrid grid = Ui.Get<PropertyGrid>(areas, "propertyGrid");
                    AddTwoRemoveFirst(areas, "Chart Area");
                    // Selects the remaining area, the second one added, so its axes are the ones
                    // edited.
                    Ui.Get<RoundBorderListBox>(areas, "listBox").SelectedIndex = 0;
                    Ui.OnDialog = axes =>
                    {
                        AddTwoRemoveFirst(axes, "Vertical Axis");
                        ClickTool(axes, "Horizontal Axis");
                        axes.DialogResult = DialogResult.OK;
                    };
                    // The axes editor opens from the area editor's grid while the area editor
                    // stays open.
                    ClickEditButton(grid, "Axes");
                    areas.DialogResult = DialogResult.OK;
                };
                ClickEditButton(host.Properties, "CompositeChart.ChartAreas");
                ChartArea area = chart.CompositeChart.ChartAreas.Cast<ChartArea>().Single();
                // The vertical axis left from the first pair comes before the horizontal axis
                // added after it.
                Assert.Equal(new[] { AxisNumber.Y_Axis, AxisNumber.X_Axis }, area.Axes.Cast<AxisItem>().Select(a => a.OrientationType).ToArray());

                // Each pair gives a property path and the tool that adds that collection's item
                // type.
                foreach (string[] edit in new[] { new[] { "CompositeChart.ChartLayers", "Chart Layer" }, new[] { "Overrides", "Override" },
                    new[] { "LineChart.ChartText", "Chart Text" }, new[] { "Axis.X.Labels.BehaviorCollection", "Rotate Behavior" } })
                {
                    Ui.OnDialog = d => { AddTwoRemoveFirst(d, edit[1]); d.DialogResult = DialogResult.OK; };
                    ClickEditButton(host.Properties, edit[0]);
                }
                // Each collection keeps only the second item added, of the tool's type.
                Assert.IsType<ChartLayerAppearance>(chart.CompositeChart.ChartLayers.Cast<object>().Single());
                Assert.IsType<Override>(chart.Overrides.Cast<object>().Single());
                Assert.IsType<ChartTextAppearance>(chart.LineChart.ChartText.Cast<object>().Single());
                Assert.IsType<RotateAxisLabelLayoutBehavior>(chart.Axis.X.Labels.BehaviorCollection.Cast<object>().Single());
            });
        }
    
        // In a line drop-down: points at the sample of that place and clicks it.
        static void PickSample(Control samples, int index)
        {
            System.Drawing.Rectangle sample = ((StyleCtrl)samples).rects[index];
            // The pointer first moves over the sample's centre, since the click that follows
            // carries no position.
            Ui.Call(samples, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, sample.X + sample.Width / 2, sample.Y + sample.Height / 2, 0));
            Ui.Call(samples, "OnClick", EventArgs.Empty);
            samples.Refresh();
        }

        [Fact]
        public void TheDropDownEditorsSetTheAxisExtentLineStyleCapAndThicknessAndAFillOpacity()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                DropDownInGrid(host.Properties, "Axis", editor =>
                {
                    // The axis editor's first control is the plot drawn with its axes, refreshed
                    // so it has been drawn before the mouse events reach it.
                    Control grid = editor.Controls[0];
                    grid.Refresh();
                    // drags the X axis' extent line (the plot's bottom edge) 30 pixels up, then clicks away
                    int line = grid.Bottom - chart.Axis.X.Extent - 2;
                    // The drag is a mouse-down on the line, a move and a mouse-up 30 pixels
                    // higher, all at x 90.
                    Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 90, line, 0));
                    Ui.Call(grid, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 90, line - 30, 0));
                    Ui.Call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 90, line - 30, 0));
                    ((ChartEditorControlBase)editor).Editor.edSvc.CloseDropDown();
                });
                // The extent the drag left on the X axis.
                Assert.Equal(72, chart.Axis.X.Extent);
                DropDownInGrid(host.Properties, "Axis.X.LineDrawStyle", styles => PickSample(styles, 1));
                DropDownInGrid(host.Properties, "Axis.X.LineEndCapStyle", caps => PickSample(caps, 1));
                DropDownInGrid(host.Properties, "Axis.X.LineThickness", widths => PickSample(widths, 2));
                // Sample 1 of the style and cap lists gives Dash and ArrowAnchor, and sample 2 of
                // the thickness list gives 4.
                Assert.Equal(LineDrawStyle.Dash, chart.Axis.X.LineDrawStyle);
                Assert.Equal(LineCapStyle.ArrowAnchor, chart.Axis.X.LineEndCapStyle);
                Assert.Equal(4, chart.Axis.X.LineThickness);

                Ui.OnDialog = overrides =>
                {
                    ClickTool(overrides, "Override");
                    DropDownInGrid(Ui.Get<PropertyGrid>(overrides, "propertyGrid"), "PE.FillOpacity", opacity =>
                    {
                        // A new override starts fully opaque, at 255.
                        Assert.Equal(255, Ui.Get<NumericUpDown>(opacity, "numericUpDown1").Value);
                        Ui.Get<NumericUpDown>(opacity, "numericUpDown1").Value = 128;
                        // button1 confirms the value chosen in the drop-down.
                        Ui.Get<Button>(opacity, "button1").PerformClick();
                    });
                    overrides.DialogResult = DialogResult.OK;
                };
                ClickEditButton(host.Properties, "Overrides");
                Assert.Equal(128, chart.Overrides[0].PE.FillOpacity);
            });
        }
    
        [Fact]
        public void ThePickersGiveALayerItsAreaAndAxesAndALegendItsLayers()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                ChartArea area = new ChartArea(chart);
                AxisItem x = new AxisItem(chart, AxisNumber.X_Axis), y = new AxisItem(chart, AxisNumber.Y_Axis);
                area.Axes.Add(x);
                area.Axes.Add(y);
                chart.CompositeChart.ChartAreas.Add(area);
                Ui.OnDialog = layers =>
                {
                    ClickTool(layers, "Chart Layer");
                    ClickTool(layers, "Chart Layer");
                    PropertyGrid grid = Ui.Get<PropertyGrid>(layers, "propertyGrid");
                    // The grid edits the second layer, the one added last, which is the layer
                    // asserted below.
                    DropDownInGrid(grid, "ChartArea", list => ((ListBox)list).SelectedIndex = 0);
                    DropDownInGrid(grid, "AxisX", list => ((ListBox)list).SelectedIndex = 0);
                    // Both axis lists show the area's axes in the order they were added, so index
                    // 1 of the Y list is y.
                    DropDownInGrid(grid, "AxisY", list => ((ListBox)list).SelectedIndex = 1);
                    layers.DialogResult = DialogResult.OK;
                };
                ClickEditButton(host.Properties, "CompositeChart.ChartLayers");
                ChartLayerAppearance layer = chart.CompositeChart.ChartLayers[1];
                Assert.Same(area, layer.ChartArea);
                Assert.Same(x, layer.AxisX);
                Assert.Same(y, layer.AxisY);

                CompositeLegend legend = new CompositeLegend(chart);
                chart.CompositeChart.Legends.Add(legend);
                Ui.OnDialog = legends =>
                {
                    Ui.OnDialog = picker =>
                    {
                        ListBox list = picker.Controls.OfType<ListBox>().Single();
                        // Both layers are picked for the legend.
                        list.SetSelected(0, true);
                        list.SetSelected(1, true);
                        // Mono's ShowDialog disables a form that was shown and hidden before (it takes it for its own owner)
                        picker.Enabled = true;
                        UltraButton ok = picker.Controls.OfType<UltraButton>().Single();
                        ok.PerformClick();
                    };
                    ClickEditButton(Ui.Get<PropertyGrid>(legends, "itemDisplay"), "ChartLayers");
                    // doClose closes the legends editor.
                    Ui.Get<Button>(legends, "doClose").PerformClick();
                };
                ClickEditButton(host.Properties, "CompositeChart.Legends");
                // The legend now refers to the chart's layers, the same objects in the same order.
                Assert.Equal(chart.CompositeChart.ChartLayers.Cast<object>(), legend.ChartLayers.Cast<object>());
            });
        }
    
        [Fact]
        public void TheCompositeChartWizardRemovesItemsAndEditsBoundsAxesALayerAndSeriesPoints()
        {
            Ui.Run(() =>
            {
                UltraChart chart;
                HostForm host = Open(out chart);
                Ui.OnDialog = d =>
                {
                    Ui.Call(Ui.Field(d, "compositeChartWizardLabel"), "OnClick", EventArgs.Empty);
                    CompositeChartWizardPane pane = Ui.Get<CompositeChartWizardPane>(d, "compositeChartWizardPane1");
                    UltraToolbarsManager tools = Ui.Get<UltraToolbarsManager>(pane, "ultraToolbarsManager1");
                    // the buttons' click handlers (some sit on inner tabs); the first item is removed each time
                    Ui.Call(pane, "addButtons_Click", Ui.Field(pane, "addChartAreaButton"), EventArgs.Empty);
                    Ui.Call(pane, "addButtons_Click", Ui.Field(pane, "addChartAreaButton"), EventArgs.Empty);
                    Ui.Get<RoundBorderListBox>(pane, "chartAreasListBox").SelectedIndex = 0;
                    // With two areas added, removing index 0 leaves the second.
                    Ui.Call(pane, "removeButtons_Click", Ui.Field(pane, "removeChartAreaButton"), EventArgs.Empty);
                    Ui.Get<RoundBorderListBox>(pane, "chartAreasListBox").SelectedIndex = 0;
                    // The width box inside the area's bounds editor.
                    Ui.Get<UltraNumericEditor>(Ui.Get<BoundsEditor>(pane, "chartAreaBoundsEditor"), "rectEditorW").Value = 60;
                    Ui.Call(tools, "OnToolClick", tools.Tools["addYAxisButtonTool"]);
                    Ui.Call(tools, "OnToolClick", tools.Tools["addXAxisButtonTool"]);
                    Ui.Call(tools, "OnToolClick", tools.Tools["addYAxisButtonTool"]);
                    Ui.Get<RoundBorderListBox>(pane, "axesListBox").SelectedIndex = 0;
                    // Of the Y, X and Y axes added, the first Y is removed, leaving X and then Y.
                    Ui.Call(pane, "removeButtons_Click", Ui.Field(pane, "removeAxisButton"), EventArgs.Empty);
                    Ui.Get<RoundBorderListBox>(pane, "axesListBox").SelectedIndex = 0;
                    // Index 0 is now the X axis, which gets the extent and loses smart ticks.
                    Ui.Get<UltraNumericEditor>(pane, "axisExtentEditor").Value = 60;
                    Ui.Get<UltraCheckEditor>(pane, "axisSmartTicksEditor").Checked = false;

                    Ui.Call(tools, "OnToolClick", tools.Tools["addNumericSeriesButtonTool"]);
                    NumericSeries series = (NumericSeries)Ui.Get<RoundBorderListBox>(pane, "seriesListBox").Items[0];
                    // a point is given in code (Mono's grid fails on a row added through its new-row line); the series is picked again to show it
                    series.Points.Add(new NumericDataPoint { Label = "Jan", Value = 1 });
                    Ui.Get<RoundBorderListBox>(pane, "seriesListBox").SelectedIndex = -1;
                    // Clearing and then reselecting the series reloads its points into the grid.
                    Ui.Get<RoundBorderListBox>(pane, "seriesListBox").SelectedIndex = 0;
                    DataGridView points = Ui.Get<DataGridView>(Ui.Get<Infragistics.Win.UltraWinGrid.UltraGrid>(pane, "ultraGrid1"), "View");
                    // Editing the first row's Value cell reaches the series point, asserted below
                    // as 42.
                    points.Rows[0].Cells["Value"].Value = 42.0;

                    Ui.Call(pane, "addButtons_Click", Ui.Field(pane, "addChartLayerButton"), EventArgs.Empty);
                    UltraComboEditor type = Ui.Get<UltraComboEditor>(pane, "chartLayerChartTypeEditor");
                    // FindString gives the index of the LineChart entry.
                    type.SelectedIndex = type.FindString("LineChart");
                    Ui.Get<UltraComboEditor>(pane, "chartLayerChartAreaEditor").SelectedIndex = 0;
                    Ui.Get<UltraComboEditor>(pane, "chartLayerAxisXEditor").SelectedIndex = 0;
                    Ui.Get<UltraComboEditor>(pane, "chartLayerAxisYEditor").SelectedIndex = 1;
                    // The layer takes the first series.
                    Ui.Get<RoundBorderListBox>(pane, "chartLayerSeriesListBox").L.SetSelected(0, true);
                    // a second layer, with no chart area, gets a field edited
                    Ui.Call(pane, "addButtons_Click", Ui.Field(pane, "addChartLayerButton"), EventArgs.Empty);
                    // The type editor now edits the newly added layer.
                    type.SelectedIndex = type.FindString("LineChart");
                    Ui.Call(pane, "addButtons_Click", Ui.Field(pane, "addLegendButton"), EventArgs.Empty);
                    Ui.Get<RoundBorderListBox>(pane, "legendsListbox").SelectedIndex = 0;
                    // The one legend added is removed again, leaving none.
                    Ui.Call(pane, "removeButtons_Click", Ui.Field(pane, "removeLegendButton"), EventArgs.Empty);
                    Ui.Get<UltraButton>(d, "button1").PerformClick();
                };
                Ui.Click(host.Verbs, "Chart Wizard...");
                ChartArea area = chart.CompositeChart.ChartAreas.Cast<ChartArea>().Single();
                Assert.Equal(60, area.Bounds.Width);
                AxisItem x = area.Axes[0], y = area.Axes[1];
                Assert.Equal(new[] { AxisNumber.X_Axis, AxisNumber.Y_Axis }, area.Axes.Cast<AxisItem>().Select(a => a.OrientationType).ToArray());
                Assert.Equal(60, x.Extent);
                Assert.NotEqual(AxisTickStyle.Smart, x.TickmarkStyle);
                ChartLayerAppearance layer = chart.CompositeChart.ChartLayers[0];
                Assert.Equal(ChartType.LineChart, layer.ChartType);
                Assert.Same(area, layer.ChartArea);
                Assert.Same(x, layer.AxisX);
                Assert.Same(y, layer.AxisY);
                // The layer's series is the very series made above.
                Assert.Same(chart.CompositeChart.Series[0], layer.Series.Cast<object>().Single());
                // The second layer was given no chart area.
                Assert.Null(chart.CompositeChart.ChartLayers[1].ChartArea);
                Assert.Equal(42, ((NumericSeries)chart.CompositeChart.Series[0]).Points[0].Value);
                Assert.Equal(0, chart.CompositeChart.Legends.Count);
            });
        }
    }
}
