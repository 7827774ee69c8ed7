// Stands in for Infragistics.Win.UltraWinGrid.UltraGrid (and its base UltraGridBase): a grid that
// shows its DataSource through a composed DataGridView. Rows and cells read and write the bound
// items (a child band's rows are the list in the parent item's field; in design mode a band without
// rows has one sample row, which the row layout designer lays out and an unbound grid shows); row/cell fore colours, column
// layout, the group-by prompt and band summaries are shown. In design mode a grid without columns
// shows the designer's prompt area (its own UI elements) instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraGridBase : UltraControlBase, ISupportInitialize, IGridDesignInfo, ISupportPresets
    {
        internal readonly DataGridView View = new DataGridView();
        private readonly Label groupByBox = new Label();
        private readonly Label footer = new Label();
        private readonly Label filterText = new Label();
        private IUIElementCreationFilter creationFilter;
        private UltraGridUIElement element;
        private readonly UltraGridLayout layout;
        private readonly RowsCollection rows;
        private readonly Dictionary<object, UltraGridRow> rowsByItem = new Dictionary<object, UltraGridRow>();
        private BindingContext ownContext;
        private CurrencyManager listenedManager;
        private object dataSource;
        private string dataMember = "";
        private bool initializing;

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            View.Dock = DockStyle.Fill;
            View.AutoGenerateColumns = false;
            View.MultiSelect = true;
            View.RowHeadersWidth = 24;
            View.CellFormatting += View_CellFormatting;
            View.DataBindingComplete += delegate { SyncColumns(); ApplyLayout(); };
            View.CellDoubleClick += View_CellDoubleClick;
            View.UserDeletedRow += delegate { OnAfterRowsDeleted(EventArgs.Empty); };
            groupByBox.Dock = DockStyle.Top;
            groupByBox.Height = 24;
            groupByBox.TextAlign = ContentAlignment.MiddleLeft;
            groupByBox.Visible = false;
            footer.Dock = DockStyle.Bottom;
            footer.Height = 20;
            footer.Visible = false;
            filterText.Dock = DockStyle.Fill;
            filterText.TextAlign = ContentAlignment.MiddleCenter;
            filterText.Visible = false;
            Controls.Add(filterText);
            Controls.Add(View);
            Controls.Add(groupByBox);
            Controls.Add(footer);
        }

        /// <summary>The grid's layout, persisted with the grid.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraGridLayout DisplayLayout { get { return layout; } }

        /// <summary>May replace what the grid shows: a text element put in place of its children is shown instead of the rows.</summary>
        public override IUIElementCreationFilter CreationFilter
        {
            get { return creationFilter; }
            set { creationFilter = value; ApplyLayout(); }
        }
        public RowsCollection Rows { get { return rows; } }
        protected override Size DefaultSize { get { return new Size(400, 150); } }
        protected override ControlUIElementBase ControlUIElement { get { return element ?? (element = new UltraGridUIElement(this)); } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Bind(); }
        }

        /// <summary>The row at the bound list's current position; null when there is none.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                CurrencyManager manager = Manager;
                if (manager == null || manager.Count == 0 || manager.Position < 0) return null;
                return rows[manager.Position];
            }
            set
            {
                if (value != null && Manager != null) Manager.Position = value.Index;
            }
        }

        /// <summary>Shows the data source's current contents again with the current layout.</summary>
        public void DataBind()
        {
            SyncColumns();
            ApplyLayout();
            View.Invalidate();
        }

        /// <summary>Writes the edit in progress into the data source; throws when the cell's text can't be taken.</summary>
        public void UpdateData()
        {
            if (!View.EndEdit()) throw new InvalidOperationException("The edited cell's value is not valid for its column.");
            if (Manager != null) Manager.EndCurrentEdit();
        }

        /// <summary>Maps a row of a print or export copy back to this grid's row for the same item.</summary>
        public UltraGridRow GetRowFromPrintRow(UltraGridRow printRow)
        {
            return RowFor(printRow.ListObject, printRow.Index);
        }

        private readonly LayoutsCollection layouts = new LayoutsCollection();
        private int updateCount;

        /// <summary>The grid's extra named layouts.</summary>
        public LayoutsCollection Layouts { get { return layouts; } }
        public Infragistics.Win.CalcEngine.IUltraCalcManager CalcManager { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ColScrollRegion ActiveColScrollRegion { get; } = new ColScrollRegion();
        public RowScrollRegion ActiveRowScrollRegion { get; } = new RowScrollRegion();

        /// <summary>Binds to the member of the data source in one step.</summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? "";
            Bind();
        }

        /// <summary>Holds back redrawing until EndUpdate.</summary>
        public void BeginUpdate() { if (updateCount++ == 0) View.SuspendLayout(); }
        public void EndUpdate()
        {
            if (updateCount == 0 || --updateCount > 0) return;
            View.ResumeLayout();
            View.Invalidate();
        }

        /// <summary>Applies the preset in the XML file (after clearing the preset's settings when asked).</summary>
        public void ApplyPresetFromXml(string fileName, bool clearExisting)
        {
            var preset = PresetSerializer.FromXml(fileName);
            if (preset != null) preset.Apply(this, clearExisting);
        }

        /// <summary>Applies a preset file; the stand-in writes presets as XML only, so this reads the same format.</summary>
        public void ApplyPresetFromBinary(string fileName, bool clearExisting) { ApplyPresetFromXml(fileName, clearExisting); }

        internal void RaisePropertyChanged(object source)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(new Infragistics.Shared.PropChangeInfo(source, PropertyIds.Layout, null)));
        }

        bool IGridDesignInfo.DesignMode { get; set; }

        /// <summary>Whether the grid is being designed: on a design surface, or a designer's preview grid.</summary>
        internal bool InDesign { get { return ((IGridDesignInfo)this).DesignMode || (Site != null && Site.DesignMode); } }

        /// <summary>Builds band 0 (and a band per child list) with a column per field, without binding.</summary>
        void IGridDesignInfo.ExtractDataStructure(object dataSource, string dataMember)
        {
            layout.Bands.Clear();
            if (dataSource == null) layout.Bands.AddRoot();
            else SyncBands(((CurrencyManager)new BindingContext()[dataSource, dataMember ?? ""]).List);
            layout.Changed();
        }

        /// <summary>Gives the grid a band for the list (band 0) and one for each list nested in its items, with a
        /// column per field typed as the field; bands and columns already there keep their settings (band 0 takes
        /// the list's name), columns taken from a field that is gone are dropped.</summary>
        private void SyncBands(IList list)
        {
            var old = layout.Bands.ToList();
            layout.Bands.Clear();
            // the root band is named after the list the member selects (a binding source's list, not the source)
            IList named = list is BindingSource ? ((BindingSource)list).List : list;
            AddBand(list, new PropertyDescriptor[0], named is ITypedList ? ((ITypedList)named).GetListName(null) : ListBindingHelper.GetListName(named, null), -1, old);
        }

        private void AddBand(IList list, PropertyDescriptor[] path, string key, int parentIndex, List<UltraGridBand> old)
        {
            int index = layout.Bands.Count;
            UltraGridBand band = index < old.Count && (index == 0 || old[index].Key == key) ? old[index] : new UltraGridBand(key, parentIndex);
            if (string.IsNullOrEmpty(band.Key) || index == 0) band.Key = key;
            layout.Bands.Put(band);
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(list, path);
            band.Columns.RemoveWhere(c => c.FieldType != null && fields.Find(c.Key, true) == null);
            foreach (PropertyDescriptor field in fields)
            {
                if (typeof(IList).IsAssignableFrom(field.PropertyType) && field.PropertyType != typeof(byte[]))
                    AddBand(list, path.Concat(new[] { field }).ToArray(), field.Name, index, old);
                else
                {
                    UltraGridColumn column = band.Columns.Find(field.Name);
                    if (column == null) band.Columns.Add(column = new UltraGridColumn(field.Name));
                    column.FieldType = field.PropertyType;
                }
            }
        }

        /// <summary>The band's visible columns placed by their row-layout infos.</summary>
        GridBagLayoutManager IGridDesignInfo.GetCellAreaGridBagLayoutManager(UltraGridBand band)
        {
            var manager = new GridBagLayoutManager();
            foreach (UltraGridColumn c in band.Columns)
            {
                var i = c.RowLayoutColumnInfo;
                manager.Add(c, new GridBagConstraint(i.OriginXResolved, i.OriginYResolved, i.SpanXResolved, i.SpanYResolved));
            }
            return manager;
        }

        /// <summary>The band's column headers placed by their row-layout infos.</summary>
        GridBagLayoutManager IGridDesignInfo.GetHeaderAreaGridBagLayoutManager(UltraGridBand band)
        {
            var manager = new GridBagLayoutManager();
            foreach (UltraGridColumn c in band.Columns)
            {
                var i = c.RowLayoutColumnInfo;
                manager.Add(c.Header, new GridBagConstraint(i.OriginXResolved, i.OriginYResolved, i.SpanXResolved, i.LabelSpanResolved));
            }
            return manager;
        }

        /// <summary>Column widths are read when needed here; nothing is computed ahead.</summary>
        void IGridDesignInfo.EnsureColScrollRegionMetricsInitialized() { }

        /// <summary>The names of the settings a preset of the type holds.</summary>
        IEnumerable ISupportPresets.GetPresetProperties(PresetType presetType) { return PresetSerializer.PropertyNames(this, presetType); }

        string ISupportPresets.GetPresetTargetTypeName() { return "UltraGrid"; }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Bind(); }

        internal CurrencyManager Manager
        {
            get
            {
                if (dataSource == null) return null;
                BindingContext context = BindingContext;
                if (context == null) context = ownContext ?? (ownContext = new BindingContext());
                return (CurrencyManager)context[dataSource, dataMember];
            }
        }

        internal UltraGridRow RowFor(object item, int index)
        {
            UltraGridRow row;
            if (!rowsByItem.TryGetValue(item, out row))
            {
                row = new UltraGridRow(this, item, rows);
                rowsByItem.Add(item, row);
            }
            row.Index = index;
            return row;
        }

        internal UltraGridBand Band0
        {
            get { return layout.Bands.Count > 0 ? layout.Bands[0] : null; }
        }

        /// <summary>Visible columns of band 0 in display order, for the print document and the exporter.</summary>
        internal List<UltraGridColumn> VisibleColumns()
        {
            SyncColumns();
            List<UltraGridColumn> list = new List<UltraGridColumn>();
            if (Band0 == null) return list;
            PropertyDescriptorCollection properties = Manager.GetItemProperties();
            foreach (UltraGridColumn column in Band0.Columns)
                if (!column.Hidden && properties.Find(column.Key, true) != null) list.Add(column);
            return DisplayOrder(list);
        }

        /// <summary>Columns by header VisiblePosition; columns without one keep their band order after those.</summary>
        private static List<UltraGridColumn> DisplayOrder(IEnumerable<UltraGridColumn> columns)
        {
            return columns.OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition).ToList();
        }

        /// <summary>A value as the grid shows it (a column with an editor control uses its currency format).</summary>
        internal string FormatValue(UltraGridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            IFormatProvider provider = EditorFormat(column);
            if (provider != null && IsNumber(value))
                return Convert.ToDecimal(value).ToString("C", provider);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is long || value is short;
        }

        private static IFormatProvider EditorFormat(UltraGridColumn column)
        {
            if (column == null || column.EditorControl == null) return null;
            PropertyDescriptor format = TypeDescriptor.GetProperties(column.EditorControl)["FormatProvider"];
            return (format == null ? null : format.GetValue(column.EditorControl) as IFormatProvider) ?? CultureInfo.CurrentCulture;
        }

        private void Bind()
        {
            if (initializing) return;
            rowsByItem.Clear();
            View.DataSource = null;
            CurrencyManager manager = Manager;
            if (listenedManager != null) listenedManager.ListChanged -= Manager_ListChanged;
            listenedManager = manager;
            if (manager != null) manager.ListChanged += Manager_ListChanged;
            SyncColumns();
            ApplyLayout();
            if (View.DataSource != dataSource) BuildColumns(true);
        }

        /// <summary>A disposed grid stops following its source (its view's list handler would otherwise still
        /// take the source's changes, e.g. a row deleted in a later dialog over the same source).</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && listenedManager != null) listenedManager.ListChanged -= Manager_ListChanged;
            if (disposing) View.DataSource = null;
            base.Dispose(disposing);
        }

        private void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) rowsByItem.Clear();
            // the view leaves its current cell first, while its rows are still there (Mono's view throws
            // leaving a cell whose row the reset took away)
            if (e.ListChangedType == ListChangedType.Reset && View.CurrentCell != null) { View.CancelEdit(); View.CurrentCell = null; }
            // a changed schema (a data source component's reset, a field added or removed) reshapes the bands,
            // unless a designer is rebuilding the data source
            var design = dataSource as Infragistics.Win.UltraWinDataSource.IDataSourceDesignInfo;
            if ((e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
                && (design == null || !design.Initializing)) DataBind();
            else UpdateFooter();
        }

        /// <summary>Takes the bands and columns from the bound source (see SyncBands).</summary>
        private void SyncColumns()
        {
            CurrencyManager manager = Manager;
            if (manager != null) SyncBands(manager.List);
        }

        /// <summary>Being designed, the grid puts its layout on its view again when a designer transaction closes
        /// (Apply or OK of the grid designer, whose appearance browser sets an appearance's colours in place).</summary>
        public override ISite Site
        {
            get { return base.Site; }
            set
            {
                IDesignerHost host = base.Site == null ? null : (IDesignerHost)base.Site.GetService(typeof(IDesignerHost));
                if (host != null) host.TransactionClosed -= Host_TransactionClosed;
                base.Site = value;
                host = value == null ? null : (IDesignerHost)value.GetService(typeof(IDesignerHost));
                if (host != null) host.TransactionClosed += Host_TransactionClosed;
            }
        }

        private void Host_TransactionClosed(object sender, DesignerTransactionCloseEventArgs e) { ApplyLayout(); }

        internal void ApplyLayout()
        {
            if (initializing) return;
            UltraGridOverride o = layout.Override;
            View.ReadOnly = o.AllowUpdate == DefaultableBoolean.False;
            View.AllowUserToAddRows = o.AllowAddNew == AllowAddNew.Yes;
            View.AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            View.SelectionMode = o.CellClickAction == CellClickAction.RowSelect
                ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            // an empty colour gives the view its own default back
            View.AlternatingRowsDefaultCellStyle.BackColor = o.RowAlternateAppearance == null ? Color.Empty : o.RowAlternateAppearance.BackColor;
            bool selected = o.SelectedRowAppearance != null && !o.SelectedRowAppearance.BackColor.IsEmpty;
            View.DefaultCellStyle.SelectionBackColor = selected ? o.SelectedRowAppearance.BackColor : SystemColors.Highlight;
            View.DefaultCellStyle.SelectionForeColor = selected ? Color.Black : SystemColors.HighlightText;
            View.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            View.BackgroundColor = layout.Appearance == null || layout.Appearance.BackColor.IsEmpty ? SystemColors.AppWorkspace : layout.Appearance.BackColor;
            groupByBox.Visible = layout.ViewStyleBand == ViewStyleBand.OutlookGroupBy && !ShowsDesignerPrompt;
            groupByBox.Text = layout.GroupByBox.Prompt;
            View.ColumnHeadersDefaultCellStyle.WrapMode = o.WrapHeaderText == DefaultableBoolean.False ? DataGridViewTriState.False : DataGridViewTriState.True;

            bool header = o.HeaderAppearance != null && !o.HeaderAppearance.BackColor.IsEmpty;
            View.EnableHeadersVisualStyles = !header;
            View.ColumnHeadersDefaultCellStyle.BackColor = header ? o.HeaderAppearance.BackColor : SystemColors.Control;
            View.ColumnHeadersDefaultCellStyle.ForeColor = !header ? SystemColors.ControlText : o.HeaderAppearance.ForeColor.IsEmpty ? Color.Black : o.HeaderAppearance.ForeColor;
            BuildColumns(false);
            if (Band0 != null)
            {
                foreach (UltraGridColumn column in Band0.Columns)
                {
                    DataGridViewColumn shown = ViewColumn(column.Key);
                    if (shown == null) continue;
                    shown.HeaderText = column.Header.Caption;
                    shown.Visible = !column.Hidden;
                    // a width of 0 (none set) gives the view column its own default back
                    int width = column.Width > 0 ? column.Width : 100;
                    if (View.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) shown.FillWeight = width;
                    else shown.Width = width;
                }
            }
            UpdateFooter();
            RunCreationFilter();
        }

        private void RunCreationFilter()
        {
            TextUIElement text = null;
            if (creationFilter != null && Band0 != null)
            {
                UltraGridUIElement element = new UltraGridUIElement(this) { Rect = ClientRectangle };
                if (creationFilter.BeforeCreateChildElements(element)) text = element.ChildElements.OfType<TextUIElement>().FirstOrDefault();
                else creationFilter.AfterCreateChildElements(element);
            }
            filterText.Text = text == null ? "" : text.Text;
            filterText.Visible = text != null;
            View.Visible = text == null && !ShowsDesignerPrompt;
            UIElement.DirtyChildElements();
        }

        /// <summary>In design mode a grid or drop-down without columns shows the designer's prompt area in place of its rows.</summary>
        internal bool ShowsDesignerPrompt { get { return DesignMode && !(this is UltraCombo) && (Band0 == null || Band0.Columns.Count == 0); } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UIElement.DirtyChildElements();
        }

        /// <summary>Gives the view one column per bound band column, in display order, and binds it
        /// (the view adds its rows when bound, so the columns are set up before).</summary>
        private void BuildColumns(bool rebind)
        {
            CurrencyManager manager = Manager;
            if (Band0 == null) return;
            // an unbound grid shows its band's columns without rows (being designed, its sample row)
            PropertyDescriptorCollection properties = manager == null ? null : manager.GetItemProperties();
            // a hidden column gets no view column (Mono's filled view would keep its width empty)
            List<UltraGridColumn> wanted = DisplayOrder(Band0.Columns).Where(c => !c.Hidden && (properties == null || properties.Find(c.Key, true) != null)).ToList();
            if (RightToLeft == RightToLeft.Yes) wanted.Reverse();
            if (!rebind && View.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).SequenceEqual(wanted.Select(c => properties == null ? c.Key : properties.Find(c.Key, true).Name))) return;
            View.DataSource = null;
            View.DataMember = "";
            View.Columns.Clear();
            foreach (UltraGridColumn column in wanted)
            {
                DataGridViewColumn shown = column.DataType == typeof(bool)
                    ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                shown.Name = shown.DataPropertyName = properties == null ? column.Key : properties.Find(column.Key, true).Name;
                shown.ValueType = column.DataType;
                View.Columns.Add(shown);
            }
            if (manager == null) { if (View.Columns.Count > 0 && rows.Count > 0) View.Rows.Add(rows.Count); return; }
            View.DataSource = dataSource;
            View.DataMember = dataMember;
            ApplyLayout();
        }

        internal DataGridViewColumn ViewColumn(string key)
        {
            foreach (DataGridViewColumn shown in View.Columns)
                if (string.Equals(shown.DataPropertyName, key, StringComparison.OrdinalIgnoreCase)) return shown;
            return null;
        }

        /// <summary>Shows the band's summaries (sum/count of a column over all rows) under the grid.</summary>
        private void UpdateFooter()
        {
            UltraGridBand band = Band0;
            CurrencyManager manager = Manager;
            bool any = false;
            StringBuilder text = new StringBuilder(band == null ? "" : band.SummaryFooterCaption);
            if (band != null && manager != null)
            {
                foreach (SummarySettings summary in band.Summaries)
                {
                    UltraGridColumn column = band.Columns.Find(summary.SourceColumnKey);
                    PropertyDescriptor field = manager.GetItemProperties().Find(summary.SourceColumnKey, true);
                    if (column == null || field == null) continue;
                    any = true;
                    decimal sum = 0;
                    for (int i = 0; summary.SummaryType == SummaryType.Sum && i < manager.Count; i++)
                    {
                        object value = field.GetValue(manager.List[i]);
                        if (value != null && value != DBNull.Value) sum += Convert.ToDecimal(value);
                    }
                    text.Append("   ").Append(summary.SummaryType == SummaryType.Sum
                        ? "Sum = " + FormatValue(column, sum) : "Count = " + manager.Count);
                }
            }
            footer.Visible = any;
            footer.Text = text.ToString();
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= View.Rows.Count) return;
            string key = View.Columns[e.ColumnIndex].DataPropertyName;
            UltraGridColumn column = Band0 == null ? null : Band0.Columns.Find(key);
            if (e.Value != null && IsNumber(e.Value))
            {
                e.Value = FormatValue(column, e.Value);
                e.FormattingApplied = true;
            }
            object item = View.Rows[e.RowIndex].DataBoundItem;
            UltraGridRow row;
            if (item == null || !rowsByItem.TryGetValue(item, out row)) return;
            Color color = row.ForeColorOf(key);
            if (!color.IsEmpty) e.CellStyle.ForeColor = color;
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridRow row = rows[e.RowIndex];
            ActiveRow = row;
            OnDoubleClickCell(new DoubleClickCellEventArgs(row.Cells[View.Columns[e.ColumnIndex].DataPropertyName]));
        }

        /// <summary>Right-to-left shows the columns from right to left.</summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            ApplyLayout();
        }

        protected virtual void OnDoubleClickCell(DoubleClickCellEventArgs e) { }
        protected virtual void OnAfterRowsDeleted(EventArgs e) { }
    }

    [Designer("Infragistics.Win.UltraWinGrid.Design.UltraGridDesigner, DesignTime")]
    public class UltraGrid : UltraGridBase
    {
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event EventHandler AfterRowsDeleted;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;

        private Selected selected;
        /// <summary>The selected rows, cells and columns.</summary>
        public Selected Selected { get { return selected ?? (selected = new Selected(this)); } }

        /// <summary>Asks BeforeSelectChange; true when a handler cancels.</summary>
        internal bool RaiseBeforeSelectChange(Type type)
        {
            if (BeforeSelectChange == null) return false;
            var e = new BeforeSelectChangeEventArgs(type);
            BeforeSelectChange(this, e);
            return e.Cancel;
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event RowEventHandler AfterRowInsert;
        public event RowEventHandler AfterRowUpdate;

        /// <summary>Raises InitializeLayout when bound, AfterRowInsert and AfterRowUpdate as rows are added and left edited.</summary>
        public UltraGrid()
        {
            View.DataBindingComplete += delegate { if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout)); };
            View.UserAddedRow += delegate { if (AfterRowInsert != null && Rows.Count > 0) AfterRowInsert(this, new RowEventArgs(Rows[Rows.Count - 1])); };
            View.RowValidated += (sender, e) => { if (AfterRowUpdate != null && e.RowIndex >= 0 && e.RowIndex < Rows.Count) AfterRowUpdate(this, new RowEventArgs(Rows[e.RowIndex])); };
        }

        protected override void OnDoubleClickCell(DoubleClickCellEventArgs e)
        {
            if (DoubleClickCell != null) DoubleClickCell(this, e);
        }

        protected override void OnAfterRowsDeleted(EventArgs e)
        {
            if (AfterRowsDeleted != null) AfterRowsDeleted(this, e);
        }
    }

    /// <summary>The element a grid is drawn from: the designer's prompt area along its top while it shows one.</summary>
    public class UltraGridUIElement : ControlUIElementBase
    {
        public UltraGridUIElement(UltraGridBase grid) : base(grid, grid) { }

        protected override void PositionChildElements()
        {
            ChildElements.Clear();
            Rectangle r = RectInsideBorders;
            if (((UltraGridBase)Control).ShowsDesignerPrompt) ChildElements.Add(new DesignerPromptAreaUIElement(this) { Rect = new Rectangle(r.X, r.Y, r.Width, 32) });
        }
    }

    /// <summary>The element of a band's column headers.</summary>
    public class BandHeadersUIElement : UIElement
    {
        public BandHeadersUIElement(UIElement parent, UltraGridBand band) : base(parent) { Band = band; }
        public BandHeadersUIElement(UIElement parent, UltraGridBand band, bool includeBandHeader, object context) : base(parent) { Band = band; PrimaryContext = band; }

        /// <summary>A header element per visible column, placed by the band's row layout.</summary>
        protected override void PositionChildElements()
        {
            ChildElements.Clear();
            if (Band == null || Band.Layout == null || Band.Layout.Grid == null) return;
            var r = RectInsideBorders;
            var dims = ElementLayoutContainer.Place(Band, true, new Rectangle(r.X + Band.RowSelectorWidthResolved, r.Y, r.Width, r.Height));
            foreach (UltraGridColumn c in Band.Columns)
                if (dims.Exists(c.Header)) ChildElements.Add(new HeaderUIElement(this, c.Header) { Rect = dims[c.Header].Bounds });
        }
        public UltraGridBand Band { get; private set; }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        private readonly UltraGridRow parent;
        private readonly UltraGridBand band;
        private readonly Dictionary<object, UltraGridRow> childRows = new Dictionary<object, UltraGridRow>();
        private UltraGridRow sample;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

        /// <summary>A child band's rows under a row: the list in the row's item's field named as the band.</summary>
        internal RowsCollection(UltraGridRow parent, UltraGridBand band)
        {
            grid = parent.Grid;
            this.parent = parent;
            this.band = band;
        }

        private IList List
        {
            get
            {
                if (parent == null) return grid.Manager == null ? null : grid.Manager.List;
                PropertyDescriptor field = parent.ListObject == null ? null : parent.ParentCollection.Fields.Find(band.Key, true);
                return field == null ? null : field.GetValue(parent.ListObject) as IList;
            }
        }

        /// <summary>The fields of the rows' items.</summary>
        internal PropertyDescriptorCollection Fields
        {
            get
            {
                IList list = List;
                if (list == null) return PropertyDescriptorCollection.Empty;
                return parent == null ? grid.Manager.GetItemProperties() : ListBindingHelper.GetListItemProperties(list);
            }
        }

        /// <summary>In design mode a band without rows has one sample row (of no item), which the designers lay out and an unbound grid shows.</summary>
        private bool Sample
        {
            get { IList list = List; return (list == null || list.Count == 0) && grid.InDesign; }
        }

        public int Count
        {
            get { IList list = List; return Sample ? 1 : list == null ? 0 : list.Count; }
        }

        public UltraGridRow this[int index]
        {
            get
            {
                IList list = List;
                if (index == 0 && Sample) return sample ?? (sample = new UltraGridRow(grid, null, this));
                if (list == null || index < 0 || index >= list.Count) throw new ArgumentOutOfRangeException("index");
                if (parent == null) return grid.RowFor(list[index], index);
                UltraGridRow row;
                if (!childRows.TryGetValue(list[index], out row)) childRows.Add(list[index], row = new UltraGridRow(grid, list[index], this));
                row.Index = index;
                return row;
            }
        }

        /// <summary>The band of the rows.</summary>
        internal UltraGridBand Band { get { return band ?? grid.Band0; } }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        /// <summary>The height of the area the cards of these rows take.</summary>
        public int CardAreaHeight { get { return grid.Band0 == null ? 0 : grid.Band0.TotalHeaderHeight + 40; } }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        private readonly CellsCollection cells;
        private bool selected;

        internal UltraGridRow(UltraGridBase grid, object item, RowsCollection collection)
        {
            this.grid = grid;
            ListObject = item;
            ParentCollection = collection;
            cells = new CellsCollection(this);
        }

        internal UltraGridBase Grid { get { return grid; } }
        internal object ListObject { get; private set; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get { return ParentCollection.Band; } }
        public CellsCollection Cells { get { return cells; } }
        public Appearance Appearance { get; } = new Appearance();
        /// <summary>Left out of print and export.</summary>
        public bool Hidden { get; set; }
        public int Height { get; set; } = 20;
        public bool AutoPreviewEnabled { get; set; }
        public int AutoPreviewHeight { get; set; }
        /// <summary>The collection the row is in.</summary>
        public RowsCollection ParentCollection { get; private set; }

        /// <summary>The rows of each child band of the row's band under the row.</summary>
        public ChildBandsCollection ChildBands
        {
            get
            {
                var childBands = new ChildBandsCollection();
                if (Band != null && Band.Layout != null)
                    foreach (UltraGridBand child in Band.Layout.Bands)
                        if (child.ParentBand == Band) childBands.Add(new UltraGridChildBand { Rows = new RowsCollection(this, child) });
                return childBands;
            }
        }
        /// <summary>The grid adds rows through its own buttons, so no row is the add-row.</summary>
        public bool IsAddRow { get { return false; } }

        /// <summary>Commits the row's pending edit to its bound item.</summary>
        public void Update() { grid.UpdateData(); }

        /// <summary>Whether the user has this row selected in the grid.</summary>
        public bool Selected
        {
            get { return Index < grid.View.Rows.Count ? grid.View.Rows[Index].Selected : selected; }
            set
            {
                selected = value;
                if (Index < grid.View.Rows.Count) grid.View.Rows[Index].Selected = value;
            }
        }

        internal Color ForeColorOf(string key)
        {
            UltraGridCell cell = cells.Existing(key);
            if (cell != null && !cell.Appearance.ForeColor.IsEmpty) return cell.Appearance.ForeColor;
            return Appearance.ForeColor;
        }

        internal void Repaint()
        {
            if (Index < grid.View.Rows.Count) grid.View.InvalidateRow(Index);
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[int index] { get { return Get(row.Band.Columns[index]); } }
        public UltraGridCell this[string key] { get { return Get(row.Band.Columns[key]); } }
        public UltraGridCell this[UltraGridColumn column] { get { return Get(column); } }

        private UltraGridCell Get(UltraGridColumn column)
        {
            UltraGridCell cell;
            if (!cells.TryGetValue(column, out cell))
            {
                cell = new UltraGridCell(row, column);
                cells.Add(column, cell);
            }
            return cell;
        }

        internal UltraGridCell Existing(string key)
        {
            UltraGridColumn column = row.Band == null ? null : row.Band.Columns.Find(key);
            UltraGridCell cell;
            return column != null && cells.TryGetValue(column, out cell) ? cell : null;
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            this.row = row;
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }
        public Appearance Appearance { get; } = new Appearance();

        /// <summary>Fills what the cell's appearance sets into what the data has not set yet.</summary>
        public void ResolveAppearance(ref AppearanceData appearance, AppearancePropFlags requestedProps)
        {
            Appearance.MergeInto(ref appearance);
        }

        /// <summary>The bound item's field; setting it writes into the data source.</summary>
        public object Value
        {
            get
            {
                PropertyDescriptor field = Field();
                return field == null ? null : field.GetValue(row.ListObject);
            }
            set
            {
                PropertyDescriptor field = Field();
                if (field == null) throw new InvalidOperationException("Column '" + Column.Key + "' is not bound.");
                field.SetValue(row.ListObject, value);
                row.Repaint();
            }
        }

        private PropertyDescriptor Field()
        {
            return row.ListObject == null ? null : row.ParentCollection.Fields.Find(Column.Key, true);
        }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> list = new List<UltraGridChildBand>();
        public int Count { get { return list.Count; } }
        internal void Add(UltraGridChildBand childBand) { list.Add(childBand); }
        public UltraGridChildBand this[int index] { get { return list[index]; } }
        public IEnumerator<UltraGridChildBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The rows of one child band under a row.</summary>
    public class UltraGridChildBand
    {
        public RowsCollection Rows { get; internal set; }
    }

    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
}
