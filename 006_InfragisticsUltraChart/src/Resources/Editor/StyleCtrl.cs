/*
 * Base for the pick-from-a-list style editors. Subclasses fill names and a matching rects array
 * and override the three draw hooks. On Load, the control splits its height into one row per name.
 * Mouse moves track the hovered row, and a click copies it into clickId. Each paint fills every
 * row with the background, hover or click brush, then calls the matching hook.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for StyleCtrl.
	/// </summary>
	[ToolboxItem(false)]
	public class StyleCtrl:ChartEditorControlBase
	{
		public   SolidBrush hilightBrush = new SolidBrush(Color.Coral);
		public   SolidBrush clickBrush  = new SolidBrush(Color.Beige);
		private SolidBrush backBrush;

		protected Pen blackPen = new Pen(Color.Black,2);


		/// <summary>
		/// Subclasses replace this list, and rects must have at least as many entries as names
		/// before the control loads.
		/// </summary>
		public  string[] names = { "Style"};

		public Rectangle[] rects;
		public int hoverId = -1;
		public int clickId = -1;
		private System.ComponentModel.Container components = null;

		public StyleCtrl() { InitializeComponent(); }
		public StyleCtrl(ChartUIEditorBase ed): base(ed) { InitializeComponent(); }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "StyleCtrl";
			this.Size = new System.Drawing.Size(128, 224);
			this.Click += new System.EventHandler(this.StyleCtrl_Click);
			this.Load += new System.EventHandler(this.LineStyleCtrl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LineStyleCtrl_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LineStyleCtrl_MouseMove);
		}

		#endregion

		private void LineStyleCtrl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			for(int i = 0;i < names.Length;i++)
			{
				// A row that is both hovered and clicked is painted twice, with the click brush
				// last, so the click look shows.
				if (i!=hoverId && i!=clickId)
				{
					e.Graphics.FillRectangle(backBrush,rects[i]);
					DrawRectUnHilight(e.Graphics,rects[i],i);
				}
				if (i==hoverId)
				{
					e.Graphics.FillRectangle(hilightBrush,rects[i]);
					DrawRectHilight(e.Graphics,rects[i],i);
				}
				if (i==clickId)
				{
					e.Graphics.FillRectangle(clickBrush,rects[i]);
					DrawRectClick(e.Graphics,rects[i],i);
				}
			}
		}

		private void LineStyleCtrl_Load(object sender, System.EventArgs e)
		{
			int space = 5;
			int h = this.Size.Height, w = this.Size.Width;
			// Rows split the height evenly with 5-pixel gaps. For a height of 200 and 5 names,
			// (200-25)/5 gives 35-pixel rows at y 0, 40, 80, 120 and 160.
			int blockheight = (h-space*names.Length)/names.Length;

			for(int i = 0;i < names.Length;i++) 
			{
				rects[i] = new Rectangle(0,(blockheight+space)*i,w,blockheight); 
			}
			backBrush = new SolidBrush(this.BackColor);
		}

		private void LineStyleCtrl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int oldhover = -1;
			for(int i = 0;i < names.Length;i++)
				if (rects[i].Contains(e.X,e.Y)) {oldhover = i;break;}
			// When the pointer is over a gap or below the rows, hoverId stays on the last row it
			// was over.
			if (oldhover > -1 && hoverId != oldhover) {hoverId = oldhover;this.Invalidate();}
		}

		private void StyleCtrl_Click(object sender, System.EventArgs e)
		{
			clickId = hoverId;
			if (clickId > -1) this.Invalidate();
		}

		protected virtual void DrawRectHilight(System.Drawing.Graphics g, Rectangle rect, int n) {}
		protected virtual void DrawRectUnHilight(System.Drawing.Graphics g, Rectangle rect, int n) {}
		protected virtual void DrawRectClick(System.Drawing.Graphics g, Rectangle rect, int n) {}

		public override string ToString()
		{
			if (names==null)  return "";

			if (clickId >= names.Length || clickId < 0) return "";

			return names[clickId];
		}
	}
}
