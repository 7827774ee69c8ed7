/*
 * Picker that shows one row for every LineCapStyle name and draws a thick sample line in each row.
 * StyleCtrl lays out the rows and tracks hover and click. The overrides here draw each row's line
 * with the matching GDI+ end cap. A click stores the clicked row index as the chosen LineCapStyle
 * and reports it through Ok.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.UltraChart.Shared.Styles;
namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineCapStyleCtrl.
	/// </summary>
	[ToolboxItem(false)]
	public  class LineCapStyleCtrl:StyleCtrl
	{
		/// <summary>
		/// Selected cap returned by GetValue. It stays Flat until SetValue or a click changes it.
		/// </summary>
		private LineCapStyle ltype = LineCapStyle.Flat;

		public LineCapStyleCtrl(ChartUIEditorBase ed):base(ed)
		{
			this.names	= Enum.GetNames(typeof(LineCapStyle));
			// One layout rectangle per enum value, so painting and hit testing cover every name in
			// the names array.
			rects		= new Rectangle[Enum.GetValues(typeof(LineCapStyle)).Length];

			this.Size = this.Size;
			blackPen = new Pen(Color.Black,5);
		}

		public LineCapStyleCtrl()
		{
			this.names		= Enum.GetNames(typeof(LineCapStyle));
			rects			= new Rectangle[Enum.GetValues(typeof(LineCapStyle)).Length];

			this.Size		= this.Size;
			blackPen = new Pen(Color.Black,5);
		}

		private void drawLine(Graphics g,Rectangle rect,int n)
		{
			blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			// Row index maps to a GDI+ cap by position, so this order must follow the value order
			// of LineCapStyle. For an index above 8, the shared pen keeps the cap of the row drawn
			// before it.
			switch(n)
			{
				case 0:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
					break;
				case 1:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
					break;
				case 2:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
					break;
				case 3:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
					break;
				case 4:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
					break;
				case 5:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
					break;
				case 6:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.Square;
					break;
				case 7:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
					break;
				case 8:
					blackPen.EndCap = System.Drawing.Drawing2D.LineCap.Triangle;
					break;
			}
			// The line runs across the row's vertical middle, leaving 30 pixels clear at each end.
			g.DrawLine(blackPen,rect.X+30,rect.Y+rect.Height/2,rect.X + rect.Width-30,rect.Y+rect.Height/2);
		}

		private void done()
		{ 
			this.Ok(); 
		}

		protected override void DrawRectHilight(System.Drawing.Graphics g, Rectangle rect, int n)
		{
			drawLine(g,rect,n);
		}

		protected override void DrawRectUnHilight(System.Drawing.Graphics g, Rectangle rect, int n)
		{
			drawLine(g,rect,n);
		}

		private void InitializeComponent()
		{
			this.Name = "LineCapStyleCtrl";
			this.Size = new System.Drawing.Size(88, 200);
		}

		protected override void DrawRectClick(System.Drawing.Graphics g, Rectangle rect, int n)
		{
			drawLine(g,rect,n);
			// The cast treats the row index as the enum value, which holds only if LineCapStyle's
			// values run from 0 upward without gaps. Resetting clickId means the next paint draws
			// this row without the click brush.
			ltype = (LineCapStyle)this.clickId;
			clickId = -1;
			done();
		}

		public override void SetValue(object val)
		{
			ltype = (LineCapStyle) val;
		}

		public override object GetValue()
		{
			return ltype;
		}
	}
}
