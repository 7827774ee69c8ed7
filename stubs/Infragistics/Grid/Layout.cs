// Stands in for the layout side of Infragistics.Win.UltraWinGrid: the display layout, its override
// settings, bands, columns and summaries. Column captions, hiding, widths and order are shown by the
// grid; the other settings are kept as set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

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
        }

        public BandsCollection Bands { get { return bands; } }
        public BandsCollection BandsSerializer { get { return bands; } }
        public UltraGridOverride Override { get { return overrides; } }
        public GroupByBox GroupByBox { get { return groupByBox; } }
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public Appearance Appearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool IsPrintLayout { get { return false; } }
        public bool IsExportLayout { get { return false; } }

        private AutoFitStyle autoFitStyle;
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(); } }

        private ViewStyleBand viewStyleBand;
        public ViewStyleBand ViewStyleBand { get { return viewStyleBand; } set { viewStyleBand = value; Changed(); } }

        internal void Changed()
        {
            if (Grid != null) Grid.ApplyLayout();
        }
    }

    public class AddNewBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public string Prompt { get; set; }
    }

    public class GroupByBox
    {
        private readonly UltraGridLayout layout;
        private string prompt;
        internal GroupByBox(UltraGridLayout layout) { this.layout = layout; }
        public string Prompt { get { return prompt; } set { prompt = value; layout.Changed(); } }
    }

    public class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowDelete, allowUpdate;
        private CellClickAction cellClickAction;
        private Appearance rowAlternateAppearance, selectedRowAppearance, headerAppearance;

        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; layout.Changed(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; layout.Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; layout.Changed(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; layout.Changed(); } }
        public Appearance RowAlternateAppearance { get { return rowAlternateAppearance; } set { rowAlternateAppearance = value; layout.Changed(); } }
        public Appearance SelectedRowAppearance { get { return selectedRowAppearance; } set { selectedRowAppearance = value; layout.Changed(); } }
        public Appearance HeaderAppearance { get { return headerAppearance; } set { headerAppearance = value; layout.Changed(); } }

        public AllowRowSummaries AllowRowSummaries { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public string NullText { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance HotTrackRowAppearance { get; set; }
        public Appearance HotTrackRowSelectorAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> list = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return list.Count; } }
        public UltraGridBand this[int index] { get { return list[index]; } }

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            list.Add(band);
            layout.Changed();
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns;
        private readonly SummariesCollection summaries;
        private string summaryFooterCaption;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            columns = new ColumnsCollection(this);
            summaries = new SummariesCollection(this);
        }

        internal string Key { get; private set; }
        public UltraGridLayout Layout { get; internal set; }
        public BandHeader Header { get { return header ?? (header = new BandHeader(this)); } }
        private BandHeader header;
        public ColumnsCollection Columns { get { return columns; } }
        public SummariesCollection Summaries { get { return summaries; } }
        public string SummaryFooterCaption { get { return summaryFooterCaption; } set { summaryFooterCaption = value; Changed(); } }
        public bool AutoPreviewEnabled { get; set; }
        public bool UseRowLayout { get; set; }

        internal void Changed()
        {
            if (Layout != null) Layout.Changed();
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        internal UltraGridColumn this[int index] { get { return list[index]; } }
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

        /// <summary>Whether a column of the band has the key.</summary>
        public bool Exists(string key) { return Find(key) != null; }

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
    }

    public class UltraGridColumn
    {
        private readonly GridColumnHeader header;
        private bool hidden;
        private int width;
        private Control editorControl;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new GridColumnHeader(this);
        }

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            this.hidden = hidden;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public GridColumnHeader Header { get { return header; } }

        /// <summary>Whether the bound field holds a list of child rows rather than a value.</summary>
        public bool IsChaptered { get { return typeof(IList).IsAssignableFrom(DataType); } }

        /// <summary>The type of the bound field; text when the column is not bound.</summary>
        public Type DataType
        {
            get
            {
                System.ComponentModel.PropertyDescriptor field = Band == null || Band.Layout == null || Band.Layout.Grid.Manager == null
                    ? null : Band.Layout.Grid.Manager.GetItemProperties().Find(Key, true);
                return field == null ? typeof(string) : field.PropertyType;
            }
        }
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        /// <summary>The control whose format shows this column's values (a currency editor here).</summary>
        public Control EditorControl { get { return editorControl; } set { editorControl = value; Changed(); } }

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

    public class GridColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition = -1;
        internal GridColumnHeader(UltraGridColumn column) { this.column = column; }

        public string Caption { get { return caption ?? column.Key; } set { caption = value; column.Changed(); } }
        public int VisiblePosition { get { return visiblePosition; } set { visiblePosition = value; column.Changed(); } }
    }

    /// <summary>The header over a band's columns: the band's caption.</summary>
    public class BandHeader
    {
        private readonly UltraGridBand band;
        private string caption;
        internal BandHeader(UltraGridBand band) { this.band = band; }

        public string Caption { get { return caption ?? band.Key; } set { caption = value; band.Changed(); } }
        public Appearance Appearance { get; set; }

        /// <summary>Fills what the header's appearance sets into what the data has not set yet.</summary>
        public void ResolveAppearance(ref AppearanceData appearance, AppearancePropFlags requestedProps)
        {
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
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumnKey,
            int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition summaryPosition,
            string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand)
        {
            Key = key;
            SummaryType = summaryType;
            SourceColumnKey = sourceColumnKey;
        }

        internal string Key { get; private set; }
        internal SummaryType SummaryType { get; private set; }
        internal string SourceColumnKey { get; private set; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
    }
}
