/*
 * Keeps the composite chart wizard's editors and the chart objects they edit in step, in both
 * directions. Each Sync…Controls method reads the item selected in one list box (chart area, axis,
 * layer, series or legend) and loads its values into the editors. While it does so it sets
 * noUpdateChart, so any write-back method reached during the load returns without changing the
 * chart. The matching Sync… methods go the other way: they copy editor values onto the selected
 * object only when noUpdateChart is false, then invalidate the chart layers so it repaints. The
 * ValueChanged handlers pass user edits to those write-back methods, and Load fills the combo
 * lists and toolbar menus they read from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design {

	public partial class CompositeChartWizardPane : System.Windows.Forms.UserControl {

		#region Events
		/// <summary>
		/// Raised from ultraTabControl1_SelectedTabChanged on every tab change, after the axes tab
		/// heading has been updated, and carries that handler's event args through unchanged.
		/// </summary>
		public event EventHandler SelectedTabChanged;
		#endregion //Events

		#region Event Handlers
		/// <summary>
		/// Sets the column order for the first band of the series points grid, based on which value
		/// columns the bound point type exposes.
		/// </summary>
		private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{

            // Nothing is reordered unless the grid has at least one band and that band has a Label
            // column, which is put first.
            if (e.Layout.Bands.Count > 0  && e.Layout.Bands[0].Columns["Label"] != null)
			{


                    e.Layout.Bands[0].Columns["Label"].Header.VisiblePosition = 0 ;

                    // Only the first matching branch runs, tested in the order Value, ValueX,
                    // NumericValue, Date, Min. Within a branch, each later column is placed only
                    // if the one before it exists. For example, XYZ points give Label 0, ValueX 1,
                    // ValueY 2, ValueZ 3, but with no ValueY column, ValueZ is left where it is.
                    if ( e.Layout.Bands[0].Columns.Exists("Value"))
                    {
                        e.Layout.Bands[0].Columns["Value"].Header.VisiblePosition = 1 ;
                    }
                    else if ( e.Layout.Bands[0].Columns.Exists("ValueX"))
                    {
                        e.Layout.Bands[0].Columns["ValueX"].Header.VisiblePosition = 1 ;

                        if ( e.Layout.Bands[0].Columns.Exists("ValueY"))
                        {
                            e.Layout.Bands[0].Columns["ValueY"].Header.VisiblePosition = 2 ;

                            if ( e.Layout.Bands[0].Columns.Exists("ValueZ"))
                            {
                                e.Layout.Bands[0].Columns["ValueZ"].Header.VisiblePosition = 3 ;
                            }
                        }
                    }
                    else if ( e.Layout.Bands[0].Columns.Exists("NumericValue"))
                    {
                        e.Layout.Bands[0].Columns["NumericValue"].Header.VisiblePosition = 1 ;

                        if ( e.Layout.Bands[0].Columns.Exists("TimeValue"))
                        {
                            e.Layout.Bands[0].Columns["TimeValue"].Header.VisiblePosition = 2 ;
                        }
                    }
                    else if ( e.Layout.Bands[0].Columns.Exists("Date"))
                    {
                        e.Layout.Bands[0].Columns["Date"].Header.VisiblePosition = 1 ;

                        // With all columns present, price points end up as Label 0, Date 1, Open
                        // 2, Close 3, High 4, Low 5, Volume 6. Close is optional on its own, but
                        // High is placed only when Open exists.
                        if ( e.Layout.Bands[0].Columns.Exists("Open"))
                        {
                            e.Layout.Bands[0].Columns["Open"].Header.VisiblePosition = 2 ;

                            if ( e.Layout.Bands[0].Columns.Exists("Close"))
                                e.Layout.Bands[0].Columns["Close"].Header.VisiblePosition = 3 ;

                            if ( e.Layout.Bands[0].Columns.Exists("High"))
                            {
                                e.Layout.Bands[0].Columns["High"].Header.VisiblePosition = 4 ;

                                if ( e.Layout.Bands[0].Columns.Exists("Low"))
                                {
                                    e.Layout.Bands[0].Columns["Low"].Header.VisiblePosition = 5 ;

                                    if ( e.Layout.Bands[0].Columns.Exists("Volume"))
                                        e.Layout.Bands[0].Columns["Volume"].Header.VisiblePosition = 6 ;
                                }
                            }
                        }
                    }
                    else if ( e.Layout.Bands[0].Columns.Exists("Min"))
                    {
                        // Box-set columns take positions 0 through 4 in the order Min, Max, Q1,
                        // Q2, Q3, each placed only if the previous one exists.
                        e.Layout.Bands[0].Columns["Min"].Header.VisiblePosition = 0 ;

                        if ( e.Layout.Bands[0].Columns.Exists("Max"))
                        {
                            e.Layout.Bands[0].Columns["Max"].Header.VisiblePosition = 1 ;

                            if ( e.Layout.Bands[0].Columns.Exists("Q1"))
                            {
                                e.Layout.Bands[0].Columns["Q1"].Header.VisiblePosition = 2 ;

                                if ( e.Layout.Bands[0].Columns.Exists("Q2"))
                                {
                                    e.Layout.Bands[0].Columns["Q2"].Header.VisiblePosition = 3 ;

                                    if ( e.Layout.Bands[0].Columns.Exists("Q3"))
                                    e.Layout.Bands[0].Columns["Q3"].Header.VisiblePosition = 4 ;
                                }
                            }
                        }
                    }
            }
		}

		/// <summary>
		/// Runs once when the pane loads. It prepares the list and combo controls that the sync
		/// methods below rely on.
		/// </summary>
		private void CompositeChartWizardPane_Load(object sender, System.EventArgs e)
		{
			// In multi-select mode each click toggles a row. SyncChartLayerControls and
			// SyncLegendControls rely on this to mark several rows at once with SetSelected, so a
			// layer can show several series and a legend several layers.
			this.chartLayerSeriesListBox.L.SelectionMode = SelectionMode.MultiSimple;
			this.legendChartLayersListBox.L.SelectionMode = SelectionMode.MultiSimple;

			// SyncAxis and SyncChartLayer cast each selected item's DataValue back to these enum
			// types, and the Sync…Controls methods find items by the enum value's name. These
			// lists must therefore be filled before any axis or layer is synced.
			Util.AddEnumValues(typeof(Infragistics.UltraChart.Shared.Styles.AxisDataType), this.axisDataTypeEditor.Items);
			Util.AddEnumValues(typeof(Infragistics.UltraChart.Core.Layers.SetLabelAxisType), this.axisSetLabelAxisTypeEditor.Items);			
			Util.AddEnumValues(typeof(Infragistics.UltraChart.Shared.Styles.AxisNumber), this.axisOrientationEditor.Items);
			Util.AddEnumValues(typeof(Infragistics.UltraChart.Shared.Styles.ChartType), this.chartLayerChartTypeEditor.Items);

			// Adds the existing tools to the two popup menus by key. There is one entry per series
			// kind and one per axis position.
			this.ultraToolbarsManager1.Tools["addSeriesPopupMenuTool"].Tools.AddToolRange(new string[] {
																											"addNumericSeriesButtonTool",
																											"addXYSeriesButtonTool",
																											"addXYZSeriesButtonTool",
																											"addNumericTimeSeriesButtonTool",
																											"addCandleSeriesButtonTool",
																											"addGanttSeriesButtonTool",
																											"addBoxSetSeriesButtonTool"});
			this.ultraToolbarsManager1.Tools["addAxisPopupMenuTool"].Tools.AddToolRange(new string[] {
																										 "addXAxisButtonTool",
																										 "addYAxisButtonTool",
																										 "addX2AxisButtonTool",
																										 "addY2AxisButtonTool"});
			// Mouse wheel turns on the extent editor are routed to the shared editors_MouseWheel
			// handler.
			this.axisExtentEditor.MouseWheel += new MouseEventHandler(this.editors_MouseWheel);
		}

		/// <summary>
		/// Only the tab at index 1 gets extra work. Its heading becomes the localized axes tab
		/// text, a space and the selected chart area's key, for example "&lt;text&gt; area1". With
		/// no chart area selected, the heading keeps its previous text.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			
			int n = this.ultraTabControl1.SelectedTab.Index ;
            if ( n == 1)
            {
                Infragistics.UltraChart.Resources.Appearance.ChartArea c = this.chartAreasListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartArea;

                if ( c != null )
                    this.compositeChartAxesTabLabel.Text = SR.GetString("CompositeChartWizard_Axes_Tab_Text") + " " + c.Key ;
            }


			// The event is raised for every tab, including index 1, and only when a handler is
			// attached.
			if ( this.SelectedTabChanged != null )
				this.SelectedTabChanged(this, e);
		}

		#endregion //Event Handlers

		#region Utility Methods

		/// <summary>
		/// Flashes a paint element by switching it to a solid yellow fill at opacity 150 for about
		/// 100 ms, then restoring the element type, fill and opacity saved before the loop. The
		/// loop body runs once.
		/// </summary>
		private void BlinkPE(Infragistics.UltraChart.Resources.Appearance.PaintElement peToBlink)
		{
			Infragistics.UltraChart.Shared.Styles.PaintElementType origType = peToBlink.ElementType;
			Color origFill = peToBlink.Fill;
			byte origFillOpacity = peToBlink.FillOpacity;

			for (int i = 0; i < 1; ++i)
			{
				peToBlink.ElementType =  Infragistics.UltraChart.Shared.Styles.PaintElementType.Solid;
				peToBlink.Fill = Color.Yellow;
				peToBlink.FillOpacity = 150;
				ultraChart1.InvalidateLayers();
				this.Invalidate();

				// BlinkComplete fires twice per flash: once when the highlight is applied and once
				// when it is removed.
				if ( this.BlinkComplete != null )
					this.BlinkComplete(this, EventArgs.Empty);

				// DoEvents lets the pending repaint show each state before Sleep blocks the UI
				// thread for 100 ms. Without it, the yellow state could be overwritten before it
				// is ever drawn.
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);

				peToBlink.ElementType = origType;
				peToBlink.Fill = origFill;
				peToBlink.FillOpacity = origFillOpacity;
				ultraChart1.InvalidateLayers();
				this.Invalidate();

				if ( this.BlinkComplete != null )
					this.BlinkComplete(this, EventArgs.Empty);

				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
			}			
		}

		/// <summary>
		/// Loads the selected chart area's bounds, paint element and axis list into the editors.
		/// With no area selected, only the axes list is cleared; the bounds editor and property
		/// grid keep their previous contents.
		/// </summary>
		private void SyncChartAreaControls()
		{
			// The flag is saved and restored rather than reset to false, so a call made while an
			// outer method already suppresses updates leaves that suppression in place.
			bool noUpdateSave = this.noUpdateChart;
			this.noUpdateChart = true ;
			Infragistics.UltraChart.Resources.Appearance.ChartArea c = this.chartAreasListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartArea;
			if ( c != null )
			{
				this.chartAreaBoundsEditor.SelectedBounds = c.Bounds;
				this.chartAreaBoundsEditor.BoundsMeasureType = c.BoundsMeasureType;
				this.chartAreaPEPropertyGrid.SelectedObject = c.PE;
				// Refilling the axes list from this area's Axes decides which axes
				// SyncAxisControls can later show.
				Util.PopulateItems(this.axesListBox.L.Items, c.Axes);
			}
			else
			{
				this.axesListBox.L.Items.Clear();
			}
			this.noUpdateChart = noUpdateSave;
		}

		/// <summary>
		/// Loads the selected axis into the axis editors. With no axis selected, the editors keep
		/// what they showed before.
		/// </summary>
		private void SyncAxisControls()
		{
			bool noUpdateSave = this.noUpdateChart;
			this.noUpdateChart = true;
			Infragistics.UltraChart.Resources.Appearance.AxisItem a = this.axesListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.AxisItem;
			if ( a != null )
			{
				this.axisExtentEditor.Value = a.Extent;
                // The index is fixed per orientation: X 0, Y 1, X2 2, Y2 3. These indices must
                // match the item order axisOrientationEditor was filled with in Load. Any other
                // orientation leaves the previous selection unchanged.
                switch ( a.OrientationType )
                {
                    case Infragistics.UltraChart.Shared.Styles.AxisNumber.X_Axis :
                        this.axisOrientationEditor.SelectedIndex = 0 ;
                        break;
                    case Infragistics.UltraChart.Shared.Styles.AxisNumber.Y_Axis :
                        this.axisOrientationEditor.SelectedIndex = 1 ;
                        break;
                    case Infragistics.UltraChart.Shared.Styles.AxisNumber.X2_Axis :
                        this.axisOrientationEditor.SelectedIndex = 2 ;
                        break;
                    case Infragistics.UltraChart.Shared.Styles.AxisNumber.Y2_Axis :
                        this.axisOrientationEditor.SelectedIndex = 3 ;
                        break;
                }
				this.axisItemLabelsPropertyGrid.SelectedObject = a.Labels;
				this.axisSeriesLabelsPropertyGrid.SelectedObject = a.Labels.SeriesLabels;
				// Both combos are matched by the enum value's name, so their item text must equal
				// the enum member names produced in Load.
				this.axisDataTypeEditor.SelectedIndex = this.axisDataTypeEditor.FindString(a.DataType.ToString());
				this.axisSetLabelAxisTypeEditor.SelectedIndex = this.axisSetLabelAxisTypeEditor.FindString(a.SetLabelAxisType.ToString());
				// The check box shows only whether the style is Smart. Other tick styles all
				// appear as unchecked.
				this.axisSmartTicksEditor.Checked = (a.TickmarkStyle == Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart) ? true : false ;
				// The set-label axis type picker and its label are shown only for Time data.
				// axisEditors_ValueChanged applies the same rule again after each edit.
				this.axisSetLabelAxisTypeEditor.Visible = this.axisSetLabelAxisTypeLabel.Visible = a.DataType == Infragistics.UltraChart.Shared.Styles.AxisDataType.Time;
			}
			this.noUpdateChart = noUpdateSave;
		}

		/// <summary>
		/// Loads the selected layer's chart type, type appearance, chart area, axes and series
		/// membership into the layer editors.
		/// </summary>
		private void SyncChartLayerControls()
		{
			bool noUpdateSave = this.noUpdateChart;
			this.noUpdateChart = true;
			Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance l = this.chartLayersListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;
			if ( l != null )
			{
				this.chartLayerChartTypeEditor.SelectedIndex = this.chartLayerChartTypeEditor.FindString(l.ChartType.ToString());
				this.chartLayerChartTypeAppearancePropertyGrid.SelectedObject = l.ChartTypeAppearance;

                if (l.ChartArea != null)
                {
                    // The chart area and axes are selected by matching their key text. The axis
                    // combos must already hold the area's axes, which
                    // chartLayerEditors_ValueChanged loads when the area changes.
                    this.chartLayerChartAreaEditor.SelectedIndex = this.chartLayerChartAreaEditor.FindString(l.ChartArea.Key);
                    this.chartLayerAxisXEditor.SelectedIndex = this.chartLayerAxisXEditor.FindString(l.AxisXKey);
                    this.chartLayerAxisYEditor.SelectedIndex = this.chartLayerAxisYEditor.FindString(l.AxisYKey);
                    this.chartLayerAxisY2Editor.SelectedIndex = this.chartLayerAxisY2Editor.FindString(l.AxisY2Key);
                }
                else
                {
                    // A layer with no chart area has no axes to pick from, so the chart area
                    // editor and all three axis editors are cleared to no selection.
                    this.chartLayerChartAreaEditor.SelectedIndex =
                        this.chartLayerAxisXEditor.SelectedIndex = 
                        this.chartLayerAxisYEditor.SelectedIndex =
                        this.chartLayerAxisY2Editor.SelectedIndex = -1;
                }

				// Every row of the series list is selected exactly when it is a series contained
				// in this layer. For example, with rows s1, s2, s3 and a layer holding only s2,
				// only row 1 ends up selected.
				for (int i = 0; i < this.chartLayerSeriesListBox.L.Items.Count; ++i)
				{
					Infragistics.UltraChart.Data.Series.ISeries s = this.chartLayerSeriesListBox.L.Items[i] as Infragistics.UltraChart.Data.Series.ISeries;
					bool isSelected = (s != null && l.Series.Contains(s));
					this.chartLayerSeriesListBox.L.SetSelected(i, isSelected);
				}
			}
			this.noUpdateChart = noUpdateSave;
		}

		/// <summary>
		/// Shows or hides the layer's axis pickers for its chart type. It changes visibility only,
		/// so it does not touch noUpdateChart.
		/// </summary>
		private void SyncChartLayerChartType()
		{
			Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance l = 
				this.chartLayersListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;
			if ( l != null )
			{
				switch ( l.ChartType )
				{
					// Pie, doughnut and radar layers have no axes to pick, so all six axis
					// controls are hidden.
					case Infragistics.UltraChart.Shared.Styles.ChartType.PieChart:
					case Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart:
					case Infragistics.UltraChart.Shared.Styles.ChartType.RadarChart:					
						this.chartLayerAxisXEditor.Visible = 
							this.chartLayerAxisYEditor.Visible = 
							this.chartLayerAxisY2Editor.Visible =
							this.chartLayerAxisXLabel.Visible = 
							this.chartLayerAxisYLabel.Visible = 
							this.chartLayerAxisY2Label.Visible = false ;
						break;
					// Column-line and Pareto layers use a secondary Y axis, so the Y2 picker is
					// shown along with X and Y.
					case Infragistics.UltraChart.Shared.Styles.ChartType.ColumnLineChart:
					case Infragistics.UltraChart.Shared.Styles.ChartType.ParetoChart:
						this.chartLayerAxisXEditor.Visible = 
							this.chartLayerAxisYEditor.Visible = 
							this.chartLayerAxisY2Editor.Visible =
							this.chartLayerAxisXLabel.Visible = 
							this.chartLayerAxisYLabel.Visible = 
							this.chartLayerAxisY2Label.Visible = true ;
						break;
					// All other chart types show the X and Y pickers and hide Y2.
					default:
						this.chartLayerAxisXEditor.Visible = 
							this.chartLayerAxisYEditor.Visible =
							this.chartLayerAxisXLabel.Visible = 
							this.chartLayerAxisYLabel.Visible = true ;
						this.chartLayerAxisY2Editor.Visible =
							this.chartLayerAxisY2Label.Visible = false ;
						break;
				}
			}
		}

		/// <summary>
		/// Binds the points grid to the selected series and loads its paint elements and label.
		/// With no series selected, the grid keeps the previous data.
		/// </summary>
		private void SyncSeriesControls()
		{
			bool noUpdateSave = this.noUpdateChart;
			this.noUpdateChart = true;
			Infragistics.UltraChart.Data.Series.ISeries s = this.seriesListBox.L.SelectedItem as Infragistics.UltraChart.Data.Series.ISeries;
			if ( s != null )
			{
				this.ultraGrid1.DataSource = s.GetPoints();
				// Empty and PE are hidden on every series' first band, so the grid code expects
				// both columns to exist there.
				this.ultraGrid1.DisplayLayout.Bands[0].Columns["Empty"].Hidden = this.ultraGrid1.DisplayLayout.Bands[0].Columns["PE"].Hidden = true;
				// When the points produce a second, child band, its ID, LinkToID and Length
				// columns are hidden. Start, End, Owner and PercentComplete are then placed at 0
				// through 3, each only if that column exists.
				if ( this.ultraGrid1.DisplayLayout.Bands.Count == 2)
				{
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("ID") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["ID"].Hidden = true;
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("LinkToID") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["LinkToID"].Hidden = true;
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("Length") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["Length"].Hidden = true;
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("Start") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["Start"].Header.VisiblePosition = 0 ;
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("End") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["End"].Header.VisiblePosition = 1 ;
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("Owner") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["Owner"].Header.VisiblePosition = 2 ;
					if ( this.ultraGrid1.DisplayLayout.Bands[1].Columns.Exists("PercentComplete") )
						this.ultraGrid1.DisplayLayout.Bands[1].Columns["PercentComplete"].Header.VisiblePosition = 3 ;					
				}
                
                

				Util.PopulateItems(this.seriesPEsListBox.L.Items, s.PEs);
				this.seriesLabelEditor.Text = s.Label;
				// Binding happens last, after the data source, column setup, paint elements and
				// label have all been set.
				this.ultraGrid1.DataBind();
			}
			this.noUpdateChart = noUpdateSave;
		}

		/// <summary>
		/// Loads the selected legend's bounds and paint element, then lists every layer of the
		/// composite chart. Each row is selected exactly when that layer belongs to the legend.
		/// </summary>
		private void SyncLegendControls()
		{
			bool noUpdateSave = this.noUpdateChart;
			this.noUpdateChart = true;
			Infragistics.UltraChart.Resources.Appearance.CompositeLegend l = this.legendsListbox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.CompositeLegend;
			if ( l != null )
			{
				this.legendBoundsEditor.BoundsMeasureType = l.BoundsMeasureType;
				this.legendBoundsEditor.SelectedBounds = l.Bounds;
				this.legendPEPropertyGrid.SelectedObject = l.PE;

				// The list is rebuilt from all chart layers, not just the legend's own, so the
				// user can add any layer by selecting it.
				Util.PopulateItems(this.legendChartLayersListBox.L.Items, this.ultraChart1.CompositeChart.ChartLayers);
				for (int i = 0; i < this.legendChartLayersListBox.L.Items.Count; ++i)
				{
					Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla = this.legendChartLayersListBox.L.Items[i] as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;
					bool isSelected = (cla != null && l.ChartLayers.Contains(cla));
					this.legendChartLayersListBox.L.SetSelected(i, isSelected);
				}
			}
			this.noUpdateChart = noUpdateSave;
		}

		/// <summary>
		/// Writes the bounds editor's values onto the selected chart area. BoundsMeasureType is set
		/// before Bounds. InvalidateLayers sits outside the guard, so the chart repaints even while
		/// updates are suppressed.
		/// </summary>
		private void SyncChartArea()
		{
			if ( !this.noUpdateChart )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartArea c = this.chartAreasListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartArea;
				if ( c != null )
				{
					c.BoundsMeasureType = this.chartAreaBoundsEditor.BoundsMeasureType;
					c.Bounds = this.chartAreaBoundsEditor.SelectedBounds;
				}
			}
			ultraChart1.InvalidateLayers();
		}

		/// <summary>
		/// Copies the orientation, extent, data type and set-label axis type editors onto the
		/// selected axis. It assumes each combo has a selected item, since DataValue is read
		/// without a null check.
		/// </summary>
		private void SyncAxis()
		{
			if ( !this.noUpdateChart )
			{
				Infragistics.UltraChart.Resources.Appearance.AxisItem a = this.axesListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.AxisItem;
				if ( a != null )
				{
					a.OrientationType = (Infragistics.UltraChart.Shared.Styles.AxisNumber) this.axisOrientationEditor.SelectedItem.DataValue ;
                    a.Extent = (int) this.axisExtentEditor.Value;
					a.DataType = (Infragistics.UltraChart.Shared.Styles.AxisDataType) this.axisDataTypeEditor.SelectedItem.DataValue ;
					a.SetLabelAxisType = (Infragistics.UltraChart.Core.Layers.SetLabelAxisType) this.axisSetLabelAxisTypeEditor.SelectedItem.DataValue ;
					// A checked box forces Smart ticks. Clearing it demotes only a Smart style to
					// Percentage, so an axis already using another style keeps it.
					if ( this.axisSmartTicksEditor.Checked )
						a.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
					else if ( a.TickmarkStyle == Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart )
						a.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage; 
					ultraChart1.InvalidateLayers();
				}
			}
		}

		/// <summary>
		/// Only the series label is written back. Point edits go through the grid, which is bound
		/// directly to the series' points.
		/// </summary>
		private void SyncSeries()
		{
			if ( !this.noUpdateChart )
			{
				Infragistics.UltraChart.Data.Series.ISeries s = this.seriesListBox.L.SelectedItem as Infragistics.UltraChart.Data.Series.ISeries;
				if ( s != null )
				{
					s.Label = this.seriesLabelEditor.Text;
					ultraChart1.InvalidateLayers();
				}
			}
		}

		/// <summary>
		/// Each layer property is assigned only when its editor has a selection, so a cleared
		/// editor leaves the layer's current value in place. The chart area is assigned before the
		/// axes that belong to it.
		/// </summary>
		private void SyncChartLayer()
		{
			if ( !this.noUpdateChart )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance l = 
					this.chartLayersListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;
				if ( l != null )
				{
					if ( this.chartLayerChartAreaEditor.SelectedItem != null )
						l.ChartArea = this.chartLayerChartAreaEditor.SelectedItem.DataValue as Infragistics.UltraChart.Resources.Appearance.ChartArea;
					if ( this.chartLayerAxisXEditor.SelectedItem != null )
						l.AxisX = this.chartLayerAxisXEditor.SelectedItem.DataValue as Infragistics.UltraChart.Resources.Appearance.AxisItem;
					if ( this.chartLayerAxisYEditor.SelectedItem != null )
						l.AxisY = this.chartLayerAxisYEditor.SelectedItem.DataValue as Infragistics.UltraChart.Resources.Appearance.AxisItem;
					if ( this.chartLayerAxisY2Editor.SelectedItem != null )
						l.AxisY2 = this.chartLayerAxisY2Editor.SelectedItem.DataValue as Infragistics.UltraChart.Resources.Appearance.AxisItem;
					if ( this.chartLayerChartTypeEditor.SelectedItem != null )
						l.ChartType = (Infragistics.UltraChart.Shared.Styles.ChartType) this.chartLayerChartTypeEditor.SelectedItem.DataValue ;
					ultraChart1.InvalidateLayers();
				}
			}
		}

		/// <summary>
		/// Writes the legend's bounds before its measure type, the reverse of the order
		/// SyncChartArea uses.
		/// </summary>
		private void SyncLegend()
		{
			if ( !this.noUpdateChart )
			{
				Infragistics.UltraChart.Resources.Appearance.CompositeLegend l = this.legendsListbox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.CompositeLegend;
				if ( l != null )
				{
					l.Bounds = this.legendBoundsEditor.SelectedBounds;
					l.BoundsMeasureType = this.legendBoundsEditor.BoundsMeasureType;
					ultraChart1.InvalidateLayers();
				}
			}
		}
		#endregion //Utility Methods

		#region Editor notification event handlers

		/// <summary>
		/// Any change in the chart area bounds editors is written straight to the selected area.
		/// </summary>
		private void chartAreaRectEditors_ValueChanged(object sender, System.EventArgs e)
		{
			SyncChartArea();
		}

		/// <summary>
		/// After writing the axis back, visibility of the set-label axis type picker is checked
		/// again, since the data type edit may have just switched to or from Time.
		/// </summary>
		private void axisEditors_ValueChanged(object sender, System.EventArgs e)
		{
			this.SyncAxis();
			Infragistics.UltraChart.Resources.Appearance.AxisItem a = this.axesListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.AxisItem;
			if ( a != null )
			{
				this.axisSetLabelAxisTypeEditor.Visible = this.axisSetLabelAxisTypeLabel.Visible = a.DataType == Infragistics.UltraChart.Shared.Styles.AxisDataType.Time;
			}
		}

		private void seriesEditors_ValueChanged(object sender, System.EventArgs e)
		{
			SyncSeries();
		}

		/// <summary>
		/// Handles edits in any layer editor. It first refreshes the axis choices when the chart
		/// area changed, then writes all editors onto the layer, validates the layer's axes, and
		/// reacts to a chart type change.
		/// </summary>
		private void chartLayerEditors_ValueChanged(object sender, System.EventArgs e)
		{
		
			// If the chart area changed, then update the list of axes for the layer
			if ( sender == this.chartLayerChartAreaEditor )
			{
				// The editor can be cleared to no selection, in which case there is no chart area
				// and the axis lists are left as they are.
				Infragistics.UltraChart.Resources.Appearance.ChartArea ca = this.chartLayerChartAreaEditor.SelectedItem == null ? null : this.chartLayerChartAreaEditor.SelectedItem.DataValue as Infragistics.UltraChart.Resources.Appearance.ChartArea;
				if ( ca != null )
				{
					// Refilling the three axis combos changes their selections, so updates are
					// suppressed here. Otherwise SyncChartLayer would run with half-filled lists
					// and write partial axis choices onto the layer.
					bool noUpdateSave = this.noUpdateChart;
					this.noUpdateChart = true;
					Util.PopulateItems(this.chartLayerAxisXEditor.Items, ca.Axes);
					Util.PopulateItems(this.chartLayerAxisYEditor.Items, ca.Axes);
					Util.PopulateItems(this.chartLayerAxisY2Editor.Items, ca.Axes);
					Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance l = 
						this.chartLayersListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;
					if ( l != null )
					{
						// The layer's existing axis keys are selected again only when they are
						// non-empty. A missing or empty key leaves that combo as refilled.
						if ( l.AxisXKey != null && l.AxisXKey.Length > 0 )
							this.chartLayerAxisXEditor.SelectedIndex = this.chartLayerAxisXEditor.FindString(l.AxisXKey);
						if ( l.AxisYKey != null && l.AxisYKey.Length > 0 )
							this.chartLayerAxisYEditor.SelectedIndex = this.chartLayerAxisYEditor.FindString(l.AxisYKey);
						if ( l.AxisY2Key != null && l.AxisY2Key.Length > 0 )
							this.chartLayerAxisY2Editor.SelectedIndex = this.chartLayerAxisY2Editor.FindString(l.AxisY2Key);
					}
					this.noUpdateChart = noUpdateSave;
				}
			}

			// Runs after any axis refill, so the new chart area and the re-selected axes reach the
			// layer together.
			this.SyncChartLayer();

			// Update the axes information message if necessary
			Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla=
				this.chartLayersListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;
			if ( cla != null )
			{
				string message;
				// The message from AxesValidForLayer is always shown. The layer's axes tab turns
				// red when the axes are invalid and goes back to the default color (Color.Empty)
				// once they are valid.
				if ( cla.AxesValidForLayer(out message) )
				{
					this.chartLayerTabControl.Tabs[1].Appearance.ForeColor = Color.Empty ;
				}
				else
				{
					this.chartLayerTabControl.Tabs[1].Appearance.ForeColor = Color.Red ;
				}
				this.chartLayerAxisInformationLabel.Text = message;
				
				// Update the appearance for the particular chart type
				if ( sender == this.chartLayerChartTypeEditor )
				{
					this.chartLayerChartTypeAppearancePropertyGrid.SelectedObject = cla.ChartTypeAppearance;
					SyncChartLayerChartType();

					bool noUpdateSave = this.noUpdateChart;
					this.noUpdateChart = true;
					Util.RefreshListBox(this.chartLayersListBox.L);
					this.noUpdateChart = noUpdateSave;
				}
			}
		}

		#endregion //Editor notification event handlers
	}

}
