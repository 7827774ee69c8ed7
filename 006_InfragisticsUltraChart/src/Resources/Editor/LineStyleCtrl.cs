/*
 * Picker for LineDrawStyle that draws one row per enum name, each with a 5-pixel black line in the
 * matching dash pattern. A click on a row stores that index as the selected LineDrawStyle and
 * closes through Ok. Hover, layout and painting are handled by StyleCtrl.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineStyleCtrl.
	/// </summary>
	[ToolboxItem(false)]
	public  class LineStyleCtrl:StyleCtrl
	{
		/// <summary>
		/// Holds LineDrawStyle's zero value until SetValue or a click assigns it.
		/// </summary>
		private LineDrawStyle ltype;

		public LineStyleCtrl(ChartUIEditorBase ed):base(ed)
		{
			names		= Enum.GetNames(typeof(LineDrawStyle));
			rects		= new Rectangle[Enum.GetValues(typeof(LineDrawStyle)).Length];
			blackPen	= new Pen(Color.Black,5);
		}

		private void drawLine(Graphics g,Rectangle rect,int n)
		{
			// Row n maps to a DashStyle by position. For n above 4, the pen keeps the pattern of
			// the row drawn before it.
			switch(n)
			{
				case 0:
					blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
					break;
				case 1:
					blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
					break;
				case 2:
					blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
					break;
				case 3:
					blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
					break;
				case 4:
					blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
					break;
			}

			g.DrawLine(blackPen,rect.X+0,rect.Y+rect.Height/2,rect.X + rect.Width,rect.Y+rect.Height/2);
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
			this.Name = "LineStyleCtrl";
			this.Size = new System.Drawing.Size(88, 144);
		}

		protected override void DrawRectClick(System.Drawing.Graphics g, Rectangle rect, int n)
		{
			drawLine(g,rect,n);
			// As with the cap picker, the row index is cast straight to the enum, so the enum's
			// values must match the row order starting at 0.
			ltype = (LineDrawStyle)this.clickId;
			clickId = -1;
			done();
		}

		public override void SetValue(object val)
		{
			ltype = (LineDrawStyle) val;
		}

		public override object GetValue()
		{
			return ltype;
		}
	}
}
