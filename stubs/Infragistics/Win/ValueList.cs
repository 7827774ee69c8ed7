// Stands in for Infragistics.Win.ValueList and ValueListItemsCollection: the items (ValueListItem:
// data value, display text) a drop-down, combo editor or option set offers; also the ToolTipImage
// setting.
using System.Collections;

namespace Infragistics.Win
{
	/// <summary>The items; IList adds take the object as the data value.</summary>
	public class ValueListItemsCollection : CollectionBase
	{
		internal event System.EventHandler Changed;

		public ValueListItem this[int index] { get { return (ValueListItem)List[index]; } }
		public ValueListItem Add(object dataValue) { return Add(dataValue, null); }
		public ValueListItem Add(object dataValue, string displayText) { ValueListItem item = new ValueListItem(dataValue, displayText); List.Add(item); return item; }
		public ValueListItem Insert(int index, object dataValue, string displayText) { ValueListItem item = new ValueListItem(dataValue, displayText); List.Insert(index, item); return item; }
		public void AddRange(ValueListItem[] items) { foreach (ValueListItem item in items) List.Add(item); }

		/// <summary>The index of the first item with the data value, or -1.</summary>
		internal int IndexOfDataValue(object dataValue)
		{
			for (int i = 0; i < Count; i++) if (Equals(this[i].DataValue, dataValue)) return i;
			return -1;
		}

		protected override void OnValidate(object value) { }
		protected override void OnInsertComplete(int index, object value) { if (!(value is ValueListItem)) List[index] = new ValueListItem(value, null); this[index].DisplayTextChanged += delegate { OnChanged(); }; OnChanged(); }
		protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
		protected override void OnClearComplete() { OnChanged(); }
		protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
		private void OnChanged() { System.EventHandler h = Changed; if (h != null) h(this, System.EventArgs.Empty); }
	}

	public class ValueList
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		public ValueList() { }
		public ValueList(int key) { }
		public ValueListItemsCollection ValueListItems { get { return items; } }
	}

	public enum ToolTipImage { Default, None, Info }
}
