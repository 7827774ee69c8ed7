// Stands in for the grid's design-time surface: groups, named row layouts, the Layouts collection,
// column headers as layout items, the combo and drop-down grids, selection, scroll regions and the
// layout's save/load/copy by property category.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The parts of a layout that save, load and copy take.</summary>
    [Flags]
    public enum PropertyCategories
    {
        General = 1,
        Bands = 2,
        Groups = 4,
        UnboundColumns = 8,
        SortedColumns = 16,
        Summaries = 32,
        ValueLists = 64,
        AppearanceCollection = 128,
        ColScrollRegions = 256,
        RowScrollRegions = 512,
        All = 1023
    }

    public enum UltraComboStyle { Default, DropDown, DropDownList }
    public enum ViewStyle { Default, SingleBand, MultiBand }

    /// <summary>What the designer asks of a grid besides its public members.</summary>
    public interface IGridDesignInfo
    {
        bool DesignMode { get; set; }
        /// <summary>Builds the bands and columns of the data source's member without binding to it.</summary>
        void ExtractDataStructure(object dataSource, string dataMember);
        GridBagLayoutManager GetCellAreaGridBagLayoutManager(UltraGridBand band);
        GridBagLayoutManager GetHeaderAreaGridBagLayoutManager(UltraGridBand band);
        void EnsureColScrollRegionMetricsInitialized();
    }

    /// <summary>The common part of column, group and band headers.</summary>
    public abstract class HeaderBase : IGridBagConstraint
    {
        int IGridBagConstraint.OriginX { get { return Column == null ? 0 : Column.RowLayoutColumnInfo.OriginXResolved; } }
        int IGridBagConstraint.OriginY { get { return Column == null ? 0 : Column.RowLayoutColumnInfo.OriginYResolved; } }
        int IGridBagConstraint.SpanX { get { return Column == null ? 1 : Column.RowLayoutColumnInfo.SpanXResolved; } }
        int IGridBagConstraint.SpanY { get { return Column == null ? 1 : Column.RowLayoutColumnInfo.LabelSpanResolved; } }

        private string caption;
        public string Caption { get { return caption ?? DefaultCaption; } set { caption = value; OnChanged(); } }
        public bool Fixed { get; set; }
        public virtual int VisiblePosition { get; set; }
        public int Height { get; set; } = 20;
        private Appearance appearance;
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public virtual UltraGridColumn Column { get { return null; } }
        public abstract UltraGridBand Band { get; }
        protected abstract string DefaultCaption { get; }
        protected virtual void OnChanged() { }
    }

    /// <summary>The header of a group of columns.</summary>
    public class GroupHeader : HeaderBase
    {
        private readonly UltraGridGroup group;
        internal GroupHeader(UltraGridGroup group) { this.group = group; }
        public override UltraGridBand Band { get { return group.Band; } }
        protected override string DefaultCaption { get { return group.Key; } }
    }

    /// <summary>A group of a band's columns under one header, in levels.</summary>
    public class UltraGridGroup
    {
        internal UltraGridGroup(UltraGridBand band, string key)
        {
            Band = band;
            Key = key;
            Header = new GroupHeader(this);
        }

        public string Key { get; set; }
        public UltraGridBand Band { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GroupHeader Header { get; private set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }

        /// <summary>The band's columns whose Group is this group.</summary>
        public GroupColumnsCollection Columns { get { return new GroupColumnsCollection(this); } }
    }

    public class GroupColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal GroupColumnsCollection(UltraGridGroup group)
        {
            foreach (UltraGridColumn c in group.Band.Columns) if (c.Group == group) list.Add(c);
        }
        public int Count { get { return list.Count; } }
        public UltraGridColumn this[int index] { get { return list[index]; } }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A band's groups; as a list (IList) they are put back in place when a designer's change is undone.</summary>
    public class GroupsCollection : IEnumerable<UltraGridGroup>, IList
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridGroup> list = new List<UltraGridGroup>();
        internal GroupsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return list.Count; } }
        public UltraGridGroup this[int index] { get { return list[index]; } }
        public UltraGridGroup this[string key] { get { return list.Find(g => g.Key == key); } }

        /// <summary>Adds a group with a new unique key.</summary>
        public UltraGridGroup Add()
        {
            int n = list.Count;
            while (Exists("Group " + n)) n++;
            return Add("Group " + n);
        }

        public UltraGridGroup Add(string key)
        {
            var g = new UltraGridGroup(band, key);
            g.Header.VisiblePosition = list.Count;
            list.Add(g);
            band.Changed();
            return g;
        }

        public bool Exists(string key) { return list.Exists(g => g.Key == key); }

        /// <summary>Removes the group; its columns leave it.</summary>
        public void Remove(UltraGridGroup group)
        {
            if (!list.Remove(group)) return;
            foreach (UltraGridColumn c in band.Columns) if (c.Group == group) c.Group = null;
            band.Changed();
        }

        public void Clear() { foreach (var g in list.ToArray()) Remove(g); }
        public IEnumerator<UltraGridGroup> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        // put back as they were: the columns keep their groups
        int IList.Add(object value) { list.Add((UltraGridGroup)value); band.Changed(); return list.Count - 1; }
        void IList.Clear() { list.Clear(); }
        bool IList.Contains(object value) { return list.Contains(value as UltraGridGroup); }
        int IList.IndexOf(object value) { return list.IndexOf(value as UltraGridGroup); }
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

    /// <summary>A named row layout of a band: the column infos saved under a key.</summary>
    public class RowLayout
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<string, int[]> infos = new Dictionary<string, int[]>();

        internal RowLayout(UltraGridBand band, string key)
        {
            this.band = band;
            Key = key;
            Save();
        }

        public string Key { get; private set; }

        /// <summary>Keeps the band's current column infos in this layout.</summary>
        internal void Save()
        {
            infos.Clear();
            foreach (UltraGridColumn c in band.Columns)
            {
                var i = c.RowLayoutColumnInfo;
                infos[c.Key] = new[] { i.OriginX, i.OriginY, i.SpanX, i.SpanY, i.LabelSpan, (int)i.LabelPosition };
            }
        }

        /// <summary>Gives the band's columns the infos kept in this layout.</summary>
        public void Apply()
        {
            foreach (UltraGridColumn c in band.Columns)
            {
                int[] v;
                if (!infos.TryGetValue(c.Key, out v)) continue;
                var i = c.RowLayoutColumnInfo;
                i.Initialize(v[0], v[1], v[2], v[3]);
                i.LabelSpan = v[4];
                i.LabelPosition = (LabelPosition)v[5];
            }
            band.Changed();
        }

        public void Reset() { Reset(true); }

        /// <summary>Clears the kept infos; with fromBand, keeps the band's current column infos instead.</summary>
        public void Reset(bool fromBand)
        {
            infos.Clear();
            if (fromBand) Save();
        }
    }

    /// <summary>A band's saved row layouts; as a list (IList) they are put back in place when a designer's change is undone.</summary>
    public class RowLayoutsCollection : IEnumerable<RowLayout>, IList
    {
        private readonly UltraGridBand band;
        private readonly List<RowLayout> list = new List<RowLayout>();
        internal RowLayoutsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return list.Count; } }
        public RowLayout this[int index] { get { return list[index]; } }
        public RowLayout this[string key] { get { return list.Find(l => l.Key == key); } }

        /// <summary>Saves the band's current column infos under the key.</summary>
        public RowLayout Add(string key)
        {
            var existing = this[key];
            if (existing != null) { existing.Save(); return existing; }
            var l = new RowLayout(band, key);
            list.Add(l);
            return l;
        }

        public bool Exists(string key) { return this[key] != null; }
        public void Remove(RowLayout layout) { list.Remove(layout); }
        public void Remove(string key) { list.Remove(this[key]); }
        public void Remove(int index) { list.RemoveAt(index); }
        public IEnumerator<RowLayout> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        int IList.Add(object value) { list.Add((RowLayout)value); return list.Count - 1; }
        void IList.Clear() { list.Clear(); }
        bool IList.Contains(object value) { return list.Contains(value as RowLayout); }
        int IList.IndexOf(object value) { return list.IndexOf(value as RowLayout); }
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

    /// <summary>The grid's extra named layouts.</summary>
    public class LayoutsCollection : IEnumerable<UltraGridLayout>
    {
        private readonly List<UltraGridLayout> list = new List<UltraGridLayout>();

        public int Count { get { return list.Count; } }
        public UltraGridLayout this[int index] { get { return list[index]; } }
        public UltraGridLayout this[string key] { get { return list.Find(l => l.Key == key); } }

        /// <summary>Adds a new empty layout with the key.</summary>
        public UltraGridLayout Add(string key)
        {
            var l = new UltraGridLayout(key);
            list.Add(l);
            return l;
        }

        public UltraGridLayout Add(UltraGridLayout layout)
        {
            list.Add(layout);
            return layout;
        }

        public bool Exists(string key) { return this[key] != null; }
        public void Remove(UltraGridLayout layout) { list.Remove(layout); }
        public IEnumerator<UltraGridLayout> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Rows shown below the last data row to fill the grid.</summary>
    public class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
        public EmptyRowStyle Style { get; set; }
        private readonly Appearances looks = new Appearances();
        public Appearance CellAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance RowAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance RowSelectorAppearance { get { return looks.Get(); } set { looks.Set(value); } }
    }

    /// <summary>A row standing for a group of rows with the same value.</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(UltraGridBase grid, object value) : base(grid, value, grid.Rows) { }
    }

    public class CardSettings
    {
        public CardStyle Style { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Both scroll region classes are empty in this stub, whereas the library's column and row
    /// scroll regions carry their own size and scrolling members.
    /// </summary>
    public class ColScrollRegion { }
    public class RowScrollRegion { }

    /// <summary>The grid's selected rows, cells and columns.</summary>
    public class Selected
    {
        private readonly UltraGrid grid;
        internal Selected(UltraGrid grid)
        {
            this.grid = grid;
            Rows = new SelectedItems(grid, typeof(UltraGridRow));
            Cells = new SelectedItems(grid, typeof(UltraGridCell));
            Columns = new SelectedItems(grid, typeof(ColumnHeader));
        }
        public SelectedItems Rows { get; private set; }
        public SelectedItems Cells { get; private set; }
        public SelectedItems Columns { get; private set; }
    }

    public class SelectedItems : IEnumerable
    {
        private readonly UltraGrid grid;
        private readonly Type type;
        private readonly List<object> list = new List<object>();
        internal SelectedItems(UltraGrid grid, Type type) { this.grid = grid; this.type = type; }

        public int Count { get { return list.Count; } }
        public object this[int index] { get { return list[index]; } }

        /// <summary>Adds the item unless the grid's BeforeSelectChange cancels.</summary>
        public void Add(object item)
        {
            if (grid.RaiseBeforeSelectChange(type)) return;
            list.Add(item);
        }

        /// <summary>Empties the selection unless the grid's BeforeSelectChange cancels.</summary>
        public void Clear()
        {
            if (list.Count == 0 || grid.RaiseBeforeSelectChange(type)) return;
            list.Clear();
        }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The grid behind a drop-down: the list part of the combo and drop-down.</summary>
    public abstract class UltraDropDownBase : UltraGridBase
    {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
    }

    /// <summary>A combo whose list is a grid.</summary>
    [Designer("Infragistics.Win.UltraWinGrid.Design.UltraComboDesigner, DesignTime")]
    public class UltraCombo : UltraDropDownBase
    {
        public UltraCombo() { Appearance = new Appearance(); }
        public Appearance Appearance { get; set; }
        public UltraComboStyle DropDownStyle { get; set; }
        public bool AutoEdit { get; set; }
        public bool LimitToList { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
    }

    /// <summary>A grid shown as the drop-down list of a column.</summary>
    [Designer("Infragistics.Win.UltraWinGrid.Design.UltraGridDesigner, DesignTime")]
    public class UltraDropDown : UltraDropDownBase
    {
    }

    /// <summary>Edits a column picked from the grid's columns.</summary>
    public class ColumnUITypeEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Returns None in this stub, so a property grid offers no editor, whereas the library's
        /// editor lets the user pick one of the grid's columns.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.None;
        }
    }

    /// <summary>Reads and writes a layout's settings as "path value" lines, by category.</summary>
    internal static class LayoutSerializer
    {
        /// <summary>
        /// This stub writes tab-separated text lines, unlike the binary and XML formats of the
        /// library's layout files, so files from the one cannot be loaded by the other. Only the
        /// General, Bands, Groups and AppearanceCollection flags are checked here: unbound columns,
        /// sorted columns, summaries, value lists and scroll regions have no handling of their own,
        /// where the library saves each of them.
        /// </summary>
        internal static void Save(UltraGridLayout layout, Stream stream, PropertyCategories categories)
        {
            var sb = new StringBuilder();
            if ((categories & PropertyCategories.General) != 0)
            {
                Write(sb, "Layout", layout);
                Write(sb, "Override", layout.Override);
            }
            if ((categories & PropertyCategories.Bands) != 0)
                foreach (UltraGridBand band in layout.Bands)
                {
                    string b = "Band:" + band.Key;
                    Write(sb, b, band);
                    if (band.HasOverride) Write(sb, b + "/Override", band.Override);
                    foreach (UltraGridColumn c in band.Columns)
                    {
                        Write(sb, b + "/Column:" + c.Key, c);
                        Write(sb, b + "/Column:" + c.Key + "/Header", c.Header);
                        Write(sb, b + "/Column:" + c.Key + "/RowLayoutColumnInfo", c.RowLayoutColumnInfo);
                        if ((categories & PropertyCategories.Groups) != 0 && c.Group != null) sb.Append(b + "/Column:" + c.Key + "\tGroupKey\t" + c.Group.Key + "\n");
                    }
                }
            if ((categories & PropertyCategories.Groups) != 0)
                foreach (UltraGridBand band in layout.Bands)
                    foreach (UltraGridGroup g in band.Groups) sb.Append("Band:" + band.Key + "\tGroup\t" + g.Key + "\n");
            if ((categories & PropertyCategories.AppearanceCollection) != 0)
            {
                WriteAppearances(sb, "Layout", layout);
                WriteAppearances(sb, "Override", layout.Override);
                foreach (UltraGridBand band in layout.Bands)
                {
                    string b = "Band:" + band.Key;
                    if (band.HasOverride) WriteAppearances(sb, b + "/Override", band.Override);
                    WriteAppearances(sb, b + "/Header", band.Header);
                    foreach (UltraGridColumn c in band.Columns)
                    {
                        WriteAppearances(sb, b + "/Column:" + c.Key, c);
                        WriteAppearances(sb, b + "/Column:" + c.Key + "/Header", c.Header);
                    }
                }
            }
            var bytes = Encoding.UTF8.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
            // a stream written over (a longer layout file) ends where the layout does
            if (stream.CanSeek) stream.SetLength(stream.Position);
        }

        /// <summary>
        /// Like Save, this reads only the stub's own text lines and acts only on the General,
        /// Bands, Groups and AppearanceCollection flags, where the library also loads the other
        /// categories.
        /// </summary>
        internal static void Load(UltraGridLayout layout, Stream stream, PropertyCategories categories)
        {
            string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            bool changed = false;
            foreach (var line in text.Split('\n'))
            {
                var parts = line.Split('\t');
                if (parts.Length != 3) continue;
                bool look = parts[0].EndsWith("Appearance");
                if (look && (categories & PropertyCategories.AppearanceCollection) == 0) continue;
                object target = Resolve(layout, parts[0], parts[1] == "Group" || parts[1] == "GroupKey");
                if (target == null) continue;
                bool general = parts[0] == "Layout" || parts[0] == "Override";
                if (!look && general && (categories & PropertyCategories.General) == 0) continue;
                if (!look && !general && (categories & PropertyCategories.Bands) == 0 && parts[1] != "Group") continue;
                if (parts[1] == "Group")
                {
                    var band = (UltraGridBand)target;
                    if ((categories & PropertyCategories.Groups) != 0 && !band.Groups.Exists(parts[2])) band.Groups.Add(parts[2]);
                }
                else if (parts[1] == "GroupKey")
                {
                    var column = (UltraGridColumn)target;
                    if ((categories & PropertyCategories.Groups) == 0) continue;
                    UltraGridGroup group = column.Band.Groups[parts[2]] ?? column.Band.Groups.Add(parts[2]);
                    changed |= column.Group != group;
                    column.Group = group;
                }
                else changed |= Set(target, parts[1], parts[2]);
            }
            // a load that changes nothing (a copy of the same settings) reports no change to the grid's listeners
            if (changed) layout.Changed();
        }

        private static object Resolve(UltraGridLayout layout, string path, bool raw)
        {
            object current = null;
            UltraGridBand band = null;
            foreach (var part in path.Split('/'))
            {
                if (part == "Layout") current = layout;
                else if (part.StartsWith("Band:"))
                {
                    string key = part.Substring(5);
                    band = null;
                    foreach (UltraGridBand b in layout.Bands) if (b.Key == key) band = b;
                    // A layout of no grid takes the structure it is given.
                    if (band == null && layout.Grid == null) layout.Bands.Add(band = new UltraGridBand(key, -1));
                    current = band;
                }
                else if (part.StartsWith("Column:"))
                {
                    string key = part.Substring(7);
                    if (band != null && !band.Columns.Exists(key) && layout.Grid == null) band.Columns.Add(key);
                    current = band == null || !band.Columns.Exists(key) ? null : band.Columns[key];
                }
                else if (part == "Override") current = band == null ? layout.Override : band.Override;
                else if (part == "Header") current = current is UltraGridColumn ? ((UltraGridColumn)current).Header : current is UltraGridBand ? (object)((UltraGridBand)current).Header : null;
                else if (part == "RowLayoutColumnInfo") current = current is UltraGridColumn ? ((UltraGridColumn)current).RowLayoutColumnInfo : null;
                else if (part.EndsWith("Appearance")) current = current.GetType().GetProperty(part).GetValue(current, null);
                if (current == null) return null;
            }
            return current;
        }

        private static bool Simple(Type t)
        {
            return t.IsEnum || t.IsPrimitive || t == typeof(string) || t == typeof(Color) || t == typeof(Size) || t == typeof(Point);
        }

        /// <summary>Writes the simple settings of the target (those that differ from the defaults object's, when given).</summary>
        private static void Write(StringBuilder sb, string path, object target, object defaults = null)
        {
            foreach (var p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetSetMethod() == null || p.GetIndexParameters().Length > 0 || !Simple(p.PropertyType)) continue;
                object value = p.GetValue(target, null);
                if (value == null || defaults != null && Equals(value, p.GetValue(defaults, null))) continue;
                sb.Append(path).Append('\t').Append(p.Name).Append('\t')
                  .Append(TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(value)).Append('\n');
            }
        }

        /// <summary>Writes what is set in each appearance of the target, under the appearance's name.</summary>
        private static void WriteAppearances(StringBuilder sb, string path, object target)
        {
            foreach (var p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.PropertyType == typeof(Appearance) && p.GetIndexParameters().Length == 0 && p.GetValue(target, null) != null)
                    Write(sb, path + "/" + p.Name, p.GetValue(target, null), new Appearance());
        }

        /// <summary>Sets the property to the value when it holds another; whether it did.</summary>
        private static bool Set(object target, string name, string value)
        {
            var p = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null || !p.CanWrite || !Simple(p.PropertyType)) return false;
            object read = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(value);
            if (Equals(read, p.GetValue(target, null))) return false;
            p.SetValue(target, read, null);
            return true;
        }

        /// <summary>Gives each simple writable property of the target the value a new object has.</summary>
        internal static void ResetTo(object target, object fresh)
        {
            foreach (var p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.CanRead && p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && Simple(p.PropertyType))
                    p.SetValue(target, p.GetValue(fresh, null), null);
        }
    }
}
