// Stands in for the chart's text placement interfaces (Infragistics.UltraChart.Resources.Appearance):
// how a text is aligned and turned.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
	public interface ITextAlignment
	{
		StringAlignment HorizontalAlign { get; set; }
		StringAlignment VerticalAlign { get; set; }
	}

	public interface ITextOrientation : ITextAlignment
	{
		int OrientationAngle { get; set; }
		bool Flip { get; set; }
	}
}
