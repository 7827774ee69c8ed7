/*
 * Provides an editor control that draws a preview of a chart grid's four axes (X, Y, X2, Y2) and
 * lets the user drag them to change each axis's extent and its near and far margins. On each
 * paint, RecordGridCorners works out the plot rectangle from the axis extents, then
 * RecordMarginLocations turns the stored margin values into pixel positions. The mouse handlers
 * hit-test against those cached positions: mouse-down picks an axis and drag type, mouse-move
 * writes new values back into the AxisAppearance objects, and mouse-up ends the drag. Every change
 * goes through RefreshChart, which invalidates the owning chart and repaints this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Editor 
{
	/// <summary>
	/// Editor surface bound to one ChartGridAppearance; the corner and margin fields are recomputed
	/// on each paint and read by the hit tests.
	/// </summary>
	public class GridControl : ChartEditorControlBase
	{
		/// <summary>
		/// Grid being edited; stays null until SetValue or the Grid setter supplies one, and
		/// OnPaint draws no grid while it is null.
		/// </summary>
		private ChartGridAppearance _Grid = null;

		public GridControl()
		{

		}

		public GridControl (ChartUIEditorBase ed) : base (ed) 
		{
			
		}

		public ChartGridAppearance Grid 
		{
			get 
			{
				return _Grid;
			}
			set 
			{
				_Grid = value;

			}
		}

		public override void SetValue(object val)
		{
			// A value that is not a ChartGridAppearance becomes null through the "as" cast, so the
			// control then shows no grid.
			this.Grid = val as ChartGridAppearance;
		}

		public override object GetValue()
		{
			return this.Grid;
		}

		/// <summary>
		/// Fill used for the near/far margin markers; defaults to solid black.
		/// </summary>
		PaintElement _pE = new PaintElement( Color.Black );
		public PaintElement PE {
			get {
				return _pE;
			}
			set {
				_pE = value;
			}
		}

		/// <summary>
		/// Corners of the plot rectangle in this control's drawing space, set by RecordGridCorners
		/// and read by every hit test and geometry helper.
		/// </summary>
		Point topLeft;
		Point topRight;
		Point bottomLeft;
		Point bottomRight;

		/// <summary>
		/// Pixel positions of each axis's near and far margin along its line;
		/// GetAxisNear/GetAxisFar return 0 for auto margin types.
		/// </summary>
		int xNear;
		int xFar;
		int yNear;
		int yFar;
		int x2Near;
		int x2Far;
		int y2Near;
		int y2Far;

		/// <summary>
		/// Axis currently being dragged; null means no drag is active, and OnMouseMove then only
		/// updates the cursor.
		/// </summary>
		AxisAppearance draggingAxis;
		/// <summary>
		/// What a drag changes: the axis extent (its distance from the control edge) or one of its
		/// two margins.
		/// </summary>
		enum DragType 
		{
			Extent,
			MarginNear,
			MarginFar
		};
		DragType _dragType;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			Brush brush = PaintElement.GetBrush ( PE, this.ClientRectangle );

			if ( null == this.Grid )
				return;

			// base.OnPaint has already run, so clearing here wipes anything it drew before the
			// grid preview is laid over it.
			e.Graphics.Clear(this.BackColor);

			// Corners must be recorded first, because the margin positions are measured from them.
			RecordGridCorners();
			RecordMarginLocations();

			// drawing triangle setup
			int triSize = 5;
			// GetTriangle1 takes these as (triSize, triOffset), so it gets 4 as the size and
			// triLineWidth*3 = 3 as the offset.
			int triOffset = 4;
			int triLineWidth = 1;
				
			if(Grid.X2.Visible)
			{
				// Gray double-headed arrow at the middle of the top line, cueing that the extent
				// can be dragged; then the line itself, at least 1 pixel thick, and the two margin
				// markers.
				e.Graphics.FillPolygon(new SolidBrush(SystemColors.GrayText), GetTriangle1(Grid.X2, triOffset, triLineWidth*3));

				e.Graphics.DrawLine( new Pen(Grid.X2.LineColor, (float)Math.Max(Grid.X2.LineThickness,1)), topLeft, topRight);

				e.Graphics.FillPolygon(brush, GetNearTri(Grid.X2, triSize, triLineWidth));
				e.Graphics.FillPolygon(brush, GetFarTri(Grid.X2, triSize, triLineWidth));
			}
			if(Grid.Y.Visible)
			{
				e.Graphics.FillPolygon(new SolidBrush(SystemColors.GrayText), GetTriangle1(Grid.Y, triOffset, triLineWidth*3));

				e.Graphics.DrawLine( new Pen(Grid.Y.LineColor, (float)Math.Max(Grid.Y.LineThickness,1)), topLeft, bottomLeft);

				e.Graphics.FillPolygon(brush, GetNearTri(Grid.Y, triSize, triLineWidth));
				e.Graphics.FillPolygon(brush, GetFarTri(Grid.Y, triSize, triLineWidth));
			}
			if(Grid.Y2.Visible)
			{
				e.Graphics.FillPolygon(new SolidBrush(SystemColors.GrayText), GetTriangle1(Grid.Y2, triOffset, triLineWidth*3));
				
				e.Graphics.DrawLine( new Pen(Grid.Y2.LineColor, (float)Math.Max(Grid.Y2.LineThickness,1)), topRight, bottomRight);

				e.Graphics.FillPolygon(brush, GetNearTri(Grid.Y2, triSize, triLineWidth));
				e.Graphics.FillPolygon(brush, GetFarTri(Grid.Y2, triSize, triLineWidth));
			}
			if(Grid.X.Visible)
			{
				e.Graphics.FillPolygon(new SolidBrush(SystemColors.GrayText), GetTriangle1(Grid.X, triOffset, triLineWidth*3));
				
				e.Graphics.DrawLine( new Pen(Grid.X.LineColor, (float)Math.Max(Grid.X.LineThickness,1)), bottomLeft, bottomRight);

				e.Graphics.FillPolygon(brush, GetNearTri(Grid.X, triSize, triLineWidth));
				e.Graphics.FillPolygon(brush, GetFarTri(Grid.X, triSize, triLineWidth));
			}
		}

		/// <summary>
		/// Builds a 10-point polygon made of two triangles joined by a narrow stem, crossing the
		/// axis line at its midpoint. For X with triSize 4 and triOffset 3, centred at cx on line
		/// y: the upper head runs from (cx-4, y-3) to its tip at (cx, y-7), the stem is cx±1 wide,
		/// and the lower tip is at (cx, y+7). Any axis that is not X, Y or X2 falls into the final
		/// branch and is placed on the right edge.
		/// </summary>
		private Point[] GetTriangle1(AxisAppearance axis, int triSize, int triOffset) 
		{
			if (axis == Grid.X) 
			{
				int width = bottomRight.X-bottomLeft.X;

				Point[] points = {
									 new Point(bottomLeft.X+width/2 - triSize, bottomLeft.Y-triOffset),
									 new Point(bottomLeft.X+width/2, bottomLeft.Y-triOffset-triSize),
									 new Point(bottomLeft.X+width/2 + triSize, bottomLeft.Y-triOffset),
									 
									 new Point(bottomLeft.X+width/2 + triSize/4, bottomLeft.Y-triOffset),
									 new Point(bottomLeft.X+width/2 + triSize/4, bottomLeft.Y+triOffset),

									 new Point(bottomLeft.X+width/2 + triSize, bottomLeft.Y+triOffset),
									 new Point(bottomLeft.X+width/2, bottomLeft.Y+triOffset+triSize),
									 new Point(bottomLeft.X+width/2 - triSize, bottomLeft.Y+triOffset),
									 
									 new Point(bottomLeft.X+width/2 - triSize/4, bottomLeft.Y+triOffset),
									 new Point(bottomLeft.X+width/2 - triSize/4, bottomLeft.Y-triOffset)
								 };

				return points;
			}
			else if (axis == Grid.Y) 
			{
				// Y runs down the left edge, so the arrow points left and right around the
				// vertical midpoint of that edge.
				int height = bottomLeft.Y-topLeft.Y;

				Point[] points = {
									 new Point(topLeft.X-triOffset, topLeft.Y+height/2 - triSize),
									 new Point(topLeft.X-triOffset-triSize, topLeft.Y+height/2),
									 new Point(topLeft.X-triOffset, topLeft.Y+height/2 + triSize),

									 new Point(topLeft.X-triOffset, topLeft.Y+height/2 + triSize/4),
									 new Point(topLeft.X+triOffset, topLeft.Y+height/2 + triSize/4),

									 new Point(topLeft.X+triOffset, topLeft.Y+height/2 + triSize),
									 
									 new Point(topLeft.X+triOffset+triSize, topLeft.Y+height/2),
                                     new Point(topLeft.X+triOffset, topLeft.Y+height/2 - triSize),
									 
									 new Point(topLeft.X+triOffset, topLeft.Y+height/2 - triSize/4),
									 new Point(topLeft.X-triOffset, topLeft.Y+height/2 - triSize/4)
								 };
				
				return points;
			}
			else if (axis == Grid.X2) 
			{
				int width = topRight.X-topLeft.X;

				Point[] points = {
									 new Point(topLeft.X+width/2 - triSize, topLeft.Y-triOffset),
									 new Point(topLeft.X+width/2, topLeft.Y-triOffset-triSize),
									 new Point(topLeft.X+width/2 + triSize, topLeft.Y-triOffset),
									 
									 new Point(topLeft.X+width/2 + triSize/4, topLeft.Y-triOffset),
									 new Point(topLeft.X+width/2 + triSize/4, topLeft.Y+triOffset),

									 new Point(topLeft.X+width/2 + triSize, topLeft.Y+triOffset),
									 new Point(topLeft.X+width/2, topLeft.Y+triOffset+triSize),
									 new Point(topLeft.X+width/2 - triSize, topLeft.Y+triOffset),
									 
									 new Point(topLeft.X+width/2 - triSize/4, topLeft.Y+triOffset),
									 new Point(topLeft.X+width/2 - triSize/4, topLeft.Y-triOffset)
								 };

				return points;
			}
			else 
			{
				int height = bottomRight.Y-topRight.Y;

				Point[] points = {
									 new Point(topRight.X-triOffset, topRight.Y+height/2 - triSize),
									 new Point(topRight.X-triOffset-triSize, topRight.Y+height/2),
									 new Point(topRight.X-triOffset, topRight.Y+height/2 + triSize),

									 new Point(topRight.X-triOffset, topRight.Y+height/2 + triSize/4),
									 new Point(topRight.X+triOffset, topRight.Y+height/2 + triSize/4),

									 new Point(topRight.X+triOffset, topRight.Y+height/2 + triSize),
									 
									 new Point(topRight.X+triOffset+triSize, topRight.Y+height/2),
									 new Point(topRight.X+triOffset, topRight.Y+height/2 - triSize),
									 
									 new Point(topRight.X+triOffset, topRight.Y+height/2 - triSize/4),
									 new Point(topRight.X-triOffset, topRight.Y+height/2 - triSize/4)
								 };

				return points;
			}
		}

		/// <summary>
		/// Returns a single downward triangle under the middle of the X line, or null for every
		/// other axis.
		/// </summary>
		private Point[] GetTriangle2(AxisAppearance axis, int triSize, int triOffset) 
		{
			Point[] points;
			
			if (axis == Grid.X) 
			{
				int width = bottomRight.X-bottomLeft.X;

				points = new Point[]{
										new Point(bottomLeft.X + width/2, bottomLeft.Y + (triOffset) + triSize),
										new Point(bottomLeft.X + width/2 - 2*triSize, bottomLeft.Y + triOffset),
										new Point(bottomLeft.X + width/2 + 2*triSize, bottomLeft.Y + triOffset)
									};
				return points;
			}

			return null;

		}

		/// <summary>
		/// Five-point marker at an axis's far-margin position. Its point sits triOffset pixels
		/// outside the line and faces it, and the body extends away from the plot. For X with
		/// triSize 5 and triOffset 1, the point is (xFar, bottom+1), the shoulders are at bottom+6
		/// and the base is at bottom+11, 10 pixels wide.
		/// </summary>
		private Point[] GetFarTri(AxisAppearance axis, int triSize, int triOffset) 
		{
			Point[] points;

			if (axis == Grid.X) 
			{
				points = new Point[]{
										new Point(xFar - triSize, bottomLeft.Y + triSize*2+ triOffset),
										new Point(xFar - triSize, bottomLeft.Y + triSize+ triOffset),
										new Point(xFar, bottomLeft.Y + triOffset),
										new Point(xFar + triSize, bottomLeft.Y + triSize + triOffset),
										new Point(xFar + triSize, bottomLeft.Y + triSize*2+ triOffset)
									};
				return points;
			}
			else if (axis == Grid.Y) 
			{
				// Markers for Y and Y2 sit outside the left and right edges, pointing sideways
				// toward the line at the margin's y position.
				points = new Point[]{
										new Point(bottomLeft.X - triSize*2- triOffset , yFar - triSize),
										new Point(bottomLeft.X -triSize- triOffset, yFar - triSize),
										new Point(bottomLeft.X -0- triOffset , yFar),
										new Point(bottomLeft.X -triSize- triOffset , yFar + triSize),
										new Point(bottomLeft.X - triSize*2- triOffset, yFar + triSize)
									};
				return points;
			}
			else if (axis == Grid.X2) 
			{
				points = new Point[]{
										new Point(x2Far - triSize, topLeft.Y - triSize*2- triOffset),
										new Point(x2Far - triSize, topLeft.Y - triSize- triOffset),
										new Point(x2Far , topLeft.Y - 0- triOffset),
										new Point(x2Far + triSize, topLeft.Y - triSize- triOffset),
										new Point(x2Far + triSize, topLeft.Y - triSize*2- triOffset)
									};
				return points;
			}
			else 
			{
				points = new Point[]{
										new Point(bottomRight.X+ triSize*2 + triOffset, y2Far - triSize),
										new Point(bottomRight.X+ triSize + triOffset , y2Far - triSize),
										new Point(bottomRight.X+0 + triOffset , y2Far),
										new Point(bottomRight.X+ triSize + triOffset , y2Far + triSize),
										new Point(bottomRight.X+ triSize*2+ triOffset , y2Far + triSize)
									};
				return points;
			}
		}

		/// <summary>
		/// Same shape as GetFarTri but placed at the near-margin position of each axis.
		/// </summary>
		private Point[] GetNearTri(AxisAppearance axis, int triSize, int triOffset) 
		{
			Point[] points;

			if (axis == Grid.X) 
			{
				points = new Point[]{
										new Point(xNear - triSize, bottomLeft.Y + triSize*2 + triOffset),
										new Point(xNear - triSize, bottomLeft.Y + triSize + triOffset),
										new Point(xNear, bottomLeft.Y + triOffset),
										new Point(xNear + triSize, bottomLeft.Y + triSize + triOffset),
										new Point(xNear + triSize, bottomLeft.Y + triSize*2 + triOffset)
									};
				return points;
			}
			else if (axis == Grid.Y) 
			{
				points = new Point[]{
										new Point(bottomLeft.X - triSize*2 - triOffset, yNear - triSize),
										new Point(bottomLeft.X - triSize -triOffset , yNear - triSize),
										new Point(bottomLeft.X -0 - triOffset, yNear),
										new Point(bottomLeft.X - triSize - triOffset , yNear + triSize),
										new Point(bottomLeft.X - triSize*2- triOffset , yNear + triSize)
									};
				return points;
			}
			else if (axis == Grid.X2) 
			{
				points = new Point[]{
										new Point(x2Near - triSize, topLeft.Y - triSize*2- triOffset),
										new Point(x2Near - triSize, topLeft.Y - triSize -triOffset),
										new Point(x2Near , topLeft.Y - 0 - triOffset),
										new Point(x2Near + triSize, topLeft.Y - triSize-triOffset),
										new Point(x2Near + triSize, topLeft.Y - triSize*2- triOffset)
									};
				return points;
			}
			else 
			{
				points = new Point[]{
										new Point(bottomRight.X+ triSize*2 + triOffset, y2Near - triSize),
										new Point(bottomRight.X+ triSize + triOffset , y2Near - triSize),
										new Point(bottomRight.X+0 + triOffset , y2Near),
										new Point(bottomRight.X+ triSize + triOffset , y2Near + triSize),
										new Point(bottomRight.X+ triSize*2+ triOffset , y2Near + triSize)
									};
				return points;
			}
		}

		/// <summary>
		/// Insets the control's Top/Left/Right/Bottom by each visible axis's Extent, or by a fixed
		/// 15 pixels where the axis is hidden. For example, with Top=0 and X2 visible with Extent
		/// 30, the top edge is at 30; with X2 hidden it is at 15.
		/// </summary>
		private void RecordGridCorners() 
		{
			int topOffset = Top;
			if(Grid.X2.Visible)
				topOffset += Grid.X2.Extent;
			
			int leftOffset = Left;
			if(Grid.Y.Visible)
				leftOffset += Grid.Y.Extent;
			
			int rightOffset = Right;
			if(Grid.Y2.Visible)
				rightOffset -= Grid.Y2.Extent;
			
			int bottomOffset = Bottom;
			if(Grid.X.Visible)
				bottomOffset -= Grid.X.Extent;
			
			int margin = 15;
			if(!Grid.X2.Visible)
				topOffset += margin;
			if(!Grid.Y.Visible)
				leftOffset += margin;
			if(!Grid.Y2.Visible)
				rightOffset -= margin;
			if(!Grid.X.Visible)
				bottomOffset -= margin;
			
			topLeft = new Point( leftOffset, topOffset );
			topRight = new Point( rightOffset, topOffset );
			bottomLeft = new Point( leftOffset, bottomOffset );
			bottomRight = new Point( rightOffset, bottomOffset );
		}

		/// <summary>
		/// Converts every axis's stored near/far margin into pixel coordinates using the corners
		/// just recorded.
		/// </summary>
		private void RecordMarginLocations() 
		{
			xNear = GetAxisNear(Grid.X);
			yNear = GetAxisNear(Grid.Y);
			x2Near = GetAxisNear(Grid.X2);
			y2Near = GetAxisNear(Grid.Y2);

			xFar = GetAxisFar(Grid.X);
			yFar = GetAxisFar(Grid.Y);
			x2Far = GetAxisFar(Grid.X2);
			y2Far = GetAxisFar(Grid.Y2);
		}

		/// <summary>
		/// Inverse of GetAxisFar: it turns a dragged pointer coordinate into Margin.Far.Value, then
		/// refreshes. Auto margin types are left untouched. A horizontal axis from 40 to 240
		/// dragged to x=220 stores 100*(240-220)/200 = 10 when proportional, or 20 pixels
		/// otherwise.
		/// </summary>
		private void SetAxisFar(AxisAppearance axis, int x) 
		{
			if (axis.Margin.Far.MarginType == LocationType.AutoEntire 
				|| axis.Margin.Far.MarginType == LocationType.AutoOuter) 
			{
				return;
			}

			int startCoord = 0;
			int endCoord = 0;
			bool isVertical = false;

			if (axis == Grid.X) 
			{
				startCoord = (int)bottomLeft.X;
				endCoord = (int)bottomRight.X;
			}
			else if (axis == Grid.Y) 
			{
				// Vertical axes start at the bottom corner (larger y) and end at the top, so
				// margins are measured in screen-y order reversed.
				startCoord = (int)bottomLeft.Y;
				endCoord = (int)topLeft.Y;
				isVertical = true;
			}
			else if (axis == Grid.X2) 
			{
				startCoord = (int)topLeft.X;
				endCoord = (int)topRight.X;
			}
			else if (axis == Grid.Y2) 
			{
				startCoord = (int)bottomRight.Y;
				endCoord = (int)topRight.Y;
				isVertical = true;
			}

			if (axis.Margin.Far.MarginType == LocationType.Proportional) 
			{
				// start + (end - start)*p
				if (isVertical) 
				{
					// The far margin of a vertical axis is measured downward from the top corner:
					// with top 20, bottom 200 and y=38, this stores 100*18/180 = 10.
					axis.Margin.Far.Value = 100.0 * ((double)(x-endCoord))/((double)(startCoord-endCoord));
				}
				else
				{
					axis.Margin.Far.Value = 100.0*((double)(endCoord-x))/((double)(endCoord-startCoord));
				}
			}
			else 
			{
				if(isVertical) 
				{
					axis.Margin.Far.Value = (double)(x-endCoord);
				}
				else 
				{
					axis.Margin.Far.Value = (double)(endCoord-x);
				}
			}

			RefreshChart();
		}

		/// <summary>
		/// Pixel position of the far margin, measured inward from the axis end. With ends 40 and
		/// 240: a proportional value of 10 gives 240 - 200*0.1 = 220, and a pixel value of 20 also
		/// gives 220. Auto margin types return 0, so their marker and hit point sit at coordinate
		/// 0.
		/// </summary>
		private int GetAxisFar(AxisAppearance axis) 
		{
			if (axis.Margin.Far.MarginType == LocationType.AutoEntire 
				|| axis.Margin.Far.MarginType == LocationType.AutoOuter) 
			{
				return 0;
			}

			int startCoord = 0;
			int endCoord = 0;
			bool isVertical = false;

			if (axis == Grid.X) 
			{
				startCoord = (int)bottomLeft.X;
				endCoord = (int)bottomRight.X;
			}
			else if (axis == Grid.Y) 
			{
				startCoord = (int)bottomLeft.Y;
				endCoord = (int)topLeft.Y;
				isVertical = true;
			}
			else if (axis == Grid.X2) 
			{
				startCoord = (int)topLeft.X;
				endCoord = (int)topRight.X;
			}
			else if (axis == Grid.Y2) 
			{
				startCoord = (int)bottomRight.Y;
				endCoord = (int)topRight.Y;
				isVertical = true;
			}


			// start + (end - start)*p
			if (axis.Margin.Far.MarginType == LocationType.Proportional) 
			{
				if (isVertical) 
				{
					// Vertical case: with top 20, bottom 200 and a value of 10, this gives 20 +
					// 180*0.1 = 38.
					return (int) (endCoord + (startCoord-endCoord)*(axis.Margin.Far.Value/100.0));
				}
				else
				{
					return (int) (endCoord - (endCoord-startCoord)*(axis.Margin.Far.Value/100.0));
				}
			}
			else 
			{
				if(isVertical) 
				{
					return (int)(endCoord + axis.Margin.Far.Value);
				}
				else 
				{
					return (int)(endCoord - axis.Margin.Far.Value);
				}
			}
		}

		/// <summary>
		/// Inverse of GetAxisNear: it stores the pointer's distance from the axis start as a
		/// percentage or in pixels, then refreshes. Auto margin types are ignored. Example for a
		/// horizontal axis from 40 to 240 at x=60: proportional stores 100*20/200 = 10, otherwise
		/// 20.
		/// </summary>
		private void SetAxisNear(AxisAppearance axis, int x) 
		{
			if (axis.Margin.Near.MarginType == LocationType.AutoEntire 
				|| axis.Margin.Near.MarginType == LocationType.AutoOuter) 
			{
				return;
			}

			int startCoord = 0;
			int endCoord = 0;
			bool isVertical = false;

			if (axis == Grid.X) 
			{
				startCoord = (int)bottomLeft.X;
				endCoord = (int)bottomRight.X;
			}
			else if (axis == Grid.Y) 
			{
				startCoord = (int)bottomLeft.Y;
				endCoord = (int)topLeft.Y;

				isVertical = true;
			}
			else if (axis == Grid.X2) 
			{
				startCoord = (int)topLeft.X;
				endCoord = (int)topRight.X;
			}
			else if (axis == Grid.Y2) 
			{
				startCoord = (int)bottomRight.Y;
				endCoord = (int)topRight.Y;
				isVertical = true;
			}
			
			if (axis.Margin.Near.MarginType == LocationType.Proportional) 
			{
				// start + (end - start)*p
				if (isVertical) 
				{
					axis.Margin.Near.Value = 100.0 * ((double)(startCoord-x))/((double)(startCoord-endCoord));
				}
				else
				{
					axis.Margin.Near.Value = 100.0*((double)(x-startCoord))/((double)(endCoord-startCoord));
				}
			}
			else 
			{
				if(isVertical) 
				{
					axis.Margin.Near.Value = (double)(startCoord - x);
				}
				else 
				{
					axis.Margin.Near.Value = (double)(x - startCoord);
				}
			}
			RefreshChart();
		}

		/// <summary>
		/// Pixel position of the near margin, measured inward from the axis start. Horizontal with
		/// ends 40 and 240 and a proportional value of 10 gives 40 + 20 = 60. Vertical with bottom
		/// 200, top 20 and a value of 10 gives 200 - 18 = 182, because near is at the bottom.
		/// </summary>
		private int GetAxisNear(AxisAppearance axis) 
		{
			if (axis.Margin.Near.MarginType == LocationType.AutoEntire 
				|| axis.Margin.Near.MarginType == LocationType.AutoOuter) 
			{
				return 0;
			}

			int startCoord = 0;
			int endCoord = 0;
			bool isVertical = false;

			if (axis == Grid.X) 
			{
				startCoord = (int)bottomLeft.X;
				endCoord = (int)bottomRight.X;
			}
			else if (axis == Grid.Y) 
			{
				startCoord = (int)bottomLeft.Y;
				endCoord = (int)topLeft.Y;

				isVertical = true;
			}
			else if (axis == Grid.X2) 
			{
				startCoord = (int)topLeft.X;
				endCoord = (int)topRight.X;
			}
			else if (axis == Grid.Y2) 
			{
				startCoord = (int)bottomRight.Y;
				endCoord = (int)topRight.Y;

				isVertical = true;
			}
	
			// start + (end - start)*p
			if (axis.Margin.Near.MarginType == LocationType.Proportional) 
			{
				if (isVertical) 
				{
					return (int) (startCoord - (startCoord-endCoord)*(axis.Margin.Near.Value/100.0));
				}
				else
				{
					return (int) (startCoord + (endCoord-startCoord)*(axis.Margin.Near.Value/100.0));
				}
			}
			else 
			{
				if(isVertical) 
				{
					return (int)(startCoord - axis.Margin.Near.Value);
				}
				else 
				{
					return (int)(startCoord + axis.Margin.Near.Value);
				}
			}
		}

		/// <summary>
		/// True for y from the bottom line down to 7 pixels below it, the band where the X margin
		/// markers are drawn.
		/// </summary>
		private bool OverXScroller (int y) 
		{
			return Grid.X.Visible && ( y - bottomLeft.Y < 8 ) && ( y - bottomLeft.Y > -1 );

		}

		private bool OverX (int y) 
		{
			// True only 1 to 3 pixels above the bottom line, inside the plot, which is where an X
			// extent drag starts.
			return Grid.X.Visible && bottomLeft.Y - y < 4 && bottomLeft.Y - y > 0;
		}

		/// <summary>
		/// Band from the top line up to 7 pixels above it, holding the X2 margin markers.
		/// </summary>
		private bool OverX2Scroller (int y) 
		{
			return Grid.X2.Visible && (( topRight.Y - y ) < 8 ) && ( topRight.Y-y ) > -1;
		}

		private bool OverX2 (int y) 
		{
			return Grid.X2.Visible && (y - topRight.Y) < 4 && (y - topRight.Y) > 0;
		}

		/// <summary>
		/// Band from the left line to 7 pixels left of it; the Y2 version below excludes the line
		/// itself and covers 1 to 7 pixels to its right.
		/// </summary>
		private bool OverYScroller (int x) 
		{
			return Grid.Y.Visible && (bottomLeft.X-x) < 8 && (bottomLeft.X - x) > -1;
		}

		private bool OverY2Scroller (int x) 
		{
			return Grid.Y2.Visible && (x - bottomRight.X) < 8 && (x - bottomRight.X) > 0;
		}

		/// <summary>
		/// Extent grab zones for Y and Y2 lie 1 to 3 pixels inside the plot from the left and right
		/// lines.
		/// </summary>
		private bool OverY (int x) 
		{
			return Grid.Y.Visible && (x - topLeft.X) < 4 && (x - topLeft.X) > 0;
		}

		private bool OverY2 (int x) 
		{
			return Grid.Y2.Visible && (topRight.X - x) < 4 && (topRight.X - x) > 0;
		}

		/// <summary>
		/// Margin proximity tests with a 3-pixel tolerance; the mouse-down handler uses its own
		/// 5-pixel checks instead.
		/// </summary>
		private bool OverNear(AxisAppearance axis, int x) 
		{
			int overThreshold = 3;
			return Math.Abs(GetAxisNear(axis) - x) <= overThreshold;
		}

		private bool OverFar(AxisAppearance axis, int x) 
		{
			int overThreshold = 3;
			return Math.Abs(GetAxisFar(axis) - x) <= overThreshold;
		}

		/// <summary>
		/// Writes the new extent straight to the axis; the corners move on the next paint because
		/// RecordGridCorners reads Extent.
		/// </summary>
		private void SetExtent(AxisAppearance axis, int value) 
		{
			axis.Extent = value;
			RefreshChart();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Ignores pointer positions outside 0..Right and 0..Bottom, so a drag pauses while the
			// cursor is outside those bounds.
			if(e.X<0 || e.X>Right || e.Y<0 || e.Y>Bottom)
				return;

			if (null != draggingAxis) 
			{
				if (draggingAxis == Grid.X) 
				{
					if (_dragType == DragType.Extent) 
					{
						// The X extent is the distance from the control's bottom to the pointer,
						// clamped to 0..500; Bottom 300 and e.Y 250 give 50. The other axes
						// measure from their own edge the same way.
						SetExtent(Grid.X, ( Math.Min( Math.Max(Bottom - e.Y,0),500) ) );
					}
					else if (_dragType == DragType.MarginNear) 
					{
						SetAxisNear(Grid.X, e.X);
					}
					else if (_dragType == DragType.MarginFar) 
					{
						SetAxisFar(Grid.X, e.X);
					}
				}
				else if (draggingAxis == Grid.Y) 
				{
					if (_dragType == DragType.Extent) 
					{
						SetExtent(Grid.Y, ( Math.Min( Math.Max(e.X - Left,0),500) ));
					}
					else if (_dragType == DragType.MarginNear) 
					{
						SetAxisNear(Grid.Y, e.Y);
					}
					else if (_dragType == DragType.MarginFar) 
					{
						SetAxisFar(Grid.Y, e.Y);
					}
				}
				else if (draggingAxis == Grid.X2) 
				{
					if (_dragType == DragType.Extent) 
					{
						SetExtent(Grid.X2, ( Math.Min( Math.Max(e.Y - Top,0),500) ));
					}
					else if (_dragType == DragType.MarginNear) 
					{
						SetAxisNear(Grid.X2, e.X);
					}
					else if (_dragType == DragType.MarginFar) 
					{
						SetAxisFar(Grid.X2, e.X);
					}
				}
				else if (draggingAxis == Grid.Y2) 
				{
					if (_dragType == DragType.Extent) 
					{
						SetExtent(Grid.Y2, ( Math.Min( Math.Max(Right-e.X,0),500) ));
					}
					else if (_dragType == DragType.MarginNear) 
					{
						SetAxisNear(Grid.Y2, e.Y);
					}
					else if (_dragType == DragType.MarginFar) 
					{
						SetAxisFar(Grid.Y2, e.Y);
					}
				}
				// SetExtent and the margin setters already repaint through RefreshChart; this
				// queues one more invalidate for the drag.
				this.Invalidate();
			}
			else 
			{
				// When no drag is active, only the cursor changes: a hand over the margin-marker
				// bands, split cursors over the extent grab zones. Marker bands are checked first.
				bool overYextent = OverY(e.X) || OverY2(e.X);
				bool overXextent = OverX(e.Y) || OverX2(e.Y);
				bool overYscroller = OverYScroller(e.X) || OverY2Scroller(e.X);
				bool overXscroller = OverXScroller(e.Y) || OverX2Scroller(e.Y);
				
				if (overYscroller) 
				{
					this.Cursor = Cursors.Hand;
				}
				else if(overXscroller) 
				{
					this.Cursor = Cursors.Hand;
				}
				else if(overYextent) 
				{
					this.Cursor = Cursors.VSplit;
				}
				else if(overXextent) 
				{
					this.Cursor = Cursors.HSplit;
				}
				else 
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Picks the axis and drag type under the pointer. Order decides overlaps: near margins of
		/// X, Y, X2, Y2 are tried first, then far margins, then extents. A margin needs the pointer
		/// inside the marker band and within 5 pixels of the marker position. If nothing matches,
		/// draggingAxis keeps its previous value, which is null after any mouse-up.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			int threshold = 5;
			bool overXextent = OverX(e.Y) ;
			bool overXMarginNear = OverXScroller(e.Y) && (Math.Abs(e.X - GetAxisNear(Grid.X)) <= threshold);
			bool overXMarginFar = OverXScroller(e.Y) && (Math.Abs(e.X - GetAxisFar(Grid.X)) <= threshold);
				
			bool overYextent = OverY(e.X);
			bool overYMarginNear = OverYScroller(e.X) && (Math.Abs(e.Y - GetAxisNear(Grid.Y)) <= threshold);
			bool overYMarginFar = OverYScroller(e.X) && (Math.Abs(e.Y - GetAxisFar(Grid.Y)) <= threshold);
				
			bool overX2extent = OverX2(e.Y);
			bool overX2MarginNear = OverX2Scroller(e.Y) && (Math.Abs(e.X - GetAxisNear(Grid.X2)) <= threshold);
			bool overX2MarginFar = OverX2Scroller(e.Y) && (Math.Abs(e.X - GetAxisFar(Grid.X2)) <= threshold);
				
			bool overY2extent = OverY2(e.X);
			bool overY2MarginNear = OverY2Scroller(e.X) && (Math.Abs(e.Y - GetAxisNear(Grid.Y2)) <= threshold);
			bool overY2MarginFar = OverY2Scroller(e.X) && (Math.Abs(e.Y - GetAxisFar(Grid.Y2)) <= threshold);
				

			if(overXMarginNear) 
			{
				draggingAxis = Grid.X;
				_dragType = DragType.MarginNear;
			}
			else if(overYMarginNear) 
			{
				draggingAxis = Grid.Y;
				_dragType = DragType.MarginNear;
			}
			else if(overX2MarginNear) 
			{
				draggingAxis = Grid.X2;
				_dragType = DragType.MarginNear;
			}
			else if(overY2MarginNear) 
			{
				draggingAxis = Grid.Y2;
				_dragType = DragType.MarginNear;
			}
			else if (overXMarginFar) 
			{
				draggingAxis = Grid.X;
				_dragType = DragType.MarginFar;
			}
			else if(overYMarginFar) 
			{
				draggingAxis = Grid.Y;
				_dragType = DragType.MarginFar;
			}
			else if(overX2MarginFar) 
			{
				draggingAxis = Grid.X2;
				_dragType = DragType.MarginFar;
			}
			else if(overY2MarginFar) 
			{
				draggingAxis = Grid.Y2;
				_dragType = DragType.MarginFar;
			}
			else if(overXextent) 
			{
				draggingAxis = Grid.X;
				_dragType = DragType.Extent;
			}
			else if(overYextent) 
			{
				draggingAxis = Grid.Y;
				_dragType = DragType.Extent;
			}
			else if(overX2extent) 
			{
				draggingAxis = Grid.X2;
				_dragType = DragType.Extent;
			}
			else if(overY2extent) 
			{
				draggingAxis = Grid.Y2;
				_dragType = DragType.Extent;
			}
		}

		/// <summary>
		/// Ends any drag and pushes a final refresh of the chart and this control.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			draggingAxis = null;
			RefreshChart(true);
		}
		
		/// <summary>
		/// OnMouseEnter
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnMouseEnter(EventArgs e)
		{
			// Takes focus as soon as the pointer enters, so the control receives input without a
			// click first.
			Focus();
		}

		/// <summary>
		/// Refresh the chart
		/// </summary>
		protected void RefreshChart() 
		{
			RefreshChart(true);
		}

		/// <summary>
		/// Force chart refresh
		/// </summary>
		/// <param name="forceful">true if we want to forcefully refresh this chart.</param>
		protected void RefreshChart(bool forceful) 
		{
			// Reaches the owning chart through the grid; if the chart is missing, only this
			// control is repainted.
			IChartComponent ic = ((IProvideChartComponent)Grid).ChartComponent;
			if (null != ic) {
				// Clears the chart's axis cache so it lays out again with the new extents and
				// margins.
				ic.Invalidate( CacheLevel.AxisCache );
				if (null != ic.Site) {
					// On a sited (design-time) chart, raises a component-changed notification for
					// its "Axis" property with the grid as both old and new value, so the designer
					// records the edit. COM exceptions from that call are swallowed so a drag is
					// not aborted.
					System.ComponentModel.Design.IComponentChangeService csvc = ic.Site.GetService( typeof( System.ComponentModel.Design.IComponentChangeService ) ) as System.ComponentModel.Design.IComponentChangeService;
					if (null != csvc) {
						PropertyDescriptorCollection pds = TypeDescriptor.GetProperties( ic );
						PropertyDescriptor pd = pds.Find( "Axis", false );
						try {
							csvc.OnComponentChanged( ic, pd, this.Grid, this.Grid );
						}
						catch (System.Runtime.InteropServices.COMException) {
						}
					}
				}
				else {
					// Without a site, the chart is told directly that it was updated.
					ic.OnUpdated();
				}
			}

			// Invalidate followed by Update repaints this control at once rather than waiting for
			// the next idle paint.
			this.Invalidate();
			this.Update();
		}
		
		
		
	}
}
