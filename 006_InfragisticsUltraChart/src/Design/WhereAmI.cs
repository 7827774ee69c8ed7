/*
 * A user control that draws a TreeNode hierarchy as one row per node: a square box, connector
 * lines and the node text, with the selected node filled in a different color. OnPaint creates the
 * brush and pen set, then paintNode walks the tree depth-first, using the shared fields current_Y
 * and prevdepth to place each row and choose its connector shape, so the drawing depends on visit
 * order. In design mode, a built-in sample tree and selection replace Root and SelectedNode.
 * Select(string) finds a node by its text, makes it the selection and repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
	[ToolboxBitmap(typeof(WhereAmI))]
	[Browsable(true)]
	[ToolboxItem(false)]
	public class WhereAmI : UserControl
	{
		#region Public Properties

		/// <summary>
		/// Setting Root, SelectedNode or the colors and sizes below does not repaint; the values
		/// are read on the next OnPaint, while Select(string) invalidates by itself.
		/// </summary>
		public TreeNode Root
		{
			get
			{
				return _Root;
			}
			set
			{
				_Root = value;
			}
		}

		public TreeNode SelectedNode
		{
			get
			{
				return _SelectedNode;
			}
			set
			{
				_SelectedNode = value;
			}
		}

		public Color ActiveColor
		{
			get
			{
				return _ActiveColor;
			}
			set
			{
				_ActiveColor = value;
			}
		}

		public Color NodeColor
		{
			get
			{
				return _NodeColor;
			}
			set
			{
				_NodeColor = value;
			}
		}

		public Color EndColor
		{
			get
			{
				return _EndColor;
			}
			set
			{
				_EndColor = value;
			}
		}

		public Color OutlineColor
		{
			get
			{
				return _OutlineColor;
			}
			set
			{
				_OutlineColor = value;
			}
		}

		public int ItemWidth
		{
			get
			{
				return _ItemWidth;
			}
			set
			{
				_ItemWidth = value;
			}
		}

		public int ItemHeight
		{
			get
			{
				return _ItemHeight;
			}
			set
			{
				_ItemHeight = value;
			}
		}

		public int VSpacing
		{
			get
			{
				return _VSpacing;
			}
			set
			{
				_VSpacing = value;
			}
		}	
	
		public int HSpacing
		{
			get
			{
				return _HSpacing;
			}
			set
			{
				_HSpacing = value;
			}
		}
		
		public int LineThickness
		{
			get
			{
				return _LineThickness;
			}
			set
			{
				_LineThickness = value;
			}
		}

		#endregion Public Properties

		/// <summary>
		/// Builds the sample tree that OnPaint shows in design mode: a Start node with four
		/// children, one of which has two children of its own, followed by Finish, with Start's
		/// second child selected.
		/// </summary>
		public WhereAmI()
		{
			TreeNode[] ver = new TreeNode[] { new TreeNode("WebSite"), new TreeNode("help") };
			TreeNode[] sub = new TreeNode[] { new TreeNode("Pick files to pack"), 
												new TreeNode("choose destination"),
												new TreeNode("Links", ver),
												new TreeNode("Viewer")};

			TreeNode end = new TreeNode("Start");
			end.Nodes.AddRange(sub);

			// The top node is named "Root" because paintNode draws no node with that text and only
			// lays out its children.
			_designTimeData = new TreeNode("Root", new TreeNode[] {end, new TreeNode("Finish")});
			_designTimeDataSelected = sub[1];
		}
	

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Deisgn
		#endregion

		#region Drawing
		TreeNode _designTimeData;
		TreeNode _designTimeDataSelected;

		/// <summary>
		/// These brushes and the pen are created at the start of each OnPaint and disposed at its
		/// end, so they are valid only while painting.
		/// </summary>
		Brush fore;
		Brush active;
		Brush text_brush;
		/// <summary>
		/// Top of the most recent row, advanced before each child is drawn and shared across all
		/// recursive paintNode calls.
		/// </summary>
		int current_Y = 0;
		Pen pen;
		/// <summary>
		/// Depth of the node visited last; a leaf that follows a deeper subtree sees a larger value
		/// here and draws an upward connector.
		/// </summary>
		int prevdepth = 0;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// Resetting the row position makes every paint start from the top again.
			current_Y = 0;

			fore = new SolidBrush(_NodeColor);
			text_brush = new SolidBrush(ForeColor);
			active = new SolidBrush(_ActiveColor);	
			pen = new Pen(_OutlineColor, _LineThickness);	

			if( Site != null && Site.DesignMode )
			{
				// In design mode, the sample tree is written into the real fields on every paint.
				_Root = _designTimeData;
				_SelectedNode = _designTimeDataSelected;
			}

			if( _Root != null )
				paintNode(_Root, e.Graphics, _LineThickness, 0, 0 );

			pen.Dispose();
			fore.Dispose();
			active.Dispose();
			text_brush.Dispose();

		}

		/// <summary>
		/// Draws one node at (x, y) unless its text is "Root", then draws each child one row lower
		/// and one column to the right. With the defaults, rows step by ItemHeight + VSpacing = 20
		/// pixels and columns by ItemHeight + HSpacing = 20 pixels.
		/// </summary>
		private void paintNode(TreeNode node, Graphics g, int x, int y, int depth)
		{
			int this_X = x;
			int offset = 0;

			if( !node.Text.Equals("Root") )
			{				
				// Branching Node
				if( node.Nodes.Count > 0 )
				{
					// The connector runs from half a gap above the box down to its middle, right
					// to 3*ItemHeight/2, down to half a gap below, and then HSpacing to the right
					// toward the children. With x=1, y=20 and the defaults, the points are (8,18),
					// (8,27), (23,27), (23,37) and (28,37).
					Point[] pts = new Point[]{
												new Point(x + _ItemHeight/2, y-_VSpacing/2),
												new Point(x+_ItemHeight/2, y+_ItemHeight/2),
												new Point(x+3*_ItemHeight/2,y+_ItemHeight/2),
										 		new Point(x+3*_ItemHeight/2, y+_ItemHeight+_VSpacing/2),
												new Point(x+3*_ItemHeight/2+_HSpacing, y+_ItemHeight+_VSpacing/2)};
			
					using( System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath() )
					{
						path.AddLines(pts);
						g.DrawPath(pen, path);
					}//using
					
					// Text for a branching node begins past the connector elbow, at x +
					// 3*ItemHeight/2, which is x + 22 with the defaults.
					offset = x+3*_ItemHeight/2;	
	
				}
				else
				{
					// Stumps
					if( prevdepth > depth )
					{
						// This is the mirror image of the branching shape: it rises from half a
						// gap below the box to half a gap above it, meeting the column of the
						// subtree just finished.
						Point[] pts = new Point[]{ new Point(x + _ItemHeight/2, y+_ItemHeight+_VSpacing/2),		
												new Point(x+_ItemHeight/2, y+_ItemHeight/2),
												new Point(x+3*_ItemHeight/2,y+_ItemHeight/2),
												new Point(x+3*_ItemHeight/2, y-_VSpacing/2),
												new Point(x+3*_ItemHeight/2+_HSpacing, y-_VSpacing/2)};
						
						using( System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath() )
						{
							path.AddLines(pts);
							g.DrawPath(pen, path);
						}//using
						
						offset = x+3*_ItemHeight/2;
						
					}
					else
					{
						// A plain leaf gets only a vertical line through the box's center column,
						// from half a gap above to half a gap below.
						Point[] pts = new Point[]{ new Point(x + _ItemHeight/2, y-_VSpacing/2),
												new Point(x+_ItemHeight/2, y+_ItemHeight+_VSpacing/2)};
						
						using( System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath() )
						{
							path.AddLines(pts);
							g.DrawPath(pen, path);
						}//using
						
						offset = x+3*_ItemHeight/2;
	
						// This later assignment is the one used, so a plain leaf's text starts
						// right at the box's right edge, at x + ItemHeight.
						offset = x + _ItemHeight;
					}
				}

				// text				

				Rectangle borderRectangle = new Rectangle( offset, y, Width - offset - _LineThickness , _ItemHeight);
				// The text cell spans from offset to the control's right edge and is one box high;
				// text stays on one line, centered vertically, with an ellipsis when too long.
				System.Drawing.StringFormat textFormat  = new StringFormat();
				textFormat.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
				textFormat.Trimming = StringTrimming.EllipsisCharacter;
				textFormat.Alignment = StringAlignment.Near;
				textFormat.LineAlignment = StringAlignment.Center;

				g.DrawString(node.Text, this.Font, text_brush, borderRectangle, textFormat);

				// The selection is compared by reference, so another node with the same text is
				// not highlighted. The box is filled after the lines and text, so it covers the
				// connector segments inside it.
				if( node == _SelectedNode )
					g.FillRectangle( active , x, y,  _ItemHeight, _ItemHeight );
				else
					g.FillRectangle( fore , x, y,  _ItemHeight, _ItemHeight );

				g.DrawRectangle( pen , x, y,  _ItemHeight, _ItemHeight );
				// Children are indented by one box plus HSpacing; an undrawn "Root" node does not
				// indent its children.
				this_X += _ItemHeight + _HSpacing;

			}// draw this node			

			// draw the branching off nodes.
			prevdepth = depth;
			// Because current_Y advances before each child, a node's whole subtree is drawn before
			// its next sibling. Since the "Root" node takes no row, the first visible row sits at
			// y = ItemHeight + VSpacing.
			if( node.Nodes.Count > 0 )
				for(int i = 0; i<node.Nodes.Count; i++)
				{
					current_Y = current_Y + _ItemHeight + _VSpacing;
					paintNode(node.Nodes[i], g, this_X, current_Y, depth+1);
				}
		

		}


		#endregion

		#region Member Vars and Properties
		
		private int _ItemWidth = 100;
		/// <summary>
		/// Side of each node box in pixels; the connector geometry divides it by 2 with integer
		/// division, so 15 gives 7 and 22.
		/// </summary>
		private int _ItemHeight = 15;
		private int _VSpacing = 5; // interval between bounding box 
		private int _HSpacing = 5; 

		private int _LineThickness = 1;

		private Color _ActiveColor = Color.Lime;
		private Color _EndColor = Color.Red;
		private Color _OutlineColor = Color.Blue;
		private Color _NodeColor = Color.White;

		private TreeNode	_Root;
		private TreeNode	_SelectedNode;		

		#endregion

		

		#region Public Methods

		TreeNode	foundNode;
		/// <summary>
		/// A null or empty path leaves the selection unchanged; otherwise a path that matches no
		/// node clears the selection, because foundNode stays null. Root must be set first, since
		/// the search reads tree.Text.
		/// </summary>
		public void Select(string nodepath)
		{
			if( nodepath == null || nodepath.Length == 0)
				return;

			foundNode = null;
			Select(nodepath, _Root);

			_SelectedNode = foundNode;
			this.Invalidate();
		}


		/// <summary>
		/// Searches depth-first with an exact, case-sensitive text match. A match's own children
		/// are not searched, but its siblings still are, so with duplicate texts the last match in
		/// visit order wins.
		/// </summary>
		public void Select(string nodepath,TreeNode tree)
		{
			if( tree.Text.Equals(nodepath) )
			{
				foundNode = tree;
				return;
			}
	
			// Iterate the childs
			foreach( TreeNode treeChild in tree.Nodes )
			{
				Select( nodepath, treeChild );
			}
		}
		
		#endregion
	}
}
