// Stands in for Infragistics.Win.ValueList and ValueListItemsCollection: the items (ValueListItem:
// data value, display text, tag) a drop-down or option set offers.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
	public class ValueListItemsCollection : IEnumerable
	{
		internal readonly List<ValueListItem> List = new List<ValueListItem>();
		internal event System.EventHandler Changed;

		public ValueListItem this[int index] { get { return List[index]; } }
		public int Count { get { return List.Count; } }
		public void Clear() { List.Clear(); OnChanged(); }
		public ValueListItem Add(object dataValue, string displayText) { ValueListItem i = new ValueListItem { DataValue = dataValue, DisplayText = displayText }; List.Add(i); OnChanged(); return i; }
		public void AddRange(ValueListItem[] items) { List.AddRange(items); OnChanged(); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
		private void OnChanged() { if (Changed != null) Changed(this, System.EventArgs.Empty); }

		public ValueListItem Add(ValueListItem item) { List.Add(item); OnChanged(); return item; }
		public ValueListItem Add(object dataValue) { return Add(new ValueListItem { DataValue = dataValue }); }
		public ValueListItem Insert(int index, object dataValue, string displayText) { ValueListItem i = new ValueListItem { DataValue = dataValue, DisplayText = displayText }; List.Insert(index, i); OnChanged(); return i; }
		public void RemoveAt(int index) { List.RemoveAt(index); OnChanged(); }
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
