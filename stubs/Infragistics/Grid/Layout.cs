// Stands in for the layout side of Infragistics.Win.UltraWinGrid: the display layout, its override
// settings, bands, columns and summaries. Column captions, hiding, widths and order are shown by the
// grid; the other settings are kept as set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        public UltraGridBase Grid { get; private set; }
        private readonly BandsCollection bands;
        private readonly UltraGridOverride overrides;
        private readonly GroupByBox groupByBox;

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            bands = new BandsCollection(this);
            overrides = new UltraGridOverride(this);
            groupByBox = new GroupByBox(this);
            if (grid != null) bands.AddRoot();
        }

        /// <summary>A layout of no grid (an entry of a grid's Layouts, or one loaded from a file).</summary>
        public UltraGridLayout() : this((UltraGridBase)null) { }
        public UltraGridLayout(string key) : this((UltraGridBase)null) { Key = key; }

        public string Key { get; set; }
        /// <summary>
        /// Always true in this stub, whereas in Infragistics HasOverride is true only once the
        /// layout's Override object has been created.
        /// </summary>
        public bool HasOverride { get { return true; } }
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
        public ScrollBarLook ScrollBarLook { get; } = new ScrollBarLook();
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
        /// <summary>The grid's main element.</summary>
        public ControlUIElementBase UIElement { get { return Grid == null ? null : Grid.UIElement; } }

        /// <summary>Writes the settings of the categories to the stream.</summary>
        public void Save(Stream stream, PropertyCategories categories) { LayoutSerializer.Save(this, stream, categories); }
        public void Save(Stream stream) { Save(stream, PropertyCategories.All); }

        /// <summary>Reads settings written by Save; only the categories given are applied.</summary>
        public void Load(Stream stream, PropertyCategories categories) { LayoutSerializer.Load(this, stream, categories); }
        public void Load(Stream stream) { Load(stream, PropertyCategories.All); }

        /// <summary>Takes the settings of the categories from the other layout.</summary>
        public void CopyFrom(UltraGridLayout source, PropertyCategories categories)
        {
            var stream = new MemoryStream();
            source.Save(stream, categories);
            stream.Position = 0;
            Load(stream, categories);
        }

        public void Load(UltraGridLayout source, PropertyCategories categories) { CopyFrom(source, categories); }

        public UltraGridLayout Clone() { return Clone(PropertyCategories.All); }

        /// <summary>A new layout of no grid with this layout's bands, columns and the settings of the categories.</summary>
        public UltraGridLayout Clone(PropertyCategories categories)
        {
            var copy = new UltraGridLayout(Key);
            foreach (UltraGridBand band in bands)
            {
                var b = new UltraGridBand(band.Key, band.ParentIndex);
                foreach (UltraGridColumn c in band.Columns) b.Columns.Add(c.Key);
                copy.Bands.Add(b);
            }
            copy.CopyFrom(this, categories);
            return copy;
        }

        /// <summary>Puts every setting of the layout, its override, bands and columns back to its default.</summary>
        public void Reset()
        {
            LayoutSerializer.ResetTo(this, new UltraGridLayout(Key));
            LayoutSerializer.ResetTo(overrides, new UltraGridOverride(new UltraGridLayout()));
            foreach (UltraGridBand band in bands) band.Reset();
            Changed();
        }

        public void ResetMaxColScrollRegions() { MaxColScrollRegions = 0; }
        public void ResetMaxRowScrollRegions() { MaxRowScrollRegions = 0; }

        /// <summary>Drops the bands of a layout no longer used.</summary>
        public void Dispose() { bands.Clear(); }

        /// <summary>The bands and the override, persisted with the layout (so the host's record of a designed grid holds them).</summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BandsCollection Bands { get { return bands; } }
        public BandsCollection BandsSerializer { get { return bands; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UltraGridOverride Override { get { return overrides; } }
        public GroupByBox GroupByBox { get { return groupByBox; } }
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        private readonly Appearances looks = new Appearances();
        public Appearance Appearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance CaptionAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SplitterBarHorizontalAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SplitterBarVerticalAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        /// <summary>
        /// Both are fixed at false in this stub, whereas Infragistics returns true for a layout
        /// used for printing or for exporting.
        /// </summary>
        public bool IsPrintLayout { get { return false; } }
        public bool IsExportLayout { get { return false; } }

        private AutoFitStyle autoFitStyle;
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(); } }

        private ViewStyleBand viewStyleBand;
        public ViewStyleBand ViewStyleBand { get { return viewStyleBand; } set { if (viewStyleBand == value) return; viewStyleBand = value; Changed(); } }

        internal void Changed()
        {
            if (Grid != null) Grid.ApplyLayout();
            if (Grid != null) Grid.RaisePropertyChanged(this);
        }
    }

    public class AddNewBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; } = true;
        public string Prompt { get; set; }
        private readonly Appearances looks = new Appearances();
        public Appearance Appearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance ButtonAppearance { get { return looks.Get(); } set { looks.Set(value); } }
    }

    public class GroupByBox
    {
        private readonly UltraGridLayout layout;
        private string prompt;
        internal GroupByBox(UltraGridLayout layout) { this.layout = layout; }
        public string Prompt { get { return prompt; } set { prompt = value; layout.Changed(); } }
        private bool hidden;
        public bool Hidden { get { return hidden; } set { hidden = value; layout.Changed(); } }
        private readonly Appearances looks = new Appearances();
        public Appearance Appearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance BandLabelAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance PromptAppearance { get { return looks.Get(); } set { looks.Set(value); } }
    }

    public class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowDelete, allowUpdate;
        private CellClickAction cellClickAction;
        private Appearance rowAlternateAppearance, selectedRowAppearance, headerAppearance;
        private DefaultableBoolean wrapHeaderText;

        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; layout.Changed(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; layout.Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; layout.Changed(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; layout.Changed(); } }
        public Appearance RowAlternateAppearance { get { return rowAlternateAppearance ?? (rowAlternateAppearance = new Appearance()); } set { rowAlternateAppearance = value; layout.Changed(); } }
        /// <summary>
        /// Returns null until one is set, unlike RowAlternateAppearance and HeaderAppearance here,
        /// which create one on first read; Infragistics creates the appearance on first read, so it
        /// is never null.
        /// </summary>
        public Appearance SelectedRowAppearance { get { return selectedRowAppearance; } set { selectedRowAppearance = value; layout.Changed(); } }
        public Appearance HeaderAppearance { get { return headerAppearance ?? (headerAppearance = new Appearance()); } set { headerAppearance = value; layout.Changed(); } }
        public DefaultableBoolean WrapHeaderText { get { return wrapHeaderText; } set { wrapHeaderText = value; layout.Changed(); } }

        public AllowRowSummaries AllowRowSummaries { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public string NullText { get; set; }
        public Appearance CardAreaAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance HotTrackRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance HotTrackRowSelectorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance RowSelectorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        private readonly Appearances looks = new Appearances();
        public Appearance ActiveCardCaptionAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance ActiveCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance ActiveRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance AddRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance AddRowCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance CardCaptionAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance CellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance CellButtonAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance DataErrorCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance DataErrorRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance DataErrorRowSelectorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance EditCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterCellAppearanceActive { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterClearButtonAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterOperatorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterRowAppearanceActive { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterRowPromptAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilterRowSelectorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilteredInCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilteredInRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilteredOutCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FilteredOutRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FixedCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FixedHeaderAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FixedRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FixedRowCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FixedRowSelectorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FormulaErrorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance GroupByColumnAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance GroupByColumnHeaderAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance GroupByRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance HotTrackCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance HotTrackHeaderAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance HotTrackRowCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance MergedCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance RowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance RowPreviewAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance RowSelectorHeaderAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SelectedCardCaptionAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SelectedCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SpecialRowSeparatorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SummaryFooterAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SummaryFooterCaptionAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance SummaryValueAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance TemplateAddRowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance TemplateAddRowCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance TemplateAddRowPromptAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; } = SummaryDisplayAreas.Default;
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing { get; set; }
        public int CardSpacing { get; set; } = -1;
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterEvaluationTrigger FilterEvaluationTrigger { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public FixedRowSortOrder FixedRowSortOrder { get; set; }
        public FixedRowStyle FixedRowStyle { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public TipStyle TipStyleScroll { get; set; }
    }

    /// <summary>The layout's bands; as a list (IList) they are put back in place when a designer's change is undone.</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>, IList
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> list = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return list.Count; } }
        public UltraGridBand this[int index] { get { return list[index]; } }

        /// <summary>Adds the band; a root band (a form's designed one) takes the place of the grid's empty root band.</summary>
        public void Add(UltraGridBand band)
        {
            if (band.ParentIndex < 0 && list.Count == 1 && list[0].Key == "" && list[0].Columns.Count == 0) list.Clear();
            band.Layout = layout;
            list.Add(band);
            layout.Changed();
        }

        public bool Exists(string key) { return list.Exists(b => b.Key == key); }
        internal void Clear() { list.Clear(); }

        /// <summary>Adds the empty root band a grid always has (no layout change raised).</summary>
        internal void AddRoot() { Put(new UltraGridBand("", -1)); }

        /// <summary>Adds the band without raising a layout change.</summary>
        internal void Put(UltraGridBand band)
        {
            band.Layout = layout;
            list.Add(band);
        }
        internal int IndexOf(UltraGridBand band) { return list.IndexOf(band); }

        public IEnumerator<UltraGridBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

        int IList.Add(object value) { Add((UltraGridBand)value); return list.Count - 1; }
        void IList.Clear() { Clear(); }
        bool IList.Contains(object value) { return list.Contains(value as UltraGridBand); }
        int IList.IndexOf(object value) { return list.IndexOf(value as UltraGridBand); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        object IList.this[int index] { get { return list[index]; } set { throw new NotSupportedException(); } }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return list; } }
    }

    public class UltraGridBand : Infragistics.Shared.KeyedSubObjectBase
    {
        private readonly ColumnsCollection columns;
        private readonly SummariesCollection summaries;
        private string summaryFooterCaption;

        public UltraGridBand(string key, int parentIndex)
        {
            ParentIndex = parentIndex;
            Key = key;
            columns = new ColumnsCollection(this);
            summaries = new SummariesCollection(this);
        }

        public UltraGridLayout Layout { get; internal set; }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BandHeader Header { get { return header ?? (header = new BandHeader(this)); } }
        private BandHeader header;
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ColumnsCollection Columns { get { return columns; } }
        public SummariesCollection Summaries { get { return summaries; } }
        public string SummaryFooterCaption { get { return summaryFooterCaption; } set { summaryFooterCaption = value; Changed(); } }
        public bool AutoPreviewEnabled { get; set; }
        public bool UseRowLayout { get; set; }

        internal int ParentIndex { get; private set; }

        /// <summary>Orders columns by their header's visible position.</summary>
        public class ColumnVisiblePositionComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((UltraGridColumn)x).Header.VisiblePosition.CompareTo(((UltraGridColumn)y).Header.VisiblePosition);
            }
        }
        private UltraGridOverride bandOverride;
        private GroupsCollection groups;
        private RowLayoutsCollection rowLayouts;
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UltraGridOverride Override { get { return bandOverride ?? (bandOverride = new UltraGridOverride(Layout ?? new UltraGridLayout())); } }
        public bool HasOverride { get { return bandOverride != null; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupsCollection Groups { get { return groups ?? (groups = new GroupsCollection(this)); } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RowLayoutsCollection RowLayouts { get { return rowLayouts ?? (rowLayouts = new RowLayoutsCollection(this)); } }
        public CardSettings CardSettings { get; } = new CardSettings();
        public bool CardView { get; set; }
        public bool HeaderVisible { get; set; }
        public bool Hidden { get; set; }
        public int LevelCount { get; set; } = 1;
        public LabelPosition RowLayoutLabelPosition { get; set; }
        public RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }
        public string ScrollTipField { get; set; }
        public int Index { get { return Layout == null ? 0 : Layout.Bands.IndexOf(this); } }
        public UltraGridBand ParentBand { get { return Layout == null || ParentIndex < 0 || ParentIndex >= Layout.Bands.Count ? null : Layout.Bands[ParentIndex]; } }

        private DefaultableBoolean RowSelectorsResolved
        {
            get { return HasOverride && Override.RowSelectors != DefaultableBoolean.Default ? Override.RowSelectors : Layout == null ? DefaultableBoolean.Default : Layout.Override.RowSelectors; }
        }

        public RowSelectorHeaderStyle RowSelectorHeaderStyleResolved
        {
            get { return HasOverride && Override.RowSelectorHeaderStyle != RowSelectorHeaderStyle.Default ? Override.RowSelectorHeaderStyle : Layout == null ? RowSelectorHeaderStyle.Default : Layout.Override.RowSelectorHeaderStyle; }
        }

        /// <summary>The width of the row selectors (0 when they are off).</summary>
        public int RowSelectorWidthResolved { get { return RowSelectorsResolved == DefaultableBoolean.False ? 0 : 18; } }

        /// <summary>The height of the band header (when shown) plus the column headers.</summary>
        public int TotalHeaderHeight
        {
            get
            {
                int rows = 1;
                if (UseRowLayout) foreach (UltraGridColumn c in columns) rows = Math.Max(rows, c.RowLayoutColumnInfo.OriginYResolved + c.RowLayoutColumnInfo.SpanYResolved);
                return (HeaderVisible ? Header.Height : 0) + rows * 20;
            }
        }

        /// <summary>The width of the band's visible columns, from the origin given.</summary>
        public int GetExtent(BandOrigin origin)
        {
            int width = 0;
            foreach (UltraGridColumn c in columns) if (!c.Hidden) width += c.Width > 0 ? c.Width : 100;
            return width + (origin == BandOrigin.RowSelector ? RowSelectorWidthResolved : 0);
        }

        public int CardWidthResolved { get { return CardSettings.Width > 0 ? CardSettings.Width : 150; } }
        public int CardLabelWidthResolved { get { return 80; } }

        /// <summary>Puts the band's settings, override and columns back to their defaults.</summary>
        internal void Reset()
        {
            LayoutSerializer.ResetTo(this, new UltraGridBand(Key, ParentIndex));
            bandOverride = null;
            foreach (UltraGridColumn c in columns) c.Reset();
        }

        internal void Changed()
        {
            if (Layout != null) Layout.Changed();
        }
    }

    /// <summary>A band's columns; as a list (IList) they are put back in place when a designer's change is undone.</summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>, IList
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public UltraGridColumn this[int index] { get { return list[index]; } }
        public UltraGridBand Band { get { return band; } }
        public UltraGridColumn[] All { get { return list.ToArray(); } }
        public bool Exists(string key) { return Find(key) != null; }

        /// <summary>Adds an unbound column with the key (a new unique key when none is given).</summary>
        public UltraGridColumn Add(string key)
        {
            var column = new UltraGridColumn(key) { IsBound = false };
            Add(column);
            band.Changed();
            return column;
        }

        public UltraGridColumn Add()
        {
            int n = list.Count;
            while (Exists("Column " + n)) n++;
            return Add("Column " + n);
        }

        public UltraGridColumn Add(string key, string caption)
        {
            var column = Add(key);
            column.Header.Caption = caption;
            return column;
        }

        public void Remove(UltraGridColumn column)
        {
            if (list.Remove(column)) band.Changed();
        }

        internal int IndexOf(UltraGridColumn column) { return list.IndexOf(column); }
        internal void RemoveWhere(Predicate<UltraGridColumn> match) { list.RemoveAll(match); }
        public int Count { get { return list.Count; } }

        /// <summary>A key that names no column of the band throws.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null) throw new ArgumentException("Key not found: '" + key + "'", "key");
                return column;
            }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
            band.Changed();
        }

        internal void Add(UltraGridColumn column)
        {
            column.Band = band;
            list.Add(column);
        }

        internal UltraGridColumn Find(string key)
        {
            UltraGridColumn found = list.Find(c => c.Key == key);
            return found ?? list.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

        int IList.Add(object value) { Add((UltraGridColumn)value); return list.Count - 1; }
        void IList.Clear() { list.Clear(); }
        bool IList.Contains(object value) { return list.Contains(value as UltraGridColumn); }
        int IList.IndexOf(object value) { return list.IndexOf(value as UltraGridColumn); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        object IList.this[int index] { get { return list[index]; } set { throw new NotSupportedException(); } }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return list; } }
    }

    public class UltraGridColumn : Infragistics.Shared.KeyedSubObjectBase, ILayoutItem
    {
        private readonly ColumnHeader header;
        private bool hidden;
        private int width;
        private Control editorControl;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
            RowLayoutColumnInfo.Column = this;
        }

        /// <summary>
        /// Only the key and the hidden flag are kept in this stub; the index, value list, sort
        /// index and sort indicator are ignored, whereas Infragistics applies them to the new
        /// column.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            this.hidden = hidden;
        }

        public UltraGridBand Band { get; internal set; }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ColumnHeader Header { get { return header; } }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public bool IsBound { get; internal set; } = true;
        public Case Case { get; set; }
        private readonly Appearances looks = new Appearances();
        public Appearance CellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance CellButtonAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance FormulaErrorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance MaskLiteralsAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance MergedCellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public UltraGridGroup Group { get; set; }
        public int Level { get; set; }
        /// <summary>Whether the column shows in the band's layout (not hidden).</summary>
        public bool IsVisibleInLayout { get { return !Hidden && (Group == null || !Group.Hidden); } }
        bool ILayoutItem.IsVisible { get { return IsVisibleInLayout; } }
        Size ILayoutItem.PreferredSize { get { var s = RowLayoutColumnInfo.PreferredCellSize; return new Size(s.Width > 0 ? s.Width : (Width > 0 ? Width : 100), s.Height > 0 ? s.Height : 20); } }
        Size ILayoutItem.MinimumSize { get { return new Size(10, 10); } }

        /// <summary>Puts the column's row-layout settings back to their defaults.</summary>
        public void ResetRowLayoutColumnInfo()
        {
            LayoutSerializer.ResetTo(RowLayoutColumnInfo, new RowLayoutColumnInfo());
            Changed();
        }

        internal void Reset()
        {
            LayoutSerializer.ResetTo(this, new UltraGridColumn(Key));
            ResetRowLayoutColumnInfo();
        }

        /// <summary>Whether the bound field holds a list of child rows rather than a value.</summary>
        public bool IsChaptered { get { return typeof(IList).IsAssignableFrom(DataType); } }

        /// <summary>The type of the data source's field the column was taken from; text when it was taken from none.</summary>
        public Type DataType { get { return FieldType ?? typeof(string); } }
        internal Type FieldType { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        /// <summary>The control whose format shows this column's values (a currency editor here).</summary>
        public Control EditorControl { get { return editorControl; } set { editorControl = value; Changed(); } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDataMode { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public string MaskInput { get; set; }
        public char PromptChar { get; set; }
        public DefaultableBoolean ShowCalculatingText { get; set; }
        public ColumnStyle Style { get; set; }

        internal void Changed()
        {
            if (Band != null) Band.Changed();
        }
    }

    public class ColumnHeader : HeaderBase, ILayoutItem
    {
        private readonly UltraGridColumn column;
        private int visiblePosition = -1;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        /// <summary>The column's place among the band's columns; until one is set, its place in the band.</summary>
        public override int VisiblePosition { get { return visiblePosition < 0 ? column.Index : visiblePosition; } set { visiblePosition = value; column.Changed(); } }
        public override UltraGridColumn Column { get { return column; } }
        public override UltraGridBand Band { get { return column.Band; } }
        protected override string DefaultCaption { get { return column.Key; } }
        protected override void OnChanged() { column.Changed(); }
        bool ILayoutItem.IsVisible { get { return column.IsVisibleInLayout; } }
        Size ILayoutItem.PreferredSize { get { var s = column.RowLayoutColumnInfo.PreferredLabelSize; return new Size(s.Width > 0 ? s.Width : 100, s.Height > 0 ? s.Height : Height); } }
        Size ILayoutItem.MinimumSize { get { return new Size(10, 10); } }
    }

    /// <summary>The header over a band's columns: the band's caption.</summary>
    public class BandHeader
    {
        private readonly UltraGridBand band;
        private string caption;
        internal BandHeader(UltraGridBand band) { this.band = band; }

        public string Caption { get { return caption ?? band.Key; } set { caption = value; band.Changed(); } }
        private Appearance appearance;
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public bool Fixed { get; set; }
        public int Height { get; set; } = 20;

        /// <summary>Fills what the header's appearance sets into what the data has not set yet.</summary>
        public void ResolveAppearance(ref AppearanceData appearance, AppearancePropFlags requestedProps)
        {
            // The requested-properties flags are ignored in this stub, whereas Infragistics
            // resolves only the properties those flags ask for.
            if (Appearance != null) Appearance.MergeInto(ref appearance);
        }
    }

    public class RowLayoutColumnInfo
    {
        public Size ActualCellSize { get; set; }
        public Size ActualLabelSize { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }

        public UltraGridColumn Column { get; internal set; }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpan { get; set; }

        /// <summary>Sets the column's place in the row layout.</summary>
        public void Initialize(int originX, int originY, int spanX, int spanY)
        {
            OriginX = originX;
            OriginY = originY;
            SpanX = spanX;
            SpanY = spanY;
            if (Column != null) Column.Changed();
        }

        /// <summary>The origin: as set, or after the band's previous visible column.</summary>
        public int OriginXResolved
        {
            get
            {
                // An OriginX of 0 counts as unset in this stub, so a column explicitly placed at 0
                // (with OriginY 0) is laid after the earlier columns; in Infragistics only a
                // negative origin is relative, and 0 is a fixed first position.
                if (OriginX > 0 || Column == null || Column.Band == null) return Math.Max(0, OriginX);
                int x = 0;
                foreach (UltraGridColumn c in Column.Band.Columns)
                {
                    if (c == Column) break;
                    if (c.IsVisibleInLayout && c.RowLayoutColumnInfo.OriginX <= 0 && c.RowLayoutColumnInfo.OriginY <= 0) x += c.RowLayoutColumnInfo.SpanXResolved;
                }
                return OriginY > 0 ? 0 : x;
            }
        }
        public int OriginYResolved { get { return Math.Max(0, OriginY); } }
        public int SpanXResolved { get { return SpanX > 0 ? SpanX : 2; } }
        public int SpanYResolved { get { return SpanY > 0 ? SpanY : 2; } }
        public int LabelSpanResolved { get { return LabelSpan > 0 ? LabelSpan : 1; } }
        public LabelPosition LabelPositionResolved
        {
            get
            {
                if (LabelPosition != LabelPosition.Default) return LabelPosition;
                var band = Column == null ? null : Column.Band;
                return band != null && band.RowLayoutLabelPosition != LabelPosition.Default ? band.RowLayoutLabelPosition : LabelPosition.Top;
            }
        }
    }

    public class SummariesCollection : IEnumerable<SummarySettings>
    {
        private readonly UltraGridBand band;
        private readonly List<SummarySettings> list = new List<SummarySettings>();
        internal SummariesCollection(UltraGridBand band) { this.band = band; }

        public void AddRange(SummarySettings[] summaries)
        {
            list.AddRange(summaries);
            band.Changed();
        }

        public IEnumerator<SummarySettings> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A total (sum or count) of one column over the band's rows, shown under the grid.</summary>
    public class SummarySettings
    {
        /// <summary>
        /// Only the key, summary type and source column key are kept in this stub; the custom
        /// calculator, the band and the summary-position arguments are ignored, whereas
        /// Infragistics applies them.
        /// </summary>
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumnKey,
            int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition summaryPosition,
            string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand)
        {
            Key = key;
            SummaryType = summaryType;
            SourceColumnKey = sourceColumnKey;
        }

        /// <summary>
        /// Key, SummaryType and SourceColumnKey are internal in this stub, so code outside the
        /// library cannot read them, whereas Infragistics exposes Key and SummaryType publicly.
        /// </summary>
        internal string Key { get; private set; }
        internal SummaryType SummaryType { get; private set; }
        internal string SourceColumnKey { get; private set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
    }
}
