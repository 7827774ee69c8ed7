// Stands in for System.Data.OleDb.OleDbParameter, OleDbParameterCollection and OleDbType, which
// Mono does not implement: a parameter turns its value into the column's type the way OleDb
// coerces it before the command hands it to SQLite.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        /// <summary>
        /// The members shown carry the same numbers as the library's OleDbType members of these
        /// names, but the stub has only seven of the many members the library defines.
        /// </summary>
        Integer = 3,
        Double = 5,
        Date = 7,
        Boolean = 11,
        Variant = 12,
        WChar = 130,
        VarWChar = 202
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
            // Variant stays the type until it is set, and assigning Value never changes it; the
            // library starts at VarWChar and infers the type from the value when none was set.
            OleDbType = OleDbType.Variant;
            SourceVersion = DataRowVersion.Current;
            Direction = ParameterDirection.Input;
        }

        public OleDbParameter(string name, object value) : this()
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this()
        {
            ParameterName = name;
            OleDbType = dataType;
            Size = size;
            SourceColumn = srcColumn;
        }

        public OleDbType OleDbType { get; set; }
        /// <summary>
        /// A plain stored value here, kept apart from OleDbType; in the library, setting DbType or
        /// OleDbType changes the other to match.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        /// <summary>
        /// Empty here; the library's ResetDbType clears the set type so that it is inferred from
        /// Value again.
        /// </summary>
        public override void ResetDbType() { }

        /// <summary>
        /// The value as the command sends it: converted to the parameter's type with the current
        /// culture (dates often arrive as short-date strings), text cut to Size, dates in the
        /// one stored form.
        /// </summary>
        internal object Bound()
        {
            object value = Value;
            if (value == null) throw new OleDbException("Parameter " + ParameterName + " has no default value.", null);
            if (value == DBNull.Value) return value;
            CultureInfo culture = CultureInfo.CurrentCulture;
            switch (OleDbType)
            {
                case OleDbType.Date: value = Convert.ToDateTime(value, culture); break;
                case OleDbType.Integer: value = Convert.ToInt32(value, culture); break;
                case OleDbType.Double: value = Convert.ToDouble(value, culture); break;
                case OleDbType.Boolean: value = Convert.ToBoolean(value, culture); break;
                case OleDbType.WChar:
                case OleDbType.VarWChar:
                    string text = Convert.ToString(value, culture);
                    value = Size > 0 && text.Length > Size ? text.Substring(0, Size) : text;
                    break;
            }
            return value is DateTime ? ((DateTime)value).ToString(OleDbCommand.DateFormat, CultureInfo.InvariantCulture) : value;
        }
    }

    /// <summary>Parameters in the order they bind; names are found without regard to case, as OleDb finds them.</summary>
    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public OleDbParameter Add(string name, OleDbType dataType)
        {
            return Add(new OleDbParameter(name, dataType, 0, null));
        }

        public OleDbParameter Add(string name, OleDbType dataType, int size)
        {
            return Add(new OleDbParameter(name, dataType, size, null));
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            return Add(new OleDbParameter(name, value));
        }

        public new OleDbParameter this[int index] { get { return items[index]; } }
        public new OleDbParameter this[string name] { get { return (OleDbParameter)GetParameter(name); } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override int Add(object value) { Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return IndexOf(value) >= 0; }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0) throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
            return items[index];
        }
    }
}
