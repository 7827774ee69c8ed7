using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.Drawing.Drawing2D;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Implements a drag window that provides graphical feedback of the drop location
	/// while an element is being dragged. Two arrows are drawn on either side of
	/// the element that participates in the drop.
	/// </summary>
    internal class DragDropGuide : DragWindow
	{
        private const int ARROW_TIP_HEIGHT = 16;
        private const int ARROW_TIP_WIDTH = 15;
        private const int ARROW_TAIL_WIDTH = 20;
        private const int ARROW_TAIL_HEIGHT = 8;

        GraphicsPath gpLeftArrow;
        GraphicsPath gpRightArrow;
        Rectangle dropRect = Rectangle.Empty;
        DropLocation dropLocation;

		#region Constructors

		/// <summary>
		/// Creates the drop indication element.
		/// </summary>
		/// <param name="owner">The control that owns the drag/drop indicator</param>
		/// <param name="dropElemRect">The rect of the element that will participate in the drop.</param>
		/// <param name="dropLocation">Where the drop is occuring relative to the element indicated by <paramref name="dropElemRect"/></param>
		internal DragDropGuide( System.Windows.Forms.Control owner, System.Drawing.Rectangle dropElemRect, DropLocation dropLocation )
			: base(owner)
		{
			this.Initialize( dropElemRect, dropLocation );
		}

        internal void Initialize(Rectangle dropRect, DropLocation dropLocation)
        {
            // Skips the rebuild when nothing changed, so a stream of identical drag updates does
            // not recreate the paths and region or repaint the window each time.
            if (this.dropRect != dropRect || this.dropLocation != dropLocation)
            {
                this.dropRect = dropRect;
                this.dropLocation = dropLocation;

                // Get the new bounds and region to paint the drop indicator
                Rectangle bounds = Rectangle.Empty;
                Region region = CalcWindowRegion(out bounds);

                // Apply the new window cliprect and bounds
                this.SetBounds(bounds);
                this.SetClientRegion(region);

                // redraw to reflect the new state
                if (this.DragForm != null)
                {
                    this.DragForm.Invalidate();
                    // Invalidate only queues a paint. Update paints right away so the indicator
                    // keeps up with the mouse during the drag.
                    this.DragForm.Update();
                }
            }
        }

		#endregion Constructors	

		#region Base Class Overrides

		#region CalcWindowRegion

        /// <summary>
        /// Calculates the cliprect for the indicator, returning it, and
        /// also calculating the Window's bounds and returning  it out thru a paramter.
        /// </summary>
        /// <param name="windowBounds">The bounds that should be used to position the window.</param>
        /// <returns>A region that represents the area to paint.</returns>
        public Region CalcWindowRegion(out Rectangle windowBounds )
        {
            // The old paths are disposed before new ones replace them. Each call allocates new
            // GDI+ objects, so without this every drop-location change would leak a pair.
            if (this.gpLeftArrow != null)
                this.gpLeftArrow.Dispose();
            this.gpLeftArrow = null;

            if (this.gpRightArrow != null)
                this.gpRightArrow.Dispose();
            this.gpRightArrow = null;

            Region region = null;
            Point[] pts;
            int multMove;


            // One arrow, tip at the left, in a 35 by 16 box: the head spans 0 to 15 and is 16
            // tall, and the tail runs from 15 to 35 at y 4 to 12, centred on the tip at y 8.
            Point[] points = new Point[8];
            points[0] = new Point(0, ARROW_TAIL_HEIGHT);
            points[1] = new Point(ARROW_TIP_WIDTH, 0);
            points[2] = new Point(ARROW_TIP_WIDTH, ARROW_TAIL_HEIGHT / 2);
            points[3] = new Point(ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH, ARROW_TAIL_HEIGHT / 2);
            points[4] = new Point(ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH, 3 * ARROW_TAIL_HEIGHT / 2);
            points[5] = new Point(ARROW_TIP_WIDTH, 3 * ARROW_TAIL_HEIGHT / 2);
            points[6] = new Point(ARROW_TIP_WIDTH, ARROW_TIP_HEIGHT);
            points[7] = new Point(0, 8);

            pts = points;

            // This is the gap between the two arrows, so they sit on opposite ends of the
            // element's edge.
            if (DropLocation.Top == this.dropLocation || DropLocation.Bottom == this.dropLocation )
                multMove = this.dropRect.Width;
            else
                multMove = this.dropRect.Height;

            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(pts);
            gp.CloseAllFigures();

            GraphicsPath gpLeft = (GraphicsPath)gp.Clone();

            // Mirrors the arrow in x and shifts it 35 right, so it lies at x 0 to 35 and points
            // right toward the element.
            Matrix mat = new Matrix(-1f, 0f, 0f, 1f, ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH, 0f);
            // Shifts the other arrow past the gap. With a width of 100 it spans x 135 to 170 and
            // points left, toward the first arrow.
            Matrix mat2 = new Matrix(1f, 0f, 0f, 1f, ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH + multMove, 0f);

            gpLeft.Transform(mat);
            gp.Transform(mat2);

            Matrix mat3 = null;
            if (DropLocation.Left == this.dropLocation || DropLocation.Right == this.dropLocation)
            {
                // Swaps x and y, turning the horizontal pair into a vertical one. The bounds below
                // use the same swapped layout for Left and Right.
                mat3 = new Matrix(0f, 1f, 1f, 0f, 0f, 0f);
                gpLeft.Transform(mat3);
                gp.Transform(mat3);
            }

            // The window is clipped to the union of both arrows. OnPaint can then fill the whole
            // client area and only the arrow shapes show.
            region = new Region(Rectangle.Empty);
            region.Union(gpLeft);
            region.Union(gp);

            this.gpLeftArrow = gpLeft;
            this.gpRightArrow = gp;

            // The window is offset from the element by minus 35 on the arrow axis and minus 8
            // across it, so the arrows centre on the element's edge. For a 100-wide element at x
            // 50 it spans x 15 to 185 and is 16 tall.
            windowBounds = this.dropRect;

            if (DropLocation.Left == this.dropLocation || DropLocation.Right == this.dropLocation)
            {
                if (DropLocation.Right == this.dropLocation)
                    windowBounds.X = this.dropRect.Right;

                // Adjusted arrow drawn to appear in the center of the grid elements
                windowBounds.X -= ARROW_TIP_HEIGHT / 2;
                windowBounds.Y -= ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH;
                windowBounds.Width = ARROW_TIP_HEIGHT;
                windowBounds.Height = this.dropRect.Height + ((ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH) * 2);
            }
            else
            {
                if (DropLocation.Bottom == this.dropLocation)
                    windowBounds.Y = this.dropRect.Bottom;

                // Adjusted arrow drawn to appear in the center of the grid elements
                windowBounds.Y -= ARROW_TIP_HEIGHT / 2;
                windowBounds.X -= ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH;
                windowBounds.Height = ARROW_TIP_HEIGHT;
                windowBounds.Width = this.dropRect.Width + ((ARROW_TAIL_WIDTH + ARROW_TIP_WIDTH) * 2);
            }

            // The matrices are needed only for the transforms above and are released here. The
            // paths keep the transformed points.
            if (null != mat)
                mat.Dispose();
            mat = null;
            if (null != mat2)
                mat2.Dispose();
            mat2 = null;
            if (null != mat3)
                mat3.Dispose();
            mat3 = null;

            return region;
        }

		#endregion CalcWindowRegion

		#region OnPaint

        /// <summary>
        /// Called when the drop region needs to be drawn
        /// </summary>
        /// <param name="e">The paint events args.</param>
        /// <param name="clientRect">The rect that represents the entire visible region of the drop element.</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e, Rectangle clientRect)
        {           
            Graphics g = e.Graphics;

            // The fill covers the client rectangle, but the region set in Initialize limits what
            // appears on screen to the arrow shapes.
            g.FillRectangle(Brushes.Red, this.DragForm.ClientRectangle);

            // Paths are null only after Dispose or before the first calculation.
            if (this.gpLeftArrow != null && this.gpRightArrow != null)
            {
                Pen pen = new Pen(Color.Black, 2f);
                g.DrawPath   ( pen, this.gpLeftArrow );
                g.DrawPath   ( pen, this.gpRightArrow );
                pen.Dispose  ( );
                pen = null;
            }

            return;
        }		

		#endregion OnPaint

		#region Dispose
		    
        /// <summary>
		/// Called when the window is disposed.
		/// </summary>
		public override void Dispose()
		{
            // This matches the cleanup at the start of CalcWindowRegion. The paths are released
            // before the base class tears down the window.
            if (this.gpLeftArrow != null)
                this.gpLeftArrow.Dispose();
            this.gpLeftArrow = null;

            if (this.gpRightArrow != null)
                this.gpRightArrow.Dispose();
            this.gpRightArrow = null;

			base.Dispose();
		}		

		#endregion Dispose

		#endregion Base Class Overrides
    
	}
}
