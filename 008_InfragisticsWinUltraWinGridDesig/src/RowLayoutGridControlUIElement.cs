/*
 * Hosts the interactive row-layout design surface for one grid band: it builds a scrollable area
 * holding the band's headers and cells, tracks the selected columns and mirrors them into the
 * page's column-info property grid, and turns mouse gestures into edits of each column's
 * RowLayoutColumnInfo. A left press records the column; moving past a small threshold starts a
 * move drag or, on a cell or header edge, a span-resize drag. DragDropHelper or DragSpanHelper
 * previews each move with performDrop false and applies the drop with true on release. Writes are
 * wrapped in SuppressGridPropertyChanged and ResumeGridPropertyChanged so OnGridPropertyChanged
 * skips them.
 */
using System;
using System.Collections;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
    /// Root UI element of the design control. PrimaryContext holds the band being designed, and
    /// every layout query goes through Band and the grid's gridbag layout managers for that band,
    /// so nothing works until Initialize has been given a band.
    /// </summary>
    internal class RowLayoutGridControlUIElement : ControlUIElementBase
    {
        /// <summary>
        /// Default width of the column list beside the layout area. ScrollTimer also reuses this
        /// value, 200, as its tick interval in milliseconds.
        /// </summary>
        internal const int DEFAULT_COLUMN_LIST_WIDTH = 200;
        /// <summary>
        /// Only half of this width, 4 pixels per side, is used here: PositionChildElements insets
        /// the message label shown when no row layout is available.
        /// </summary>
        private const int DEFAULT_SPLITTER_WIDTH = 8;
        /// <summary>
        /// DragSpanHelper uses this value, 40, as a pixel step: each further 40 pixels past the
        /// last column boundary adds one column to the span target.
        /// </summary>
        internal const int DRAG_COLUMN_BACKALPHA = 40;
    
        /// <summary>
        /// Created once in PositionChildElements and reused on every later pass; it lives inside
        /// the scrollable element's client container.
        /// </summary>
        private RowLayoutAreaElement layoutAreaElem;
        /// <summary>
        /// Bounds auto-scrolling and drop hit-testing: DragDropHelper rejects any point outside it,
        /// and the scroll timer measures the pointer's distance from its edges.
        /// </summary>
        private ScrollableLayoutAreaUIElement scrollableLayoutAreaElem;
        /// <summary>
        /// Ordered with the most recently selected column first; null or an empty array means
        /// nothing is selected. It is replaced as a whole array through SelectedColumns so the
        /// property grid stays in step with it.
        /// </summary>
        private UltraGridColumn[] selectedColumns;
        /// <summary>
        /// Set on a left press over a header or cell and read by both drag helpers and by
        /// OnMouseUp; ending a drag does not clear it.
        /// </summary>
        private UltraGridColumn columnBeingDragged = null;
        /// <summary>
        /// Element the press landed on, whether a resize edge, a header or a cell; its type decides
        /// whether header-area or cell-area geometry is used for the whole drag.
        /// </summary>
        private UIElement dragElem = null;
        /// <summary>
        /// Point.Empty means no press is pending; OnMouseMove can only start a drag while this
        /// holds a press position, and it is cleared once the drag starts or the button is
        /// released.
        /// </summary>
        private Point lastMouseDownPoint = Point.Empty;
        /// <summary>
        /// Pointer offset from the top-left of the dragged header or cell rectangle, so the
        /// floating drag image keeps the grab point under the pointer.
        /// </summary>
        private Point dragOffset = Point.Empty;

        /// <summary>
        /// Set by OnDragStart and cleared by OnDragEnd; IsDragging also requires hasCapture, so a
        /// drag counts only while the mouse is captured.
        /// </summary>
        private bool isDragging = false;
        private bool hasCapture = false;
        /// <summary>
        /// Created lazily by ScrollTimer and disposed in OnDispose.
        /// </summary>
        private Timer scrollTimer = null;
        /// <summary>
        /// Sizes of the column list; their setters trigger a relayout when the value changes.
        /// </summary>
        private int columnListWidth;
        private int columnListHeight;

        /// <summary>
        /// Drag image window and drop side marker, both created on first use, reused for later
        /// drags and disposed in OnDispose.
        /// </summary>
        private DragEffect dragEffect = null;
        private DragDropGuide dropGuide = null;

        /// <summary>
        /// True only while DragEffectStart paints elements into the drag bitmap, so the painting
        /// code can tell that drawing apart from normal painting.
        /// </summary>
        internal bool drawingDragEffect = false;
        /// <summary>
        /// Chosen on each left press: set when the press was on a resizable edge, with
        /// spanDragModeHorizontal telling right-edge (true) from bottom-edge (false) resizing.
        /// </summary>
        internal bool inSpanDragMode = false;
        internal bool spanDragModeHorizontal = false;
        /// <summary>
        /// Area in control client coordinates to highlight as the drop or span preview;
        /// Rectangle.Empty means nothing is drawn.
        /// </summary>
        internal Rectangle drawDropRect = Rectangle.Empty;
        /// <summary>
        /// Last area invalidated for the preview, kept so the next move can repaint it away before
        /// drawing a new one.
        /// </summary>
        private Rectangle lastDrawRect = Rectangle.Empty;

        /// <summary>
        /// Shows the new span values during a span drag; created on the first such move and reused
        /// afterwards.
        /// </summary>
        internal Infragistics.Win.ToolTip tooltip;

        /// <summary>
        /// Nesting counter: while above zero, OnGridPropertyChanged ignores notifications. Each
        /// Suppress call must be paired with a Resume call, normally in a finally block, or the
        /// designer stops reacting to property edits.
        /// </summary>
        internal int dontProcessGridPropertyChangedCount = 0;

        /// <summary>
        /// Cursors loaded on first use by SpanResizeCursorHoriz and SpanResizeCursorVert and cached
        /// afterwards.
        /// </summary>
        private Cursor spanResizeCursorHoriz = null;
        private Cursor spanResizeCursorVert = null;

        // Keeps track of whether the property grid needs refreshing.
        // 
        private bool isPropertyGridDirty = false;

        /// <summary>
        /// True while a column is dragged in from outside this control; the setter also sets
        /// hasCapture so OnMouseUp treats the release as the end of a captured drag.
        /// </summary>
        private bool externalDragSource = false;



        /// <summary>
        /// Rejects a null control with ArgumentNullException; the band is supplied later through
        /// Initialize.
        /// </summary>
        internal RowLayoutGridControlUIElement(RowLayoutGridControl rowLayoutGridControl)
            : base(rowLayoutGridControl, rowLayoutGridControl)
        {
            if (null == rowLayoutGridControl)
                throw new ArgumentNullException("rowLayoutGridControl");
        }

        /// <summary>
        /// Loads the cursor on first use from a manifest resource whose name is scoped by
        /// RowLayoutGridControl's namespace, closes the stream once the Cursor is built, and caches
        /// it; SizeWE is returned only when no cursor is held.
        /// </summary>
        internal Cursor SpanResizeCursorHoriz
        {
            get
            {
                if (null == this.spanResizeCursorHoriz)
                {
                    Stream stream = typeof(RowLayoutGridControl)
                        .Module.Assembly.GetManifestResourceStream(typeof(RowLayoutGridControl),
                        "SpanResizeHoriz.cur");

                    this.spanResizeCursorHoriz = new Cursor(stream);
                    stream.Close();
                }

                if (null == this.spanResizeCursorHoriz)
                    return Cursors.SizeWE;

                return this.spanResizeCursorHoriz;
            }
        }

        /// <summary>
        /// Vertical counterpart of SpanResizeCursorHoriz, loading its own cursor resource once and
        /// falling back to SizeNS when no cursor is held.
        /// </summary>
        internal Cursor SpanResizeCursorVert
        {
            get
            {
                if (null == this.spanResizeCursorVert)
                {
                    Stream stream = typeof(RowLayoutGridControl)
                        .Module.Assembly.GetManifestResourceStream(typeof(RowLayoutGridControl),
                        "SpanResizeVert.cur");

                    this.spanResizeCursorVert = new Cursor(stream);
                    stream.Close();
                }

                if (null == this.spanResizeCursorVert)
                    return Cursors.SizeNS;

                return this.spanResizeCursorVert;
            }
        }

        /// <summary>
        /// Measures text wrapped at width in the control font as changed by appData. Size.Ceiling
        /// rounds fractional results up, so a measured 97.3 by 14.6 becomes 98 by 15.
        /// </summary>
        internal Size CalculateTextSize(string text, AppearanceData appData, int width)
        {
            Font font = base.Control.Font;
            // A non-null result from CreateFont is treated as a temporary font: it replaces the
            // control font for measuring and is disposed afterwards, while the control's own font
            // is left alone.
            Font clonedFont = appData.CreateFont(font);

            if (null != clonedFont)
                font = clonedFont;
            
            // The cached Graphics must be handed back with ReleaseCachedGraphics once measuring is
            // done.
            Graphics graphics = DrawUtility.GetCachedGraphics(base.Control);				                
            Size size = Size.Ceiling(graphics.MeasureString(text, font, width)); 

            if (null != clonedFont)
                clonedFont.Dispose();
                    
            clonedFont = null;
            DrawUtility.ReleaseCachedGraphics(graphics);
            graphics = null;
            
            return size;
        }

        /// <summary>
        /// Hides the base Control with the concrete RowLayoutGridControl type, so members such as
        /// RowLayoutPageControl and Grid are reachable without casts.
        /// </summary>
        private new RowLayoutGridControl Control
        {
            get
            {
                return (RowLayoutGridControl)base.Control;
            }
        }

        internal UltraGridColumn[] SelectedColumns
        {
            get
            {
                return this.selectedColumns;
            }
            set
            {
                // Reference comparison: assigning a new array holding the same columns still
                // counts as a change, refreshes the property grid and repositions the children.
                if (this.selectedColumns != value)
                {
                    this.selectedColumns = value;

                    if ( null != this.Control.RowLayoutPageControl )
                    {
                        PropertyGrid gridInfoPropertyGrid = 
                            Control.RowLayoutPageControl.PropertyGridRowLayoutColumnInfo;
                        
                        if (null != gridInfoPropertyGrid)
                        {
                            // The property grid edits the RowLayoutColumnInfo objects, one per
                            // selected column in selection order, so several columns can be edited
                            // together.
                            if ( null != this.selectedColumns && this.selectedColumns.Length > 0 )
                            {
                                RowLayoutColumnInfo[] rlcInfos = new RowLayoutColumnInfo[this.selectedColumns.Length];
                                for ( int i = 0; i < this.selectedColumns.Length; i++ )
                                    rlcInfos[i] = this.selectedColumns[i].RowLayoutColumnInfo;

                                gridInfoPropertyGrid.SelectedObjects = rlcInfos;
                            }
                            else
                            {    
                                // A null or empty selection leaves the property grid showing
                                // nothing.
                                gridInfoPropertyGrid.SelectedObjects = null;
                            }
                        }
                    }

                    // Child elements are repositioned so the selection highlighting is drawn
                    // again.
                    this.DirtyChildElements();
                }
            }
        }

        internal void ClearSelectedColumns()
        {
            this.SelectedColumns = null;
        }

        /// <summary>
        /// Throws for a null column; returns false when there is no selection.
        /// </summary>
        internal bool IsColumnSelected( UltraGridColumn column )
        {
            if ( null == column ) throw new ArgumentNullException("column");
            return null != this.SelectedColumns && 0 <= Array.IndexOf( this.SelectedColumns, column );
        }

        /// <summary>
        /// Puts column at the front of the selection. With [A, B, C], selecting C gives [C, A, B],
        /// and selecting a new D gives [D, A, B, C]. With clearOthers the selection is first set to
        /// null, so the result is just [column], and the property grid is updated twice.
        /// </summary>
        internal void SelectColumn( UltraGridColumn column, bool clearOthers )
        {
            if ( null == column ) throw new ArgumentNullException("column");

            if ( clearOthers )
                this.ClearSelectedColumns();

            UltraGridColumn[] existingSelectedColumns = this.selectedColumns;
            UltraGridColumn[] newSelectedColumns = null;
            if ( this.IsColumnSelected( column ) )
            {
                // Cloned so the array currently held is not changed in place; the setter's
                // reference check then sees a new array and refreshes.
                newSelectedColumns = (UltraGridColumn[])existingSelectedColumns.Clone( );
                                
                int idx = Array.IndexOf( newSelectedColumns, column );
                // Shifts the entries in front of the column up one slot, overwriting the column's
                // old slot, before writing it at index 0.
                for ( ; idx > 0; idx-- )
                    newSelectedColumns[idx] = newSelectedColumns[ idx - 1 ];

                newSelectedColumns[0] = column;

                this.SelectedColumns = newSelectedColumns;
            }
            else
            {
                // One slot larger than the old selection, or size 1 when nothing was selected; the
                // old entries are copied in after the new column.
                newSelectedColumns = new UltraGridColumn[ 1 + ( null != existingSelectedColumns ? existingSelectedColumns.Length : 0 ) ];
                newSelectedColumns[0] = column;
                if ( null != existingSelectedColumns && existingSelectedColumns.Length > 0 )
                    Array.Copy( existingSelectedColumns, 0, newSelectedColumns, 1, existingSelectedColumns.Length );

                this.SelectedColumns = newSelectedColumns;
            }
        }

        /// <summary>
        /// Removes the column by copying the parts before and after it into an array one shorter:
        /// [A, B, C] without B copies [A] and then [C] into [A, C]. Removing the last one leaves an
        /// empty array, which the setter handles like null. A column that is not selected is
        /// ignored.
        /// </summary>
        internal void UnSelectColumn( UltraGridColumn column )
        {
            if ( ! this.IsColumnSelected( column ) )
                return;

            UltraGridColumn[] existingSelectedColumns = this.selectedColumns;
            UltraGridColumn[] newSelectedColumns = new UltraGridColumn[ existingSelectedColumns.Length - 1 ];

            int idx = Array.IndexOf( existingSelectedColumns, column );
            Array.Copy( existingSelectedColumns, 0, newSelectedColumns, 0, idx );                			     
            Array.Copy( existingSelectedColumns, 1 + idx, newSelectedColumns, idx, newSelectedColumns.Length - idx );

            this.SelectedColumns = newSelectedColumns;
        }

        /// <summary>
        /// Ctrl+click behavior used by OnMouseDown: a selected column is removed; any other column
        /// is added at the front and the rest are kept.
        /// </summary>
        internal void ToggleSelectedStateOfColumn( UltraGridColumn column )
        {
            if ( this.IsColumnSelected( column ) )
                this.UnSelectColumn( column );
            else
                this.SelectColumn( column, false );
        }

        /// <summary>
        /// Selects every non-chaptered column of the band in band order, replacing the current
        /// selection; does nothing without a band.
        /// </summary>
        internal void SelectAllColumns()
        {
            UltraGridBand band = this.Band;
            if ( null != band )
            {
                ArrayList selectedColumnsList = new ArrayList();
                for ( int i = 0; i < band.Columns.Count; i++ )
                {
                    UltraGridColumn column = band.Columns[i];
                    if ( ! column.IsChaptered )
                        selectedColumnsList.Add( column );
                }

                this.SelectedColumns = (UltraGridColumn [])selectedColumnsList.ToArray( typeof( UltraGridColumn ) );
            }
        }

        /// <summary>
        /// Unhides every non-chaptered column; chaptered columns keep their Hidden value.
        /// </summary>
        internal void ShowAllColumns()
        {
            UltraGridBand band = this.Band;
            if ( null != band )
            {
                foreach ( UltraGridColumn column in this.Band.Columns )
                {
                    if ( ! column.IsChaptered )
                        column.Hidden = false;
                }
            }
        }

        /// <summary>
        /// Hides every column of the band, chaptered ones included.
        /// </summary>
        internal void HideAllColumns()
        {
            UltraGridBand band = this.Band;
            if ( null != band )
            {
                foreach ( UltraGridColumn column in this.Band.Columns )
                {
                    column.Hidden = true;
                }
            }
        }

        /// <summary>
        /// Summary of the Hidden flags of a band's non-chaptered columns, as returned by
        /// GetColumnsHiddenState.
        /// </summary>
        internal enum ColumnsState
        {
            AllHidden,
            SomeHidden,
            AllVisible,
        }

        /// <summary>
        /// Looks only at non-chaptered columns. allHidden starts true and someHidden false, so a
        /// band with no such columns reports AllHidden, and three columns with one hidden report
        /// SomeHidden. Throws when no band is set.
        /// </summary>
        internal ColumnsState GetColumnsHiddenState()
        {
            UltraGridBand band = this.Band;
            if ( null == band )
                throw new NullReferenceException( "band" );

            bool someHidden = false;
            bool allHidden = true;
            foreach ( UltraGridColumn column in this.Band.Columns )
            {
                if ( ! column.IsChaptered )
                {
                    if ( column.Hidden )
                        someHidden = true;
                    else
                        allHidden = false;
                }
            }

            if ( allHidden )
                return ColumnsState.AllHidden;

            if ( someHidden )
                return ColumnsState.SomeHidden;

            return ColumnsState.AllVisible;
        }

        internal int ColumnlistWidth
        {
            get
            {
                return this.columnListWidth;
            }
            set
            {
                // Setting a different value repositions the children and invalidates the element;
                // an equal value does nothing.
                if (this.columnListWidth != value)
                {
                    this.columnListWidth = value;
                    this.DirtyChildElements(false);
                    this.Invalidate(true);
                }
            }
        }

        internal int ColumnListHeight
        {
            get
            {
                return this.columnListHeight;
            }
            set
            {
                if ( this.columnListHeight != value )
                {
                    this.columnListHeight = value;
                    this.DirtyChildElements(false);
                    this.Invalidate(true);
                }
            }
        }

        internal UltraGridColumn ColumnBeingDragged
        {
            get
            {
                return this.columnBeingDragged;
            }
            set
            {
                this.columnBeingDragged = value;
            }
        }

        /// <summary>
        /// Switches the element to a band: the band becomes PrimaryContext, the selection and
        /// property grid are cleared, and the children are rebuilt from scratch.
        /// </summary>
        internal void Initialize(UltraGridBand band)
        {
            this.PrimaryContext = band;
            this.SelectedColumns = null;
            this.DirtyChildElements(true);
        }

        internal UltraGridBand Band
        {
            get
            {
                // The band is whatever Initialize stored as PrimaryContext; null before
                // Initialize.
                return (UltraGridBand)this.PrimaryContext;
            }
        }

        /// <summary>
        /// Grows size by the border thickness on both sides: 100 by 20 with a 1-pixel border on
        /// every side becomes 102 by 22. Size is a value type, so the caller's copy is unchanged.
        /// </summary>
        internal static Size AdjustForBorders(Size size, UIElementBorderStyle borderStyle, Border3DSide borderSides)
        {
            UIElementBorderWidths borderWidths = DrawUtility.CalculateBorderWidths(borderStyle, borderSides);
            size.Width  += borderWidths.Left + borderWidths.Right;
            size.Height += borderWidths.Top  + borderWidths.Bottom;

            return size;
        }

        /// <summary>
        /// Created on first access, disabled until OnDragStart starts it, with OnScrollTimerTick
        /// hooked exactly once here.
        /// </summary>
        private Timer ScrollTimer
        {
            get
            {
                if (null == this.scrollTimer)
                {
                    this.scrollTimer = Utilities.CreateTimer();
                    this.scrollTimer.Tick += new EventHandler(this.OnScrollTimerTick);
                    // The interval reuses DEFAULT_COLUMN_LIST_WIDTH, giving a tick about every 200
                    // milliseconds.
                    this.scrollTimer.Interval = DEFAULT_COLUMN_LIST_WIDTH;
                    this.scrollTimer.Enabled = false;
                }

                return this.scrollTimer;
            }
        }
        
        /// <summary>
        /// Auto-scrolls the layout area while a drag is held outside it. The multiplier is the
        /// distance divided by max(400, distance): 100 pixels past the left edge gives 100 / 400 =
        /// 0.25, while 400 or more gives 1. The axes are tested separately, so outside a corner
        /// both scroll on one tick.
        /// </summary>
        internal void OnScrollTimerTick(object sender, EventArgs e)
        {
            // Stops the timer once the drag or the capture has ended, so a tick arriving after a
            // drag does no work.
            if (!this.HasCapture || !this.isDragging)
            {
                if (null != this.scrollTimer)
                    this.scrollTimer.Stop();

                return;
            }

            
            // Reads the current pointer position because ticks carry no mouse data; OnDragStart
            // also calls this with null arguments.
            Point mousePos = this.Control.PointToClient(System.Windows.Forms.Control.MousePosition);            
            ScrollableAreaUIElement scrollableAreaElement = this.scrollableLayoutAreaElem;

            if (null == scrollableAreaElement)
                return;

            Rectangle elemRect = scrollableAreaElement.Rect;

            // Left of the area the distance is measured from the left edge.
            if (mousePos.X < elemRect.X)
            {
                double scrollMultiplier = (double)(elemRect.X - mousePos.X) / (double)Math.Max(400, (elemRect.X - mousePos.X));
                scrollableAreaElement.Scroll(ScrollableAreaUIElement.ScrollDirection.Left, scrollMultiplier);
            }
            else if (mousePos.X > elemRect.Right)
            {
                // Here the distance is measured past the right edge, so the multiplier is
                // positive. The direction argument decides which way the area scrolls.
                double scrollMultiplier = (double)(mousePos.X - elemRect.Right) / (double)Math.Max(400, (mousePos.X - elemRect.Right));
                scrollableAreaElement.Scroll(ScrollableAreaUIElement.ScrollDirection.Right, scrollMultiplier);
            }

            if (mousePos.Y < elemRect.Y)
            {
                // Above the area the same scale is applied, measured from the top edge.
                double scrollMultiplier = (double)(elemRect.Y - mousePos.Y) / (double)Math.Max(400, (elemRect.Y - mousePos.Y));
                scrollableAreaElement.Scroll(ScrollableAreaUIElement.ScrollDirection.Above, scrollMultiplier);
            }
            else if (mousePos.Y > elemRect.Bottom)
            {
                // As on the right side, the distance is measured past the bottom edge.
                double scrollMultiplier = (double)(mousePos.Y - elemRect.Bottom) / (double)Math.Max(400, (mousePos.Y - elemRect.Bottom));
                scrollableAreaElement.Scroll(ScrollableAreaUIElement.ScrollDirection.Below, scrollMultiplier);
            }
        }

        internal bool IsDragging
        {
            get
            {
                // Both flags are needed: a drag that lost its capture is no longer treated as
                // dragging.
                return this.isDragging && this.hasCapture;
            }
        }

        /// <summary>
        /// Set-only: lets other types seed the pending press point that OnMouseMove tests against.
        /// </summary>
        internal Point LastMouseDownPoint
        {
            set
            {
                this.lastMouseDownPoint = value;
            }
        }

        /// <summary>
        /// Set-only: lets other types supply the grab offset used to place the drag image.
        /// </summary>
        internal Point DragOffset
        {
            set
            {
                this.dragOffset = value;
            }
        }

        internal bool ExternalDragSource
        {
            get
            {
                return this.externalDragSource;
            }
            // Any assignment, true or false, also sets hasCapture to true.
            set
            {
                this.externalDragSource = value;
                this.hasCapture = true;
            }
        }

        /// <summary>
        /// Element used as the drag source; for an external drag it supplies the rectangle and
        /// image of the drag effect.
        /// </summary>
        internal UIElement DragElement
        {
            get
            {
                return this.dragElem;
            }
            set
            {
                this.dragElem = value;
            }
        }

        /// <summary>
        /// Starts the drag visual. In span mode the preview is only a rectangle from DragSpanHelper
        /// that this element paints after Invalidate. Otherwise a bitmap of the dragged header,
        /// plus its cell when labels share the cell area, is painted, framed and handed to the
        /// shared DragEffect window placed over the original rectangle.
        /// </summary>
        private void DragEffectStart()
        {
            if ( null == this.columnBeingDragged )
                return;

            // If external drag, always show the column header/cells.
            //
            if ( this.inSpanDragMode && ! this.ExternalDragSource )
            {
                // Computes the first span preview at the current pointer with performDrop false,
                // so nothing in the layout changes yet.
                Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );
                this.drawDropRect = Rectangle.Empty;
                string newConstraintsMessage;
                bool dropValid;
                this.DragSpanHelper(mousePos, false, out dropValid, out this.drawDropRect, out newConstraintsMessage);
                this.Invalidate( );

                return;					
			}
			
            UIElement elem = null;
            UIElement labelElem = null;
            Rectangle dragRect = Rectangle.Empty;
            
            if ( dragElem is HeaderUIElement )
            {
                // For a drag started inside this control the header element is found again inside
                // the layout area; if the column is not currently laid out, no drag image is
                // shown.
                if ( ! this.ExternalDragSource )
                {
                    RowLayoutAreaElement layoutAreaElem = (RowLayoutAreaElement)this.GetDescendant(typeof(RowLayoutAreaElement));
                    if ( null == layoutAreaElem )
                        return;

                    UIElement temp = layoutAreaElem.GetDescendant(typeof(HeaderUIElement), this.columnBeingDragged.Header);
                    elem = temp;
                    if ( null == temp )
                        return;

                    dragRect = temp.Rect;

                    // When labels are drawn with the cells, the cell element is joined into the
                    // image so header and cell move as one piece.
                    if ( ! this.AreColumnHeadersInSeparateArea )
                    {
						temp = layoutAreaElem.GetDescendant( typeof(CellUIElement), this.columnBeingDragged );
						labelElem = temp;
						if ( null != temp )
						{
							dragRect = Rectangle.Union( dragRect, temp.Rect );
						}
                    }
                }
                else
                {
                    // An external drag has no header in the layout yet, so the element given
                    // through DragElement is imaged at its own rectangle.
                    elem = this.DragElement;
                    if ( null == elem )
                        return;

                    dragRect = elem.Rect;
                }
            }
			
            if ( dragElem is CellUIElement )
            {
                // Cell drag: mirror of the header case, joining the header in when labels share
                // the cell area.
                RowLayoutAreaElement layoutAreaElem = (RowLayoutAreaElement)this.GetDescendant(typeof(RowLayoutAreaElement));
                if ( null == layoutAreaElem )
                    return;

                UIElement temp2 = layoutAreaElem.GetDescendant(typeof(CellUIElement), this.columnBeingDragged);
				elem = temp2;
                if ( null == temp2 )
                    return;

                dragRect = temp2.Rect;
                    
                if ( ! this.AreColumnHeadersInSeparateArea )
                {
					temp2 = layoutAreaElem.GetDescendant( typeof(HeaderUIElement), this.columnBeingDragged.Header );
					labelElem = temp2;
					if (temp2 != null)
					{
						dragRect = Rectangle.Union( dragRect, temp2.Rect );
					}
                }
            }

            if ( null != elem )
            {
                if ( null == this.dragEffect )
                    this.dragEffect = new DragEffect( this.Control );

                // The bitmap is exactly the drag rectangle's size, and the matrix shifts drawing
                // by the rectangle's negative origin, so elements painting at their control
                // coordinates land at the bitmap's top-left: a header at (120, 40) draws at (0,
                // 0).
                Bitmap bmp = new Bitmap( dragRect.Width, dragRect.Height );
                Graphics graphics = Graphics.FromImage( bmp ); 
                Matrix m = new Matrix( 1, 0, 0, 1, -dragRect.X, -dragRect.Y );
                graphics.Transform = m;

				// Set drawingDragEffect while drawing so the drawn elements don't get affected 
				// by the dragging.
				// 
				try
				{
					this.drawingDragEffect = true;

					// The background is filled with this element's back colors first, so
					// transparent parts of the header or cell show the designer background instead
					// of the bitmap's empty pixels.
					AppearanceData appData = new AppearanceData( );
					AppearancePropFlags flags = AppearancePropFlags.BackColor | AppearancePropFlags.BackGradientStyle | AppearancePropFlags.BackColor2	 | AppearancePropFlags.BackHatchStyle;
					this.InitAppearance( ref appData, ref flags );					
					DrawUtility.DrawBackColor( this.Control, graphics, ref appData, dragRect, dragRect, false, AlphaBlendMode.Disabled );

					elem.Draw( graphics, dragRect, false, AlphaBlendMode.Disabled );
				}
				finally
				{
					this.drawingDragEffect = false;
				}

				// The label element is painted after drawingDragEffect has been cleared again.
				if ( null != labelElem )
					labelElem.Draw( graphics, dragRect, false, AlphaBlendMode.Disabled );

				// Width and height are reduced by one because DrawRectangle puts the right and
				// bottom lines at X + Width and Y + Height, which would fall outside a bitmap of
				// that size.
				Rectangle rect = dragRect;
                rect.Height--;
                rect.Width--;
                graphics.DrawRectangle( SystemPens.WindowText, rect );
                
                // Matrix and Graphics are disposed here; the bitmap itself is handed on to the
                // drag effect.
                m.Dispose( );
                m = null;

                graphics.Dispose( );
                graphics = null;

                // The image starts exactly over the original rectangle; DragEffectMove then
                // follows the pointer.
                this.dragEffect.SetImage( bmp );
                this.dragEffect.SetBounds( dragRect );
                this.dragEffect.Show( );
            }
        }

        /// <summary>
        /// Only hides the drag image window; it is kept for the next drag.
        /// </summary>
        private void DragEffectEnd()
        {
            if ( null != this.dragEffect )
                this.dragEffect.Hide( );            
        }

        /// <summary>
        /// Moves the floating image so the pointer keeps its grab offset: a pointer at (300, 90)
        /// with dragOffset (20, 10) places the image at (280, 80). Skipped for span drags started
        /// in this control, which show no image.
        /// </summary>
        private void DragEffectMove()
        {
            // If external drag, always show the column header/cells.
            //
            if ( this.inSpanDragMode && ! this.ExternalDragSource )
                return;

            if ( this.IsDragging && null != this.dragEffect )
            {
                Point mousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

                this.dragEffect.Move( new Point( mousePos.X - this.dragOffset.X, mousePos.Y - this.dragOffset.Y ) );
				this.dragEffect.Update( false );

				if ( null != this.dropGuide && this.dropGuide.IsVisible )
					this.dropGuide.Update( false );
            }
        }

        /// <summary>
        /// Called from OnMouseMove once the pointer has moved far enough; does nothing without a
        /// column. It runs one scroll tick at once instead of waiting for the first interval, then
        /// creates the drag visual and rebuilds the children.
        /// </summary>
        internal void OnDragStart()
        {
            if ( null != this.columnBeingDragged )
            {
                this.isDragging = true;                
                this.ScrollTimer.Start( );                
				this.OnScrollTimerTick( null, null );

                this.DragEffectStart( );

                this.DirtyChildElements( true );
            }
        }

        internal void OnDragMove(MouseEventArgs e)
        {
			// Reset first so a rectangle from the previous move is not painted again when neither
			// preview applies.
			this.drawDropRect = Rectangle.Empty;

            if ( this.IsDragging )
            {
                Point mousePos = new Point( e.X, e.Y );

                // Draw a tooltip showing the span constraints when drag spanning.
                //
                if ( this.inSpanDragMode && ! this.ExternalDragSource )
                {
                    string newConstraintsMessage;
                    bool spanDropValid;
                    // Span mode: the preview rectangle and the new SpanX or SpanY text come from
                    // DragSpanHelper without applying the drop; the whole element is invalidated
                    // to repaint the preview.
                    this.DragSpanHelper( mousePos, false, out spanDropValid, out this.drawDropRect, out newConstraintsMessage );
                    this.Invalidate( true );

                    if ( null != newConstraintsMessage && newConstraintsMessage.Length > 0 )
                    {
                        // The tooltip is created once and reused; it switches to a monospace font
                        // so the '=' signs of the message line up. If building the font throws,
                        // the default font is kept.
                        if ( null == this.tooltip )
                        {
                            this.tooltip = new Infragistics.Win.ToolTip( this.Control );
                            try
                            {
                                this.tooltip.Font = new Font( FontFamily.GenericMonospace, this.tooltip.Font.Size );
                            }
                            catch ( Exception )
                            {
                            }
                        }

                        this.tooltip.ToolTipText = newConstraintsMessage;
                        // The tooltip is placed 5 pixels above the preview rectangle in screen
                        // coordinates, and the rectangle itself is passed along too.
                        Rectangle screenRect = this.Control.RectangleToScreen( this.drawDropRect );
                        this.tooltip.Show( new Point( screenRect.X, screenRect.Y - 5 ), 0, true, true, true, screenRect, false, true );

                        // Forcing the tooltip window to paint now keeps its text current while the
                        // mouse keeps moving.
                        if  ( null != this.tooltip.Control )
                            this.tooltip.Control.Update( );
                    }
                    
                    return;
				}

                bool dropValid = false;
                Rectangle dropRect = Rectangle.Empty;
                DropLocation dropLocation;
                bool useDropRect = false;
                // Move mode preview. canDrop is false when the pointer is outside the scrollable
                // area or over nothing; dropValid says a target was found; useDropRect tells a
                // free-slot rectangle apart from a drop beside another column.
                bool canDrop = this.DragDropHelper( mousePos, false, out dropValid, out dropRect, out dropLocation, out useDropRect );
                this.drawDropRect = Rectangle.Empty;

                Cursor.Current = canDrop ? Cursors.Default : Cursors.No;

                this.dragEffect.GetBounds( );
                this.DragEffectMove( );
				
				// Dropping beside another column: the guide marks the side given by dropLocation
				// on that column's rectangle.
				if ( dropValid && !useDropRect )
				{
					if ( null == this.dropGuide )
					{
						// Created at first need and kept; later moves only call Initialize with
						// the new rectangle and side.
						this.dropGuide = new DragDropGuide( this.Control, dropRect, dropLocation );
                    
                        // Make the dropGuide and the dragEffect come the front.
                        //
                        this.dropGuide.BringToFront( );
                        if ( null != this.dragEffect )
                            this.dragEffect.BringToFront( );
                    
						if ( ! this.hasCapture )
							return;
					}
					
					this.dropGuide.Initialize( dropRect, dropLocation );
                    this.dropGuide.Show( );

                    this.dragEffect.Update( false );
                }
                else
                {
					// Free-slot drop: the rectangle is painted by this element instead of the
					// guide, which is hidden.
					if ( useDropRect )
						this.drawDropRect = dropRect;

                    if ( null != this.dropGuide )
                        this.dropGuide.Hide( );
                }

				// The previous preview area is invalidated so it gets erased, and the new one is
				// invalidated inflated by 2 pixels per side so its outline is fully repainted:
				// (10, 10, 50, 20) becomes (8, 8, 54, 24).
				if ( ! this.lastDrawRect.IsEmpty )
					this.Control.Invalidate( this.lastDrawRect );

				this.lastDrawRect = Rectangle.Empty;
				if ( ! this.drawDropRect.IsEmpty )
				{
					this.Control.Invalidate( this.lastDrawRect = Rectangle.Inflate( this.drawDropRect, 2, 2 ) );
				}

				// Call Update on the Control so in case we invalidated its area above, it gets 
				// repainted before the drag effect gets drawn.
				//
				this.Control.Update( );

				// Also call Update on the control's parent if any.
				// 
				Control parent = this.Control.Parent;
				if ( null != parent )
					parent.Update( );
            }
        }

        /// <summary>
        /// Ends a drag from mouse-up (canceled false) or capture loss (canceled true). Visuals and
        /// the scroll timer stop in both cases; only an uncanceled drag runs the matching helper
        /// again at the current pointer with performDrop true. After an accepted drop PackLayout
        /// closes empty grid rows and columns. Children are rebuilt either way.
        /// </summary>
        private void OnDragEnd(bool canceled)
        {
            this.isDragging = false;

            if ( null != this.tooltip )
                this.tooltip.Hide( );

            Cursor.Current = Cursors.Default;

            if ( null != this.scrollTimer )            
                this.scrollTimer.Stop( );                   

            Cursor.Current = Cursors.Default;

            this.DragEffectEnd( );
            if ( null != this.dropGuide )
                this.dropGuide.Hide( );

            if ( !canceled )
            {
                bool dropValid;
                Rectangle dropRect = Rectangle.Empty;
                DropLocation dropLocation;
                bool useDropRect = false;
                Point controlRelativeMousePos = this.Control.PointToClient( System.Windows.Forms.Control.MousePosition );

				// Span drags from an external source are handled as moves, matching the preview
				// chosen in OnDragMove.
				if ( this.inSpanDragMode && ! this.ExternalDragSource )
				{
					string newConstraintsMessage = null;
                    this.DragSpanHelper( controlRelativeMousePos, true, out dropValid, out dropRect, 
						out newConstraintsMessage );
				}
                else				
                    this.DragDropHelper( controlRelativeMousePos, true, out dropValid, out dropRect, out dropLocation, out useDropRect );

                if ( dropValid )
                    this.PackLayout( );
            }

            DirtyChildElements(true);
        }

        /// <summary>
        /// Gridbag managers for the current band, fetched from the grid: one for the cell area and
        /// one for the separate header area. Both return null without a band.
        /// </summary>
        private GridBagLayoutManager CellAreaLayoutManager
        {
            get
            {
                if ( null != this.Band )
                    return ((IGridDesignInfo)this.Band.Layout.Grid).GetCellAreaGridBagLayoutManager( this.Band );
                return null;
            }
        }
        private GridBagLayoutManager HeaderAreaLayoutManager
        {
            get
            {
                if ( null != this.Band )
                    return ((IGridDesignInfo)this.Band.Layout.Grid).GetHeaderAreaGridBagLayoutManager( this.Band );
                return null;
            }
        }
		
		/// <summary>
		/// Columns that take part in the layout, in band order.
		/// </summary>
		private UltraGridColumn[] GetVisibleColumns()
		{
            return this.GetVisibleColumns( null );
		}
		
        /// <summary>
        /// forceIncludeColumn lets a hidden column take part anyway: DragDropHelper passes the
        /// dragged column so it gets a constraint before it is unhidden.
        /// </summary>
        private UltraGridColumn[] GetVisibleColumns( UltraGridColumn forceIncludeColumn )
		{
            ArrayList list = new ArrayList( this.Band.Columns.Count );
			for ( int i = 0; i < this.Band.Columns.Count; i++ )
            {
                UltraGridColumn column = this.Band.Columns[i];
                if ( column.IsVisibleInLayout || forceIncludeColumn == column )
                {
                    list.Add( column );
                }
            }

            return (UltraGridColumn[])list.ToArray( typeof( UltraGridColumn ) );
        }

		/// <summary>
		/// Snapshot of a column's resolved origin and span as a separate constraint object;
		/// changing it affects the column only when written back through
		/// SetVisibleColumnsResolvedGCs.
		/// </summary>
		private GridBagConstraint GetResolvedGC( UltraGridColumn column )
		{
			RowLayoutColumnInfo rlcInfo = column.RowLayoutColumnInfo;
			return new GridBagConstraint( rlcInfo.OriginXResolved, rlcInfo.OriginYResolved,
				rlcInfo.SpanXResolved, rlcInfo.SpanYResolved );
		}
        
		// We want to keep the existing order so we don't have to go through the trouble of 
		// restacking the ui elements.
		//
		private Hashtable GetVisibleColumnsResolvedGCs()
		{
			// Keyed by column; the values are fresh constraint objects, so edits through the table
			// stay private until written back.
			UltraGridColumn[] columnsArr = this.GetVisibleColumns( );
			return this.GetColumnsResolvedGCs( columnsArr );
		}

		private Hashtable GetColumnsResolvedGCs( UltraGridColumn[] columnsArr )
		{
			// Capacity equals the column count with load factor 1.0; looking up a column that was
			// not in the array returns null.
			Hashtable hash = new Hashtable( columnsArr.Length, (float)1.0 );
			for ( int i = 0; i < columnsArr.Length; i++ )
			{
				UltraGridColumn column   = columnsArr[i];
				hash[ column ] = this.GetResolvedGC( column );
			}

			return hash;
		}

        /// <summary>
        /// Writes every entry back with RowLayoutColumnInfo.Initialize, setting origin and span
        /// together; suppression keeps OnGridPropertyChanged from reacting to each write with its
        /// own overlap push.
        /// </summary>
        private void SetVisibleColumnsResolvedGCs(Hashtable hash)
        {
            this.SuppressGridPropertyChanged();
            try
            {
                foreach (UltraGridColumn column in hash.Keys)
                {
                    GridBagConstraint gc = (GridBagConstraint)hash[column];
                    column.RowLayoutColumnInfo.Initialize(gc.OriginX, gc.OriginY, gc.SpanX, gc.SpanY);
                }
            }
            finally
            {
                this.ResumeGridPropertyChanged();
            }
        }		

        /// <summary>
        /// Sums length entries starting at startIndex. With PackLayout's 0/1 arrays it counts
        /// occupied slots: [1, 0, 0, 1] summed over 3 entries from 0 gives 1.
        /// </summary>
        private int ArrSum( int[] arr, int startIndex, int length )
        {
            int sum = 0;
            for ( int i = 0; i < length; i++ )
                sum += arr[ i + startIndex ];

            return sum;
        }

        /// <summary>
        /// Removes empty grid columns and rows. Each axis gets a 0/1 array marking slots covered by
        /// some visible column; each origin then moves back to the number of occupied slots before
        /// it. Items at X 0 and X 3, one wide each, leave slots 1 and 2 empty, so the item at 3
        /// moves to X 1. Spans are kept, and every new origin is computed from the old layout
        /// before any is written.
        /// </summary>
        private void PackLayout()
        {
            this.SuppressGridPropertyChanged();
            try
            {
                UltraGridColumn[] columns = this.GetVisibleColumns();

                int maxWidth = 0, maxHeight = 0;
                int i;
                for (i = 0; i < columns.Length; i++)
                {
                    RowLayoutColumnInfo rlcInfo = columns[i].RowLayoutColumnInfo;
                    // Array sizes are the furthest resolved right and bottom edges of all visible
                    // columns.
                    maxWidth = Math.Max( maxWidth, rlcInfo.OriginXResolved + rlcInfo.SpanXResolved );
                    maxHeight = Math.Max( maxHeight, rlcInfo.OriginYResolved + rlcInfo.SpanYResolved );
                }

                int[] usedWidth = new int[ maxWidth ];
                int[] usedHeight = new int[ maxHeight ];
                usedWidth.Initialize( );
                usedHeight.Initialize( );

                Hashtable hash = new Hashtable( columns.Length, (float)1.0 );
                for ( i = 0; i < columns.Length; i++ )
                {
                    RowLayoutColumnInfo rlcInfo = columns[i].RowLayoutColumnInfo;
                    int originX = rlcInfo.OriginXResolved, originY = rlcInfo.OriginYResolved;
                    int spanX = rlcInfo.SpanXResolved, spanY = rlcInfo.SpanYResolved;

                    hash[ columns[i] ] = new GridBagConstraint( originX, originY,  spanX, spanY );
					
                    // Marks the slots each column covers; the upper bound keeps the index inside
                    // the array.
                    for ( int j = originX; j < originX + spanX && j < usedWidth.Length; j++ )
                        usedWidth[j] = 1;

                    for ( int j = originY; j < originY + spanY && j < usedHeight.Length; j++ )
                        usedHeight[j] = 1;
                }
                
                for ( i = 0; i < columns.Length; i++ )
                {
                    UltraGridColumn gcolumn = columns[i];
                    GridBagConstraint gc = (GridBagConstraint)hash[ gcolumn ];
                
                    int originX = gc.OriginX;
                    // newOriginX is the count of empty slots before the origin; subtracting it
                    // leaves the count of occupied ones. With no empty slots before it the origin
                    // stays.
                    int offsetX = this.ArrSum( usedWidth, 0, originX );
                    int newOriginX = originX - offsetX;
                    if ( newOriginX > 0  )
                        gc.OriginX = Math.Max( 0, originX - newOriginX );

                    int originY = gc.OriginY;
                    int offsetY = this.ArrSum( usedHeight, 0, originY );
                    int newOriginY = originY - offsetY;
                    if ( newOriginY > 0  )
                        gc.OriginY = Math.Max( 0, originY - newOriginY );
                }
                
                for ( i = 0; i < columns.Length; i++ )
                {
                    UltraGridColumn column = columns[i];
                    RowLayoutColumnInfo rlcInfo = column.RowLayoutColumnInfo;
                    GridBagConstraint gc = (GridBagConstraint)hash[ column ];
                
                    // Results go into the explicit OriginX, OriginY, SpanX and SpanY properties,
                    // replacing whatever those held.
                    rlcInfo.OriginX = gc.OriginX;
                    rlcInfo.OriginY = gc.OriginY;
                    rlcInfo.SpanX = gc.SpanX;
                    rlcInfo.SpanY = gc.SpanY;
                }
			}
            finally
            {
                this.ResumeGridPropertyChanged();
            }
        }

        /// <summary>
        /// Copies each visible column's resolved origin and span into its explicit settings, so the
        /// layout shown becomes the layout stored.
        /// </summary>
        internal void SetResolvedLayout()
        {
            Hashtable hash = this.GetVisibleColumnsResolvedGCs();
            this.SetVisibleColumnsResolvedGCs( hash );
        }

        /// <summary>
        /// Tests whether any laid-out item other than the dragged one shares a cell with the given
        /// block. The dragged column and its header are both skipped, so the item never blocks its
        /// own new place; overlap is tested per axis with Intersects.
        /// </summary>
        private bool HasItemAt( GridBagLayoutItemDimensionsCollection dims, ILayoutItem dragItem, int originX, int originY, int spanX, int spanY )
        {
            UltraGridColumn column = dragItem as UltraGridColumn;
            HeaderBase header = null != column ? (HeaderBase)column.Header : dragItem as HeaderBase;

            foreach ( ILayoutItem item in dims )
            {
                if ( item != dragItem && item != column && item != header )
                {
                    GridBagLayoutItemDimensions d = dims[item];
                    if ( this.Intersects( originX, spanX, d.OriginX, d.SpanX ) && this.Intersects( originY, spanY, d.OriginY, d.SpanY ) )
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds a free block for a drop onto empty space at p, given in the area's own
        /// coordinates. The block has the column's SpanX and SpanY, but is at least 2 wide when the
        /// label sits left or right and 2 tall when it sits above or below. Returns null for a
        /// negative p, a point past the last boundary, a point over the item's own cells, or no
        /// free placement.
        /// </summary>
        private GridBagConstraint GetTargetDim( GridBagLayoutItemDimensionsCollection dims, ILayoutItem dragItem, Point p )
        {
            int i;

            int originX = 0;
            int originY = 0;

            int numColumns = 0;
            int numRows    = 0;

            if ( p.X < 0 || p.Y < 0 )
                return null;

            RowLayoutColumnInfo rlcInfo = null;
            // Headers and columns both resolve to the column's RowLayoutColumnInfo; any other item
            // type gets no target.
            if ( dragItem is UltraGridColumn )
                rlcInfo = ((UltraGridColumn)dragItem).RowLayoutColumnInfo;
            else if ( dragItem is ColumnHeader )
                rlcInfo = ((ColumnHeader)dragItem).Column.RowLayoutColumnInfo;
			else
				return null;

            LabelPosition labelPosition = rlcInfo.LabelPositionResolved;
            numColumns = Math.Max( labelPosition == LabelPosition.Left || labelPosition == LabelPosition.Right ? 2 : 1, rlcInfo.SpanX );
            numRows = Math.Max( labelPosition == LabelPosition.Top || labelPosition == LabelPosition.Bottom ? 2 : 1, rlcInfo.SpanY );

            originX = originY = -1;
            // Maps p to slots: the slot is the index of the first boundary at or past the point,
            // less one. With ColumnDims [0, 80, 160], X 100 falls in slot 1, while X beyond 160
            // leaves originX at -1.
            for ( i = 1; i < dims.ColumnDims.Length; i++ )
            {
                if ( p.X <= dims.ColumnDims[i] )
                {
                    originX = i - 1;
                    break;
                }
            }

            for ( i = 1; i < dims.RowDims.Length; i++ )
            {
                if ( p.Y <= dims.RowDims[i] )
                {
                    originY = i - 1;
                    break;
                }
            }

            if ( originX < 0 || originY < 0 )
                return null;

            // Pointing inside the item's own current cells offers no new place.
            if ( null != rlcInfo && dragItem.IsVisible )
            {
                if ( Intersects( rlcInfo.OriginXResolved, rlcInfo.SpanXResolved, originX, 1 )
                    && Intersects( rlcInfo.OriginYResolved, rlcInfo.SpanYResolved, originY, 1 ) )
                {
                    return null;
                }
            }

            // Tries placements that still cover the pointed slot, shifting the block left by i and
            // up by j, and keeps the first free one. When every try is taken, i and j end at
            // numColumns and numRows and the origin is moved by those before the final checks.
            int j = 0;
            for ( i = 0; i < numColumns; i++ )
            {
                bool found = false;
                for ( j = 0; j < numRows; j++ )
                {
                    if ( ! this.HasItemAt( dims, dragItem, originX - i, originY - j, numColumns, numRows ) )
                    {
                        found = true;
                        break;
                    }
                }
                if ( found )
                    break;
            }
            originX -= i;
            originY -= j;

            // Column importance largely depends on the origins of all the columns, not that much
            // on their extent.
            //
            int delta;
            // Slides the block further left, then up, across zero-width slots while the next step
            // stays free, so the drop uses the lowest index that appears at the same pixel
            // position.
            for ( ; originX > 0; )
            {
                delta = dims.ColumnDims[ originX ] - dims.ColumnDims[ originX - 1 ];
                if ( delta != 0 || this.HasItemAt( dims, dragItem, originX - 1, originY, numColumns, numRows ) )
                    break;
                originX--;
            }
            for ( ; originY > 0; )
            {
                delta = dims.RowDims[originY] - dims.RowDims[originY - 1];
                if ( delta != 0 || this.HasItemAt( dims, dragItem, originX, originY - 1, numColumns, numRows ) )
                    break;
                originY--;
            }

            // Last guard: the origin must be in range and the final block free.
            if ( originX >= 0 && originY >= 0 && ! this.HasItemAt( dims, dragItem, originX, originY, numColumns, numRows ) )
                return new GridBagConstraint( originX, originY, numColumns, numRows );

            return null;
        }

        /// <summary>
        /// Spreads pixels across runs of zero-width slots; DragSpanHelper calls this before
        /// snapping to slot midpoints. A run ends at the next slot with width, and the boundaries
        /// inside are spaced evenly up to that slot's far edge. ColumnDims [0, 50, 50, 50, 110]
        /// gives startNum 1, endNum 3 and diff 60, so index 2 becomes 70 and index 3 becomes 90. A
        /// run reaching the last boundary stays unchanged.
        /// </summary>
        internal void NormalizeDims( GridBagLayoutItemDimensionsCollection dims )
        {
			int i;
			
			// Fix the columns
			int width = 0;
            for ( i = 1; i < dims.ColumnDims.Length; i++ )
			{
				if ( dims.ColumnDims[i] - dims.ColumnDims[i-1] == 0 )
					width++;
				else if ( width > 0 )
				{
					// startNum is the boundary before the run and endNum the number of slots from
					// it up to i, used as the width of the range.
					int startNum = i - width - 1;
					int endNum = i - startNum;
					width = 0;

                    // The spread is applied only when every item overlapping the range covers all
                    // of it; a single partly overlapping item leaves the boundaries as they are.
                    bool suitableForMakingImmutable = true;
                    foreach ( ILayoutItem item in dims )
                    {
                        GridBagLayoutItemDimensions gbgid = dims[item];
                        if ( this.Intersects( startNum, endNum, gbgid.OriginX, gbgid.SpanX ) )
                        {
                            if ( gbgid.OriginX > startNum || gbgid.OriginX + gbgid.SpanX < startNum + endNum )
                            {
                                suitableForMakingImmutable = false;
                                break;
                            }
                        }
                    }

                    if ( suitableForMakingImmutable )
                    {
                        // Integer division per boundary, (j - startNum) * diff / endNum, so uneven
                        // shares round down.
                        int diff = dims.ColumnDims[i] - dims.ColumnDims[startNum];
                        for ( int j = startNum + 1; j < i; j++ )
                        {
                            dims.ColumnDims[j] += ( j - startNum ) * diff / endNum;                    
                        }
                    }
				}
			}

			// Fix the rows
			int height = 0;
            // Same procedure for RowDims along the Y axis.
            for ( i = 1; i < dims.RowDims.Length; i++ )
			{
				if ( dims.RowDims[i] - dims.RowDims[i-1] == 0 )
					height++;
				else if ( height > 0 )
				{
					int startNum = i - height - 1;
					int endNum = i - startNum;
					height = 0;

                    bool suitableForMakingImmutable = true;
                    foreach ( ILayoutItem item in dims )
                    {
                        GridBagLayoutItemDimensions gbgid = dims[item];
                        if ( this.Intersects( startNum, endNum, gbgid.OriginY, gbgid.SpanY ) )
                        {
                            if ( gbgid.OriginY > startNum || gbgid.OriginY + gbgid.SpanY < startNum + endNum )
                            {
                                suitableForMakingImmutable = false;
                                break;
                            }
                        }
                    }

                    if ( suitableForMakingImmutable )
                    {
                        int diff = dims.RowDims[i] - dims.RowDims[startNum];
                        for ( int j = startNum + 1; j < i; j++ )
                        {
                            dims.RowDims[j] += ( j - startNum ) * diff / endNum;                    
                        }
                    }
				}
			}
        }

        /// <summary>
        /// Computes, and with performDrop applies, a span resize of the dragged column's header or
        /// cell. It measures the right area's gridbag layout in local coordinates, snaps the
        /// pointer to a boundary past the item's origin, derives the new span and preferred size,
        /// and reports the preview rectangle in control coordinates with a SpanX/SpanY message.
        /// Returns false when there is no column, no area or no measured item.
        /// </summary>
        internal bool DragSpanHelper(Point mousePos, bool performDrop, out bool dropValid, out Rectangle itemRect, out string newConstraintsMessage)
        {
            this.SuppressGridPropertyChanged();
            try
            {
                itemRect = Rectangle.Empty;
                newConstraintsMessage = "";
                dropValid = false;

                if (null == this.ColumnBeingDragged)
                    return false;

                UltraGridBand band = this.Band;

                UIElement relItem = null;
                // Headers in a separate area are measured in the band header area, or in the card
                // label area for card view; otherwise the row cell area holds both labels and
                // cells.
                if (this.AreColumnHeadersInSeparateArea && this.dragElem is HeaderUIElement)
                {
                    relItem = this.GetDescendant(typeof(BandHeadersUIElement));
                    if (null == relItem)
                        relItem = this.GetDescendant(typeof(CardLabelAreaUIElement));
                }
                else
                {
                    relItem = this.GetDescendant(typeof(RowCellAreaUIElement));
                }

                if (null == relItem)
                    return false;

                ILayoutItem col = this.ColumnBeingDragged;
                ILayoutItem header = this.ColumnBeingDragged.Header;
                ILayoutItem item = null;
                GridBagLayoutItemDimensionsCollection dims = null;

                // The layout is measured in a container at (0, 0) sized to the area's interior, so
                // every dimension is relative to that interior.
                Rectangle relItemInteriorRect = relItem.RectInsideBorders;
                Rectangle rc = new Rectangle(new Point(0, 0), relItemInteriorRect.Size);
                int wd = 0;
                if (relItem is RowCellAreaUIElement)
                {
                    dims = this.CellAreaLayoutManager.GetLayoutItemDimensions(new LayoutContainer(rc), null);
                    if (this.dragElem is HeaderUIElement)
                    {
                        item = header;
                    }
                    else
                    {
                        item = this.ColumnBeingDragged;
                    }
                }
                else if (relItem is BandHeadersUIElement || relItem is CardLabelAreaUIElement)
                {
                    // Band headers share their row with the row selector, so its width wd is taken
                    // off the measured width and added back to positions later.
                    if (relItem is BandHeadersUIElement)
                    {
                        wd = band.RowSelectorWidthResolved;
                        rc.Width -= wd;
                    }

                    dims = this.HeaderAreaLayoutManager.GetLayoutItemDimensions(new LayoutContainer(rc), null);
                    item = header;
                }

                // No preview when the dragged item is not part of this layout.
                if (null == item || !dims.Exists(item))
                    return false;

                this.NormalizeDims(dims);
                // Pointer made relative to the measured layout, past the row selector when there
                // is one.
                Point mp = new Point(mousePos.X - relItemInteriorRect.X - wd, mousePos.Y - relItemInteriorRect.Y);
                Point endPoint = mp;
                int i = 0;

                int targetColumnIndex = -1;
                int targetRowIndex = -1;
                // Picks the last boundary past the item's origin whose slot midpoint the pointer
                // has reached. With OriginX 1, ColumnDims [0, 60, 120, 180] and pointer X 160, the
                // midpoints 90 and 150 are both passed, so the target is boundary 3 at X 180.
                for (i = 1; i < dims.ColumnDims.Length; i++)
                {
                    if (i - dims[item].OriginX >= 1 && mp.X >= (dims.ColumnDims[i - 1] + dims.ColumnDims[i]) / 2)
                    {
                        targetColumnIndex = i;
                        endPoint.X = dims.ColumnDims[i];
                    }
                }

                for (i = 1; i < dims.RowDims.Length; i++)
                {
                    if (i - dims[item].OriginY >= 1 && mp.Y >= (dims.RowDims[i - 1] + dims.RowDims[i]) / 2)
                    {
                        targetRowIndex = i;
                        endPoint.Y = dims.RowDims[i];
                    }
                }

                // Past the last boundary the target grows one column per 40 pixels and one row per
                // 20 pixels. Continuing the example with pointer X 280: target 3 + 100 / 40 = 5,
                // and endPoint.X becomes 180 + (5 - 4 + 1) * 40 = 260.
                if (mp.X > dims.ColumnDims[dims.ColumnDims.Length - 1])
                {
                    targetColumnIndex += (mp.X - dims.ColumnDims[dims.ColumnDims.Length - 1]) / DRAG_COLUMN_BACKALPHA;
                    endPoint.X += (targetColumnIndex - dims.ColumnDims.Length + 1) * DRAG_COLUMN_BACKALPHA;
                }

                if (mp.Y > dims.RowDims[dims.RowDims.Length - 1])
                {
                    targetRowIndex += (mp.Y - dims.RowDims[dims.RowDims.Length - 1]) / 20;
                    endPoint.Y += (targetRowIndex - dims.RowDims.Length + 1) * 20;
                }

                LabelPosition labelPosition = this.ColumnBeingDragged.RowLayoutColumnInfo.LabelPositionResolved;
                int horSpan, vertSpan, tmpWidth, tmpHeight;
                // Only the dragged axis changes and the span is at least 1. In the first example
                // the span is 3 - 1 = 2 and the width 180 - 60 = 120, unless the item's minimum
                // width is larger.
                if (this.spanDragModeHorizontal)
                {
                    vertSpan = dims[item].SpanY;
                    horSpan = Math.Max(1, targetColumnIndex - dims[item].OriginX);
                    targetColumnIndex = dims[item].OriginX + horSpan;
                    if (targetColumnIndex < dims.ColumnDims.Length)
                        endPoint.X = dims.ColumnDims[targetColumnIndex];

                    tmpWidth = Math.Max(item.MinimumSize.Width, endPoint.X - dims[item].Bounds.X);
                    tmpHeight = dims[item].Bounds.Height;
                }
                else
                {
                    horSpan = dims[item].SpanX;
                    vertSpan = Math.Max(1, targetRowIndex - dims[item].OriginY);
                    targetRowIndex = dims[item].OriginY + vertSpan;
                    if (targetRowIndex < dims.RowDims.Length)
                        endPoint.Y = dims.RowDims[targetRowIndex];

                    tmpWidth = dims[item].Bounds.Width;
                    tmpHeight = Math.Max(item.MinimumSize.Height, endPoint.Y - dims[item].Bounds.Y);
                }

                // The preview starts at the item's own top-left corner.
                itemRect = new Rectangle( dims[item].Bounds.Location, new Size( tmpWidth, tmpHeight ) );

                // -1 marks results that are not set; the branches below fill only those that
                // apply, and the apply step reads only the set ones.
                int resultLabelWidthSpan = -1; int resultLabelHeightSpan = -1;
                int resultCellWidthSpan = -1; int resultCellHeightSpan = -1;
                int resultHorSpan = -1; int resultVertSpan = -1;
                int resultLabelWidth = -1; int resultLabelHeight = -1;
                int resultCellWidth = -1; int resultCellHeight = -1;

                // Headers in their own area: a header drag changes the column span plus either the
                // label or the cell preferred size, depending on the axis and on card view; a cell
                // drag changes the span and the cell size.
                if ( this.AreColumnHeadersInSeparateArea )
                {
                    if ( item == header )
                    {
                        if ( band.CardView )
                        {
                            if ( this.spanDragModeHorizontal )
                            {
                                resultHorSpan = horSpan;
                                resultLabelWidth = tmpWidth;
                            }
                            else
                            {
                                resultVertSpan = vertSpan;
                                resultCellHeight = tmpHeight;
                            }
                        }
                        else if ( this.spanDragModeHorizontal )
                        {
                            resultHorSpan = horSpan;
                            resultCellWidth = tmpWidth;
                        }
                        else
                        {
                            resultVertSpan = vertSpan;
                            resultLabelHeight = tmpHeight;
                        }
                    }
                    else if ( this.spanDragModeHorizontal )
                    {
                        resultHorSpan = horSpan;
                        resultCellWidth = tmpWidth;
                    }
                    else
                    {
                        resultVertSpan = vertSpan;
                        resultCellHeight = tmpHeight;
                    }
                }
                else if ( item == header )
                {
                    if ( this.spanDragModeHorizontal )
                    {
                        if ( labelPosition == LabelPosition.Left || labelPosition == LabelPosition.Right )
                        {
                            resultLabelWidthSpan = horSpan;
                            resultLabelWidth = tmpWidth;
                        }
                        else
                        {
                            if ( dims.Exists( col ) )
                            {
                                int originalX = itemRect.X;
                                int originalWidth = itemRect.Width;
                                itemRect = Rectangle.Union( itemRect, dims[col].Bounds );
                                itemRect.X = originalX;
                                itemRect.Width = originalWidth;
                            }

                            resultHorSpan = horSpan;
                            resultCellWidth = tmpWidth;
                        }
                    }
                    else if ( labelPosition == LabelPosition.Top || labelPosition == LabelPosition.Bottom )
                    {
                        resultLabelHeightSpan = vertSpan;
                        resultLabelHeight = tmpHeight;
                    }
                    else
                    {
                        if ( dims.Exists( col ) )
                        {
                            int originalY = itemRect.Y;
                            int originalHeight = itemRect.Height;
                            itemRect = Rectangle.Union( itemRect, dims[col].Bounds );
                            itemRect.Y = originalY;
                            itemRect.Height = originalHeight;
                        }

                        resultVertSpan = vertSpan;
                        resultCellHeight = tmpHeight;
                    }
                }
                else if ( this.spanDragModeHorizontal )
                {
                    if ( labelPosition == LabelPosition.Left || labelPosition == LabelPosition.Right )
                    {
                        resultCellWidthSpan = horSpan;
                        resultHorSpan = resultCellWidthSpan + dims[header].SpanX;
                        resultCellWidth = tmpWidth;
                    }
                    else
                    {
                        if ( dims.Exists( header ) )
                        {
                            int originalX = itemRect.X;
                            int originalWidth = itemRect.Width;
                            itemRect = Rectangle.Union( itemRect, dims[header].Bounds );
                            itemRect.X = originalX;
                            itemRect.Width = originalWidth;
                        }

                        resultHorSpan = horSpan;
                        resultCellWidth = tmpWidth;
                    }
                }
                else if ( labelPosition == LabelPosition.Top || labelPosition == LabelPosition.Bottom )
                {
                    resultCellHeightSpan = vertSpan;
                    resultVertSpan = resultCellHeightSpan + dims[header].SpanY;
                    resultCellHeight = tmpHeight;
                }
                else
                {
                    if ( dims.Exists( header ) )
                    {
                        int originalY = itemRect.Y;
                        int originalHeight = itemRect.Height;
                        itemRect = Rectangle.Union( itemRect, dims[header].Bounds );
                        itemRect.Y = originalY;
                        itemRect.Height = originalHeight;
                    }

                    resultVertSpan = vertSpan;
                    resultCellHeight = tmpHeight;
                }

                // When the preview starts at the left edge and the first column's header extends
                // over the row selector, the rectangle grows left over the selector by wd.
                if ( wd > 0 && itemRect.X == 0 && RowSelectorHeaderStyle.ExtendFirstColumn == this.Band.RowSelectorHeaderStyleResolved )
                {
                    itemRect.X -= wd;
                    itemRect.Width += wd;
                }

                // Back from layout-local to control coordinates.
                itemRect.Offset( relItemInteriorRect.X + wd, relItemInteriorRect.Y );
                RowLayoutColumnInfo rlcInfo = this.ColumnBeingDragged.RowLayoutColumnInfo;
                StringBuilder sb = new StringBuilder( 50 );
                // Shows the new label span and the SpanX the column would get: old SpanX plus new
                // label span minus old label span, so SpanX 4 with LabelSpan 2 and a new label
                // span of 3 gives 5.
                if ( resultLabelWidthSpan > 0 )
                {
                    sb.Append( "Label Span = " ).Append( resultLabelWidthSpan ).Append( "\n" );
                    sb.Append( "SpanX      = " ).Append( rlcInfo.SpanXResolved + resultLabelWidthSpan - rlcInfo.LabelSpanResolved ).Append( "\n" );
                }
                else if ( resultLabelHeightSpan > 0 )
                {
                    sb.Append( "Label Span = " ).Append( resultLabelHeightSpan ).Append( "\n" );
                    sb.Append( "SpanY      = " ).Append( rlcInfo.SpanYResolved + resultLabelHeightSpan - rlcInfo.LabelSpanResolved ).Append( "\n" );
                }
                else if ( resultCellWidthSpan > 0 )
                {
                    sb.Append( "Cell Span = " ).Append( resultCellWidthSpan ).Append( "\n" );
                    sb.Append( "SpanX = " ).Append( resultHorSpan ).Append( "\n" );
                }
                else if ( resultCellHeightSpan > 0 )
                {
                    sb.Append( "Cell Span = " ).Append( resultCellHeightSpan ).Append( "\n" );
                    sb.Append( "SpanY = " ).Append( resultVertSpan ).Append( "\n" );
                }
                else
                {
                    if ( resultHorSpan > 0 )
                        sb.Append( "SpanX = " ).Append( resultHorSpan ).Append( "\n" );

                    if ( resultVertSpan > 0 )
                        sb.Append( "SpanY = " ).Append( resultVertSpan ).Append( "\n" );
                }

                newConstraintsMessage = sb.ToString();
                
                dropValid = true;

                // Apply step: works on a snapshot of every visible column's resolved constraint,
                // so the overlap push can move other columns, and writes them all back at the end.
                if ( performDrop )
                {
                    UltraGridColumn[] columns = this.GetVisibleColumns( );
                    Hashtable hash = this.GetVisibleColumnsResolvedGCs( );

                    GridBagConstraint gc = (GridBagConstraint)hash[ this.ColumnBeingDragged ];

                    bool reorderedLabel = false;

                    int oldCellWidthSpan = gc.SpanX;
                    int oldCellHeightSpan = gc.SpanY;
                    int oldLabelSpan = rlcInfo.LabelSpanResolved;
                    if ( resultLabelWidthSpan > 0 )
                    {
                        gc.SpanX += resultLabelWidthSpan - rlcInfo.LabelSpanResolved;
                        rlcInfo.LabelSpan = resultLabelWidthSpan;
                        reorderedLabel = true;
                    }
                    else if ( resultLabelHeightSpan > 0 )
                    {
                        gc.SpanY += resultLabelHeightSpan - rlcInfo.LabelSpanResolved;
                        rlcInfo.LabelSpan = resultLabelHeightSpan;
                    }
                    else if ( resultHorSpan > 0 )
                    {
                        gc.SpanX = resultHorSpan;
                        reorderedLabel = true;
                    }
                    else if ( resultVertSpan > 0 )
                    {
                        gc.SpanY = resultVertSpan;
                    }

                    // Nothing would change: dropValid turns false, which makes OnDragEnd skip
                    // PackLayout, and the method returns without writing.
                    if ( oldCellWidthSpan == gc.SpanX && oldCellHeightSpan == gc.SpanY && oldLabelSpan == rlcInfo.LabelSpanResolved )
                    {
                        dropValid = false;
                        return true;
                    }

                    // Only preferred sizes that were set replace their one dimension; the other
                    // dimension is kept.
                    if ( resultLabelWidth >= 0 )
                        rlcInfo.PreferredLabelSize = new Size( resultLabelWidth, rlcInfo.PreferredLabelSize.Height );
                    if ( resultLabelHeight >= 0 )
                        rlcInfo.PreferredLabelSize = new Size( rlcInfo.PreferredLabelSize.Width, resultLabelHeight );

                    if ( resultCellWidth >= 0 )
                        rlcInfo.PreferredCellSize = new Size( resultCellWidth, rlcInfo.PreferredCellSize.Height );
                    if ( resultCellHeight >= 0 )
                        rlcInfo.PreferredCellSize = new Size( rlcInfo.PreferredCellSize.Width, resultCellHeight );

                    // Pushes away columns the larger span now overlaps. Label-width and horizontal
                    // span changes push right before down; the others push down first.
                    this.EnsureItemDoesntOverlap( this.ColumnBeingDragged, columns, hash, true, true, ! reorderedLabel );
                    this.SetVisibleColumnsResolvedGCs( hash );
                }
            }
            finally
            {
                this.ResumeGridPropertyChanged();
            }

            return true;
        }
        
        /// <summary>
        /// Computes, and with performDrop applies, a move of the dragged column. Over empty space
        /// in a cell or header area it finds a free block with GetTargetDim and reports it as a
        /// rectangle. Over another column it picks a side of that column, moves beside it, closes
        /// the gap left behind and pushes overlapped columns. Returns false only with no column, a
        /// pointer outside the scrollable area, or nothing under it.
        /// </summary>
        internal bool DragDropHelper( Point mousePos, bool performDrop, out bool dropValid, out Rectangle dropItemRect, out DropLocation dropLocation, out bool useDropRect )
        {
            this.SuppressGridPropertyChanged();
            try
            {
                dropValid = false;
                dropItemRect = Rectangle.Empty;
                dropLocation = DropLocation.Left;
                useDropRect = false;

                if (null == this.ColumnBeingDragged || null == this.scrollableLayoutAreaElem || !this.scrollableLayoutAreaElem.Contains(mousePos))
                    return false;

                UIElement elem = this.ElementFromPoint(mousePos);
                if (null == elem)
                    return false;

                CellUIElement cellElem = (CellUIElement)elem.GetAncestor(typeof(CellUIElement));
                HeaderUIElement headerElem = (HeaderUIElement)elem.GetAncestor(typeof(HeaderUIElement));

                // If column headers are displayed in a separate area, then make sure the mouse position is
                // inside the column headers area when dragging column headers, and only cells
                // area when dragging cells.
                // 
                if (this.AreColumnHeadersInSeparateArea)
                {
                    if (this.dragElem is HeaderUIElement)
                    {
                        // Wrong area for the dragged element: the method returns true with
                        // dropValid false, so the cursor stays normal but neither guide nor
                        // rectangle is shown.
                        if (null == elem.GetAncestor(typeof(BandHeadersUIElement)) && null == elem.GetAncestor(typeof(CardLabelAreaUIElement)))
                            return true;
                    }
                    else if (this.dragElem is CellUIElement && null == elem.GetAncestor(typeof(RowCellAreaUIElement)))
                    {
                        return true;
                    }
                }

                // Pointer over no header and no cell: the enclosing area is looked up so the
                // column can be dropped into empty space.
                if (null == cellElem && null == headerElem)
                {
                    UIElement relItem = elem.GetAncestor(typeof(RowCellAreaUIElement));
                    if (null == relItem)
                        relItem = elem.GetAncestor(typeof(BandHeadersUIElement));

                    if (null == relItem)
                        relItem = elem.GetAncestor(typeof(CardLabelAreaUIElement));

                    elem = relItem;
                    if (null == elem)
                        return true;

                    ILayoutItem item = null;
                    GridBagLayoutItemDimensionsCollection dims = null;
                    Rectangle areaRect;
                    if (elem is RowCellAreaUIElement)
                    {
                        areaRect = elem.Rect;

                        dims = this.CellAreaLayoutManager.GetLayoutItemDimensions(new LayoutContainer(areaRect), null);
                        item = this.ColumnBeingDragged;
                    }
                    else if (elem is BandHeadersUIElement || elem is CardLabelAreaUIElement)
                    {
                        areaRect = elem.RectInsideBorders;

                        // If row selectors then adjust the width by the row selector's width.
                        if (elem is BandHeadersUIElement)
                        {
                            // Header positions start after the row selector, so the area is
                            // narrowed from the left by the selector's width.
                            areaRect.X += this.Band.RowSelectorWidthResolved;
                            areaRect.Width -= this.Band.RowSelectorWidthResolved;
                        }

                        dims = this.HeaderAreaLayoutManager.GetLayoutItemDimensions(new LayoutContainer(areaRect), null);
                        item = this.ColumnBeingDragged.Header;
                    }
                    else
                    {
                        return true;
                    }

                    // Pointer made relative to the measured area, as GetTargetDim expects.
                    Point elemRelMousePos = new Point( mousePos.X - areaRect.X, mousePos.Y - areaRect.Y );

                    GridBagConstraint dim = this.GetTargetDim(dims, item, elemRelMousePos);

                    // Paint/draw a color rectangle representing where the dragging column will get
                    // dropped at.
                    //
                    if (null != dim)
                    {
                        dropValid = true;
                        useDropRect = true;

                        dropItemRect = Rectangle.Empty;
                        // Rectangle from boundary positions, with indexes clamped to the last
                        // boundary so a block reaching past the grid ends at the last edge: origin
                        // 1 with span 2 and ColumnDims [0, 80, 160] gives X 80 and width 160 - 80
                        // = 80.
                        dropItemRect.X = dims.ColumnDims[Math.Min(dim.OriginX, dims.ColumnDims.Length - 1)];
                        dropItemRect.Y = dims.RowDims[Math.Min(dim.OriginY, dims.RowDims.Length - 1)];
                        dropItemRect.Width = dims.ColumnDims[Math.Min(dim.OriginX + dim.SpanX, dims.ColumnDims.Length - 1)] - dropItemRect.X;
                        dropItemRect.Height = dims.RowDims[Math.Min(dim.OriginY + dim.SpanY, dims.RowDims.Length - 1)] - dropItemRect.Y;

                        // Make sure the drop rectangle accounts for the minimum size of the item being
                        // dragged.
                        //
                        Size minSize = item.PreferredSize;

                        // If column headers are displayed in a separate area then there is no need to 
                        // augment the size.
                        // 
                        if (!this.AreColumnHeadersInSeparateArea)
                        {
                            // Labels sharing the cell area: the companion part's preferred size is
                            // added along the label's axis, so a 100 by 20 cell with a 60 by 20
                            // label on its left needs at least 160 by 20.
                            LabelPosition labelPostion = this.ColumnBeingDragged.RowLayoutColumnInfo.LabelPositionResolved;
                            Size additionalSize = item is UltraGridColumn ? ((ILayoutItem)(this.ColumnBeingDragged.Header)).PreferredSize : ((ILayoutItem)this.ColumnBeingDragged).PreferredSize;
                            if (LabelPosition.Left == labelPostion || LabelPosition.Right == labelPostion)
                            {
                                minSize.Width += additionalSize.Width;
                                minSize.Height = Math.Max(minSize.Height, additionalSize.Height);
                            }
                            else if (LabelPosition.Top == labelPostion || LabelPosition.Bottom == labelPostion)
                            {
                                minSize.Height += additionalSize.Height;
                                minSize.Width = Math.Max(minSize.Width, additionalSize.Width);
                            }
                        }

                        if (dropItemRect.Width < minSize.Width)
                            dropItemRect.Width = minSize.Width;
                        if (dropItemRect.Height < minSize.Height)
                            dropItemRect.Height = minSize.Height;

                        Point origin = areaRect.Location;

                        // Extending the first header over the row selector also widens a drop at X
                        // 0 to the left.
                        if (elem is BandHeadersUIElement && !this.Band.CardView)
                        {
                            int wd = this.Band.RowSelectorWidthResolved;
                            if (dropItemRect.X == 0 && RowSelectorHeaderStyle.ExtendFirstColumn == this.Band.RowSelectorHeaderStyleResolved)
                            {
                                dropItemRect.X -= wd;
                                dropItemRect.Width += wd;
                            }
                        }

                        dropItemRect.Offset(origin);

                        // Sets the explicit origin and span directly and unhides the column; this
                        // path does no overlap push.
                        if (performDrop)
                        {
                            RowLayoutColumnInfo resLayoutInfo = this.ColumnBeingDragged.RowLayoutColumnInfo;
                            resLayoutInfo.OriginX = dim.OriginX;
                            resLayoutInfo.OriginY = dim.OriginY;
                            resLayoutInfo.SpanX = dim.SpanX;
                            resLayoutInfo.SpanY = dim.SpanY;

                            // Make sure the column is visible
                            resLayoutInfo.Column.Hidden = false;
                        }
                    }

                    return true;
                }

                // If the cell/header is null, get something when we know for sure that its not null.
                //
                if (null == cellElem)
                    cellElem = (CellUIElement)this.GetDescendant(typeof(CellUIElement), new object[] { headerElem.Header.Column });
                else
                    headerElem = (HeaderUIElement)this.GetDescendant(typeof(HeaderUIElement), new object[] { cellElem.Column.Header });

                // Pointing at the dragged column itself is no target; the call still returns true.
                UltraGridColumn column = null != cellElem ? cellElem.Column : headerElem.Header.Column;
                if (null == column || column == this.ColumnBeingDragged)
                    return true;

                Rectangle rc = Rectangle.Empty;

                // If column headers are displayed in a separate area then base the rectangle bounds
                // on the elem that mouse is over.
                // 
                if (this.AreColumnHeadersInSeparateArea)
                {
                    if (null != elem.GetAncestor(typeof(RowCellAreaUIElement)))
                        rc = null != cellElem ? cellElem.Rect : Rectangle.Empty;
                    else if (null != elem.GetAncestor(typeof(BandHeadersUIElement)) || null != elem.GetAncestor(typeof(CardLabelAreaUIElement)))
                        rc = null != headerElem ? headerElem.Rect : Rectangle.Empty;

                    // No rectangle when the pointer's area holds no matching element; the method
                    // then returns false.
                    if (Rectangle.Empty == rc)
                        return false;
                }
                else
                {
                    // Header and cell are joined so the whole column is the target.
                    rc = null != cellElem ? cellElem.Rect : headerElem.Rect;
                    if (null != headerElem && null != cellElem)
                        rc = Rectangle.Union(rc, headerElem.Rect);
                }

                Point center = new Point(rc.X + rc.Width / 2, rc.Y + rc.Height / 2);

                // When in the middle mark, drop it at the left/right.
                //
                float EDGE_WIDTH = 0.25f;

                // Wide targets: the outer quarters choose Left or Right and the middle half
                // chooses Top or Bottom by the center line. For X 0, width 200 and height 40, X
                // below 50 is Left and above 150 is Right. Tall targets swap the roles of the
                // axes.
                if (rc.Width > rc.Height)
                {
                    if (mousePos.X < rc.X + rc.Width * EDGE_WIDTH)
                    {
                        dropLocation = DropLocation.Left;
                    }
                    else if (mousePos.X > rc.Right - rc.Width * EDGE_WIDTH)
                    {
                        dropLocation = DropLocation.Right;
                    }
                    else
                    {
                        if (mousePos.Y < center.Y)
                            dropLocation = DropLocation.Top;
                        else
                            dropLocation = DropLocation.Bottom;
                    }
                }
                else
                {
                    if (mousePos.Y < rc.Y + rc.Height * EDGE_WIDTH)
                    {
                        dropLocation = DropLocation.Top;
                    }
                    else if (mousePos.Y > rc.Bottom - rc.Height * EDGE_WIDTH)
                    {
                        dropLocation = DropLocation.Bottom;
                    }
                    else
                    {
                        if (mousePos.X < center.X)
                            dropLocation = DropLocation.Left;
                        else
                            dropLocation = DropLocation.Right;
                    }
                }

                dropValid = true;
                dropItemRect = rc;

                if (performDrop)
                {
                    UltraGridColumn draggedColumn = this.ColumnBeingDragged;

                    UltraGridColumn[] columns = this.GetVisibleColumns( draggedColumn );

                    // Include the draggedColumn in the hashtable so that when DoesItemOverlap gets
                    // called below, it will always return false for the draggedColumn no matter
                    // where it is laid out.
                    //
                    Hashtable hash = this.GetColumnsResolvedGCs( columns );
                    GridBagConstraint draggedGc = (GridBagConstraint)hash[ draggedColumn ];                    
                    GridBagConstraint gcDst = (GridBagConstraint)hash[ column ];
                    
					int draggedColumnSpan = 0;

                    if ( DropLocation.Left == dropLocation || DropLocation.Right == dropLocation )
                    {
                        // Sorted along the drop axis, with the dragged column first among equal
                        // origins. Array.Sort reorders columns in place, and the indexes used for
                        // gap removal come from this order before anything moves.
                        Array.Sort( columns, new ColumnSortComparer( columns, hash, draggedGc, false ) );
						draggedColumnSpan = draggedGc.SpanX;
                    }
                    else
                    { 
                        Array.Sort( columns, new ColumnSortComparer( columns, hash, draggedGc, true ) );
						draggedColumnSpan = draggedGc.SpanY;
                    }

                    // Prepare for the gap removal algorithm below.
                    //
                    int originalX = draggedGc.OriginX, originalY = draggedGc.OriginY;
                    // Tested before moving: a column that already overlaps something skips gap
                    // removal.
                    bool draggedColumnOverlapsAnItem = this.DoesItemOverlap( draggedGc, hash, null );
                    
                    // Prepare for a move operation.
                    //
                    draggedGc.OriginX = gcDst.OriginX + ( DropLocation.Right != dropLocation ? 0 : gcDst.SpanX ) ;
                    draggedGc.OriginY = gcDst.OriginY + ( DropLocation.Bottom != dropLocation ? 0 : gcDst.SpanY ) ;

                    // Do the gap removal algorithm. Don't do it if the item being dragged was
                    // hidden before or if its overlapping any items in the layout in some way or
                    // another.
                    //
                    if ( ! draggedColumn.Hidden && ! draggedColumnOverlapsAnItem )
                    {
                        // Gap removal algorithm.
                        //
                        if ( DropLocation.Left == dropLocation || DropLocation.Right == dropLocation )
                        {
                            // A, B and C at X 0, 1 and 2, each one wide in one row: dropping A
                            // right of C sets A to X 3, origIdx 0 and newIdx 3. B and C share A's
                            // row band exactly, so they shift left by 1 to X 0 and 1, and A ends
                            // at X 2.
                            int origIdx = Array.IndexOf( columns, draggedColumn );
                            int newIdx = Array.IndexOf( columns, column );
                            
                            if ( DropLocation.Right == dropLocation )
                                newIdx++;

                            // Only moves forward within the same row qualify; every item passed
                            // over that meets the row band must have exactly the same origin and
                            // span on it, or nothing shifts.
                            if ( originalY == draggedGc.OriginY && origIdx < newIdx )
                            {
                                bool canBeRemoved = true;
                                int i;
                                for ( i = origIdx + 1; i < newIdx; i++ )
                                {
                                    UltraGridColumn c = columns[i];
                                    GridBagConstraint gc = (GridBagConstraint)hash[ c ];

                                    if ( this.Intersects( gc.OriginY, gc.SpanY, draggedGc.OriginY, draggedGc.SpanY ) )
                                    {
                                        if ( gc.OriginY != draggedGc.OriginY || gc.SpanY != draggedGc.SpanY )
                                        {
                                            canBeRemoved = false; 
                                            break;
                                        }
                                    }
                                    
                                }

                                if ( canBeRemoved )
                                {
                                    for ( i = origIdx + 1; i < newIdx; i++ )
                                    {
                                        UltraGridColumn c = columns[i];
                                        GridBagConstraint gc = (GridBagConstraint)hash[ c ];

                                        if ( this.Intersects( gc.OriginY, gc.SpanY, draggedGc.OriginY, draggedGc.SpanY ) )
                                            gc.OriginX -= draggedColumnSpan;
                                    }

                                    draggedGc.OriginX -= draggedColumnSpan;
                                }
                            }        
                        }
                        else
                        {
                            // Same gap removal along Y for Top and Bottom drops, checking the
                            // column band instead of the row band.
                            int origIdx = Array.IndexOf( columns, draggedColumn );
                            int newIdx = Array.IndexOf( columns, column );

                            if ( DropLocation.Bottom == dropLocation )
                                newIdx++;

                            if ( originalX == draggedGc.OriginX && origIdx < newIdx )
                            {
                                bool canBeRemoved = true;
                                int i;
                                for ( i = origIdx + 1; i < newIdx; i++ )
                                {
                                    UltraGridColumn c = columns[i];
                                    GridBagConstraint gc = (GridBagConstraint)hash[ c ];

                                    if ( this.Intersects( gc.OriginX, gc.SpanX, draggedGc.OriginX, draggedGc.SpanX ) )
                                    {
                                        if ( gc.OriginX != draggedGc.OriginX || gc.SpanX != draggedGc.SpanX )
                                        {
                                            canBeRemoved = false; 
                                            break;
                                        }
                                    }
                                    
                                }

                                if ( canBeRemoved )
                                {
                                    for ( i = origIdx + 1; i < newIdx; i++ )
                                    {
                                        UltraGridColumn c = columns[i];
                                        GridBagConstraint gc = (GridBagConstraint)hash[ c ];

                                        if ( this.Intersects( gc.OriginX, gc.SpanX, draggedGc.OriginX, draggedGc.SpanX ) )
                                            gc.OriginY -= draggedColumnSpan;
                                    }

                                    draggedGc.OriginY -= draggedColumnSpan;
                                }
                            }        
                        }
                    }

                    // The column becomes visible before the overlap test; any remaining overlap
                    // pushes other columns, right first for Left or Right drops and down first for
                    // Top or Bottom drops.
                    draggedColumn.Hidden = false; 
                    if ( this.DoesItemOverlap( draggedGc, hash, null ) )
                    {
                        if ( DropLocation.Left == dropLocation || DropLocation.Right == dropLocation )
                        {
                            this.EnsureItemDoesntOverlap( draggedColumn, columns, hash, true, true, false );
                        }
                        else
                        {
                            this.EnsureItemDoesntOverlap( draggedColumn, columns, hash, true, true, true );
                        }
                    }
                    
                    this.SetVisibleColumnsResolvedGCs( hash );
                }
            }
            finally
            {
                this.ResumeGridPropertyChanged();
            }
            return true;
        }

        /// <summary>
        /// True when any other constraint in the table shares a slot with testGc; testGc itself and
        /// ignoreGC are skipped by reference, so a table holding testGc does not report it against
        /// itself.
        /// </summary>
        private bool DoesItemOverlap( GridBagConstraint testGc, Hashtable hash, GridBagConstraint ignoreGC )
        {
            foreach ( GridBagConstraint gc in hash.Values )
            {
                if ( ignoreGC != gc && testGc != gc )
                {
                    if ( this.Intersects( gc.OriginX, gc.SpanX, testGc.OriginX, testGc.SpanX )
                        && this.Intersects( gc.OriginY, gc.SpanY, testGc.OriginY, testGc.SpanY ) )
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Two blocks overlap only when their ranges intersect on both axes.
        /// </summary>
        private bool DoItemsOverlap( GridBagConstraint gc1, GridBagConstraint gc2 )
        {
            return this.Intersects( gc1.OriginX, gc1.SpanX, gc2.OriginX, gc2.SpanX )
                && this.Intersects( gc1.OriginY, gc1.SpanY, gc2.OriginY, gc2.SpanY );
        }

        /// <summary>
        /// Tests whether ranges starting at x1 and x2 with widths w1 and w2 share a slot, by
        /// checking each start or end strictly inside the other range, plus identical ranges.
        /// Touching ranges do not intersect: 0 with width 2 and 2 with width 2 give false, while 0
        /// with width 4 and 1 with width 3 give true.
        /// </summary>
        private bool Intersects(int x1, int w1, int x2, int w2)
        {
            if (x1 > x2 && x1 < x2 + w2 || x1 + w1 > x2 && x1 + w1 < x2 + w2 || x2 > x1 && x2 < x1 + w1 || x2 + w2 > x1 && x2 + w2 < x1 + w1 || x1 == x2 && w1 == w2)
                return true;

            return false;
        }

        // Method for merging/moving one column in the layout on top of another.
        //
        private void EnsureItemDoesntOverlap( UltraGridColumn column, bool right, bool below, bool belowFirst )
        {
            this.SuppressGridPropertyChanged();
            try
            {
                // Get all the visible columns.
                //
                UltraGridColumn[] columns = this.GetVisibleColumns();
                // Loads the resolved layout, pushes overlapped columns and writes back; a column
                // outside the layout, such as a hidden one, is left alone.
                if (Array.IndexOf(columns, column) < 0)
                    return;

                Hashtable hash = this.GetVisibleColumnsResolvedGCs();

                this.EnsureItemDoesntOverlap(column, columns, hash, right, below, belowFirst);

                this.SetVisibleColumnsResolvedGCs(hash);
            }
            finally
            {
                this.ResumeGridPropertyChanged();
            }
        }

        /// <summary>
        /// Pushes columns that overlap column to the right and/or below, editing the constraints in
        /// hash. With right, below and belowFirst all true it runs the vertical pass and then the
        /// horizontal one; with right and below but not belowFirst both blocks below run,
        /// horizontal first. The passed array is sorted in place.
        /// </summary>
        private void EnsureItemDoesntOverlap( UltraGridColumn column, UltraGridColumn[] columns, Hashtable hash, bool right, bool below, bool belowFirst )
        {
            if ( right && below && belowFirst )
            {
                // First do above below
                this.EnsureItemDoesntOverlap( column, columns, hash, false, true, false );

                // Now do left right
                this.EnsureItemDoesntOverlap( column, columns, hash, true, false, false );

                return;
            }

            // Nothing to do for a column outside the given set.
            if ( -1 == Array.IndexOf( columns, column ) )
                return;

            GridBagConstraint gcDraggedColumn =  (GridBagConstraint)hash[ column ];

            if ( right )
            {
                // Sort in the order of their x-positions.
                // 
                Array.Sort( columns, new ColumnSortComparer( columns, hash, gcDraggedColumn, false ) );

                int startY = gcDraggedColumn.OriginY, spanY = gcDraggedColumn.SpanY;

                int delta = 0;

                int idx;
                
                // delta is the largest overlap of the column's far edge over items after it in the
                // sort, capped at the column's own span: a column at X 0 with span 2 and another
                // at X 1 give delta 2 - 1 = 1, moving that item to X 2.
                for ( idx = 1 + Array.IndexOf( columns, column ); idx < columns.Length; idx++ )
                {
                    GridBagConstraint gc = (GridBagConstraint)hash[ columns[idx] ];

                    if ( this.DoItemsOverlap( gcDraggedColumn, gc ) )
                        delta = Math.Max( delta, gcDraggedColumn.OriginX + gcDraggedColumn.SpanX - gc.OriginX );
                }

                delta = Math.Min( delta, gcDraggedColumn.SpanX );

                // Found an item that overlaps with the dragged item
                //
                if ( delta > 0 )
                {
                    // Now move all subsequent items that are overlapping the dragged item.
                    //
                    for ( idx = 1 + Array.IndexOf( columns, column ); idx < columns.Length; idx++ )
                    {
                        GridBagConstraint gc = (GridBagConstraint)hash[ columns[idx] ];
                        // Pushed are later items that still overlap something and meet the row
                        // band startY/spanY; the band widens with each pushed item, so items
                        // stacked next to pushed ones move along.
                        if ( this.DoesItemOverlap( gc, hash, null )
                            && this.Intersects( startY, spanY, gc.OriginY, gc.SpanY ) )
                        {
                            startY = Math.Min( startY, gc.OriginY );
                            spanY = Math.Max( startY + spanY, gc.OriginY + gc.SpanY ) - startY;

                            gc.OriginX += delta;
                        }
                    }
                }
            }

            if ( below )
            {
                // Sort in the order of their y-positions.
                // 
                Array.Sort( columns, new ColumnSortComparer( columns, hash, gcDraggedColumn, true ) );

                // Same pass along Y, using a column band that widens the same way.
                int startX = gcDraggedColumn.OriginX, spanX = gcDraggedColumn.SpanX;

                int delta = 0;

                int idx;
                for ( idx = 1 + Array.IndexOf( columns, column ); idx < columns.Length; idx++ )
                {
                    GridBagConstraint gc = (GridBagConstraint)hash[ columns[idx] ];

                    if ( this.DoItemsOverlap( gcDraggedColumn, gc ) )
                        delta = Math.Max( delta, gcDraggedColumn.OriginY + gcDraggedColumn.SpanY - gc.OriginY );
                }

                delta = Math.Min( delta, gcDraggedColumn.SpanY );

                if ( delta > 0 )
                {
                    for ( idx = 1 + Array.IndexOf( columns, column ); idx < columns.Length; idx++ )
                    {
                        GridBagConstraint gc = (GridBagConstraint)hash[ columns[idx] ];
                        if ( this.DoesItemOverlap( gc, hash, null )
                            && this.Intersects( startX, spanX, gc.OriginX, gc.SpanX ) )
                        {
                            startX = Math.Min( startX, gc.OriginX );
                            spanX = Math.Max( startX + spanX, gc.OriginX + gc.SpanX ) - startX;

                            gc.OriginY += delta;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nestable; every call needs a matching ResumeGridPropertyChanged.
        /// </summary>
        internal void SuppressGridPropertyChanged()
        {
            this.dontProcessGridPropertyChangedCount++;
        }

        /// <summary>
        /// After the counter drops, the property grid is only marked dirty; the actual Refresh
        /// happens on the next PositionChildElements.
        /// </summary>
        internal void ResumeGridPropertyChanged()
        {
            this.dontProcessGridPropertyChangedCount--;
            this.RefreshColumnInfoPropertyGrid( );
        }

        internal void RefreshColumnInfoPropertyGrid()
        {
            this.RefreshColumnInfoPropertyGrid( false );
        }

        /// <summary>
        /// With update the property grid refreshes at once and the dirty flag clears; otherwise it
        /// is only flagged. Without a property grid nothing happens.
        /// </summary>
        internal void RefreshColumnInfoPropertyGrid( bool update )
        {
            PropertyGrid propertyGrid = null != this.Control.RowLayoutPageControl
                ? this.Control.RowLayoutPageControl.PropertyGridRowLayoutColumnInfo : null;

            if ( null != propertyGrid )
            {
                if ( update )
                {
                    propertyGrid.Refresh( );
                    this.isPropertyGridDirty = false;
                }
                else
                {
                    this.isPropertyGridDirty = true;
                }
            }
        }

        internal bool GridPropertyChangedSupressed
        {
            get
            {
                return this.dontProcessGridPropertyChangedCount > 0;
            }
        }

        /// <summary>
        /// Reacts to edits made elsewhere, such as in the property grid, but not to this element's
        /// own writes while suppressed. Only the triggering change is read: a column's Hidden
        /// change pushes overlapped columns and tells the page, an OriginX change pushes right
        /// first, and an OriginY change pushes down first.
        /// </summary>
        internal void OnGridPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( this.GridPropertyChangedSupressed )
                return;

            Infragistics.Shared.PropChangeInfo trigger = e.ChangeInfo.FindTrigger( null );

            if ( null != trigger && trigger.Source is UltraGridColumn && trigger.PropId is PropertyIds )
            {
                UltraGridColumn column = (UltraGridColumn)trigger.Source;
                PropertyIds propId = (PropertyIds)trigger.PropId;

                if ( PropertyIds.Hidden == propId )
                {
                    this.EnsureItemDoesntOverlap( column, true, true, false );
                    this.Control.RowLayoutPageControl.OnColumnHiddenChanged( );
                }

                this.RefreshColumnInfoPropertyGrid( );
            }

            if ( null != trigger && trigger.Source is RowLayoutColumnInfo && trigger.PropId is PropertyIds )
            {
                RowLayoutColumnInfo rlcInfo = (RowLayoutColumnInfo)trigger.Source;
                PropertyIds propId = (PropertyIds)trigger.PropId;

                if ( PropertyIds.OriginX == propId )
                    this.EnsureItemDoesntOverlap( rlcInfo.Column, true, true, false );
                else if ( PropertyIds.OriginY == propId )
                    this.EnsureItemDoesntOverlap( rlcInfo.Column, true, true, true );

                this.RefreshColumnInfoPropertyGrid( );
            }
        }

        /// <summary>
        /// Fixed-bounds container used only for measuring: GetBounds returns the given rectangle
        /// and PositionItem does nothing, so GetLayoutItemDimensions computes positions without
        /// moving any element.
        /// </summary>
        private class LayoutContainer : ILayoutContainer
		{
            private Rectangle rect;

            internal LayoutContainer( Rectangle rect )
			{
                this.rect = rect;
			}

            Rectangle ILayoutContainer.GetBounds( object context )
			{
                return rect;
			}

            void ILayoutContainer.PositionItem( ILayoutItem item, Rectangle rect, object context )
			{
			}
		}

        /// <summary>
        /// Orders columns by origin on one axis, Y when yWise is set. On equal origins the dragged
        /// column comes first, then the smaller span; the same constraint object compares equal.
        /// Constraints are looked up in the hash, so only columns present in it can be sorted.
        /// </summary>
        private class ColumnSortComparer : IComparer
        {
            private Hashtable hash;
            private UltraGridColumn[] columnsArr;
            private bool yWise;
            private GridBagConstraint dragGc;            

            internal ColumnSortComparer( UltraGridColumn[] columnsArr, Hashtable hash, GridBagConstraint dragGc, bool yWise )
            {
                this.hash = hash;
                this.columnsArr = columnsArr;
                this.yWise = yWise;
                this.dragGc = dragGc;
            }

            int IComparer.Compare(object o1, object o2)
            {
                GridBagConstraint gc1 = (GridBagConstraint)this.hash[o1];
                GridBagConstraint gc2 = (GridBagConstraint)this.hash[o2];
				if ( gc1 == gc2 )
					return 0;
				
                if ( this.yWise )
                {
                    int d = gc1.OriginY;
                    int r = d.CompareTo( gc2.OriginY );
                    if ( 0 != r )
                        return r;
                    else
                    {
                        if ( this.dragGc == gc1 )
                            return -1;
                        if ( this.dragGc == gc2 )
                            return 1;
                        d = gc1.SpanY;
                        return d.CompareTo( gc2.SpanY );
                    }
                }
                else
                {
                    int l = gc1.OriginX;
                    int r = l.CompareTo( gc2.OriginX );
                    if ( 0 != r )
                        return r;
                    else
                    {
                        if ( this.dragGc == gc1 )
                            return -1;
                        if ( this.dragGc == gc2 )
                            return 1;
                        return gc1.SpanX.CompareTo( gc2.SpanX );
                    }
                }
            }
        }
        
        /// <summary>
        /// Which edges a span-resize hit test considers.
        /// </summary>
        private enum Axis
        {
            Horizontal,
            Vertical,
            HorizontalOrVertical
        }

        /// <summary>
        /// Searches from this element for an edge that can be span-resized in either direction.
        /// </summary>
        private UIElement GetSpanAdjustableElementFromPoint( Point point )
        {
            return this.GetSpanAdjustableElementFromPoint( this, point, Axis.HorizontalOrVertical );
        }

        /// <summary>
        /// Active only when adorners are shown and the topmost element at the point is a
        /// span-resize adorner, or, without adorners, while Ctrl alone is held. Children are tried
        /// from last to first before the element itself, and each rectangle is grown by 3 pixels so
        /// a point just outside an edge still reaches the element owning it.
        /// </summary>
        private UIElement GetSpanAdjustableElementFromPoint( UIElement elem, Point point, Axis axis )
        {
            bool elemAtPointIsAdjustmentBarIndicator = false;
            if ( this.Control.ShowAdorners )
            {
                UIElement elemAtPoint = ElementFromPoint( point );
                elemAtPointIsAdjustmentBarIndicator = elemAtPoint is SpanResizeAdornerUIElement;
                if ( !elemAtPointIsAdjustmentBarIndicator )
                    return null;
            }

            if ( Keys.Control == System.Windows.Forms.Control.ModifierKeys || elemAtPointIsAdjustmentBarIndicator )
            {
                Rectangle rect = elem.Rect;
                rect.Inflate( 3, 3 );

                if ( rect.Contains( point ) )
                {
                    if ( elem.HasChildElements )
                    {
                        for ( int i = elem.ChildElements.Count - 1; i >= 0; i-- )
                        {
                            UIElement childElem = GetSpanAdjustableElementFromPoint( elem.ChildElements[i], point, axis );
                            if ( null != childElem )
                                return childElem;
                        }
                    }

                    if ( this.SupportsSpanResizing( elem, point, axis ) )
                        return elem;
                }
            }

            return null;
        }

        private bool SupportsSpanResizing( UIElement elem, Point point, Axis axis )
        {
            // Column headers and cells only. The hit strip is 6 pixels wide, centered on the right
            // edge for horizontal resizing or the bottom edge for vertical: an element whose Right
            // is 200 accepts X from 197 to 202.
            if ( elem is CellUIElement || elem is HeaderUIElement && ((HeaderUIElement)elem).Header is ColumnHeader )
            {
                Rectangle rc;

                if ( Axis.Horizontal == axis || Axis.HorizontalOrVertical == axis )
                {
                    rc = elem.Rect;
                    rc.X = rc.Right - 3;
                    rc.Width = 6;

                    if ( rc.Contains( point ) )
                        return true;
                }

                if ( Axis.Vertical == axis || Axis.HorizontalOrVertical == axis )
                {
                    rc = elem.Rect;
                    rc.Y = rc.Bottom - 3;
                    rc.Height = 6;

                    if ( rc.Contains( point ) )
                        return true;
                }
            }

            return false;
        }

        private bool SupportsHorizSpanResizing( Point mousePos )
        {
            return null != this.GetSpanAdjustableElementFromPoint( this, mousePos, Axis.Horizontal );
        }

        private bool SupportsVertSpanResizing( Point mousePos )
        {
            return null != this.GetSpanAdjustableElementFromPoint( this, mousePos, Axis.Vertical );
        }

        /// <summary>
        /// Card view with StandardLabels, or a non-card band with the Separate label style, puts
        /// headers in their own area; otherwise labels are laid out with the cells. False without a
        /// band.
        /// </summary>
        internal bool AreColumnHeadersInSeparateArea
        {
            get
            {
                UltraGridBand band = this.Band;
                if ( null != band )
                {
                    return band.CardView
                        ? CardStyle.StandardLabels == band.CardSettings.Style
                        : RowLayoutLabelStyle.Separate == band.RowLayoutLabelStyle;
                }

                return false;
            }
        }

        /// <summary>
        /// The designer is active only for a band that uses row layout.
        /// </summary>
        internal bool IsLayoutFunctionalityOn
        {
            get
            {
                return null != this.Band && this.Band.UseRowLayout;
            }
        }

        public override Cursor Cursor
        {
            get
            {
                // While not dragging, hovering a resizable edge shows a span cursor; the
                // horizontal test comes first, so a corner gets the horizontal cursor.
                if ( ! this.IsDragging )
                {
                    Point mousePos = this.Control.PointToClient(System.Windows.Forms.Control.MousePosition);
                    
                    if (this.SupportsHorizSpanResizing(mousePos))
                        return this.SpanResizeCursorHoriz;

                    if (this.SupportsVertSpanResizing(mousePos))
                        return this.SpanResizeCursorVert;
                }

                return base.Cursor;
            }
        }

        protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
        {

            base.InitAppearance(ref appearance, ref requestedProps);
        }

        /// <summary>
        /// Exposes the protected InitAppearance to other types in the assembly; this class adds
        /// nothing to the base appearance.
        /// </summary>
        internal void InternalInitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
        {
            this.InitAppearance( ref appearance, ref requestedProps );
        }

        /// <summary>
        /// Lets other types in the assembly feed a mouse press into this element's OnMouseDown.
        /// </summary>
        internal void FireMouseDown( MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement )
        {
            this.OnMouseDown( e, adjustableArea, ref captureMouseForElement );
        }

        /// <summary>
        /// Focuses the control first. A single right click opens the page's context menu and other
        /// non-left buttons go to the base. A left press picks the drag element (resize edge, then
        /// header, then cell), updates the selection unless on a resize edge, records the drag
        /// start and captures the mouse; the drag itself starts later in OnMouseMove.
        /// </summary>
        protected override bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
        {
            if (!this.Control.Focused)
            {
                try
                {
                    // The UI permission assert is made only when HasSamePublicKey accepts the
                    // control's type; failures while focusing are ignored.
                    if ( Infragistics.Shared.DisposableObject.HasSamePublicKey(Control.GetType()) )
                    {
                        UIPermission perm = new UIPermission(UIPermissionWindow.AllWindows);
                        perm.Assert();
                    }
                    this.Control.Focus();
                }
                catch (Exception)
                {
                }
            }

            if (MouseButtons.Left != e.Button)
            {
                // show layout control context menu
                if ((MouseButtons.Right == e.Button) && (e.Clicks == 1))
                {
                    ContextMenu menu = (Control.RowLayoutPageControl != null)
                        ? Control.RowLayoutPageControl.RowLayoutControlContextMenu : null;
                    if (null != menu)
                    {
                        menu.Show(Control, new Point(e.X, e.Y));
                    }
                    return true;
                }

                return base.OnMouseDown(e, adjustableArea, ref captureMouseForElement);
            }

            // Each left press starts in move mode; span mode is chosen again further down.
            this.inSpanDragMode = false;

            Point mousePos = new Point(e.X, e.Y);
			
			this.lastMouseDownPoint = mousePos;
			
            UIElement elem = this.ElementFromPoint(mousePos, false);
            UIElement dragElem = null;

            UIElement sizeAdjustmentElem = this.GetSpanAdjustableElementFromPoint(mousePos);
            dragElem = sizeAdjustmentElem;

            if (null == dragElem && null != elem)
                dragElem = elem.GetAncestor(typeof(HeaderUIElement));

            if (null == dragElem && null != elem)
                dragElem = elem.GetAncestor(typeof(CellUIElement));

            UltraGridColumn column = null;
            
            // Ctrl combined with any other modifiers toggles selection here, while span resizing
            // without adorners needs Ctrl alone.
            bool controlPressed = Keys.Control == (Keys.Control & System.Windows.Forms.Control.ModifierKeys);
            if (dragElem is HeaderUIElement)
            {
                HeaderUIElement headerElem = (HeaderUIElement)dragElem;
                column = headerElem.Header.Column;
            }
            else if (dragElem is CellUIElement)
            {
                CellUIElement cellElem = (CellUIElement)dragElem;
                column = cellElem.Column;
            }

            if (null == sizeAdjustmentElem && null != column)
            {
                if (controlPressed)
                    this.ToggleSelectedStateOfColumn(column);
                else
                    this.SelectColumn(column, true);
            }

            if (null != dragElem && null != column)
            {
                Rectangle dragRect = dragElem.Rect;

                // With labels in the cell area, header and cell rectangles are joined so
                // dragOffset is measured from the top-left of the whole column.
                if ( ! this.AreColumnHeadersInSeparateArea )
                {
					if ( dragElem is HeaderUIElement )
					{                
						UIElement relElem = this.GetDescendant(typeof(RowLayoutAreaElement));
						if ( null != relElem )
							relElem = relElem.GetDescendant( typeof( CellUIElement ), column );
                    
						UIElement cellElem = relElem;
						if ( null != cellElem )
							dragRect = Rectangle.Union( dragRect, cellElem.Rect );
					}
					else
					{						
						UIElement relElem = this.GetDescendant(typeof(RowLayoutAreaElement));
						if ( null != relElem )
							relElem = relElem.GetDescendant( typeof( HeaderUIElement), column.Header );

						UIElement headerElem = relElem;
						if ( null != headerElem )
							dragRect = Rectangle.Union( dragRect, headerElem.Rect );
					}
				}

                this.columnBeingDragged = column;
                // A press at (130, 55) on a rectangle at (100, 40) gives dragOffset (30, 15).
                this.dragOffset = new Point(mousePos.X - dragRect.X, mousePos.Y - dragRect.Y);
                this.hasCapture = true;

                // Asks the base to route further mouse input to this element.
                captureMouseForElement = this;
                this.dragElem = dragElem;

                // Span mode when the press was on an edge; horizontal wins at a corner.
                if (this.SupportsHorizSpanResizing(mousePos))
                {
                    this.inSpanDragMode = true;
                    this.spanDragModeHorizontal = true;
                }
                else if (this.SupportsVertSpanResizing(mousePos))
                {
                    this.inSpanDragMode = true;
                    this.spanDragModeHorizontal = false;
                }

                return true;
            }
            else
            {
                // A press that found no column is left to the base.
                return base.OnMouseDown(e, adjustableArea, ref captureMouseForElement);
            }
        }

        /// <summary>
        /// Finishes a captured press: a drag in progress is dropped, and a release outside the
        /// control's Bounds rectangle or over the column list hides the dragged column. If no
        /// visible column remains and an external drag ended inside the control, that column is
        /// shown again. External drags then notify the page that Hidden changed.
        /// </summary>
        protected override bool OnMouseUp(MouseEventArgs e)
        {
			this.lastMouseDownPoint = Point.Empty;

            if (this.hasCapture)
            {
				if ( this.IsDragging )
					this.OnDragEnd( false );

				Point mousePos = System.Windows.Forms.Control.MousePosition;
				Point p = this.Control.PointToClient( mousePos );

				// If the mouse is inside the column list control then hide the column being dragged 
				// since it was dropped on the column list.
				// 
				RowLayoutDesignerColumnListControl columnList;

                Rectangle layoutCtlRect = this.Control.Bounds;
                if ( ! layoutCtlRect.Contains( p ) )
                {
                    this.columnBeingDragged.Hidden = true;
                }
				else
				{
                    columnList = this.Control.RowLayoutPageControl.RowLayoutDesignerColumnListControl;
                    p = columnList.PointToClient( mousePos );
                    Rectangle tgtRect = columnList.Bounds;

                    if ( tgtRect.Contains( p ) )
                    {
                        this.columnBeingDragged.Hidden = true;
                    }
				}

                if ( this.GetVisibleColumns( ).Length == 0 )
                {
                    if ( this.Control.Bounds.Contains( p ) && this.ExternalDragSource )
                        this.columnBeingDragged.Hidden = false;
                }

                this.hasCapture = false;
            }

            if (this.ExternalDragSource)
            {
                this.Control.RowLayoutPageControl.OnColumnHiddenChanged();
                this.ExternalDragSource = false;
            }

            return base.OnMouseUp(e);
        }

        /// <summary>
        /// A pending press turns into a drag once the pointer moves more than 2 pixels, tested on
        /// the squared distance: (2, 1) gives 5 and starts it, (2, 0) gives 4 and does not. Moves
        /// during a pending press do not reach the base handler.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Point.Empty != this.lastMouseDownPoint && this.HasCapture && !this.IsDragging)
            {
                int dx = e.X - this.lastMouseDownPoint.X;
				int dy = e.Y - this.lastMouseDownPoint.Y;

				if (dx * dx + dy * dy > 4)
				{
					this.OnDragStart();
					this.lastMouseDownPoint = Point.Empty;
                }

                return;
            }
            else if (this.IsDragging)
            {
                this.OnDragMove(e);
            }
            else if ( null != this.tooltip && null != this.tooltip.Control && this.tooltip.Control.Visible )
                this.tooltip.Hide( );

            base.OnMouseMove(e);
        }
        
        /// <summary>
        /// Double-clicking a column header hides that column.
        /// </summary>
        protected override void OnDoubleClick(bool adjustableArea)
        {
            Point pos = System.Windows.Forms.Control.MousePosition;
            pos = this.Control.PointToClient(pos);

            UIElement elem = this.ElementFromPoint(pos);
            if (null != elem)
            {
                HeaderUIElement headerElem = elem.GetAncestor(typeof(HeaderUIElement)) as HeaderUIElement;
                if (null != headerElem)
                {
                    headerElem.Header.Column.Hidden = true;
                }
            }
        }

        /// <summary>
        /// Capture loss cancels the drag without dropping; hasCapture is cleared even if ending the
        /// drag throws.
        /// </summary>
        protected override void OnCaptureAborted()
        {
            try
            {
                if (this.IsDragging)
                    this.OnDragEnd(true);
            }
            finally
            {
                this.hasCapture = false;
            }
            base.OnCaptureAborted();
        }

        /// <summary>
        /// Requests for UltraGridBase get the control's grid, so descendant elements can reach it
        /// from this root.
        /// </summary>
        public override object GetContext(System.Type type, bool checkParentElementContexts)
        {
            if (typeof(UltraGridBase) == type)
            {
                return Control.Grid;
            }

            return base.GetContext(type, checkParentElementContexts);

        }

        public override UIElementBorderStyle BorderStyle
        {
            get
            {
                // Don't draw the border when layout functionality is off.
                // 
                if ( this.IsLayoutFunctionalityOn )
					return UIElementBorderStyle.Solid;
                return UIElementBorderStyle.None;
            }
        }

        /// <summary>
        /// Rebuilds the children on each layout pass. A dirty property grid is refreshed first.
        /// Without row layout the only child is a message label; otherwise a single scrollable area
        /// filling the interior holds the layout area.
        /// </summary>
        protected override void PositionChildElements()
        {
			if ( this.isPropertyGridDirty )
				this.RefreshColumnInfoPropertyGrid( true );

            if ( ! this.IsLayoutFunctionalityOn )
            {
                // An existing label is reused; the message is formatted with the band key, or an
                // empty string without a band, and a newline.
                LabelUIElement lvs = (LabelUIElement)ExtractExistingElement(base.ChildElements, typeof(LabelUIElement), true);
                if (null == lvs)
                    lvs = new LabelUIElement(this, "");

                string text;
                if ( null != this.Band && this.Band.UseRowLayout )
                {
                    text = Infragistics.Shared.SR.GetString( "RowLayoutDesignerBandWithGroupsMessage" );
                }
                else
                {
                    text = Infragistics.Shared.SR.GetString( "RowLayoutDesignerNoBandSelectedMessage" );
                    text = string.Format( text, null != this.Band ? this.Band.Key : "", "\n" );
                }

				lvs.Text = text;
				// Inset by 4 pixels on every side.
				Rectangle rect = Rectangle.Inflate( this.RectInsideBorders, -DEFAULT_SPLITTER_WIDTH / 2, -DEFAULT_SPLITTER_WIDTH / 2 );
                lvs.Rect = rect;
                this.ChildElements.Clear();
                this.ChildElements.Add(lvs);
                return;
            }

			// Grid scroll region metrics are made ready before header and cell elements are
			// positioned.
			IGridDesignInfo gridInfo = null != this.Control ? this.Control.Grid : null;
			if ( null != gridInfo )
				gridInfo.EnsureColScrollRegionMetricsInitialized( );
			
			this.ChildElements.Clear();
            
            // Both elements are created once and reused; Initialize links the layout area into the
            // scrollable area on every pass.
            if (null == this.scrollableLayoutAreaElem)
                this.scrollableLayoutAreaElem = new ScrollableLayoutAreaUIElement(this);

            if (null == this.layoutAreaElem)
                this.layoutAreaElem = new RowLayoutAreaElement(this.scrollableLayoutAreaElem.ClientContainerElem);

            this.scrollableLayoutAreaElem.Initialize(this.layoutAreaElem);
			this.scrollableLayoutAreaElem.Rect = this.RectInsideBorders;
			this.ChildElements.Add(scrollableLayoutAreaElem);
		}

        /// <summary>
        /// No keyboard actions are handled.
        /// </summary>
        protected override bool PerformKeyAction(Enum actionCode, bool shift, bool control)
        {
            return false;
        }

        /// <summary>
        /// Releases the timer, scrollable area, drag image and drop guide, and nulls each field so
        /// later checks find them gone.
        /// </summary>
        protected override void OnDispose()
        {
            if (null != this.scrollTimer)
            {
                this.scrollTimer.Dispose();
            }

            this.scrollTimer = null;
            if ( null != this.scrollableLayoutAreaElem )
                this.scrollableLayoutAreaElem.Dispose();

            this.scrollableLayoutAreaElem = null;
            if (null != this.dragEffect)
                this.dragEffect.Dispose();
            this.dragEffect = null;
            if (null != this.dropGuide)
                this.dropGuide.Dispose();
            this.dropGuide = null;

            base.OnDispose();
        }
    }
}
