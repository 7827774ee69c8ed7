using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A text box in a rounded border; the box itself is TextBox.
	/// </summary>
	public class RoundRectTextBox : UserControl
	{
		private readonly System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();

		public RoundRectTextBox()
		{
			this.box.Dock = DockStyle.Fill;
			this.box.BorderStyle = BorderStyle.None;
			this.Padding = new Padding(4);
			this.Controls.Add(this.box);
		}

		public System.Windows.Forms.TextBox TextBox
		{
			get { return this.box; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Util.DrawRoundBorder(e.Graphics, this.ClientRectangle, Color.Gray);
		}
	}
}
