#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinScrollBar;
#endregion // Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Hosts one client element inside a clipped container and adds vertical and horizontal scroll
	/// bars only when the client size set by Initialize exceeds the area inside the borders.
	/// </summary>
	internal class ScrollableAreaUIElement : AdjustableUIElement
	{
		private System.Drawing.Size							clientElemSize = System.Drawing.Size.Empty;		
		private ContainerElement							containerElem;

		private Infragistics.Win.UIElement					clientElem;
		private Infragistics.Win.UltraWinScrollBar.ScrollBarInfo	horizontalScrollBarInfo;
		private Infragistics.Win.UltraWinScrollBar.ScrollBarInfo	verticalScrollBarInfo;
		private	Infragistics.Win.UltraWinScrollBar.ScrollBarUIElement horizontalScrollBarElem;
		private	Infragistics.Win.UltraWinScrollBar.ScrollBarUIElement verticalScrollBarElem;
		private int											horizontalScrollPosition;
		private int											verticalScrollPosition;
		private bool										inPositionChildElements;
		private UIElementBorderStyle						borderStyle = UIElementBorderStyle.Inset;
		private System.Windows.Forms.Border3DSide			borderSides = System.Windows.Forms.Border3DSide.All;

		internal ScrollableAreaUIElement( UIElement parent )
			: base( parent, true, true )
		{
		}

		#region ClientContainerElem

		internal UIElement ClientContainerElem
		{
			get
			{
				if ( null == this.containerElem )
					this.containerElem = new ContainerElement( this );

				return this.containerElem;
			}
		}

		#endregion // ClientContainerElem

		/// <summary>
		/// Must be called before layout; until a client element is set, PositionChildElements
		/// leaves the element empty. The size given here decides whether scroll bars appear.
		/// </summary>
		internal void Initialize( UIElement clientElem, System.Drawing.Size clientElemSize )
		{
			if ( clientElem == null )
				throw new ArgumentNullException("clientElem");

			this.clientElem     = clientElem;
			this.clientElemSize = clientElemSize;
		}

		#region HorizontalScrollBarInfo
		
		private ScrollBarInfo HorizontalScrollBarInfo
		{
			get
			{
				if ( null == this.horizontalScrollBarInfo )
				{
					// Created lazily and reused so that the scroll value survives each re-layout;
					// both scroll bar infos are disposed in OnDispose.
					this.horizontalScrollBarInfo = new ScrollBarInfo( this.Control, 
						System.Windows.Forms.Orientation.Horizontal, 
						null );
				
					this.horizontalScrollBarInfo.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnHorizontalScrollbarScrolled);
				}

				return this.horizontalScrollBarInfo;
			}
		}
		
		#endregion // HorizontalScrollBarInfo
		
		#region VerticalScrollBarInfo
		
		private ScrollBarInfo VerticalScrollBarInfo
		{
			get
			{
				if ( null == this.verticalScrollBarInfo )
				{
					this.verticalScrollBarInfo = new ScrollBarInfo( this.Control, 
						System.Windows.Forms.Orientation.Vertical, 
						null );
				
					this.verticalScrollBarInfo.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnVerticalScrollbarScrolled);
				}

				return this.verticalScrollBarInfo;
			}
		}
		
		#endregion // VerticalScrollBarInfo
		
		private void OnHorizontalScrollbarScrolled(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// A null event comes from Scroll, which has already set the value on the scroll bar
			// info, so the position is read back from it.
			if (e != null)
				this.horizontalScrollPosition = e.NewValue;
			else
				this.horizontalScrollPosition = this.HorizontalScrollBarInfo.Value;

			this.DirtyChildElements( true );

			// During layout the caller is already positioning children, so verifying again here
			// would re-enter layout.
			if ( ! this.inPositionChildElements )
				this.VerifyChildElements( true );
		}

		private void OnVerticalScrollbarScrolled(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if (e != null)
				this.verticalScrollPosition = e.NewValue;
			else
				this.verticalScrollPosition = this.VerticalScrollBarInfo.Value;

			this.DirtyChildElements( true );

			if ( ! this.inPositionChildElements )
				this.VerifyChildElements( true );
		}

		#region IsScrollbarShown

		/// <summary>
		/// Reports true only if the scroll bar was added in the last layout pass, not merely
		/// created.
		/// </summary>
		internal bool IsScrollbarShown( bool horizontal )
		{
			if ( null != this.childElementsCollection )
			{				
				for ( int i = 0; i < this.childElementsCollection.Count; i ++ )
				{
					Infragistics.Win.UltraWinScrollBar.ScrollBarUIElement se = 
						this.childElementsCollection[i] as Infragistics.Win.UltraWinScrollBar.ScrollBarUIElement;

					if ( null != se )
					{
						Infragistics.Win.UltraWinScrollBar.ScrollBarInfo sbi = 
							(Infragistics.Win.UltraWinScrollBar.ScrollBarInfo)se.GetContext(typeof(Infragistics.Win.UltraWinScrollBar.ScrollBarInfo), true);
					
						if ( null != sbi )
						{
							if ( horizontal )
							{
								if ( this.horizontalScrollBarInfo == sbi )
									return true;
							}
							else
							{
								if ( this.verticalScrollBarInfo == sbi )
									return true;
							}
						}
					}
				}
			}

			return false;
		}
		#endregion // IsScrollbarShown
		
		/// <summary>
		/// The scroll factor is clamped to 0..1 and blends small and large change. For example,
		/// SmallChange 10, LargeChange 100 and factor 0.5 give a step of 55.
		/// </summary>
		internal void Scroll( ScrollDirection direction,
			double scrollFactor)
		{
			
			if ( scrollFactor < 0 )
				scrollFactor = 0;
			else if ( scrollFactor > 1 )
				scrollFactor = 1;

			ScrollBarInfo sbi = null;

			// Only scroll bars already created are used; before the first layout that needs them,
			// this call does nothing.
			if (direction == ScrollDirection.Left ||
				ScrollDirection.Right == direction)
				sbi = horizontalScrollBarInfo;
			else if (ScrollDirection.Above == direction ||
				ScrollDirection.Below == direction)
				sbi = verticalScrollBarInfo;

			if (sbi != null)
			{
				// Determine the allowable range for the value.
				//
				int minimum = sbi.Minimum;
				// The value stops at Maximum minus LargeChange so that the last page stays full
				// rather than scrolling past the content.
				int maximum = sbi.Maximum - sbi.LargeChange;

				// Figure out how much to scroll by.
				//
				int scrollDelta = (int)(sbi.SmallChange + scrollFactor * (sbi.LargeChange - sbi.SmallChange));
				int newValue = sbi.Value;

				// Calculate the new value of the scroll bar.
				//			
				newValue += (ScrollDirection.Above == direction	|| direction == ScrollDirection.Left) ?
					-scrollDelta : scrollDelta;

				// Make sure the old scroll value falls within the min and max.
				//
				newValue = Math.Min( maximum, Math.Max( minimum, newValue ) );

				sbi.Value = newValue;

				// Setting Value here is programmatic, so the handler is called directly to update
				// the stored position and re-layout.
				if ( sbi == this.horizontalScrollBarInfo )
					this.OnHorizontalScrollbarScrolled( null, null );
				else if ( sbi == this.verticalScrollBarInfo )
					this.OnVerticalScrollbarScrolled( null, null );
			}
		}

		#region BorderStyle

		public override UIElementBorderStyle BorderStyle
		{
			get
			{
				return this.borderStyle;
			}
			set
			{
				this.borderStyle = value;
			}
		}
		#endregion //BorderStyle
		
		#region BorderSides
		
		public override System.Windows.Forms.Border3DSide BorderSides
		{
			get
			{
				return this.borderSides;
			}

			set
			{
				this.borderSides = value;
			}
		}
		#endregion //BorderSides

		#region ClipChildren

		protected override bool ClipChildren
		{
			get
			{
				return true;
			}
		}

		#endregion // ClipChildren
		
		#region PositionChildElements

		/// <summary>
		/// Rebuilds the container, the scroll bars and the corner filler on every pass; the flag
		/// guards against re-entry from scroll bar value changes made below.
		/// </summary>
		protected override void PositionChildElements()
		{
			// Avoid recursive calls
			//
			if ( this.inPositionChildElements )
				return;

			this.inPositionChildElements = true;
			
			try
			{
				this.ChildElements.Clear();
								
				if ( null == this.clientElem )
					return;

				System.Drawing.Rectangle availableRect = this.RectInsideBorders;

				System.Drawing.Rectangle hostElementRect = new System.Drawing.Rectangle( availableRect.Location,
					this.clientElemSize );

				int VSBWidth = SystemInformation.VerticalScrollBarWidth,
					HSBHeight = SystemInformation.HorizontalScrollBarHeight,
					useVSB = 0, useHSB = 0;

				// Determine if we need the vertical scroll bar.
				//
				if ( this.clientElemSize.Height > availableRect.Height )
					useVSB = 1;

				// Determine if we need the horizontal scroll bar.
				//
				if ( this.clientElemSize.Width > availableRect.Width - useVSB * VSBWidth )
					useHSB = 1;

				this.ChildElements.Add( this.ClientContainerElem );					

				int vsbWidth = useVSB * VSBWidth,
					hsbHeight = useHSB * HSBHeight;

				// If we need the vertical scrollbar, position it and get the size and scroll information we need.
				//
				if ( 1 == useVSB )
				{
					if ( null == this.verticalScrollBarElem )
						this.verticalScrollBarElem = new ScrollBarUIElement( this, this.VerticalScrollBarInfo );
														
					System.Drawing.Rectangle rect = availableRect;
					rect.X = availableRect.Right - VSBWidth;
					rect.Width = VSBWidth;
					rect.Height = rect.Height - hsbHeight;

					this.verticalScrollBarElem.Rect = rect;

					this.ChildElements.Add( this.verticalScrollBarElem );

					this.VerticalScrollBarInfo.Minimum = 0;
					
					// The maximum value that the scrollbar can differ from the client elem is the 
					// distance from the top of the client to the top of the scrolled portion.
					//
					int max = this.clientElemSize.Height;

					// Correct for a case where the scrollbar was at the far right, then
					// it shrinks.  The scrollbar value is restricted to be no greater than
					// the max.
					//
					if (this.VerticalScrollBarInfo.Value > max)
						this.VerticalScrollBarInfo.Value = max;

					// A page is at least 10 pixels so that very small areas still scroll in usable
					// steps.
					int largeChange = Math.Max( 10, availableRect.Height - hsbHeight );
										
					if ( this.VerticalScrollBarInfo.Maximum != max )
					{
						this.VerticalScrollBarInfo.Maximum = max;

						// For example, a client height of 500 with a 200 pixel page gives a
						// highest value of 301.
						int vertOffset = max + 1 - largeChange;
						
						// Correct for a case where the scrollbar was at the far bottom, then
						// it shrinks.  The scrollbar value is restricted to be no greater than
						// max + 1 - largeChange.
						//
						if ( this.VerticalScrollBarInfo.Value > vertOffset )
						{
							this.VerticalScrollBarInfo.Value = vertOffset;

							// Keeps the drawn offset in step with the clamped value; otherwise the
							// content stays scrolled past the new end.
							this.verticalScrollPosition = this.VerticalScrollBarInfo.Value; 
						}
					}

					// Need to set the large change after the client height to avoid
					// bringing the scroll value in line with the scroll bar value when
					// the scroll bars become both visible.  For instance, if the scroll
					// bar was at it end and the vertical scrollbar became visible, then
					// it scrolled to the end.
					//
					this.VerticalScrollBarInfo.LargeChange = largeChange;
					// A small change is a tenth of a page, but at least 1 pixel.
					this.VerticalScrollBarInfo.SmallChange = Math.Max(1, 
						this.VerticalScrollBarInfo.LargeChange / 10);

					// The client is shifted up by the scroll position, and the container clips
					// what falls outside.
					hostElementRect.Y = availableRect.Y - this.verticalScrollPosition;
				}

				// If we need the horizontal scrollbar, position it and get the size and scroll information we need.
				//
				if ( 1 == useHSB )
				{
					if ( null == this.horizontalScrollBarElem )
						this.horizontalScrollBarElem = new ScrollBarUIElement( this, this.HorizontalScrollBarInfo );
										
					System.Drawing.Rectangle rect = availableRect;
					rect.Y = availableRect.Bottom - HSBHeight;
					rect.Height = HSBHeight;
					rect.Width = rect.Width - vsbWidth;

					this.horizontalScrollBarElem.Rect = rect;

					this.ChildElements.Add( this.horizontalScrollBarElem );

					this.HorizontalScrollBarInfo.Minimum = 0;
					
					int max = this.clientElemSize.Width;

					if ( this.HorizontalScrollBarInfo.Value > max )
						this.HorizontalScrollBarInfo.Value = max;

					
					int largeChange = Math.Max( 10, availableRect.Width - vsbWidth );
										
					if ( this.HorizontalScrollBarInfo.Maximum != max )
					{
						this.HorizontalScrollBarInfo.Maximum = max;

						int horOffset = max + 1 - largeChange;

						if ( this.HorizontalScrollBarInfo.Value > horOffset )
						{
							this.HorizontalScrollBarInfo.Value = horOffset;

							this.horizontalScrollPosition = this.HorizontalScrollBarInfo.Value; 
						}
					}

					this.HorizontalScrollBarInfo.LargeChange = largeChange;
					this.HorizontalScrollBarInfo.SmallChange = Math.Max(1, 
						this.HorizontalScrollBarInfo.LargeChange / 10);


					hostElementRect.X = availableRect.X - this.horizontalScrollPosition;
				}

				// If the client element's minimum size is less than the current size, make it big enough to tightly
				// surround the area that is visible.  If it took in extra blank area, then the host would not scroll.
				//
				if ( hostElementRect.Width < availableRect.Width - vsbWidth )
					hostElementRect.Width = availableRect.Width - vsbWidth;

				if ( hostElementRect.Height < availableRect.Height - hsbHeight )
					hostElementRect.Height = availableRect.Height - hsbHeight;

				// Position the host element.
				//
				this.containerElem.Initialize( this.clientElem, hostElementRect );
				
				this.containerElem.Rect = new Rectangle( 
					availableRect.X, 
					availableRect.Y, 
					availableRect.Width - vsbWidth,
					availableRect.Height - hsbHeight );
			
				// If we need both scroll bars, position the filler element which is in the right corner
				// where the two scroll bars meet.
				//					
				if( 1 == useVSB )
				{
					// The corner square where both bars meet is filled so the background behind it
					// does not show.
					if( 1 == useHSB )
					{
						Infragistics.Win.UIElement fillerElement =
							new Infragistics.Win.UIElement(this);

						fillerElement.Rect = new Rectangle( availableRect.Right - vsbWidth, 
							availableRect.Bottom - hsbHeight, vsbWidth, hsbHeight );

						this.ChildElements.Add( fillerElement );
					}		
				}
			}
			finally
			{
				this.inPositionChildElements = false;
			}
		}

		#endregion // PositionChildElements
		#region OnDispose

		protected override void OnDispose()
		{							
			if ( null != this.verticalScrollBarInfo )
				this.verticalScrollBarInfo.Dispose();
	
			this.verticalScrollBarInfo = null;	

			if ( null != this.horizontalScrollBarInfo )
				this.horizontalScrollBarInfo.Dispose();

			this.horizontalScrollBarInfo = null;
			
			base.OnDispose();
		}

		#endregion // OnDispose


		#region Adjustable

		public override bool Adjustable
		{
			get
			{
				return false;
			}
		}
		#endregion	// Adjustable



		#region ContainerElement

		/// <summary>
		/// Clips the scrolled client to the visible area and places it at the offset rectangle
		/// computed by the parent.
		/// </summary>
		private class ContainerElement : Infragistics.Win.UIElement
		{
			Infragistics.Win.UIElement clientElem;
			System.Drawing.Rectangle clientElemRect = System.Drawing.Rectangle.Empty;	

			internal ContainerElement( UIElement parent )
				: base( parent )
			{
			}


			internal void Initialize( UIElement clientElem, System.Drawing.Rectangle clientElemRect )
			{
				this.clientElem = clientElem;
				this.clientElemRect = clientElemRect;
			}

			#region PositionChildElements

			protected override void PositionChildElements()
			{
				// The client element is re-added on each layout because the parent clears its
				// children on every pass.
				this.ChildElements.Clear();
								
				this.clientElem.Rect = this.clientElemRect;
				this.ChildElements.Add( this.clientElem );
			}

			#endregion // PositionChildElements

			#region DrawBackColor
			
			/// <summary>
			/// Left empty so the container paints no background over the area the client element
			/// draws.
			/// </summary>
			protected override void DrawBackColor( ref Infragistics.Win.UIElementDrawParams drawParams ) 
			{
				// We rely on the client element to draw itself.
				//
			}
			#endregion //DrawBackColor
		}

		#endregion // ContainerElement

		internal enum ScrollDirection
		{
			Left,
			Right,
			Above,
			Below
		}
	}
}
