using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Layout;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Row Layout Control.
	/// </summary>
	[ ToolboxItem(false) ]
	public class RowLayoutGridControl : UltraControlBase, IUIElementDrawFilter, IUIElementCreationFilter
	{
		static private int ADORNERSIZE = 6;
		static private int ADORNER_HEADEROFFSET = 1;

		private RowLayoutGridControlUIElement mainElement;

		private UltraGridBand band = null;

		private RowLayoutPageControl rowLayoutPageControl = null;
		private bool gridPropertyChangedReceived = false;

		private bool inOnGridPropertyChanged = false;

		internal RowLayoutGridControl( RowLayoutPageControl rowLayoutPageControl )
		{
			// Both the page control and its grid are required, because Grid always reads through
			// the page control and the grid events are hooked right away.
			if ( null == rowLayoutPageControl || null == rowLayoutPageControl.Grid )
				throw new ArgumentException( );

			this.rowLayoutPageControl = rowLayoutPageControl;
			
			this.Grid.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.OnGridPropertyChanged);

			if ( this.Grid is UltraGrid )
				((UltraGrid)this.Grid).BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.OnGridBeforeSelectChange);
			
			this.DrawFilter = this;
			this.CreationFilter = this;

			// The field starts false, so this assignment goes through the setter and dirties the
			// main element once when the control is built.
			this.ShowAdorners = true;
		}
       
		
		internal RowLayoutGridControlUIElement MainElement
		{
			get
			{
				if ( null == this.mainElement )
				{
					this.mainElement = new RowLayoutGridControlUIElement( this );
					this.mainElement.Rect = this.ClientRectangle;
				}
				return this.mainElement;
			}

		}

		internal UltraGridBand Band
		{
			get { return this.band;}
		}

		internal UltraGridBase Grid
		{
			get { return this.rowLayoutPageControl.Grid; }
		}

		private bool inInitialize = false;
		/// <summary>
		/// While this runs, selection changes on the grid are allowed so the selected columns,
		/// cells and rows can be cleared; at every other time OnGridBeforeSelectChange cancels
		/// them.
		/// </summary>
		internal void Initialize( UltraGridBand band )
		{
			this.inInitialize = true;

			try
			{
				this.band = band;

				if ( this.Grid is UltraGrid )
				{
					((UltraGrid)this.Grid).Selected.Columns.Clear( );
					((UltraGrid)this.Grid).Selected.Cells.Clear( );
					((UltraGrid)this.Grid).Selected.Rows.Clear( );
				}

				if ( null != this.MainElement )
				{
					this.MainElement.Initialize( band );
					this.MainElement.DirtyChildElements();
				}
			}
			finally
			{
				this.inInitialize = false;
			}
		}

		/// <summary>
		/// Grid selection is blocked outside Initialize because selection in this surface is kept
		/// by the main element, not by the grid.
		/// </summary>
		private void OnGridBeforeSelectChange( object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e )
		{
			if ( false == this.inInitialize )
				e.Cancel = true;
		}

		private void OnGridPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Set before the re-entrancy and band checks so the next paint still refreshes the
			// preview grid even when this notification is otherwise ignored.
			this.gridPropertyChangedReceived = true;

			// The dirtying below can raise further grid property changes; this flag stops them
			// from recursing back into the same work.
			if ( this.inOnGridPropertyChanged )
				return;

			if ( null == this.band )
				return;

			// Set only after the band check, so an early return never leaves the flag stuck on;
			// the finally block clears it on every later path.
			this.inOnGridPropertyChanged = true;

			if ( this.RowLayoutPageControl != null )
				this.RowLayoutPageControl.OnCurrentRowLayoutDirtied( );

			try
			{
				// if we're already disposed, then we don't want to continue
				// 
				if ( null != this.mainElement && !this.mainElement.Disposed && !this.IsDisposed )
				{


					if ( null != this.Grid && null != this.Grid.DisplayLayout && null != this.Grid.DisplayLayout.UIElement )
						this.Grid.DisplayLayout.UIElement.DirtyChildElements();

					this.mainElement.DirtyChildElements();

					this.mainElement.OnGridPropertyChanged( sender, e );
				}
			}
			finally
			{
				this.inOnGridPropertyChanged = false;

				// Notify the form if the dirty state changed due to a new row
				// layout getting created.
				//
				if ( null != this.DirtyStateChanged )
					this.DirtyStateChanged( this, EventArgs.Empty );
			}

		}

		internal UltraGridColumn [] SelectedColumns
		{
			get
			{
				return this.MainElement.SelectedColumns;
			}

			set
			{
				if ( null != this.MainElement )
					this.MainElement.SelectedColumns = value;
			}
		}

		internal RowLayoutPageControl RowLayoutPageControl
		{
			get { return rowLayoutPageControl; }
		}

		/// <summary>
		/// The handle strip is centered on the element edge. With ADORNERSIZE 6 and a right edge at
		/// 100, a cell strip spans x 97 to 103, and a header strip starts one pixel further left
		/// (96) and is one pixel wider.
		/// </summary>
		private Rectangle CalculateAdornerRect( Rectangle elemRect, AdornerType adornerType )
		{
			Rectangle outerRect = Rectangle.Empty;

			if ( adornerType == AdornerType.RightHeader )
			{
				outerRect = new Rectangle(	elemRect.Right - ADORNERSIZE/2 - RowLayoutGridControl.ADORNER_HEADEROFFSET,
											elemRect.Top,
											ADORNERSIZE + RowLayoutGridControl.ADORNER_HEADEROFFSET,
											elemRect.Height);
			}
			else if( adornerType == AdornerType.RightCell )
			{
				outerRect = new Rectangle(
						elemRect.Right - ADORNERSIZE/2,
						elemRect.Top,
						ADORNERSIZE,
						elemRect.Height);
			}
			else if( adornerType == AdornerType.BottomHeader )
			{
				outerRect = new Rectangle(
						elemRect.Left,
						elemRect.Bottom - ADORNERSIZE/2,
						elemRect.Width,
						ADORNERSIZE);
			}
			else if( adornerType == AdornerType.BottomCell )
			{
				outerRect = new Rectangle(
						elemRect.Left,
						elemRect.Bottom - ADORNERSIZE/2,
						elemRect.Width,
						ADORNERSIZE);
			}

			return outerRect;
		}

		private bool showAdorners = false;
		internal bool ShowAdorners
		{
			get{ return this.showAdorners; }
			set
			{
				if( this.showAdorners != value )
				{
					this.showAdorners = value;
					this.MainElement.DirtyChildElements( true );
				}
			}
		}

		[ Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		protected override Infragistics.Win.ControlUIElementBase ControlUIElement
		{
			get { return this.MainElement; }
		}

		protected override bool IsInputKey( Keys keyData )
		{
			// if the grid control passes abort/cancel/complete, we need to be
			// notified so that we can abort the UI therein contained.
			//
			if ( Keys.Return == keyData )
				return true;
			
			if ( Keys.Escape == keyData )
				return true;

			return base.IsInputKey (keyData);
		}

		
		internal void OnControlKeyToggled()
		{
			try
			{
				// Setting the cursor to its own position makes Windows re-evaluate the cursor
				// under the mouse, so a cursor that depends on the Control key updates without
				// moving the mouse; any failure is ignored.
				Cursor.Position = Cursor.Position;
			}
			catch ( Exception ) {}
		}

		protected override void OnResize( EventArgs e )
		{
			base.OnResize( e );

			this.MainElement.Rect = this.ClientRectangle;
		}
		
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( null != this.Grid )
					this.Grid.PropertyChanged -= new Infragistics.Win.PropertyChangedEventHandler(this.OnGridPropertyChanged);

				if ( this.Grid is UltraGrid )
					((UltraGrid)this.Grid).BeforeSelectChange -= new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.OnGridBeforeSelectChange);

				if ( null != this.mainElement )
					this.mainElement.Dispose();
			}

			base.Dispose( disposing );
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			// Pending grid changes are applied here, during paint, so several property changes
			// between paints cost one refresh.
			if ( null != this.Grid && this.gridPropertyChangedReceived )
			{
				if ( null != this.mainElement )
					this.mainElement.DirtyChildElements();

				this.gridPropertyChangedReceived = false;

				this.Grid.Update();

			}

			base.OnPaint (e);
		}

		DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			return DrawPhase.BeforeDrawBackColor | 
				DrawPhase.BeforeDrawForeground | 
				DrawPhase.AfterDrawChildElements |
				DrawPhase.AfterDrawFocus;
		}

		bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			// Cell foreground is suppressed because AfterCreateChildElements replaces cell content
			// with a single text element.
			if ( DrawPhase.BeforeDrawForeground == drawPhase && drawParams.Element is CellUIElement )
				return true;

			// When the row layout pane has columns selected, they don't appear
			// as selected because we stop default processing.
			//
			if ( DrawPhase.BeforeDrawBackColor == drawPhase )
			{
				// Selection colors are skipped while the drag image is being drawn so the dragged
				// picture is not painted as selected.
				if ( ! this.MainElement.drawingDragEffect )
				{
					HeaderUIElement headerUIElem = drawParams.Element as HeaderUIElement;
					CellUIElement cellUIElement = drawParams.Element.GetAncestor( typeof( CellUIElement ) ) as CellUIElement;

					bool drawAsSelected = false;
					if ( null != headerUIElem && headerUIElem.Header is ColumnHeader )
						drawAsSelected = this.MainElement.IsColumnSelected( headerUIElem.Header.Column );
					else if ( null != cellUIElement )
						drawAsSelected = this.MainElement.IsColumnSelected( cellUIElement.Column );

					if ( drawAsSelected )
					{
						drawParams.AppearanceData.BackColor = SystemColors.Highlight;
						drawParams.AppearanceData.ForeColor = SystemColors.HighlightText;
						drawParams.AppearanceData.BorderColor = SystemColors.HighlightText;
					}
				}

				// When designing row layout, the cells appear the same no matter what
				// the column style setting is in the style. In other words, for a check
				// box column you get just an empty rectangle and for hidden columns the
				// style won't take effect. Requires to override cell ui element's drawing
				// to stop from drawing anything
				//
				if ( drawParams.Element is CellUIElement )
				{
                
					Rectangle rect = drawParams.Element.RectInsideBorders;
					drawParams.DrawBackColor( rect );

					// Returning true skips the default back color drawing; only the inside-borders
					// area is filled.
					return true;
				}
			}
			
			if ( DrawPhase.AfterDrawChildElements == drawPhase && drawParams.Element is RowColRegionIntersectionUIElement )
			{
				// The drop marker is two nested red rectangles, one pixel apart, giving a
				// two-pixel outline.
				if ( ! this.MainElement.drawingDragEffect && this.MainElement.IsDragging && Rectangle.Empty != this.MainElement.drawDropRect )
				{
					Rectangle drawRect = this.MainElement.drawDropRect;
					drawParams.Graphics.DrawRectangle( Pens.Red, drawRect );
					drawRect.Inflate( -1, -1 );
					drawParams.Graphics.DrawRectangle( Pens.Red, drawRect );
				}
			}
			return false;
		}

		void IUIElementCreationFilter.AfterCreateChildElements( UIElement parent )
		{
			// Special case the cell ui elements such that the don't get the
			// column style taken into account. They will all be rendered as
			// if they are text. Also they will honor appearance information
			// for transparent alignment.
			//
			if ( parent is CellUIElement && null != ((CellUIElement)parent).Column 
				&& null != ((CellUIElement)parent).Row )
			{
				CellUIElement cellElem = (CellUIElement)parent;

				TextUIElement textElem = null;
				for ( int i = parent.ChildElements.Count - 1; i >= 0; i-- )
				{
					textElem = parent.ChildElements[ i ] as TextUIElement;
					// The exact type check skips subclasses of TextUIElement, so only a plain text
					// element is reused.
					if ( null != textElem && typeof( TextUIElement ) == textElem.GetType( ) )
					{
						parent.ChildElements.RemoveAt( i );
						break;
					}
				}
			

				// Take into accont the Case property of the column.
				//
				string text =  cellElem.Column.Key;
				// A null column key is shown as empty text.
				if ( null == text )
					text = "";

				switch ( cellElem.Column.Case )
				{
					case Case.Lower :
						text = text.ToLower( );
						break;
					case Case.Upper :
						text = text.ToUpper( );
						break;
				}

				// add a new text element with this column information
				//
				if ( null == textElem )
					textElem = new TextUIElement( parent, text );
				else
					textElem.Text = text;
                
				textElem.Rect = cellElem.RectInsideBorders;
                

				UltraGridCell cell = cellElem.Row.Cells[ (UltraGridColumn)(cellElem.Column) ];

                // Since we're now using a fake row based on the cell's band, we won't
                // apply the proper override settings because the fake row won't get
                // the cells from the override. So apply the column and then the cell
                // appearance to honor appearances set on them so that justification
                // takes into account all the appearance settings.
                //
                AppearanceData appData = new AppearanceData( );
                if ( null != cell )
                    cell.ResolveAppearance(
                        ref appData,
                        AppearancePropFlags.TextHAlign | AppearancePropFlags.TextVAlign );

                textElem.TextHAlign = appData.TextHAlign;
                textElem.TextVAlign = appData.TextVAlign;
                
				// All other children, such as editors or check boxes, are dropped so every cell
				// shows only the column key as text.
				parent.ChildElements.Clear( );
				parent.ChildElements.Add( textElem );
			}


			if ( !this.ShowAdorners )
				return;

			// Handles are not added during a drag so they don't get in the way of the drop marker
			// and hit testing.
			if ( this.MainElement.IsDragging )
				return;

			// only row/col intersections can parent adorners
			//
			if ( parent is DesignerRowColRegionIntersectionUIElement )
			{
				DesignerRowColRegionIntersectionUIElement intElem = parent as DesignerRowColRegionIntersectionUIElement;
				// Children are verified first so the header and cell elements exist before they
				// are searched for below.
				intElem.VerifyChildElements( true );

				foreach ( UltraGridColumn column in this.Band.Columns )
				{
					// Chaptered and hidden columns have no header or cell on this surface, so they
					// get no handles.
					if ( column.IsChaptered || column.Hidden )
						continue;

					// header elements
					HeaderUIElement headerElem = (HeaderUIElement)intElem.GetDescendant( typeof( HeaderUIElement ), column.Header );
					if ( null != headerElem )
					{
						AdornerContainerUIElement rightHeaderAdorner = new AdornerContainerUIElement( parent, AdornerType.RightHeader, headerElem );

						// Now that we're displaying them, we have to start at the right
						// edge ( not max extent )
						//
						rightHeaderAdorner.Rect = this.CalculateAdornerRect( headerElem.Rect, AdornerType.RightHeader );

						AdornerContainerUIElement bottomHeaderAdorner = new AdornerContainerUIElement( parent, AdornerType.BottomHeader, headerElem );
						bottomHeaderAdorner.Rect = this.CalculateAdornerRect( headerElem.Rect, AdornerType.BottomHeader );

						parent.ChildElements.Add( rightHeaderAdorner );
						parent.ChildElements.Add( bottomHeaderAdorner );
					}


					// cell elements
					CellUIElement cellElem = (CellUIElement)intElem.GetDescendant( typeof( CellUIElement ), column );
					if ( null != cellElem )
					{
						AdornerContainerUIElement rightCellAdorner = new AdornerContainerUIElement( parent, AdornerType.RightCell, cellElem );

						// see above
						//
						rightCellAdorner.Rect = this.CalculateAdornerRect( cellElem.Rect, AdornerType.RightCell );

						AdornerContainerUIElement bottomCellAdorner = new AdornerContainerUIElement( parent, AdornerType.BottomCell, cellElem );
						bottomCellAdorner.Rect = this.CalculateAdornerRect( cellElem.Rect, AdornerType.BottomCell );

						parent.ChildElements.Add( rightCellAdorner );
						parent.ChildElements.Add( bottomCellAdorner );
					}
					
				}
			}
		}

		bool IUIElementCreationFilter.BeforeCreateChildElements( UIElement parent )
		{
			return false;
		}

		/// <summary>
		/// Called when DirtyState is changed ( for some of the internal reasons ). Used for internal purpose.
		/// </summary>
		public event System.EventHandler DirtyStateChanged;
    }
}
