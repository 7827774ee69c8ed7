using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A list box in a rounded border; the list itself is L.
	/// </summary>
	public class RoundBorderListBox : UserControl
	{
		private readonly ListBox list = new ListBox();

		public RoundBorderListBox()
		{
			this.list.Dock = DockStyle.Fill;
			this.list.BorderStyle = BorderStyle.None;
			this.list.IntegralHeight = false;
			this.list.SelectedIndexChanged += new EventHandler(this.list_SelectedIndexChanged);
			this.Padding = new Padding(3);
			this.Controls.Add(this.list);
		}

		/// <summary>The list.</summary>
		public ListBox L
		{
			get { return this.list; }
		}

		/// <summary>The list's items.</summary>
		public ListBox.ObjectCollection Items
		{
			get { return this.list.Items; }
		}

		public int SelectedIndex
		{
			get { return this.list.SelectedIndex; }
			set { this.list.SelectedIndex = value; }
		}

		/// <summary>Raised when the list's selection changes; the sender is the list (L).</summary>
		public event EventHandler SelectedIndexChanged;

		private void list_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.SelectedIndexChanged != null)
				this.SelectedIndexChanged(sender, e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Util.DrawRoundBorder(e.Graphics, this.ClientRectangle, Color.Gray);
		}
	}
}
