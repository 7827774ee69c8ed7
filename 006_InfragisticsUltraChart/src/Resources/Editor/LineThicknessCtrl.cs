/*
 * Picker for line width that shows five rows, from Thin to X-Thick, each with a black line of the
 * matching width. Clicking a row stores that width in pixels, not the row index, and closes
 * through Ok.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for LineThicknessCtrl.
	/// </summary>
	[ToolboxItem(false)]
	public class LineThicknessCtrl : StyleCtrl
	{
		private int ltype = 1;
		
		/// <summary>
		/// Widths by row index, kept parallel to names. For example, row 2 (MediumThick) draws and
		/// returns 4.
		/// </summary>
		int[] thickness = {1,2,4,6,8};

		public LineThicknessCtrl()
		{
			this.names		= new string[] {"Thin", "MediumThin", "MediumThick", "Thick", "X-Thick"};
			rects			= new Rectangle[5];
			blackPen		= new Pen(Color.Black,1);

			this.Size = this.Size;
		}
	
		public LineThicknessCtrl(ChartUIEditorBase ed):base(ed)
		{
			this.names		= new string[] {"Thin", "MediumThin", "MediumThick", "Thick", "X-Thick"};
			rects			= new Rectangle[5];
			blackPen		= new Pen(Color.Black,1);

			this.Size = this.Size;
		}
	
		private void drawLine(Graphics g,Rectangle rect,int n)
		{
			blackPen		= new Pen(Color.Black,thickness[n]);
			g.DrawLine(blackPen,rect.X,rect.Y+rect.Height/2,rect.X + rect.Width,rect.Y+rect.Height/2);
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
			this.SuspendLayout();
			// 
			// LineThicknessCtrl
			// 
			this.ResumeLayout(false);

		}

		protected override void DrawRectClick(System.Drawing.Graphics g, Rectangle rect, int n)
		{
			drawLine(g,rect,n);
			// GetValue returns the width taken from the table, so SetValue expects a boxed int
			// width such as 6, not a row index.
			ltype = thickness[this.clickId];
			this.clickId = -1;
			this.done();
		}

		public override void SetValue(object val)
		{
			ltype = (int) val;
		}

		public override object GetValue()
		{
			return ltype;
		}
	}
}
