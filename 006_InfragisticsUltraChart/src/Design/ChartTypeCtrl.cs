/*
 * Builds a tabbed picker of chart-type icons cut from one embedded tile image, and reports the
 * clicked type through the editor base class. ResetTabs fills the tabs: it walks every ChartType
 * value that has a visible entry in the static icon table, and puts a picture box for it on the
 * All tab, on each category tab it lists, and on the Composite tab unless its enum field carries a
 * CompositeChartBrowsable attribute with Browsable false. Each picture box name encodes the tab
 * key and the type, which the mouse handlers parse back to swap normal, hover and selected tiles
 * or to commit a choice. The current type lives in ctype, which SetValue sets and ResetTabs reads
 * to mark the selected icon, so SetValue should run before ResetTabs. SetComposite then trims the
 * tabs to either Composite alone or everything else.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.UltraChart.Resources;
using System.Resources;

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// The Chart type control used to select the chart type
	/// </summary>
	public class ChartTypeCtrl : Infragistics.UltraChart.Resources.Editor.ChartEditorControlBase
	{
		#region .Fields

		#region .Public Fields
		/// <summary>
		/// Upper bound for the height that ResetTabs grows the control to; past it the
		/// auto-scrolling All tab scrolls.
		/// </summary>
		internal const int CONTROL_MAXHEIGHT = 290;

		internal const int ICON_HEIGHT = 48;
		
        /// <summary>
        /// Readonly rather than const because the static constructor adds the vertical scroll bar
        /// width to it once.
        /// </summary>
        internal static readonly int CONTROL_WIDTH = 210;

		#endregion //.Public Fields

		#region .Internal Fields
		
		// the currently selected chart type
		private ChartType ctype;

		// Used to add the chart types back to the composite chart in order
		private static readonly ChartType[] _OrderedChartTypes = new ChartType[] { ChartType.ColumnChart, ChartType.ColumnChart3D,
																		ChartType.StackColumnChart, ChartType.Stack3DColumnChart,
																		ChartType.LineChart, ChartType.LineChart3D,
																		ChartType.AreaChart, ChartType.AreaChart3D,
																		ChartType.BarChart, ChartType.BarChart3D,
																		ChartType.StackBarChart, ChartType.Stack3DBarChart,
																		ChartType.SplineChart, ChartType.BubbleChart,
																		ChartType.ScatterChart, ChartType.CandleChart,
																		ChartType.PieChart3D, ChartType.PieChart,
																		ChartType.ColumnLineChart, ChartType.PolarChart,
																		ChartType.HeatMapChart3D, ChartType.GanttChart,
																		ChartType.SplineAreaChart, ChartType.DoughnutChart,
																		ChartType.HeatMapChart, ChartType.RadarChart,
																		ChartType.StepLineChart, ChartType.StepAreaChart,
																		ChartType.HistogramChart, ChartType.ProbabilityChart,
																		ChartType.ParetoChart, ChartType.StackAreaChart,
																		ChartType.StackSplineAreaChart, ChartType.StackLineChart,
																		ChartType.StackSplineChart, ChartType.DoughnutChart3D,
																		ChartType.CylinderStackBarChart3D, ChartType.CylinderBarChart3D,
																		ChartType.CylinderStackColumnChart3D, ChartType.CylinderColumnChart3D,
																		ChartType.BubbleChart3D, ChartType.PointChart3D,
																		ChartType.ScatterLineChart, ChartType.FunnelChart,
																		ChartType.FunnelChart3D, ChartType.PyramidChart,
																		ChartType.PyramidChart3D, ChartType.BoxChart,
																		ChartType.SplineChart3D, ChartType.SplineAreaChart3D,
																		ChartType.Composite
															 };

		#region ChartIconInfo
		/// <summary>
		/// SkinIndex is the tile of the normal icon; the hover tile sits at SkinIndex + 52 and the
		/// selected tile at SkinIndex + 104. Visible gates whether ResetTabs shows the type, and
		/// Categories holds tab keys that must match entries of _Categories.
		/// </summary>
		internal struct ChartIconInfo
		{
			public int SkinIndex;

			public bool Visible;

			public string[] Categories;

			public ChartIconInfo( int skinIndex, bool visible, string[] categories )
			{
				this.SkinIndex = skinIndex;
				this.Visible = visible;
				this.Categories = categories;
			}
		}
		#endregion //ChartIconInfo

		// Used to index into the large image that contains all the types
		internal const int SKINIMAGE_ROWS = 13;
		/// <summary>
		/// The 12 columns by 13 rows give 156 tiles, which the offsets 52 and 104 split into three
		/// equal blocks of normal, hover and selected icons.
		/// </summary>
		internal const int SKINIMAGE_COLS = 12;
		/// <summary>
		/// Added below the icon rows when sizing the control so the tab strip does not hide the
		/// last row.
		/// </summary>
		internal const int HEIGHT_OF_TAB_AREA = 28;
		/// <summary>
		/// Tiles 0 to 51 are normal icons and 52 to 103 their hover versions; for ColumnChart
		/// (index 0) the hover tile is 52.
		/// </summary>
		internal const int HOVER_IMAGE_OFFSET = 52;
		/// <summary>
		/// Equals 104, so the selected ColumnChart tile is 104 and the selected ScatterLineChart
		/// tile (index 50) is 154.
		/// </summary>
		internal const int SELECTED_IMAGE_OFFSET = 2 * HOVER_IMAGE_OFFSET;
		internal const int ICON_WIDTH = 48;
		/// <summary>
		/// Passed to the TileSkin as the gap between neighbouring tiles in the source image.
		/// </summary>
		internal const int INTERICON_SPACING = 4;
		/// <summary>
		/// Margin before the first tile at the top left of the source image.
		/// </summary>
		internal const int PADDING_TOPLEFT = 2;
		/// <summary>
		/// Same size as an icon, so StretchImage draws each tile at its natural 48 by 48 size.
		/// </summary>
		internal const int PICTUREBOX_WIDTH = ICON_WIDTH;
		internal const int PICTUREBOX_HEIGHT = ICON_HEIGHT;
		
		// the categories of chart types to display tabs for
		private static readonly string[] _Categories = new string[]
									  { "Bar", "Line", "XY", "Other" };


		// contains all the tabs
		private UltraTabControl _MainTabControl = new UltraTabControl();


		// this is the tooltip that displays the mouseover text for the picture boxes.
		private ToolTip _MainTooltip = new ToolTip();

		/// <summary>
		/// Loaded once from the embedded resource and shared by every instance; cell size 48x48,
		/// grid 12 columns by 13 rows, and Elements is indexed by the numbers stored in
		/// ChartIconInfo.SkinIndex plus the hover or selected offset.
		/// </summary>
		private static readonly Infragistics.UltraChart.Resources.TileSkin _ChartImagesSkin =
			new Infragistics.UltraChart.Resources.TileSkin(
			(Bitmap)Bitmap.FromStream( typeof( ChartTypeCtrl ).Assembly.GetManifestResourceStream( "Infragistics.UltraChart.Design.chartComposite.png" ) ),
			new System.Drawing.Size( ICON_WIDTH, ICON_HEIGHT ),
			new System.Drawing.Size( SKINIMAGE_COLS, SKINIMAGE_ROWS ),
			new System.Drawing.Size( INTERICON_SPACING, INTERICON_SPACING ), new Size( PADDING_TOPLEFT, PADDING_TOPLEFT ) );

		/// <summary>
		/// Mapping from the chart types to the information needed to draw the chart.
		/// </summary>
		private static readonly Hashtable _ChartIconInfoTable = new Hashtable();

		/// <summary>
		/// Runs once before the type is first used, so the icon table and the widened width are
		/// ready before any instance builds its tabs.
		/// </summary>
		static ChartTypeCtrl()
		{

			// Hashtable.Add throws on a duplicate key, so each ChartType may be added only once.
			InitializeChartIconInfoTable();

			// Leaves room for the vertical scroll bar that the auto-scrolling All tab can show.
			CONTROL_WIDTH += SystemInformation.VerticalScrollBarWidth;
		}		

		/// <summary>
		/// Skin indexes follow the order of the Add calls, 0 through 50 for the 51 entries, so that
		/// order must match the tile layout in the image; moving or inserting a call shifts the
		/// icon of every later type. Types never added get no picture box anywhere.
		/// </summary>
		static void InitializeChartIconInfoTable()
		{
			int nIndex = 0;

			// First entry, so ColumnChart uses tiles 0, 52 and 104.
			ChartIconInfoTable.Add( ChartType.ColumnChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.LineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.BarChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.SplineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.PieChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.GanttChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.RadarChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.ProbabilityChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"XY"}));

			ChartIconInfoTable.Add( ChartType.ParetoChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.CylinderColumnChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.StackSplineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.PyramidChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.PointChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"XY"}));

			ChartIconInfoTable.Add( ChartType.ColumnChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.LineChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.BarChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.BubbleChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"XY"}));

			ChartIconInfoTable.Add( ChartType.PieChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.SplineAreaChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.StepLineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.StackAreaChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.CylinderStackBarChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.DoughnutChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.BubbleChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"XY"}));

			ChartIconInfoTable.Add( ChartType.PyramidChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.SplineAreaChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.StackColumnChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.AreaChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.StackBarChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.ScatterChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"XY"}));

			ChartIconInfoTable.Add( ChartType.ColumnLineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.DoughnutChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.StepAreaChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.StackSplineAreaChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.CylinderBarChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			// Index 35; Composite appears on the Other tab and, unless its attribute hides it, on
			// the Composite tab as well.
			ChartIconInfoTable.Add( ChartType.Composite, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.FunnelChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.BoxChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.SplineChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.Stack3DColumnChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.AreaChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.Stack3DBarChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.CandleChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.HeatMapChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.HeatMapChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.HistogramChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.StackLineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Line"}));

			ChartIconInfoTable.Add( ChartType.CylinderStackColumnChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Bar"}));

			ChartIconInfoTable.Add( ChartType.PolarChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.FunnelChart3D, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"Other"}));

			ChartIconInfoTable.Add( ChartType.ScatterLineChart, 
				new ChartIconInfo( nIndex++, true,
				new string[]{"XY"}));

			nIndex++;
		}
		#endregion //.Internal Fields

		#endregion //.Fields

		#region .Construction/Destruction

		/// <summary>
		/// The tab control starts empty; nothing shows until ResetTabs is called.
		/// </summary>
		public ChartTypeCtrl( Infragistics.UltraChart.Resources.Editor.ChartUIEditorBase ed ) : base( ed )
		{
			this.Controls.Add( this._MainTabControl );
			this._MainTabControl.Dock = DockStyle.Fill;
			// Short delay in milliseconds before the type name pops up over an icon.
			this._MainTooltip.InitialDelay = 10;	// small delay
            this.Width = CONTROL_WIDTH;
		}
		#endregion //.Construction/Destruction

		#region .Public Methods and Properties

		#region ._Methods

		#region . Event Handlers

		#region .pictureBoxes_MouseDown
		/// <summary>
		/// Any mouse button commits: the type is decoded from the picture box name, stored as the
		/// value, and done() finishes the edit.
		/// </summary>
		private void pictureBoxes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PictureBox pb = sender as PictureBox;
			this.ctype = this.GetChartType(pb.Name);
			this.done();
		}
		#endregion //.pictureBoxes_MouseDown

		#region .pictureBoxes_MouseEnter
		/// <summary>
		/// Shows the hover tile, SkinIndex + 52; only picture boxes made by AddPictureBoxToTab are
		/// wired here, and each of them has a table entry.
		/// </summary>
		private void pictureBoxes_MouseEnter(object sender, System.EventArgs e)
		{
			PictureBox pb = sender as PictureBox;
			ChartType ct = this.GetChartType(pb.Name);
			int skinindex = ((ChartIconInfo)ChartIconInfoTable[ct]).SkinIndex;
			pb.Image = (Image)ChartImagesSkin.Elements[skinindex + ChartTypeCtrl.HOVER_IMAGE_OFFSET].Image;
		}
		#endregion //.pictureBoxes_MouseEnter

		#region .pictureBoxes_MouseLeave
		/// <summary>
		/// Restores the selected tile if this icon is the current value, otherwise the normal tile,
		/// undoing the hover image.
		/// </summary>
		private void pictureBoxes_MouseLeave(object sender, System.EventArgs e)
		{
			PictureBox pb = sender as PictureBox;
			ChartType ct = this.GetChartType(pb.Name);
			int skinindex = ((ChartIconInfo)ChartIconInfoTable[ct]).SkinIndex;
			if (this.ctype == ct)
				pb.Image = (Image)ChartImagesSkin.Elements[skinindex + ChartTypeCtrl.SELECTED_IMAGE_OFFSET].Image;
			else
				pb.Image = (Image)ChartImagesSkin.Elements[skinindex].Image;
		}
		#endregion //.pictureBoxes_MouseLeave
		#endregion //. Event Handlers

		/// <summary>
		/// A name such as "all_PieChart" splits into "all" and "PieChart" and yields "PieChart"; a
		/// null name or one without exactly one underscore falls back to "ColumnChart". Tab keys
		/// and the chart type names used here contain no underscore, so the split gives two parts.
		/// </summary>
		private string GetChartTypeString( string controlName )
		{
			if ( controlName != null )
			{
				string[] split = controlName.Split( '_' );
				if ( split != null && split.Length == 2 )
				{
					return split[1];
				}
			}

			// default to column
			return "ColumnChart";
		}
		
		private ChartType GetChartType( string controlName )
		{
			// Enum.Parse throws ArgumentException if the text is not a ChartType name.
			return (ChartType)System.Enum.Parse( typeof( ChartType ), GetChartTypeString( controlName ) );
		}


		#region AddPictureBoxToTab
		/// <summary>
		/// Creates a Picturebox for a given info and adds it to a given Tab
		/// </summary>
		/// <param name="iconInfo"></param>
		/// <param name="tab"></param>
		/// <param name="currentChartType"></param>
		/// <returns>the newly created picture box</returns>
		private PictureBox AddPictureBoxToTab(ChartIconInfo iconInfo, UltraTab tab, ChartType currentChartType)
		{
			PictureBox pb = new PictureBox();
			// Encodes the tab key and the type name; GetChartTypeString reads back only the part
			// after the underscore, so lower-casing the key does not affect the result.
			pb.Name = tab.Key.ToLower() + "_" + currentChartType.ToString();
			pb.Size = new Size(PICTUREBOX_WIDTH, PICTUREBOX_HEIGHT);
			pb.SizeMode = PictureBoxSizeMode.StretchImage;
			// The icon of the current value starts with its selected tile so the present choice
			// stands out.
			if ( currentChartType == this.ctype )
				pb.Image = (Image)ChartImagesSkin.Elements[iconInfo.SkinIndex + ChartTypeCtrl.SELECTED_IMAGE_OFFSET].Image;
			else
				pb.Image = (Image)ChartImagesSkin.Elements[iconInfo.SkinIndex].Image;

			
			// The same three handlers serve every picture box; they tell icons apart only through
			// pb.Name.
			pb.MouseDown += new MouseEventHandler(this.pictureBoxes_MouseDown);
			pb.MouseEnter += new EventHandler(this.pictureBoxes_MouseEnter);
			pb.MouseLeave += new EventHandler(this.pictureBoxes_MouseLeave);
			
			// The tooltip shows the enum name, not a localized caption.
			this._MainTooltip.SetToolTip(pb, currentChartType.ToString());
			tab.TabPage.Controls.Add(pb);

			return pb;
		}
		#endregion //AddPictureBoxToTab

		#region done
		/// <summary>
		/// Ok from the base class runs first, then a Click event is raised for listeners of this
		/// control.
		/// </summary>
		private void done()
		{
			this.Ok();
			OnClick( new System.EventArgs( ) );
		}
		#endregion //done
		#region ResetTabs
		/// <summary>
		/// Adds the tabs to the tabcontrol and then adds the images to correct ones
		/// </summary>
		public void ResetTabs()
		{
			// remove all the tabs
			this._MainTabControl.Tabs.Clear();
			// Only the All tab scrolls, since it holds every visible type and is the tab whose row
			// count drives the height.
			this._MainTabControl.Tabs.Add("All", "All").TabPage.AutoScroll = true;
			this._MainTabControl.Tabs.Add("Composite", "Composite");

			// Create a hashtable associating each tab with a point to track the tab layout
			Hashtable ht = new System.Collections.Hashtable();
			// Maps each tab to the point where its next icon goes; Point is a value type, so each
			// updated copy has to be written back into the table after use.
			ht.Add(this._MainTabControl.Tabs["All"], new Point(0,0));
			ht.Add(this._MainTabControl.Tabs["Composite"], new Point(0,0));
			foreach (string category in Categories)
			{
				UltraTab newtab = this._MainTabControl.Tabs.Add(category,category);
				ht.Add(newtab, new Point(0,0));
			}
			// get all the values in the enumeration.
			foreach (ChartType currentChartType in (ChartType[])System.Enum.GetValues(typeof(ChartType)))
			{
				// The `is` test skips enum values with no table entry, because the indexer returns
				// null for them.
				if (ChartTypeCtrl.ChartIconInfoTable[currentChartType] is ChartIconInfo)
				{
					ChartIconInfo iconInfo = (ChartIconInfo)ChartIconInfoTable[currentChartType];
					if (iconInfo.Visible)
					{

						UltraTab currTab; 
						PictureBox newpb;
						// This is not localized since it is the control's internal key
						// and not the UI text.
						//
						currTab = this._MainTabControl.Tabs["All"];
						newpb = AddPictureBoxToTab(iconInfo, currTab, currentChartType);

						// lay the user control on the form.
						Point currpoint = (Point)ht[currTab];
						newpb.Location = currpoint;

						// Wraps when another icon would not fit: after placing at X the next one
						// needs X + 96 < Width. With a Width between 192 and 240, icons go at X 0,
						// 48, 96 and 144 and the fifth starts a new row at Y 48.
						if (currpoint.X + (PICTUREBOX_WIDTH * 2) >= this.Width)
						{
							// Start a new row
							currpoint.X = 0;
							currpoint.Y += PICTUREBOX_HEIGHT;
						}
						else
						{
							currpoint.X += PICTUREBOX_WIDTH;
						}

						// Uses the already advanced point, so after a wrap the next, still empty
						// row is counted too; after the fourth icon this gives 48 + 48 + 28 = 124.
						// Math.Max keeps the height from shrinking and Math.Min caps it at 290.
						this.Height = Math.Max(this.Size.Height, currpoint.Y + PICTUREBOX_HEIGHT + ChartTypeCtrl.HEIGHT_OF_TAB_AREA);
						this.Height = Math.Min(CONTROL_MAXHEIGHT, this.Height);

						ht[currTab] = currpoint;


						// Go through each category it is in and add the PictureBox to the correct tab.
						string[] categories = iconInfo.Categories;
						// A type can appear on several category tabs; each gets its own picture
						// box and advances that tab's own layout point.
						foreach (string category in categories)
						{
							UltraTab newtab = this._MainTabControl.Tabs[category];
							PictureBox pb = AddPictureBoxToTab(iconInfo, newtab, currentChartType);

							// Calculate the location of this new chart icon
							currpoint = (Point)ht[newtab];
							pb.Location = currpoint;

							if (currpoint.X + (PICTUREBOX_WIDTH*2) >= this.Width)
							{
								// Start a new row
								currpoint.X = 0;
								currpoint.Y += PICTUREBOX_HEIGHT;
							}
							else
							{
								currpoint.X += PICTUREBOX_WIDTH;
							}

							ht[newtab] = currpoint;
						}
						// Determine if this chart type should appear in the composite chart
						object[] attribVals = typeof(ChartType).GetField(currentChartType.ToString()).GetCustomAttributes( typeof(Infragistics.UltraChart.Resources.Editor.CompositeChartBrowsableAttribute), true );
						if ( attribVals.Length == 0 || ((attribVals[0] is Infragistics.UltraChart.Resources.Editor.CompositeChartBrowsableAttribute) && ((Infragistics.UltraChart.Resources.Editor.CompositeChartBrowsableAttribute)attribVals[0]).Browsable))
						{
							string compositeKey = "Composite";
							UltraTab newtab = this._MainTabControl.Tabs[compositeKey];
							PictureBox pb = AddPictureBoxToTab(iconInfo, newtab, currentChartType);

							// Calculate the location of this new chart icon
							currpoint = (Point)ht[newtab];
							pb.Location = currpoint;

							if (currpoint.X + (PICTUREBOX_WIDTH*2) >= this.Width)
							{
								// Start a new row
                				currpoint.X = 0;
								currpoint.Y += PICTUREBOX_HEIGHT;
							}
							else
							{
								currpoint.X += PICTUREBOX_WIDTH;
							}

							ht[newtab] = currpoint;
						}
					}
				}
			}
		}
		#endregion //ResetTabs
		/// <summary>
		/// True keeps only the Composite tab; false removes just the Composite tab. It depends on
		/// ResetTabs having added the tabs first.
		/// </summary>
		public void SetComposite( bool composite )
		{
			
			for ( int i = 0; i < this._MainTabControl.Tabs.Count ; i++)
			{
				UltraTab currTab = this._MainTabControl.Tabs[i];
				if (composite != (currTab.Key == "Composite"))
				{
					this._MainTabControl.Tabs.RemoveAt(i);
					// RemoveAt shifts later tabs down one place, so the index steps back to avoid
					// skipping the tab that moved into slot i.
					i--;
				}
			}
			// Selects whichever tab now comes first: Composite in composite mode, All otherwise.
			this._MainTabControl.SelectedTab = this._MainTabControl.Tabs[0];
		}

		/// <summary>
		/// Gives the fixed order of chart types; the same array instance is returned on every call.
		/// </summary>
		internal static ChartType[] OrderedChartTypes 
		{
			get
			{
				return _OrderedChartTypes;
			}
		}

		#endregion //._Methods

		#region ._Properties

		#region._Control_Properties
		/// <summary>
		/// The cast throws if val is not a boxed ChartType. Icons already shown keep their images
		/// until ResetTabs runs again.
		/// </summary>
		public override void SetValue(object val)
		{
			this.ctype = (ChartType)val;
		}

		/// <summary>
		/// Returns the type chosen by the last SetValue or the last mouse click.
		/// </summary>
		public override object GetValue()
		{
			return this.ctype;
		} 
		#endregion //._Control_Properties

		/// <summary>
		/// Category tab keys, added in this order after All and Composite; the Categories of every
		/// ChartIconInfo must use these strings.
		/// </summary>
		private static string[] Categories 
		{
			get
			{
				return _Categories;
			}
		}

		// The image that contains all the chart icons in one image
		internal static Infragistics.UltraChart.Resources.TileSkin ChartImagesSkin
		{
			// Shared tile image that every picture box takes its icons from.
			get
			{
				return _ChartImagesSkin;
			}
		}

		// Mapping from the chart types to the information needed to draw the chart.
		internal static Hashtable ChartIconInfoTable 
		{
			// Lookup from a ChartType to its tile index, visibility and category tabs.
			get
			{
				return _ChartIconInfoTable;
			}
		}
		#endregion //._Properties

		#endregion .Public Methods and Properties 
	}
}
