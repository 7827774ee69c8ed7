/*
 * Builds a designer preview of one band's row layout out of grid UI elements. RowLayoutAreaElement
 * hosts a DesignerDataAreaUIElement, which holds a single
 * DesignerRowColRegionIntersectionUIElement. That element finds the first data row of the band and
 * shows either column headers plus one row, or a single card area, offset 20 pixels from its
 * top-left corner. Size requests run down the same chain through CalculateSize.
 * ScrollableLayoutAreaUIElement passes that size to its scrolling base on every layout pass, so
 * its Initialize must be called first.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Shared;
namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Exposes the base InitializeRow so the layout element can bind one reused row element to
	/// whichever row FindRow returns.
	/// </summary>
	internal class DesignerRowUIElement : RowUIElement
	{
		#region Constructor

		internal DesignerRowUIElement( UIElement parent )
            : base( parent )
		{
			
		}
		#endregion // Constructor

		#region Methods


		#region Initialize

		internal void Initialize(UltraGridRow row)
		{
			base.InitializeRow(row);
		}

		#endregion //Initialize

		#endregion // Methods
	}

	/// <summary>
	/// A card area with no border whose background is painted only within the bounds of its row
	/// descendant.
	/// </summary>
	internal class DesignerCardAreaUIElement : CardAreaUIElement
	{

		#region Constructor

		internal DesignerCardAreaUIElement( UIElement parent, UltraGridRow row )
            : base( parent, row )
		{
			
		}
		#endregion // Constructor	

		#region Methods


		#region Initialize

		internal void Initialize(UltraGridRow row)
		{
			base.InitializeRow(row);
		}

		#endregion //Initialize

		#endregion // Methods


		

		#region BorderStyle

		public override UIElementBorderStyle BorderStyle
		{
			get
			{
				return UIElementBorderStyle.None;
			}
		}
		#endregion //BorderStyle

		#region DrawBackColor

		protected override void DrawBackColor(ref UIElementDrawParams drawParams)
		{
			// GetDescendant gives null until a row element sits inside the card area, and in that
			// case no back color is drawn at all.
			RowUIElement rowElem = (RowUIElement)this.GetDescendant(typeof(RowUIElement));

			if (rowElem != null )
			{
				drawParams.DrawBackColor(rowElem.Rect);
			}
		}
		#endregion //DrawBackColor

	}

	/// <summary>
	/// Replaces the usual scroll-region children with one designer intersection element, created
	/// once and reused on every layout pass.
	/// </summary>
	internal class DesignerDataAreaUIElement : DataAreaUIElement
	{
	
		private DesignerRowColRegionIntersectionUIElement rowColElem;

		internal DesignerDataAreaUIElement( UIElement parent )
			: base( parent )
		{

			this.rowColElem = new DesignerRowColRegionIntersectionUIElement(this);
		}

		protected override void PositionChildElements()
		{  
			// Clearing before adding keeps exactly one child. The intersection element gets the
			// whole inner rectangle and applies its own margins.
			this.ChildElements.Clear();

			this.ChildElements.Add( this.rowColElem );
			
			this.rowColElem.Rect = this.RectInsideBorders;
		}

		internal Size CalculateSize()
		{
			return rowColElem.CalculateSize();
		}

		protected override void VerifyChildElements(ControlUIElementBase controlElement, bool recursive)
		{
            
			// The base is asked for a non-recursive verify, and the loop below then verifies each
			// current child recursively only when recursion was requested.
			base.VerifyChildElements(controlElement, false);

			if ( recursive )
			{
				for ( int i = 0; i < this.ChildElements.Count; i++ )
				{
					UIElement element = this.ChildElements[i];
					if (element != null)
						element.VerifyChildElements( true );
				}
			}

		}

		protected override bool RowLayoutDesignerElement
		{
			get 
			{
				return true;
			}
		}

	}

	/// <summary>
	/// Lays out the preview contents for the band found in the element context, and reports the
	/// size those contents need.
	/// </summary>
	internal class DesignerRowColRegionIntersectionUIElement : RowColRegionIntersectionUIElement
	{

		/// <summary>
		/// Blank margin in pixels above and to the left of the preview. PositionChildElements
		/// shifts the client area by it, and CalculateSize adds it to the result.
		/// </summary>
		private const int ROW_OFFSET_X = 20;
		private const int ROW_OFFSET_Y = 20;


		private Infragistics.Win.UltraWinGrid.BandHeadersUIElement bandHeadersElem;
		private DesignerRowUIElement rowElem;
		private DesignerCardAreaUIElement cardAreaElem;
        /// <summary>
        /// The band the cached child elements were built for. When the context band changes, the
        /// caches are dropped so elements made for the old band are not reused.
        /// </summary>
        private UltraGridBand lastBand;

		internal DesignerRowColRegionIntersectionUIElement( UIElement parent )
            : base( parent )
		{   
			// If no band is available from the context at construction, the scroll regions are not
			// initialized here.
			if (this.Band != null)
				this.Initialize(this.Band.Layout.Grid.ActiveRowScrollRegion, this.Band.Layout.Grid.ActiveColScrollRegion);             
		}

		#region Band
		private UltraGridBand Band
		{
			get
			{
				 // Read from the element context on each access, so it follows whatever band the
				 // tree is showing now.
				 return (UltraGridBand)this.GetContext(typeof(UltraGridBand));
			}
		}
		#endregion // Band

		#region FindRow

		/// <summary>
		/// A depth-first search that only follows the first row of each collection. It returns
		/// rows[0] when that is a plain row of the wanted band; otherwise it searches each child
		/// band of rows[0] in order. A group-by row is never returned, even if its band matches. It
		/// returns null for a null or empty collection, or when the band is not reached through
		/// first rows.
		/// </summary>
		private UltraGridRow FindRow(RowsCollection rows, UltraGridBand band)
		{

			if (rows == null || rows.Count <= 0)
				return null;
				
			if ( !(rows[0] is UltraGridGroupByRow) &&
				rows[0].Band == band)
			{
				return rows[0];
			}
			else if (rows[0].ChildBands != null)
			{
				for (int i = 0; i < rows[0].ChildBands.Count; i++)
				{

					UltraGridRow _row = FindRow(rows[0].ChildBands[i].Rows, band);

					if (_row != null)
						return _row;

				}
			}

			return null;
		}

		#endregion // FindRow
		
		#region MainElement

		private RowLayoutGridControlUIElement MainElement
		{
			get
			{
                // Layout and sizing both dereference this result, so the element must live under a
                // RowLayoutGridControlUIElement.
                return (RowLayoutGridControlUIElement)this.GetAncestor(typeof(RowLayoutGridControlUIElement));
			}
		}

		#endregion // MainElement

		#region PositionChildElements

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			
			// Moves the inner area right and down by the margins and shrinks it by the same
			// amounts, so the bottom-right corner stays put. Example: (0,0,300,200) becomes
			// (20,20,280,180).
			Rectangle clientRect = this.RectInsideBorders;
			clientRect.Offset( ROW_OFFSET_X, ROW_OFFSET_Y );
			clientRect.Width -= ROW_OFFSET_X;
			clientRect.Height -= ROW_OFFSET_Y;

			Infragistics.Win.UltraWinGrid.UltraGridRow row = this.FindRow(this.Band.Layout.Grid.Rows, this.Band);

			// When no row of this band can be reached, the element is left with no children.
			if (row == null)
				return;

            if (this.Band != this.lastBand)
            {
                this.rowElem = null;
                this.bandHeadersElem = null;
                this.cardAreaElem = null;
                this.lastBand = this.Band;
            }


            int width;
            Rectangle rowRect;
            if (!this.Band.CardView)
            {
                
                // Row mode: the width is the band's extent from the row selector origin, and both
                // the headers and the row use it.
                width = this.Band.GetExtent(BandOrigin.RowSelector);
                rowRect = clientRect;
                rowRect.Width = width;
				
                int height = row.Height;

                // When headers are drawn apart from the cells, a band headers element is stacked
                // above the row; otherwise the cached header element is discarded.
                if (this.MainElement.AreColumnHeadersInSeparateArea)
                {

                    if (this.bandHeadersElem == null)
                        this.bandHeadersElem = new Infragistics.Win.UltraWinGrid.BandHeadersUIElement(this, this.Band, true, null);

                    this.ChildElements.Add(bandHeadersElem);

                    Rectangle bandHeadersRect = clientRect;
                    bandHeadersRect.Width = width;
                    // Total header height minus the band header, when visible, leaves only the
                    // column headers. Example: a total of 60 with a visible 20-pixel band header
                    // gives 40.
                    bandHeadersRect.Height = this.Band.TotalHeaderHeight;

                    if (this.Band.HeaderVisible)
                        bandHeadersRect.Height -= this.Band.Header.Height;

                    bandHeadersElem.Rect = bandHeadersRect;

                    // The row starts directly under the headers; without headers it starts at the
                    // top of the offset area.
                    rowRect.Y = bandHeadersRect.Bottom;
                }
                else
                    bandHeadersElem = null;


                if (rowElem == null)
                    rowElem = new DesignerRowUIElement(this);

                this.ChildElements.Add(rowElem);
				
				// Rebound on every pass, because the first row found may differ from the one the
				// cached element last showed.
				rowElem.Initialize(row);
				
				rowRect.Height = height;

				// The auto preview height is taken off, so the element covers the row without its
				// auto preview part.
				if (row.AutoPreviewEnabled)
				{
					rowRect.Height -= row.AutoPreviewHeight;
				}

				rowElem.Rect = rowRect;
            }
            else
            {
                // Card mode: the card area element is created on first use or after a band change,
                // then bound to the found row.
                if( this.cardAreaElem == null || this.Band != this.lastBand)
                {
                    this.cardAreaElem = new DesignerCardAreaUIElement(this, row);
                }
            
                cardAreaElem.Initialize(row);

                this.ChildElements.Add(cardAreaElem);
		    
			    // Width starts at the resolved card width. With separate headers it adds the label
			    // width and three times the card spacing; otherwise it adds 4 for the border.
			    // Example: card 150, labels 80 and default spacing 3 give 150 + 80 + 9 = 239.
			    width = this.Band.CardWidthResolved;

                if (this.MainElement.AreColumnHeadersInSeparateArea)
                {
                    // Add the width of the label area plus the card spacing.
                    //
                    width += this.Band.CardLabelWidthResolved;
                    int cardSpacing = 3;

                    if (this.Band.HasOverride && this.Band.Override.CardSpacing >= 0)
                        cardSpacing = this.Band.Override.CardSpacing;

                    // Checked after the band override, so a non-negative layout-level spacing wins
                    // when both are set.
                    if (this.Band.Layout.HasOverride && this.Band.Layout.Override.CardSpacing >= 0)
                        cardSpacing = this.Band.Layout.Override.CardSpacing;

                    width += 3 * cardSpacing;
                }
                else
                {
                    // Just add the border.
                    //
                    width += 4;
                }

                clientRect.Width = width;
                // The height comes from the parent collection's card area height, not from the
                // offset client area.
                clientRect.Height = row.ParentCollection.CardAreaHeight;

                cardAreaElem.Rect = clientRect;
            }

		}

		#endregion // PositionChildElements

		#region CalculateSize

		/// <summary>
		/// Repeats the layout math for the main element's band and adds the margins. With no band
		/// or no row it returns just 20 by 20. Example in row mode: extent 400, row height 20,
		/// total headers 60 and a visible 20-pixel band header give 420 by 80.
		/// </summary>
		internal Size CalculateSize()
		{
			int width = 0, height = 0;
			// Uses the main element's band, while PositionChildElements uses the context band.
			if (this.MainElement.Band != null)
			{
				UltraGridBand band = this.MainElement.Band;
				Infragistics.Win.UltraWinGrid.UltraGridRow row = FindRow(band.Layout.Grid.Rows, band);

				if (row != null)
				{
					if (!band.CardView)
					{
						width = band.GetExtent(BandOrigin.RowSelector);
						height = row.Height;
						height += band.TotalHeaderHeight;
						height -= (band.HeaderVisible) ? band.Header.Height : 0;
					}
					else
					{
						width = band.CardWidthResolved;
						


						if (this.MainElement.AreColumnHeadersInSeparateArea)
						{
							width += band.CardLabelWidthResolved;
							int cardSpacing = 3;

							if (band.HasOverride && band.Override.CardSpacing >= 0)
								cardSpacing = band.Override.CardSpacing;

							if (band.Layout.HasOverride && band.Layout.Override.CardSpacing >= 0)
								cardSpacing = band.Layout.Override.CardSpacing;

							width += cardSpacing;
						}

						height = row.ParentCollection.CardAreaHeight;
					}
					
					
				}
				


			}
			
			
			return new Size(ROW_OFFSET_X + width, ROW_OFFSET_Y + height);


		}

		#endregion // CalculateSize
	}

	/// <summary>
	/// The borderless root of the preview. Its only child is a data area filling its inner
	/// rectangle, and its own background defaults to the system ControlLight color.
	/// </summary>
	internal class RowLayoutAreaElement : UIElement
	{
		private DesignerDataAreaUIElement dataAreaElem;

		public RowLayoutAreaElement(UIElement parent) 
			: base(parent)
		{
			this.dataAreaElem = new DesignerDataAreaUIElement(this);
		}

		public override UIElementBorderStyle BorderStyle
		{
			get
			{
				return UIElementBorderStyle.None;
			}
		}

		protected override void InitAppearance(ref AppearanceData appData,
			ref AppearancePropFlags requestedProps)
		{
			// Supplies the back color only while it is still requested, then clears that flag so
			// the base does not resolve it again.
			if ( 0 != ( AppearancePropFlags.BackColor & requestedProps ) )
			{
				appData.BackColor = SystemColors.ControlLight;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}

			base.InitAppearance( ref appData, ref requestedProps );

		}

		private RowLayoutGridControlUIElement MainElement
		{
			get
			{
                return (RowLayoutGridControlUIElement)this.GetAncestor(typeof(RowLayoutGridControlUIElement));
			}
		}

		protected override void PositionChildElements()
		{
			this.ChildElements.Clear();
			this.ChildElements.Add(this.dataAreaElem);
			this.dataAreaElem.Rect = this.RectInsideBorders;
		}

		internal Size CalculateSize()
		{
			return this.dataAreaElem.CalculateSize();
		}
	}

	/// <summary>
	/// Scrollable host for a RowLayoutAreaElement. Initialize must be called with the area before
	/// the first layout pass.
	/// </summary>
	internal class ScrollableLayoutAreaUIElement : ScrollableAreaUIElement
	{
		RowLayoutAreaElement rowLayoutArea;

		internal ScrollableLayoutAreaUIElement(UIElement parent)
			:base(parent)
		{
		}

		internal void Initialize( RowLayoutAreaElement rowLayoutArea)
		{
			this.rowLayoutArea = rowLayoutArea;
		}

		protected override void PositionChildElements()
		{
			// The client size is recomputed on every pass, so the scroll bar ranges follow the
			// current preview before the base places the scroll bars and the container.
			this.Initialize(this.rowLayoutArea, this.rowLayoutArea.CalculateSize());
			base.PositionChildElements();
		}
	}

	/// <summary>
	/// A multiline, wrapping text label in 12-point bold, left aligned and vertically centered,
	/// that paints its own background.
	/// </summary>
	internal class LabelUIElement : TextUIElement
	{
		internal LabelUIElement(UIElement parent, string text) 
			:base(parent, text)
		{
			this.MultiLine = true;
			this.WrapText = true;
		}

		protected override bool DrawsBackColor
		{
			get 
			{
			
				return true;
			}
		}

		protected override void InitAppearance(ref AppearanceData appData,
			ref AppearancePropFlags flags)
		{

            appData.FontData.SizeInPoints = 12;
			appData.FontData.Bold = DefaultableBoolean.True;
			appData.TextHAlign = Infragistics.Win.HAlign.Left;
			appData.TextVAlign = VAlign.Middle;
			// Clears a fixed set of bits from the requested flags. The base InitAppearance is not
			// called here.
			flags = flags & ~((AppearancePropFlags)0x2000030L);

			
		}
	}
}
