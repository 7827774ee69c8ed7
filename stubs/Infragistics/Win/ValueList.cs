// Stands in for Infragistics.Win.ValueListItem and ValueListItemsCollection: the items of a value
// list (a combo editor's list), each a data value with the text shown for it.
using System.Collections;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        private readonly Appearance appearance = new Appearance();
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText ?? (dataValue == null ? "" : dataValue.ToString()); }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public Appearance Appearance { get { return appearance; } }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>The items; IList adds take the object as the data value.</summary>
    public class ValueListItemsCollection : CollectionBase
    {
        internal event System.EventHandler Changed;

        public ValueListItem this[int index] { get { return (ValueListItem)List[index]; } }
        public ValueListItem Add(object dataValue) { return Add(dataValue, null); }
        public ValueListItem Add(object dataValue, string displayText) { ValueListItem item = new ValueListItem(dataValue, displayText); List.Add(item); return item; }
        public ValueListItem Insert(int index, object dataValue, string displayText) { ValueListItem item = new ValueListItem(dataValue, displayText); List.Insert(index, item); return item; }

        protected override void OnValidate(object value) { }
        protected override void OnInsert(int index, object value) { }
        protected override void OnInsertComplete(int index, object value) { if (!(value is ValueListItem)) List[index] = new ValueListItem(value, null); OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
        private void OnChanged() { System.EventHandler h = Changed; if (h != null) h(this, System.EventArgs.Empty); }
    }
}
