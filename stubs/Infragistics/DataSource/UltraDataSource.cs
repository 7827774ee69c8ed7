// Stands in for Infragistics.Win.UltraWinDataSource.UltraDataSource: a component that holds a
// schema (a root band with columns and child bands) and the rows of its root band, which grids bind
// to as a list whose fields are the band's columns and a list of child rows per child band. It
// saves and loads itself as binary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>Set while a designer rebuilds the data source, so bound grids keep their columns.</summary>
    public interface IDataSourceDesignInfo
    {
        bool Initializing { get; set; }
    }

    /// <summary>
    /// Raises none of the events the Infragistics component has, such as CellDataRequested, so
    /// cells hold only what was last set on the rows and nothing is fetched on demand.
    /// </summary>
    [Designer("Infragistics.Win.UltraWinDataSource.Design.UltraDataSourceDesigner, DesignTime")]
    public class UltraDataSource : Component, IListSource, IDataSourceDesignInfo, IUltraComponent
    {
        private readonly UltraDataBand band;
        private readonly UltraDataRowsCollection rows;
        private bool allowAdd = true, allowDelete = true;

        public UltraDataSource()
        {
            band = new UltraDataBand("Band 0");
            rows = new UltraDataRowsCollection(band);
            band.SchemaChanged += delegate { rows.ResetBindings(); };
        }

        public UltraDataSource(IContainer container) : this() { container.Add(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraDataBand Band { get { return band; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraDataRowsCollection Rows { get { return rows; } }

        [DefaultValue(true), Category("Behavior"), Description("Whether rows can be added through a bound control.")]
        public bool AllowAdd { get { return allowAdd; } set { allowAdd = rows.BoundAllowNew = value; } }

        [DefaultValue(true), Category("Behavior"), Description("Whether rows can be deleted through a bound control.")]
        public bool AllowDelete { get { return allowDelete; } set { allowDelete = rows.BoundAllowRemove = value; } }

        /// <summary>Clears the schema and the rows and sets every property back to its default.</summary>
        public void Reset()
        {
            rows.Clear();
            band.Reset();
            AllowAdd = AllowDelete = true;
        }

        /// <summary>Writes the schema and the rows.</summary>
        public void SaveAsBinary(Stream stream)
        {
            // Only the root band's rows are written here, and the rows reached through ChildRows
            // are left out, whereas the Infragistics class saves the data of every band along with
            // the schema.
            List<object[]> values = new List<object[]>();
            foreach (UltraDataRow row in rows) values.Add(row.Values(band));
            new BinaryFormatter().Serialize(stream, new object[] { band.Save(), values.ToArray(), allowAdd, allowDelete });
        }

        /// <summary>Replaces the schema and the rows with what SaveAsBinary wrote, bound lists told once when it is in
        /// place (so a bound grid keeps the columns whose keys stay); a source on a designed form
        /// tells the designer it changes (so a cancelled transaction puts it back), unless a designer turned that off.</summary>
        public void LoadFromBinary(Stream stream)
        {
            IComponentChangeService changes = notifications && Site != null ? (IComponentChangeService)Site.GetService(typeof(IComponentChangeService)) : null;
            if (changes != null) changes.OnComponentChanging(this, null);
            object[] saved = (object[])new BinaryFormatter().Deserialize(stream);
            rows.RaiseListChangedEvents = false;
            Reset();
            band.Load((object[])saved[0]);
            foreach (object[] values in (object[][])saved[1]) rows.Add(values);
            AllowAdd = (bool)saved[2];
            AllowDelete = (bool)saved[3];
            rows.RaiseListChangedEvents = true;
            rows.ResetBindings();
            if (changes != null) changes.OnComponentChanged(this, null, null, null);
        }

        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return rows; }
        bool IDataSourceDesignInfo.Initializing { get; set; }
        private bool notifications = true;
        bool IUltraComponent.DesignerChangeNotificationsEnabled { get { return notifications; } set { notifications = value; } }
    }

    /// <summary>A level of the schema: its columns and its child bands.</summary>
    public class UltraDataBand
    {
        private readonly UltraDataColumnsCollection columns;
        private readonly UltraDataBandsCollection childBands;

        public UltraDataBand(string key)
        {
            Key = key;
            columns = new UltraDataColumnsCollection(this);
            childBands = new UltraDataBandsCollection(this);
        }

        internal event EventHandler SchemaChanged;

        public string Key { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraDataColumnsCollection Columns { get { return columns; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraDataBandsCollection ChildBands { get { return childBands; } }

        public UltraDataBand ParentBand { get; internal set; }

        public override string ToString() { return Key; }

        internal void Changed()
        {
            for (UltraDataBand b = this; b != null; b = b.ParentBand)
                if (b.SchemaChanged != null) b.SchemaChanged(this, EventArgs.Empty);
        }

        internal void Reset()
        {
            columns.Clear();
            childBands.Clear();
        }

        internal object[] Save()
        {
            List<object> children = new List<object>();
            foreach (UltraDataBand child in childBands) children.Add(child.Save());
            List<string[]> saved = new List<string[]>();
            foreach (UltraDataColumn column in columns) saved.Add(new string[] { column.Key, column.DataType.AssemblyQualifiedName });
            return new object[] { Key, saved.ToArray(), children.ToArray() };
        }

        internal void Load(object[] saved)
        {
            Key = (string)saved[0];
            foreach (string[] column in (string[][])saved[1]) columns.Add(column[0], Type.GetType(column[1]));
            foreach (object[] child in (object[])saved[2]) childBands.Add((string)child[0]).Load(child);
        }
    }

    public class UltraDataColumn
    {
        private Type dataType = typeof(string);
        private string key;

        public UltraDataColumn(string key) { this.key = key; }

        public string Key { get { return key; } set { key = value; if (Band != null) Band.Changed(); } }

        [TypeConverter(typeof(DataTypeConverter))]
        public Type DataType { get { return dataType; } set { dataType = value ?? typeof(string); if (Band != null) Band.Changed(); } }

        public UltraDataBand Band { get; internal set; }

        public override string ToString() { return key; }
    }

    /// <summary>Shows and picks a column's type among the types a grid edits.</summary>
    public class DataTypeConverter : TypeConverter
    {
        internal static readonly Type[] Types = { typeof(string), typeof(int), typeof(long), typeof(decimal), typeof(double), typeof(bool), typeof(DateTime) };

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new StandardValuesCollection(Types); }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string name = value as string;
            if (name == null) return base.ConvertFrom(context, culture, value);
            return Array.Find(Types, t => t.FullName == name || t.Name == name) ?? Type.GetType(name, true);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Type) return ((Type)value).FullName;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public class UltraDataColumnsCollection : Collection<UltraDataColumn>
    {
        private readonly UltraDataBand band;
        internal UltraDataColumnsCollection(UltraDataBand band) { this.band = band; }

        public UltraDataColumn this[string key] { get { return this.FirstOrDefault(c => c.Key == key); } }

        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }

        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn column = new UltraDataColumn(key) { DataType = dataType };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, UltraDataColumn item)
        {
            if (this[item.Key] != null) throw new ArgumentException("A column with the key '" + item.Key + "' already exists.", "item");
            item.Band = band;
            base.InsertItem(index, item);
            band.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Band = null;
            base.RemoveItem(index);
            band.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            band.Changed();
        }
    }

    public class UltraDataBandsCollection : Collection<UltraDataBand>
    {
        private readonly UltraDataBand parent;
        internal UltraDataBandsCollection(UltraDataBand parent) { this.parent = parent; }

        public UltraDataBand Add(string key)
        {
            UltraDataBand band = new UltraDataBand(key);
            Add(band);
            return band;
        }

        protected override void InsertItem(int index, UltraDataBand item)
        {
            item.ParentBand = parent;
            base.InsertItem(index, item);
            parent.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].ParentBand = null;
            base.RemoveItem(index);
            parent.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            parent.Changed();
        }
    }

    /// <summary>A row of the root band: a value per column.</summary>
    public class UltraDataRow
    {
        private readonly Dictionary<UltraDataColumn, object> values = new Dictionary<UltraDataColumn, object>();

        public object GetCellValue(UltraDataColumn column)
        {
            object value;
            return values.TryGetValue(column, out value) ? value : null;
        }

        public void SetCellValue(UltraDataColumn column, object value) { values[column] = value; }

        private readonly Dictionary<UltraDataBand, UltraDataRowsCollection> childRows = new Dictionary<UltraDataBand, UltraDataRowsCollection>();

        /// <summary>
        /// This is internal here, so code outside the assembly reaches child rows only through the
        /// bound list's child-band fields, whereas the Infragistics row offers GetChildRows for
        /// this.
        /// </summary>
        internal UltraDataRowsCollection ChildRows(UltraDataBand child)
        {
            UltraDataRowsCollection rows;
            if (!childRows.TryGetValue(child, out rows)) childRows.Add(child, rows = new UltraDataRowsCollection(child));
            return rows;
        }

        internal object[] Values(UltraDataBand band)
        {
            List<object> all = new List<object>();
            foreach (UltraDataColumn column in band.Columns) all.Add(GetCellValue(column));
            return all.ToArray();
        }
    }

    /// <summary>The root band's rows as a bound list: its fields are the band's columns.</summary>
    public class UltraDataRowsCollection : BindingList<UltraDataRow>, ITypedList, IBindingList
    {
        private readonly UltraDataBand band;

        /// <summary>What bound controls are told they may do (the source's AllowAdd and AllowDelete); the
        /// list itself adds and removes rows whatever these say, as the designer's own buttons do.</summary>
        internal bool BoundAllowNew = true, BoundAllowRemove = true;
        bool IBindingList.AllowNew { get { return BoundAllowNew; } }
        bool IBindingList.AllowRemove { get { return BoundAllowRemove; } }

        internal UltraDataRowsCollection(UltraDataBand band)
        {
            this.band = band;
            AllowNew = AllowRemove = AllowEdit = true;
        }

        /// <summary>Adds a row with the given values, in the order of the band's columns.</summary>
        public UltraDataRow Add(object[] cellValues)
        {
            UltraDataRow row = new UltraDataRow();
            for (int i = 0; i < cellValues.Length && i < band.Columns.Count; i++) row.SetCellValue(band.Columns[i], cellValues[i]);
            Add(row);
            return row;
        }

        protected override object AddNewCore()
        {
            UltraDataRow row = new UltraDataRow();
            Add(row);
            return row;
        }

        /// <summary>The fields of the band's rows (of the child band the accessors lead to): a field per column
        /// and a list of child rows per child band.</summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            UltraDataBand shown = Band(listAccessors);
            List<PropertyDescriptor> fields = new List<PropertyDescriptor>();
            foreach (UltraDataColumn column in shown.Columns) fields.Add(new CellDescriptor(column, this));
            foreach (UltraDataBand child in shown.ChildBands) fields.Add(new ChildRowsDescriptor(child));
            return new PropertyDescriptorCollection(fields.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors) { return Band(listAccessors).Key; }

        private UltraDataBand Band(PropertyDescriptor[] listAccessors)
        {
            UltraDataBand shown = band;
            foreach (PropertyDescriptor accessor in listAccessors ?? new PropertyDescriptor[0])
                shown = shown.ChildBands.First(b => b.Key == accessor.Name);
            return shown;
        }

        /// <summary>A row's rows of a child band.</summary>
        private class ChildRowsDescriptor : PropertyDescriptor
        {
            private readonly UltraDataBand child;
            public ChildRowsDescriptor(UltraDataBand child) : base(child.Key, null) { this.child = child; }

            public override Type ComponentType { get { return typeof(UltraDataRow); } }
            public override Type PropertyType { get { return typeof(UltraDataRowsCollection); } }
            public override bool IsReadOnly { get { return true; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
            public override void SetValue(object component, object value) { }
            public override object GetValue(object component) { return ((UltraDataRow)component).ChildRows(child); }
        }

        private class CellDescriptor : PropertyDescriptor
        {
            private readonly UltraDataColumn column;
            private readonly UltraDataRowsCollection rows;

            public CellDescriptor(UltraDataColumn column, UltraDataRowsCollection rows) : base(column.Key, null)
            {
                this.column = column;
                this.rows = rows;
            }

            public override Type ComponentType { get { return typeof(UltraDataRow); } }
            public override Type PropertyType { get { return column.DataType; } }
            public override bool IsReadOnly { get { return false; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
            public override object GetValue(object component) { return ((UltraDataRow)component).GetCellValue(column); }

            public override void SetValue(object component, object value)
            {
                ((UltraDataRow)component).SetCellValue(column, value == DBNull.Value ? null : value);
                int index = rows.IndexOf((UltraDataRow)component);
                if (index >= 0) rows.ResetItem(index);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinDataSource.Events
{
    /// <summary>The designers name this namespace in a using only; a namespace needs a type to exist.</summary>
    public static class UsingAnchor { }
}
