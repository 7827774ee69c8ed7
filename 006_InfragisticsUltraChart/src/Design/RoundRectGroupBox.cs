using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Render;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A group of controls on a rounded rectangle filled by its paint element, with a title.
	/// </summary>
	public class RoundRectGroupBox : Panel
	{
		private PaintElement pe = new PaintElement(Color.WhiteSmoke);

		public RoundRectGroupBox()
		{
			this.Roundness = 5;
			this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>How the rectangle is filled.</summary>
		public PaintElement PE
		{
			get { return this.pe; }
			set { this.pe = value; this.Invalidate(); }
		}

		public int Roundness { get; set; }

		public string TitleText { get; set; }

		/// <summary>The layer the box stands for, if any.</summary>
		public object UserLayerIndex { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			IFGGraphics2D render = new IFGGraphics2D();
			render.G = e.Graphics;
			Box box = new Box(new Rectangle(0, 0, this.Width - 1, this.Height - 1));
			box.PE = this.pe;
			box.Roundness = this.Roundness;
			render.Draw(box);
			if (this.TitleText != null && this.TitleText.Length > 0)
				e.Graphics.DrawString(this.TitleText, this.Font, Brushes.Black, 6, 4);
		}
	}
}
