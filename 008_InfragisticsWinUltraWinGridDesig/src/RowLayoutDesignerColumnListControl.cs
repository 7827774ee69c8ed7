/*
 * Lists the band's columns that are neither chaptered nor visible in the row layout, each painted
 * by a ListBoxDrawItemUIElement, and lets the user drag one onto the row layout grid control or
 * double-click it to unhide it. Initialize must be called first, because Band and
 * RowLayoutGridControlUIElement both read the stored grid control, and SyncListBoxColumns rebuilds
 * the list from the band whenever it changes. A press on the selected item records the press
 * point, item rectangle, a header element and the column. Once the mouse moves more than two
 * pixels, TransferDragDropInfo converts these into the grid control's coordinates, passes them to
 * its main element, clears the local state and gives that element mouse capture. The toolbar sorts
 * the list or asks the grid element to show or hide all columns.
 */
#region Using directives

using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;

#endregion Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
    [ToolboxItem(false)]
	internal class RowLayoutDesignerColumnListControl : System.Windows.Forms.UserControl
	{
		#region Constants

		/// <summary>
		/// Pixel height of every list row, applied to the owner-drawn list box in the constructor.
		/// </summary>
		private static readonly int ITEM_HEIGHT = 20;

		#endregion Constants

		#region Members

			private System.Windows.Forms.ListBox listBox;
            private UltraToolbarsManager ultraToolbarsManager1;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top;
            private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom;
			/// <summary> 
			/// Required designer variable.
			/// </summary>
			private  System.ComponentModel.IContainer components;
		/// <summary>
		/// Set by Initialize; Band, RowLayoutGridControlUIElement and most handlers dereference it,
		/// so they fail if used before Initialize.
		/// </summary>
		private   RowLayoutGridControl	rowLayoutGridControl;
		/// <summary>
		/// List-box-local point of the pending press on the selected item; Point.Empty means no
		/// press is pending, which MouseMove tests before starting a hand-off.
		/// </summary>
		private   Point					lastMouseDownPoint	= Point.Empty;
		/// <summary>
		/// Point inside the dragged item that is passed to the grid element along with it, set on
		/// mouse down from the item's size.
		/// </summary>
		private   Point					dragOffset			= Point.Empty;
		private   Rectangle				dragItemRect		= Rectangle.Empty;
		private   UltraGridColumn		columnBeingDragged;
		private   UIElement				dragElem;
		private   bool					isDragging;
		/// <summary>
		/// True from a press on the selected item until the matching mouse up or the hand-off to
		/// the grid element.
		/// </summary>
		private   bool					hasCapture;
		        

			internal Rectangle				drawDropRect = Rectangle.Empty;
		#endregion Members

		#region Constructor

		public RowLayoutDesignerColumnListControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();


			// Owner-draw fixed mode makes listBox_DrawItem paint every row at ITEM_HEIGHT, and
			// turning IntegralHeight off lets the docked list show a partial last row.
			this.ListBox.DrawMode= DrawMode.OwnerDrawFixed;
			this.ListBox.IntegralHeight = false;
			this.ListBox.ItemHeight = RowLayoutDesignerColumnListControl.ITEM_HEIGHT;
		}

		#endregion Constructor

		#region Dispose

		
		/// <summary>
		/// Disposing the components container also disposes the toolbars manager, which
		/// InitializeComponent created inside it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Clean up any resources being used.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sortColumns", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("hideAllColumns");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("showAllColumns");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sortColumns", "");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RowLayoutDesignerColumnListControl));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("showAllColumns");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("hideAllColumns");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.listBox = new System.Windows.Forms.ListBox();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox.IntegralHeight = false;
            this.listBox.Location = new System.Drawing.Point(0, 72);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(244, 154);
            this.listBox.TabIndex = 1;
            this.listBox.Resize += new System.EventHandler(this.listBox_Resize);
            this.listBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDown);
            this.listBox.DoubleClick += new System.EventHandler(this.listBox_DoubleClick);
            this.listBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseUp);
            this.listBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseMove);
            this.listBox.MouseLeave += new System.EventHandler(this.listBox_MouseLeave);
            this.listBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_DrawItem);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Standard;
            ultraToolbar1.Text = "UltraToolbar1";
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool1.InstanceProps.RecentlyUsed = false;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool1,
            buttonTool2});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance1.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance1.Image")));
            stateButtonTool2.SharedProps.AppearancesSmall.Appearance = appearance1;
            stateButtonTool2.SharedProps.Caption = "Sort Columns";
            stateButtonTool2.SharedProps.ToolTipText = "Sort Alphabetically";
            appearance2.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance2.Image")));
            buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool3.SharedProps.Caption = "&Show All";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedProps.ToolTipText = "Show All Columns";
            appearance3.Image = ((System.Drawing.Bitmap)(resources.GetObject("appearance3.Image")));
            buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool4.SharedProps.Caption = "&Hide All";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool4.SharedProps.ToolTipText = "Hide All Columns";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool2,
            buttonTool3,
            buttonTool4});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 72);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 154);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(244, 72);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 154);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(244, 72);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom
            // 
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 226);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.Name = "_RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom";
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(244, 0);
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // RowLayoutDesignerColumnListControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listBox,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Left,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Right,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Top,
            this._RowLayoutDesignerColumnListControl_Toolbars_Dock_Area_Bottom});
            this.Name = "RowLayoutDesignerColumnListControl";
            this.Size = new System.Drawing.Size(244, 226);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#region Properties

			internal UltraGridBand Band
			{
				get
				{
					return rowLayoutGridControl.Band;
				}
			}

			internal System.Windows.Forms.ListBox ListBox
			{
				get
				{
					return this.listBox;
				}
			}

			internal bool IsDragging
			{
				get { return isDragging && hasCapture; }
			}

			internal RowLayoutGridControl RowLayoutGridControl
			{
				get
				{
					return this.rowLayoutGridControl;
				}
			}

			internal RowLayoutGridControlUIElement RowLayoutGridControlUIElement
			{
				get
				{
					return this.RowLayoutGridControl.MainElement;
				}
			}
		#endregion Properties
		
		#region Methods


		#region internal Methods

		/// <summary>
		/// Stores the grid control, fills the list and then localizes the toolbar; passing null
		/// throws NullReferenceException before anything is stored.
		/// </summary>
		internal void Initialize( 
			RowLayoutGridControl	rowLayoutGridControl )
		
		{
			if (rowLayoutGridControl == null)
			{
				throw new System.NullReferenceException("Initialize");
			}

			this.rowLayoutGridControl = rowLayoutGridControl;
			this.SyncListBoxColumns();
			this.InitializeListControlStrings();
		}
		private void InitializeListControlStrings()
		{
			if (this.rowLayoutGridControl == null)
			{
				throw new System.NullReferenceException("InitializeListControlStrings");
			}


			// Overwrites the design-time captions and tooltips with SR resource strings; the tool
			// keys here must match those created in InitializeComponent and tested in the
			// ToolClick switch.
			this.ultraToolbarsManager1.Tools["sortColumns" ].SharedProps.ToolTipText			= SR.GetString("RowLayoutDesigner_ListControlToolBar_SortButton_ToolTip");


			this.ultraToolbarsManager1.Tools["showAllColumns" ].SharedProps.Caption      		= SR.GetString("RowLayoutDesigner_ListControlToolBar_ShowAllButton_Caption");
			this.ultraToolbarsManager1.Tools["showAllColumns" ].SharedProps.ToolTipText			= SR.GetString("RowLayoutDesigner_ListControlToolBar_ShowAllButton_ToolTip");

			this.ultraToolbarsManager1.Tools["hideAllColumns" ].SharedProps.Caption      		= SR.GetString("RowLayoutDesigner_ListControlToolBar_HideAllButton_Caption");
			this.ultraToolbarsManager1.Tools["hideAllColumns" ].SharedProps.ToolTipText			= SR.GetString("RowLayoutDesigner_ListControlToolBar_HideAllButton_ToolTip");
		}

		/// <summary>
		/// Full rebuild, called from Initialize, after a double-click unhides a column, and when
		/// sorting is turned off.
		/// </summary>
		internal void SyncListBoxColumns()
		{
			if (this.ListBox == null)
			{
				throw new System.NullReferenceException("listbox");
			}

			this.ClearListBox();
			this.PopulateListBox();
		}

		#endregion internal Methods

		#region Private Methods

		private void ClearListBox()
		{
			if (this.ListBox.Items.Count > 0)
			{
				// The foreach casts every item to ListBoxDrawItemUIElement, so this relies on
				// PopulateListBox adding only those; each is disposed before the items are
				// cleared.
				foreach (ListBoxDrawItemUIElement listBoxDrawItemUIElement in this.ListBox.Items)
					listBoxDrawItemUIElement.Dispose();

				this.ListBox.Items.Clear();
			}
		}

		private void PopulateListBox()
		{
			// Clears the grid element's column selection before the list is refilled from the
			// band.
			this.RowLayoutGridControlUIElement.ClearSelectedColumns();

			UltraGridColumn column;
			ListBoxDrawItemUIElement listBoxDrawItemUIElement;

			foreach (UltraGridColumn tempColumn in  this.Band.Columns)			
			{
				column = tempColumn;

				// Keeps only columns missing from the layout, skipping chaptered ones, so the list
				// holds exactly the layout's absent columns in band order.
				if ( column.IsChaptered == false && column.IsVisibleInLayout == false )
				{
					listBoxDrawItemUIElement = this.GetListBoxDrawItemElement( column.Key );

					this.ListBox.Items.Add(listBoxDrawItemUIElement);
				}
			}
		}

		private void TransferDragDropInfo()
		{
			RowLayoutGridControlUIElement	rowLayoutGridControlUIElement	= this.RowLayoutGridControlUIElement;
			// The press point and item rectangle are local to the list box, so they go through
			// screen coordinates into the grid control's client space.
			Point							scrlLastMouseDown				= this.ListBox.PointToScreen(this.lastMouseDownPoint);
			// Example: a press at (10,5) in the list box becomes a screen point and then, for
			// instance, a negative x in the grid's client space when the list sits to the grid's
			// left.
			Point							clientLastMouseDown				= this.RowLayoutGridControl.PointToClient(scrlLastMouseDown);
			Rectangle						scrlDragItemRect				= this.ListBox.RectangleToScreen(this.dragItemRect);
			Rectangle						clientDragItemRect				= this.RowLayoutGridControl.RectangleToClient(scrlDragItemRect);

			rowLayoutGridControlUIElement.LastMouseDownPoint				= clientLastMouseDown;
			// dragElem is null when GetHeaderElement found no parent element; then only the
			// rectangle is skipped and the grid element still receives the null element.
			if ( null != this.dragElem )
				this.dragElem.Rect											= clientDragItemRect;

			rowLayoutGridControlUIElement.DragElement									= this.dragElem;
			rowLayoutGridControlUIElement.DragOffset									= this.dragOffset;
			rowLayoutGridControlUIElement.ColumnBeingDragged							= this.columnBeingDragged;
			rowLayoutGridControlUIElement.ExternalDragSource							= true;

			// Cleared before capture moves, so the list box's MouseMove no longer sees a pending
			// press and its MouseUp does nothing.
			this.ResetDragDropInfo();


			rowLayoutGridControlUIElement.CaptureMouseForElement(rowLayoutGridControlUIElement);
		}

		private void ResetDragDropInfo()
		{
			this.lastMouseDownPoint			= Point.Empty;
			this.dragOffset					= Point.Empty;
			this.dragItemRect				= Rectangle.Empty;
			this.dragElem					= null;
			this.columnBeingDragged			= null;
			hasCapture	= false;
		}

		/// <summary>
		/// Looks up the column by key into the ref argument and builds a new HeaderUIElement under
		/// the band's header element, or under a row cell area when the band has none. Returns null
		/// for a null band, an unknown key, or when neither parent exists; in that last case the
		/// ref column has still been set.
		/// </summary>
		private HeaderUIElement GetHeaderElement(string columnKey, ref UltraGridColumn column)
		{
			UltraGridBand band = this.Band;
			
			if ( null == band )
				return null;

			UIElement parentElem = null;
			HeaderUIElement headerElem = null;

			if ( band.Columns.Exists(columnKey) )
			{
				column = band.Columns[columnKey];
				
				
				BandHeadersUIElement bandHeaderUIElem = (BandHeadersUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(BandHeadersUIElement), band);

				if ( null != bandHeaderUIElem )
					parentElem = bandHeaderUIElem;
				else
				{
					RowCellAreaUIElement rowCellAreaUIElem = (RowCellAreaUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(RowCellAreaUIElement), band);

					if ( rowCellAreaUIElem == null)


					{
						return null;


					}
					parentElem = rowCellAreaUIElem;
				}



				headerElem = new HeaderUIElement(parentElem, (HeaderBase)column.Header);
			}

			return headerElem;
		}
        

        /// <summary>
        /// Like GetHeaderElement, but when no band headers element exists it creates one under the
        /// designer intersection element, so the item always gets a parent. Returns null for a null
        /// band or an unknown key.
        /// </summary>
        private ListBoxDrawItemUIElement GetListBoxDrawItemElement(string columnKey)
        {
            UltraGridBand band = this.Band;
			
            if (null == band)
                return null;

            UltraGridColumn column = null;
            ListBoxDrawItemUIElement listBoxElement = null;

            if (band.Columns.Exists(columnKey))
            {
                column = band.Columns[columnKey];

				BandHeadersUIElement bandHeaderUIElem = (BandHeadersUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(BandHeadersUIElement), band);

				if ( bandHeaderUIElem == null)
				{
					DesignerRowColRegionIntersectionUIElement intersectUIElem = (DesignerRowColRegionIntersectionUIElement)this.RowLayoutGridControlUIElement.GetDescendant(typeof(DesignerRowColRegionIntersectionUIElement));
					
					bandHeaderUIElem = new BandHeadersUIElement(intersectUIElem, band, true, null);
				}



				listBoxElement = new ListBoxDrawItemUIElement(bandHeaderUIElem, column.Header);
            }

            return listBoxElement;
        }
		#endregion Private Methods
		#endregion Methods

		#region Events
		
		private void listBox_Resize(object sender, System.EventArgs e)
		{
			this.ListBox.Invalidate();
		}

		private void listBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// DrawItem can be raised with index -1, for example when the list is empty; there is
			// no item to paint.
			if (e.Index == -1)
				return;

			ListBoxDrawItemUIElement listBoxDrawItemElem = this.ListBox.Items[e.Index] as ListBoxDrawItemUIElement;
			
			if ( null == listBoxDrawItemElem )
				return;

			// Storing the bounds lets MouseMove and MouseLeave hit-test and invalidate the item by
			// its Rect.
			listBoxDrawItemElem.Rect = e.Bounds;

			Point mousePos = Control.MousePosition;
			mousePos	= this.ListBox.PointToClient(mousePos);

			// The row under the cursor is drawn hot-tracked, except while the grid element reports
			// a drag in progress.
			if (e.Bounds.Contains(mousePos) && false == this.RowLayoutGridControlUIElement.IsDragging)
				listBoxDrawItemElem.ButtonState = UIElementButtonState.HotTracked;
			else
				listBoxDrawItemElem.ButtonState = UIElementButtonState.Normal;


			listBoxDrawItemElem.Draw(e.Graphics, e.Bounds, true, AlphaBlendMode.Disabled, false);
		}

		private void listBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (false == this.ListBox.Focused)
				this.ListBox.Focus();

			Point	mousePos		= new Point(e.X,e.Y);
			object	itemFoundObject	= null;
			Rectangle	itemRect;

			int index = this.ListBox.SelectedIndex;


			// Only a press inside the currently selected item's rectangle arms a drag; with no
			// selection the handler returns at once.
			if (this.ListBox.SelectedIndex >= 0)
			{
				itemRect = this.ListBox.GetItemRectangle(index);

				if (itemRect.Contains(mousePos))
				{
					itemFoundObject			= this.ListBox.Items[index];
				}
			}
			else
				// if there's no selected item return
				return;
			

			ListBoxDrawItemUIElement listBoxDrawItemElem = itemFoundObject as ListBoxDrawItemUIElement;
			
			if ( null == listBoxDrawItemElem )
				return;


			string columnKey				= listBoxDrawItemElem.Header.Column.Key;
			UltraGridColumn column			= null;
			HeaderUIElement headerElement	= this.GetHeaderElement(columnKey, ref column);

			this.dragElem					= headerElement;
			this.columnBeingDragged			= column;

			this.lastMouseDownPoint			= mousePos;
			this.dragItemRect				= itemRect;
			// Example: a 244 by 20 item gives an offset of (122, 16), the horizontal centre and 4
			// pixels above the bottom.
			this.dragOffset					= new Point(dragItemRect.Width / 2, dragItemRect.Height - 4);

			hasCapture	= true;
		}

		private void listBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Point.Empty != lastMouseDownPoint
				&& hasCapture
				&& false == this.IsDragging)
			{
				int x = e.X - lastMouseDownPoint.X;
				int y = e.Y - lastMouseDownPoint.Y;
			
				// Compares squared distance to avoid a square root; a move of (2,1) gives 5 and
				// hands off, while (2,0) gives 4 and does not.
				if ((x * x) + (y * y) > 4)
					this.TransferDragDropInfo();

				// While a press is pending, hot tracking is skipped.
				return;
			}


			// Invalidates the item under the cursor when it is not yet hot so DrawItem repaints it
			// hot, and returns hot items elsewhere to normal; the loop stops at the first item
			// that is not a ListBoxDrawItemUIElement.
			foreach (object item in this.ListBox.Items)
			{
				ListBoxDrawItemUIElement listBoxDrawItemElem = item as ListBoxDrawItemUIElement;
				if ( null == listBoxDrawItemElem )
					return;
			
				Rectangle	itemRect		= listBoxDrawItemElem.Rect;

				if (itemRect.Contains(new Point(e.X,e.Y)))
				{
					if (listBoxDrawItemElem.ButtonState != UIElementButtonState.HotTracked )
					{
						this.ListBox.Invalidate(itemRect);
					}

				}
				else if (listBoxDrawItemElem.ButtonState == UIElementButtonState.HotTracked )
				{
					listBoxDrawItemElem.ButtonState = UIElementButtonState.Normal;
					this.ListBox.Invalidate(itemRect);
				}	
			}
		}

		private void listBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A release before the two-pixel threshold clears the pending press without starting a
			// drag.
			if (this.hasCapture)
				ResetDragDropInfo();
		}

		private void listBox_MouseLeave(object sender, System.EventArgs e)
		{
			// Leaving the list returns every hot-tracked item to normal and repaints just that
			// item.
			foreach (object item in this.ListBox.Items)
			{
				ListBoxDrawItemUIElement listBoxDrawItemElem = item as ListBoxDrawItemUIElement;
				if ( null == listBoxDrawItemElem )
					return;

				
				if (listBoxDrawItemElem.ButtonState == UIElementButtonState.HotTracked )
				{
					listBoxDrawItemElem.ButtonState = UIElementButtonState.Normal;
					this.ListBox.Invalidate(listBoxDrawItemElem.Rect);
				}
			}
		}

		private void listBox_DoubleClick(object sender, System.EventArgs e)
		{
			Point	mousePos			= Control.MousePosition;
			mousePos					= this.ListBox.PointToClient(mousePos);

			ListBoxDrawItemUIElement listBoxDrawItemElem;			

			// IndexFromPoint returns ListBox.NoMatches, which is -1, when no item is at the point.
			int							index				= this.ListBox.IndexFromPoint(mousePos);


			
			if (index < 0 || null == (listBoxDrawItemElem = this.ListBox.Items[index] as ListBoxDrawItemUIElement))
				return;

			string				columnKey		= listBoxDrawItemElem.Header.Column.Key;
			UltraGridColumn		column			= null;

			HeaderUIElement		headerElement	= this.GetHeaderElement(columnKey, ref column);

			// Unhides the column, then rebuilds the list so it reflects the column's new state.
			if ( null != column )
				column.Hidden					= false;

			this.SyncListBoxColumns();
		}




		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string tool = e.Tool.Key;

			switch ( tool )
			{
				case ( "sortColumns" ) :
				{
					Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool = e.Tool as StateButtonTool;

					// Checking sorts the list in place; unchecking does not restore the earlier
					// order, so the list is rebuilt in band column order.
					if ( stateButtonTool.Checked )
						this.ListBox.Sorted = true;
					else
					{
						this.ListBox.Sorted = false;
						SyncListBoxColumns();
					}
					break;
				}
				case ( "showAllColumns" ):
				{
					RowLayoutGridControlUIElement rowLayoutGridControlUIElement = this.RowLayoutGridControlUIElement;

					// Showing and hiding all columns is carried out by the grid element, not by
					// this list.
					rowLayoutGridControlUIElement.ShowAllColumns( );
					break;
				}
				case ( "hideAllColumns" ):
				{
					RowLayoutGridControlUIElement rowLayoutGridControlUIElement = this.RowLayoutGridControlUIElement;
					rowLayoutGridControlUIElement.HideAllColumns( );
					break;
				}
			}

		}

		#endregion Events
	}
}
