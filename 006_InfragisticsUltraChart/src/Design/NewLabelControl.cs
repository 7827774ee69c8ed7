/*
 * Shows a bold heading docked along the top, 18 pixels high, over a description that fills the
 * rest of the control; Text1 and Text2 read and write the two labels' texts directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A heading (Text1, bold) over a line of description (Text2).
	/// </summary>
	public class NewLabelControl : UserControl
	{
		private readonly Label heading = new Label();
		private readonly Label description = new Label();

		public NewLabelControl()
		{
			this.heading.Dock = DockStyle.Top;
			this.heading.Height = 18;
			this.heading.Font = new Font(this.Font, FontStyle.Bold);
			this.description.Dock = DockStyle.Fill;
			// Added before the heading, so the top-docked heading is laid out first and the fill
			// takes only the space left below it.
			this.Controls.Add(this.description);
			this.Controls.Add(this.heading);
		}

		public string Text1
		{
			get { return this.heading.Text; }
			set { this.heading.Text = value; }
		}

		public string Text2
		{
			get { return this.description.Text; }
			set { this.description.Text = value; }
		}
	}
}
