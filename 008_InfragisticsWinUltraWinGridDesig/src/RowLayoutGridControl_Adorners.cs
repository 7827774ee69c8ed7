/*
 * Builds the resize handles the row layout designer draws on column headers and cells. An
 * AdornerContainerUIElement is created for one header or cell element, which it keeps as its
 * primary context, and an AdornerType that names the right or bottom edge it sits on. Each time it
 * is positioned it lays out two children from its own rect and that type: a white square
 * ResizeAdornerUIElement and a white diamond SpanResizeAdornerUIElement. Over the square the
 * container turns down most input and drops the point from its adjustable area, while a mouse down
 * inside the diamond is passed on to the designer's main element. Each child picks a vertical or
 * horizontal tooltip from its type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.Design
{
	internal class AdornerContainerUIElement : UIElement
	{
		/// <summary>
		/// Selects which edge of the header or cell this container covers; it is handed to both
		/// children and decides where each is placed and which tooltip it shows.
		/// </summary>
		private AdornerType adornerType;

		// New up these elements once when requested in position child elements and then
		// reuse them on subsequent calls later on.
		//
		private ResizeAdornerUIElement resizeAdorner;
		/// <summary>
		/// PointInResizeAdorner and PointInSpanResizeAdorner read these fields directly, so they
		/// depend on PositionChildElements having created them first.
		/// </summary>
		private SpanResizeAdornerUIElement spanResizeAdorner;

        internal AdornerContainerUIElement( UIElement parent, AdornerType adornerType, UIElement context ) 
            : base( parent )
		{
			this.adornerType = adornerType;

			// We dont' care where the adorner container is essentially sitting. We care
			// about what column and cells it belongs to so we need to keep track of the
			// context element.
			//
			this.PrimaryContext = context;
		}
        
		/// <summary>
		/// Marks the container as adjustable; PointInAdjustableArea then narrows which of its
		/// points actually count.
		/// </summary>
		public override bool Adjustable
		{
			get{ return true; }
		}
        
		/// <summary>
		/// The transparent back color leaves only the two child shapes visible over the header or
		/// cell, and clearing the flag marks back color as already resolved.
		/// </summary>
		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			if ( AppearancePropFlags.BackColor == 
				( AppearancePropFlags.BackColor & requestedProps ) )
			{
				appearance.BackColor = Color.Transparent;
			}
			requestedProps &= ~AppearancePropFlags.BackColor;
		}

		/// <summary>
		/// On every call the children are rebuilt in the same order, square first and diamond
		/// second, with rects recomputed from the container's current rect, so a resized header or
		/// cell moves its handles too.
		/// </summary>
		protected override void PositionChildElements()
		{
			// We should create and reuse so we don't waste the resources two new up
			// adorn ui element on every call back.
			//
            this.ChildElements.Clear();

			if ( null == this.resizeAdorner )
				this.resizeAdorner = new ResizeAdornerUIElement(this, this.adornerType);
            
			this.resizeAdorner.Rect = this.CalculateAdornerRect( this.resizeAdorner );

			if ( null == this.spanResizeAdorner )
				this.spanResizeAdorner = new SpanResizeAdornerUIElement(this, this.adornerType);

			this.spanResizeAdorner.Rect = this.CalculateAdornerRect( this.spanResizeAdorner );

			this.ChildElements.Add( this.resizeAdorner );
			this.ChildElements.Add( this.spanResizeAdorner );
		}

		/// <summary>
		/// Over the square only SetCursor, DragBeyondMinDistance and DragDrop_Leave reach the
		/// container; any input anywhere else in its rect is accepted.
		/// </summary>
		protected override bool WantsInputNotification(UIElementInputType inputType, Point point)
		{
			// short circuit the cell selection logic
			//
			if ( this.PointInResizeAdorner( point ) 
				&& ( UIElementInputType.SetCursor != inputType 
				&& UIElementInputType.DragDrop_DragBeyondMinDistance != inputType
				&& UIElementInputType.DragDrop_Leave != inputType ) )
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The square is excluded from the adjustable area; every other point inside the
		/// container's rect counts, the diamond included.
		/// </summary>
		public override bool PointInAdjustableArea(Point point)
		{
			if ( this.PointInResizeAdorner( point ) )
				return false;
			
			return this.Rect.Contains( point );
		}

		/// <summary>
		/// Always returns true, so the mouse down stops here; only a point in the diamond is also
		/// passed to the main element, along with the same capture reference.
		/// </summary>
		protected override bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
		{
			// if this happens to be in the span adorner, forward it, 
			// else eat it
			//
			if ( this.PointInSpanResizeAdorner( new Point( e.X, e.Y ) ))
			{
				RowLayoutGridControl rowLayoutGrid = this.Control as RowLayoutGridControl;
				rowLayoutGrid.MainElement.FireMouseDown( e, adjustableArea, ref captureMouseForElement );
			}

			return true;
		}

		private bool PointInResizeAdorner( Point point )
		{
			return this.resizeAdorner.Rect.Contains( point );
		}

		private bool PointInSpanResizeAdorner( Point point )
		{
			return this.spanResizeAdorner.Rect.Contains( point );
		}

		/// <summary>
		/// The square is 6 pixels and the diamond 7; the diamond size must equal
		/// SpanResizeAdornerUIElement's own constant so the drawn diamond fills its rect.
		/// </summary>
		private static int ADORNERSQUARESIZE = 6;
		private static int ADORNERDIAMONDSIZE = ADORNERSQUARESIZE + 1;
		private static int ADORNERPADDING = 2;
		private static int ADORNEROFFSET = 1;

		/// <summary>
		/// Right types stack the handles around the vertical midpoint and bottom types place them
		/// side by side around the horizontal midpoint, with cell types shifted one pixel further
		/// left or up than header types. For example, a RightCell container at X=97, Y=0, Height=20
		/// has elemY=10, giving the square (96, 2, 6, 6) and the diamond (96, 11, 7, 7). An element
		/// of neither type gets Rectangle.Empty.
		/// </summary>
		private Rectangle CalculateAdornerRect( UIElement adorner )
		{
			Rectangle elemRect = this.rectValue;
			Rectangle outerRect = Rectangle.Empty;

			bool isResizeAdorner = adorner is ResizeAdornerUIElement;
			bool isSpanResizeAdorner = adorner is SpanResizeAdornerUIElement;

			if( AdornerType.BottomHeader == this.adornerType )
			{
				// Only bottom header handles are centred over the header minus any row selector,
				// so the midpoint is taken over the narrowed rect.
				this.AdjustHeaderForRowSelectors( ref elemRect );
			}

			if( isResizeAdorner )
			{
				switch ( this.adornerType )
				{
					case AdornerType.RightHeader:
					{
						int elemY = elemRect.Y + ( elemRect.Height / 2 );	
						int outerX = elemRect.X;			
						int outerY = ( elemY - ADORNERSQUARESIZE - ADORNERPADDING );
						outerRect = new Rectangle( outerX, outerY, ADORNERSQUARESIZE, ADORNERSQUARESIZE ); ;
						break;
					}
					case AdornerType.RightCell:
					{
						int elemY = elemRect.Y + ( elemRect.Height / 2 );	
						int outerX = elemRect.X - ADORNEROFFSET;			
						int outerY = ( elemY - ADORNERSQUARESIZE - ADORNERPADDING );
						outerRect = new Rectangle( outerX, outerY, ADORNERSQUARESIZE, ADORNERSQUARESIZE );
						break;
					}
					case AdornerType.BottomHeader:
					{
						int elemX = elemRect.X + ( elemRect.Width / 2 );
						int outerX = ( elemX - ADORNERSQUARESIZE - ADORNERPADDING - 2 * ADORNEROFFSET );
						int outerY = elemRect.Y;
						outerRect = new Rectangle( outerX, outerY, ADORNERSQUARESIZE, ADORNERSQUARESIZE );
						break;
					}
					case AdornerType.BottomCell:
					{
						int elemX = elemRect.X + ( elemRect.Width / 2 );
						int outerX = ( elemX - ADORNERSQUARESIZE - ADORNERPADDING - ADORNEROFFSET );
						int outerY = elemRect.Y - ADORNEROFFSET;
						outerRect = new Rectangle( outerX, outerY, ADORNERSQUARESIZE, ADORNERSQUARESIZE );
						break;
					}
				}
			}
			else if( isSpanResizeAdorner )
			{
				switch ( this.adornerType )
				{
					case AdornerType.RightHeader:
					{
						int elemY = elemRect.Y + ( elemRect.Height / 2 );	
						int outerX = elemRect.X;			
						int outerY = ( elemY + ADORNERPADDING ) - ADORNEROFFSET;
						outerRect = new Rectangle( outerX, outerY, ADORNERDIAMONDSIZE, ADORNERDIAMONDSIZE );
						break;
					}
					case AdornerType.RightCell:
					{
						int elemY = elemRect.Y + ( elemRect.Height / 2 );	
						int outerX = elemRect.X - ADORNEROFFSET;			
						int outerY = ( elemY + ADORNERPADDING ) - ADORNEROFFSET;
						outerRect = new Rectangle( outerX, outerY, ADORNERDIAMONDSIZE, ADORNERDIAMONDSIZE );
						break;
					}
					case AdornerType.BottomHeader:
					{
						int elemX = elemRect.X + ( elemRect.Width / 2 );
						int outerX = elemX + ADORNERPADDING - ( 2 * ADORNEROFFSET );
						int outerY = elemRect.Y;
						outerRect = new Rectangle( outerX, outerY, ADORNERDIAMONDSIZE, ADORNERDIAMONDSIZE );
						break;
					}
					case AdornerType.BottomCell:
					{
						int elemX = elemRect.X + ( elemRect.Width / 2 );
						int outerX = elemX + ADORNERPADDING - ADORNEROFFSET;
						int outerY = ( elemRect.Y - ADORNEROFFSET );
						outerRect = new Rectangle( outerX, outerY, ADORNERDIAMONDSIZE, ADORNERDIAMONDSIZE );
						break;
					}
				}
			}
			return outerRect;
		}

		// This will give us the effect of allowing the resizing adorner to 
		// ignore the possible display row selector. This stretches the 
		// header to the left by the row selector width , if it's displaying.
		//
		private bool AdjustHeaderForRowSelectors( ref Rectangle outerRect )
		{
			HeaderUIElement headerUIElement = 
				this.PrimaryContext as HeaderUIElement;

			if ( null == headerUIElement )
				return false;

			// Use the band's RowSelectorWidth which takes into account the RowSelectorExtent property
			// also. Used the RowSelectorWidth on the header's band previously.
			//
			int rowSelectorExtent = headerUIElement.Header.Band.RowSelectorWidthResolved; 
			if ( rowSelectorExtent == 0 )
				return false;
			

			RowLayoutGridControl rowLayoutGrid = this.Control as RowLayoutGridControl;
			if ( null == rowLayoutGrid )
				return false;
			
			UltraGridBase grid = rowLayoutGrid.Grid;
			if ( null == grid )
				return false;

			// Use the proper enum values.
			//
			RowSelectorHeaderStyle rowSelectorType = grid.DisplayLayout.Override.RowSelectorHeaderStyle;
			if ( rowSelectorType == RowSelectorHeaderStyle.Default 
				|| rowSelectorType == RowSelectorHeaderStyle.ExtendFirstColumn )
			{
				// the header elem needAdjust for the row selector
				Infragistics.Win.Layout.IGridBagConstraint columnHeader = headerUIElement.Header;

				if ( columnHeader.OriginX == 0 )
				{
					outerRect.X += rowSelectorExtent;
					outerRect.Width -= rowSelectorExtent;
					return true;
				}
			}

			return false;
		}
    
	}

	/// <summary>
	/// The square handle: white fill and black border, and it serves as its own tooltip source.
	/// </summary>
	internal class ResizeAdornerUIElement : UIElement, IToolTipItem
	{
		private AdornerType adornerType;
		internal ResizeAdornerUIElement( UIElement parent, AdornerType adornerType ) 
        : base( parent )
		{
			this.adornerType = adornerType;
            base.ToolTipItem = this;
		}
		
		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			if ( AppearancePropFlags.BackColor == 
				( AppearancePropFlags.BackColor & requestedProps ) )
			{
				appearance.BackColor = Color.White;
			}
			requestedProps &= ~AppearancePropFlags.BackColor;

			if ( AppearancePropFlags.BorderColor == 
				( AppearancePropFlags.BorderColor & requestedProps ) )
			{
				appearance.BorderColor = Color.Black;
			}
			requestedProps &= ~AppearancePropFlags.BorderColor;
		}

		/// <summary>
		/// Accepts exactly the three input types the container still takes over this square and
		/// refuses all others.
		/// </summary>
		protected override bool WantsInputNotification(UIElementInputType inputType, Point point)
		{
			// we want to allow cell selection so that 
			//
			if ( inputType == UIElementInputType.SetCursor
				|| inputType == UIElementInputType.DragDrop_DragBeyondMinDistance
				|| inputType == UIElementInputType.DragDrop_Leave )
				return true;

			return false;
		}

		/// <summary>
		/// Draws a solid border on all four sides of the element's rect, using the black border
		/// color set in InitAppearance, before the base border drawing runs.
		/// </summary>
		protected override void DrawBorders( ref UIElementDrawParams drawParams )
		{
			DrawUtility.DrawBorders(
				drawParams.Graphics,
				UIElementBorderStyle.Solid,
				Border3DSide.All,
				ref drawParams.AppearanceData,
				AlphaBlendMode.Opaque,
				this.Rect,
                this.Rect, 
				ColorRenderMode.Gdi );

			base.DrawBorders (ref drawParams);
		}

        /// <summary>
        /// Bottom types show the vertical text and right types the horizontal text, both read from
        /// the string resources.
        /// </summary>
        ToolTipInfo IToolTipItem.GetToolTipInfo( Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfo )
        {
            if ( adornerType == AdornerType.BottomHeader || adornerType == AdornerType.BottomCell )
                toolTipInfo.ToolTipText = Shared.SR.GetString( "RowLayoutDesigner_ResizeAdorner_Vertical_ToolTip" );
            else
                toolTipInfo.ToolTipText = Shared.SR.GetString( "RowLayoutDesigner_ResizeAdorner_Horizontal_ToolTip" );

            return toolTipInfo;
        }

	}

	/// <summary>
	/// The diamond handle: it accepts every input type and sets no appearance values of its own,
	/// painting its shape directly in its draw overrides.
	/// </summary>
	internal class SpanResizeAdornerUIElement : UIElement, IToolTipItem
	{
		private const int ADORNERDIAMONDSIZE = 7;

        AdornerType adornerType;
		internal SpanResizeAdornerUIElement( UIElement parent, AdornerType adornerType ) 
            : base( parent )
		{
            this.adornerType = adornerType;

            base.ToolTipItem = this;
		}

		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
		}

		protected override bool WantsInputNotification(UIElementInputType inputType, Point point)
		{
			return true;
		}

		protected override void DrawBorders( ref UIElementDrawParams drawParams )
		{
			Pen pen = drawParams.GetPen( Infragistics.Win.DrawCache.PenType.Dark, Color.Black );
			Point[] points = this.CalculateDiamondPoints();
		    
			drawParams.Graphics.DrawPolygon(pen, points);
            
			base.DrawBorders (ref drawParams);
		}

		/// <summary>
		/// The white fill is limited to the diamond polygon, so the corners of the square rect stay
		/// uncovered.
		/// </summary>
		protected override void DrawBackColor( ref UIElementDrawParams drawParams )
		{
			// draw a the diamond region
			Point[] points = this.CalculateDiamondPoints();
			drawParams.Graphics.FillPolygon( Brushes.White, points, System.Drawing.Drawing2D.FillMode.Alternate );
			base.DrawBackColor (ref drawParams);
		}

		/// <summary>
		/// Integer halving places the corners at 0, 3 and 6 pixels into the rect, so for a rect at
		/// (96, 11) the points are up (99, 11), right (102, 14), down (99, 17) and left (96, 14).
		/// </summary>
		private Point[] CalculateDiamondPoints( )
		{
			Rectangle rect = this.Rect;

			int x = rect.X;
			int y = rect.Y;

			// Shape - diamond 
			Point up =		new Point( x+(ADORNERDIAMONDSIZE/2), y );
			Point right =	new Point( x+(ADORNERDIAMONDSIZE - 1), y + (ADORNERDIAMONDSIZE/2));
			Point down = new Point ( x+(ADORNERDIAMONDSIZE/2), (y + (ADORNERDIAMONDSIZE - 1)));
			Point left = new Point ( x, y+(ADORNERDIAMONDSIZE/2) );

			return new Point[] { up, right, down, left };
		}

        /// <summary>
        /// The same split as the square: bottom types show the vertical text and right types the
        /// horizontal text.
        /// </summary>
        ToolTipInfo  IToolTipItem.GetToolTipInfo( Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfo )
        {
            if ( adornerType == AdornerType.BottomHeader || adornerType == AdornerType.BottomCell )
                toolTipInfo.ToolTipText = Shared.SR.GetString( "RowLayoutDesigner_SpanResizeAdorner_Vertical_ToolTip" );
            else
                toolTipInfo.ToolTipText = Shared.SR.GetString( "RowLayoutDesigner_SpanResizeAdorner_Horizontal_ToolTip" );
            
            return toolTipInfo;
        }
	}
}
