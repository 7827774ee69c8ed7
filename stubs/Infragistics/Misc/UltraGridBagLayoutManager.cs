// Stands in for Infragistics.Win.Misc.UltraGridBagLayoutManager (with Infragistics.Win.Layout's
// FillType and Insets; the constraint is in Win/GridBagLayout.cs): controls placed in grid cells (origin, span, insets, fill); each column and row
// is as wide and tall as the preferred sizes in it, and the container takes the whole grid's size.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.Layout
{
	/// <summary>
	/// Moves controls only when PerformLayout is called, and never reads ContainerControl,
	/// ExpandToFitWidth or ExpandToFitHeight, unlike Infragistics, which lays out the container's
	/// controls again as the container resizes and can stretch them to fill it.
	/// </summary>
	public enum FillType { None, Horizontal, Vertical, Both }

	public class Insets
	{
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

}

namespace Infragistics.Win.Misc
{
	public class UltraGridBagLayoutManager : Component, ISupportInitialize
	{
		private readonly Dictionary<Control, GridBagConstraint> constraints = new Dictionary<Control, GridBagConstraint>();
		private readonly Dictionary<Control, Size> preferred = new Dictionary<Control, Size>();
		private readonly Insets margins = new Insets();

		public UltraGridBagLayoutManager() { }
		public UltraGridBagLayoutManager(IContainer container) { container.Add(this); }

		public Control ContainerControl { get; set; }
		public bool ExpandToFitHeight { get; set; }
		public bool ExpandToFitWidth { get; set; }
		public Insets Margins { get { return margins; } }

		public void SetGridBagConstraint(Control control, GridBagConstraint constraint) { constraints[control] = constraint; }
		public void SetPreferredSize(Control control, Size size) { preferred[control] = size; }

		/// <summary>The size the grid needs: the sum of its column widths and row heights.</summary>
		public Size PreferredSize
		{
			get
			{
				int[] w, h;
				Measure(out w, out h);
				return new Size(Sum(w, 0, w.Length) + margins.Left + margins.Right, Sum(h, 0, h.Length) + margins.Top + margins.Bottom);
			}
		}

		/// <summary>Places the visible controls in their cells.</summary>
		public void PerformLayout(bool force)
		{
			int[] w, h;
			Measure(out w, out h);
			foreach (KeyValuePair<Control, GridBagConstraint> p in constraints)
			{
				GridBagConstraint c = p.Value;
				if (!p.Key.Visible && p.Key.Parent != null && p.Key.Parent.Visible) continue;
				Rectangle cell = new Rectangle(margins.Left + Sum(w, 0, c.OriginX) + c.Insets.Left, margins.Top + Sum(h, 0, c.OriginY) + c.Insets.Top,
					Sum(w, c.OriginX, c.SpanX) - c.Insets.Left - c.Insets.Right, Sum(h, c.OriginY, c.SpanY) - c.Insets.Top - c.Insets.Bottom);
				Size size = Preferred(p.Key);
				if (c.Fill == FillType.Horizontal || c.Fill == FillType.Both) size.Width = cell.Width;
				if (c.Fill == FillType.Vertical || c.Fill == FillType.Both) size.Height = cell.Height;
				p.Key.Bounds = new Rectangle(cell.Location, size);
			}
		}

		private Size Preferred(Control c)
		{
			Size s;
			return preferred.TryGetValue(c, out s) ? s : c.Size;
		}

		private void Measure(out int[] widths, out int[] heights)
		{
			int cols = 0, rows = 0;
			foreach (GridBagConstraint c in constraints.Values) { cols = Math.Max(cols, c.OriginX + c.SpanX); rows = Math.Max(rows, c.OriginY + c.SpanY); }
			widths = new int[cols];
			heights = new int[rows];
			foreach (KeyValuePair<Control, GridBagConstraint> p in constraints)
			{
				Size s = Preferred(p.Key);
				GridBagConstraint c = p.Value;
				int needW = s.Width + c.Insets.Left + c.Insets.Right, needH = s.Height + c.Insets.Top + c.Insets.Bottom;
				if (Sum(widths, c.OriginX, c.SpanX) < needW) widths[c.OriginX + c.SpanX - 1] += needW - Sum(widths, c.OriginX, c.SpanX);
				if (Sum(heights, c.OriginY, c.SpanY) < needH) heights[c.OriginY + c.SpanY - 1] += needH - Sum(heights, c.OriginY, c.SpanY);
			}
		}

		private static int Sum(int[] a, int from, int count)
		{
			int n = 0;
			for (int i = from; i < from + count && i < a.Length; i++) n += a[i];
			return n;
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
