using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.UltraChart.Resources.Editor;

namespace Infragistics.UltraChart.Design
{
	public class Util
	{
		public static void RefreshListBox(System.Windows.Forms.ListBox listBox)
		{
			//there is a bug with Listbox so the item will not
			//refresh. This Sub works around that bug.
			object obj = listBox.SelectedItem;
			// The selection is read first because Clear drops it; copying the items out, clearing
			// and adding them back makes the list box redraw each item's text.
			object[] items = new object[listBox.Items.Count];
			listBox.Items.CopyTo(items, 0);
			listBox.Items.Clear();
			listBox.Items.AddRange(items);
			listBox.SelectedItem = obj;
		}

		public static void PopulateItems(IList items, IList values)
		{
			items.Clear();
			// The cast makes the collection's own Add overload take each value instead of
			// IList.Add.
			if (items is ValueListItemsCollection)
			{
				ValueListItemsCollection coll = (ValueListItemsCollection)items;
				foreach (object o in values)
					coll.Add(o);
			}
			else
			{
				foreach (object o in values)
					items.Add(o);
			}
		}

		public static void AddEnumValues(System.Type enumType, ValueListItemsCollection items)
		{
			System.Enum.GetValues(enumType);
			FieldInfo[] fi = enumType.GetFields();

			foreach (FieldInfo value in fi)
			{
				// Only fields typed as the enum itself are real members, so the value__ backing
				// field is skipped; members marked CompositeChartBrowsable are left out.
				if (value.FieldType == enumType && value.GetCustomAttributes(typeof(CompositeChartBrowsableAttribute), false).Length == 0)
					items.Add(value.GetValue(enumType));
			}
		}
	}
}
