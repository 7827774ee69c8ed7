// Stands in for Infragistics.Win.ValueList, ValueListItem and ValueListItemsCollection: the items
// (data value, display text, tag) a drop-down or option set offers; also Utilities (the message
// filter switch) and the DropDownStyle and ToolTipImage settings.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
	public class ValueListItem
	{
		public object DataValue { get; set; }
		public string DisplayText { get; set; }
		public object Tag { get; set; }
		public override string ToString() { return DisplayText ?? (DataValue == null ? "" : DataValue.ToString()); }
	}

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
	}

	public class ValueList
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		public ValueList() { }
		public ValueList(int key) { }
		public ValueListItemsCollection ValueListItems { get { return items; } }
	}

	/// <summary>Runs the vendor's own message filter; the plain WinForms loop needs none.</summary>
	public static class Utilities
	{
		public static void ForceNativeMessageFilter() { }
	}

	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum ToolTipImage { Default, None, Info }
}
