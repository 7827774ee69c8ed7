/*
 * Static helpers for designer dialogs: one rebuilds a list box so its items redraw, one refills a
 * list from values, one draws a rounded border, and one loads an enum's values into a value list.
 * They share no state, so each can be called on its own.
 */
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
			// Copying the items out, clearing the list and adding them back makes the list box
			// re-read each item's display text.
			object[] items = new object[listBox.Items.Count];
			listBox.Items.CopyTo(items, 0);
			listBox.Items.Clear();
			listBox.Items.AddRange(items);
			// Clear drops the selection, so the item picked before the rebuild is selected again
			// by reference.
			listBox.SelectedItem = obj;
		}

		public static void PopulateItems(IList items, IList values)
		{
			items.Clear();
			// The cast makes the value list's own Add overload run instead of IList.Add; either
			// way, items are cleared first, so an empty values list leaves the list empty.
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

		/// <summary>Draws a rounded border just inside the rectangle.</summary>
		internal static void DrawRoundBorder(System.Drawing.Graphics g, System.Drawing.Rectangle rect, System.Drawing.Color color)
		{
			// Each corner is an 8x8 arc, so a rectangle narrower or shorter than 8 pixels is left
			// undrawn.
			if (rect.Width < 8 || rect.Height < 8)
				return;
			using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
			using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
			{
				// Shrinking by one keeps the right and bottom strokes inside rect; e.g. rect
				// 0,0,20,10 gives Right 19 and Bottom 9, with arcs at x 0 and 11.
				System.Drawing.Rectangle r = new System.Drawing.Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
				path.AddArc(r.X, r.Y, 8, 8, 180, 90);
				path.AddArc(r.Right - 8, r.Y, 8, 8, 270, 90);
				path.AddArc(r.Right - 8, r.Bottom - 8, 8, 8, 0, 90);
				path.AddArc(r.X, r.Bottom - 8, 8, 8, 90, 90);
				path.CloseFigure();
				g.DrawPath(pen, path);
			}
		}

		public static void AddEnumValues(System.Type enumType, ValueListItemsCollection items)
		{
			System.Enum.GetValues(enumType);
			// GetFields also returns the enum's instance value field, and the FieldType test drops
			// it because its type is the underlying integer type, so only the named constants
			// remain.
			FieldInfo[] fi = enumType.GetFields();

			foreach (FieldInfo value in fi)
			{
				// Constants marked with CompositeChartBrowsableAttribute are left out; GetValue
				// ignores its argument for these static fields.
				if (value.FieldType == enumType && value.GetCustomAttributes(typeof(CompositeChartBrowsableAttribute), false).Length == 0)
					items.Add(value.GetValue(enumType));
			}
		}
	}
}
