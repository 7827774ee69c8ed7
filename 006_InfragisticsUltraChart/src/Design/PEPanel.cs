/*
 * Fills the panel's whole client area with a brush built from its own paint element, which starts
 * white and is changed through PE. ResizeRedraw makes every resize repaint, so the brush always
 * matches the current size.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// A panel filled by its paint element.
	/// </summary>
	public class PEPanel : Panel
	{
		private readonly PaintElement pe = new PaintElement(Color.White);

		public PEPanel()
		{
			this.SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>How the panel is filled.</summary>
		public PaintElement PE
		{
			get { return this.pe; }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// A zero-width or zero-height panel is skipped before any brush is built.
			if (this.Width <= 0 || this.Height <= 0)
				return;
			using (Brush brush = PaintElement.GetBrush(this.pe, this.ClientRectangle))
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
		}
	}
}
