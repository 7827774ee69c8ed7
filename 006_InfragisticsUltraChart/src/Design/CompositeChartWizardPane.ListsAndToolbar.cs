/*
 * Keeps the composite-chart wizard's lists, the chart's CompositeChart collections and the editors
 * that link them in step. Add and remove buttons and toolbar tools change one collection: chart
 * areas, axes of the selected area, chart layers, series, legends, or a series' PEs. They then
 * update the matching list and its selection and call the On...CollectionChanged method that
 * refills dependent lists and editors. Selection changes go either to Sync... methods or, for the
 * layer-series and legend-layer lists, rewrite the selected layer's or legend's membership from
 * the list selection. The noUpdateChart flag is set while lists are refilled and stops those
 * rewrites, and every click handler ends by raising Updated.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Shared;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

namespace Infragistics.UltraChart.Design
{
	public partial class CompositeChartWizardPane : System.Windows.Forms.UserControl
	{
        #region Events
        /// <summary>
        /// Raised at the end of every add or remove button click and every toolbar tool click
        /// handled here, whether or not anything was added or removed; the accessors are
        /// Synchronized, so subscribing and unsubscribing lock on this instance.
        /// </summary>
        public event EventHandler Updated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.updatedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.updatedHandler -= value; }
        }
        #endregion Events

        #region ListView Support

		/// <summary>
		/// Shared selection-change handler for every list; it compares sender against each list's L
		/// to pick a branch, and a sender matching none is ignored.
		/// </summary>
		private void listBoxes_SelectedIndexChanged( object sender, EventArgs e )
		{
			if ( sender == chartAreasListBox.L )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartArea ca =
					chartAreasListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartArea ;

				// With nothing selected BlinkPE is skipped, but the area controls are still
				// synced.
				if ( ca != null )
					this.BlinkPE( ca.PE );

				this.SyncChartAreaControls( );
			}

			else if ( sender == axesListBox.L )
				this.SyncAxisControls( );
            else if (sender == chartLayersListBox.L)
                this.SyncChartLayerControls();
			else if ( sender == seriesListBox.L )
				this.SyncSeriesControls( );
			else if ( sender == legendsListbox.L )
			{
				this.SyncLegendControls( );
			}
            else if (sender == seriesPEsListBox.L)
            {
                // The grid receives whatever SelectedItem returns, so clearing the PE selection
                // clears the grid too.
                this.seriesPEPropertyGrid.SelectedObject = this.seriesPEsListBox.L.SelectedItem;
            }
			else if ( sender == chartLayerSeriesListBox.L )
			{
				// The target layer comes from chartLayersListBox, not from the list that changed:
				// this list edits which series belong to the layer currently selected there.
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla =
					chartLayersListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance ;

				// noUpdateChart is true while OnSeriesCollectionChanged sets selections in code;
				// without this check those SetSelected calls could clear and rebuild the layer's
				// series mid-sync.
				if ( cla != null && this.noUpdateChart == false )
				{
					// Membership is rebuilt rather than diffed: the layer's Series is emptied,
					// then refilled with every selected item, so selecting series 0 and 2 of three
					// leaves exactly those two in the layer.
					cla.Series.Clear( );

					for ( int i = 0; i < chartLayerSeriesListBox.L.SelectedItems.Count; i++ )
						cla.Series.Add( chartLayerSeriesListBox.L.SelectedItems[i]
							as Infragistics.UltraChart.Data.Series.ISeries );

					this.ultraChart1.InvalidateLayers( );
				}
			}

			else if ( sender == legendChartLayersListBox.L )
			{
				// Same pattern for legends: the legend selected in legendsListbox has its
				// ChartLayers replaced by the layers selected here, guarded by noUpdateChart so
				// the SetSelected calls in OnChartLayersCollectionChanged do not rewrite it.
				Infragistics.UltraChart.Resources.Appearance.CompositeLegend legend =
					this.legendsListbox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.CompositeLegend ;

				if ( legend != null && this.noUpdateChart == false )
				{
					legend.ChartLayers.Clear( );

					for ( int i = 0; i < legendChartLayersListBox.L.SelectedItems.Count; i++ )
						legend.ChartLayers.Add( legendChartLayersListBox.L.SelectedItems[ i ] as
							Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance );

					this.ultraChart1.InvalidateLayers( );
				}
			}
		}
		#endregion ListView Support

		#region Initialization/Cleanup

		/// <summary>
		/// Refills chartLayerChartAreaEditor from CompositeChart.ChartAreas and reselects the
		/// selected layer's area by its Key; noUpdateChart is saved and restored rather than reset
		/// to false, so a caller that already had it set keeps it set.
		/// </summary>
		private void OnChartAreasCollectionChanged( )
		{
			bool t = this.noUpdateChart;
			this.noUpdateChart = true;

			Util.PopulateItems( this.chartLayerChartAreaEditor.Items,
				this.ultraChart1.CompositeChart.ChartAreas );

			Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla =
				this.chartLayersListBox.L.SelectedItem as
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance ;

			if ( cla != null )
			{
				// A layer with no ChartArea leaves the editor's selection as the refill left it.
				if ( cla.ChartArea != null )
					this.chartLayerChartAreaEditor.SelectedIndex =
						this.chartLayerChartAreaEditor.FindString( cla.ChartArea.Key );
			}

			this.noUpdateChart = t;
		}

		/// <summary>
		/// Refills all three layer-axis editors from the Axes of the area selected in
		/// chartAreasListBox, then reselects the selected layer's X, Y and Y2 axes by key.
		/// </summary>
		private void OnAxesCollectionChanged()
		{
            bool t = this.noUpdateChart;
            this.noUpdateChart = true;

            Infragistics.UltraChart.Resources.Appearance.ChartArea chartArea =
                this.chartAreasListBox.L.SelectedItem as
                Infragistics.UltraChart.Resources.Appearance.ChartArea;

            // With no selected area the editors are not refilled at all, but the chart is still
            // invalidated below.
            if (chartArea != null)
            {
                Util.PopulateItems(this.chartLayerAxisXEditor.Items,
                    chartArea.Axes);

                Util.PopulateItems(this.chartLayerAxisYEditor.Items,
                    chartArea.Axes);

                Util.PopulateItems(this.chartLayerAxisY2Editor.Items,
                    chartArea.Axes);

                Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla =
                    this.chartLayersListBox.L.SelectedItem as
                    Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance;

                if (cla != null)
                {
                    // A null or empty key leaves that editor's selection untouched, so a layer
                    // with only AxisXKey set changes just the X editor.
                    if (cla.AxisXKey != null && cla.AxisXKey.Length > 0)
                        this.chartLayerAxisXEditor.SelectedIndex =
                            this.chartLayerAxisXEditor.FindString(cla.AxisXKey);

                    if (cla.AxisYKey != null && cla.AxisYKey.Length > 0)
                        this.chartLayerAxisYEditor.SelectedIndex =
                            this.chartLayerAxisYEditor.FindString(cla.AxisYKey);

                    if (cla.AxisY2Key != null && cla.AxisY2Key.Length > 0)
                        this.chartLayerAxisY2Editor.SelectedIndex =
                            this.chartLayerAxisY2Editor.FindString(cla.AxisY2Key);
                }
            }

			this.ultraChart1.InvalidateLayers();

            this.noUpdateChart = t;
        }

		/// <summary>
		/// Refills legendChartLayersListBox from CompositeChart.ChartLayers, then selects exactly
		/// the layers that the selected legend contains.
		/// </summary>
		private void OnChartLayersCollectionChanged( )
		{
			bool t = this.noUpdateChart;
			this.noUpdateChart = true;

			Util.PopulateItems( this.legendChartLayersListBox.L.Items,
				this.ultraChart1.CompositeChart.ChartLayers );

			Infragistics.UltraChart.Resources.Appearance.CompositeLegend legend =
				this.legendsListbox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.CompositeLegend ;

			if ( legend != null )
			{
				for ( int i = 0; i < legendChartLayersListBox.L.Items.Count; i++ )
				{
					Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla =
						this.legendChartLayersListBox.L.Items[ i ] as
						Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance ;

					// Items that are not ChartLayerAppearance are deselected.
					bool sel = cla != null ? legend.ChartLayers.Contains( cla ) : false ;
					this.legendChartLayersListBox.L.SetSelected( i, sel );
				}
			}

			this.noUpdateChart = t;
		}

		/// <summary>
		/// Refills chartLayerSeriesListBox from CompositeChart.Series and selects the series that
		/// the selected layer uses.
		/// </summary>
		private void OnSeriesCollectionChanged( )
		{
			bool t = this.noUpdateChart;
			this.noUpdateChart = true;

			Util.PopulateItems( this.chartLayerSeriesListBox.L.Items,
				this.ultraChart1.CompositeChart.Series );

			Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla =
				this.chartLayersListBox.L.SelectedItem as
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance ;

			if ( cla != null )
			{
				// Index i addresses both CompositeChart.Series and the list, so the list's items
				// must follow the collection's order; with three series and a layer holding only
				// the second, only list row 1 ends up selected.
				for ( int i = 0; i < this.ultraChart1.CompositeChart.Series.Count; i++ )
				{
					Infragistics.UltraChart.Data.Series.ISeries s = this.ultraChart1.CompositeChart.Series[ i ] ;
					bool sel = cla.Series.Contains( s ) ;
					this.chartLayerSeriesListBox.L.SetSelected( i, sel );
				}
			}

			this.noUpdateChart = t;
		}

		private void OnLegendsCollectionChanged( )
		{
		}

		#endregion Initialization/Cleanup

		#region Event Handling

		#region File Menu

		#region addButtons_Click
		/// <summary>
		/// Each branch either creates an item, adds it to the chart collection and to its list and
		/// selects it, or only opens a popup menu whose tools are handled by key in
		/// ultraToolbarsManager1_ToolClick.
		/// </summary>
		private void addButtons_Click ( object sender, System.EventArgs e )
		{			
            if ( sender == this.addChartAreaButton )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartArea ca = 
					new Infragistics.UltraChart.Resources.Appearance.ChartArea ( 
					( Infragistics.UltraChart.Resources.IChartComponent )this.ultraChart1 );

				this.ultraChart1.CompositeChart.ChartAreas.Add( ca );
				// Items.Add returns the new row's index, which becomes the selection, so the new
				// area is the one the wizard's controls act on next.
				this.chartAreasListBox.L.SelectedIndex = this.chartAreasListBox.L.Items.Add( ca );
				// Refreshes chartLayerChartAreaEditor so layers can pick the new area.
				this.OnChartAreasCollectionChanged( );
			}
            else if (sender == this.addAxisButton)
			{
                ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)(this.ultraToolbarsManager1.Tools["addAxisPopupMenuTool"])).ShowPopup();
			}
			else if ( sender == this.addChartLayerButton )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla = 
					new Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance ( 
					( Infragistics.UltraChart.Resources.IChartComponent )this.ultraChart1 );

				this.ultraChart1.CompositeChart.ChartLayers.Add( cla );
				this.chartLayersListBox.L.SelectedIndex = this.chartLayersListBox.L.Items.Add( cla );
				// Refills legendChartLayersListBox so the new layer can be assigned to legends.
				this.OnChartLayersCollectionChanged( );				
			}
			else if ( sender == this.addSeriesButton )
			{
                ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)(this.ultraToolbarsManager1.Tools["addSeriesPopupMenuTool"])).ShowPopup();
			}
			else if ( sender == this.addLegendButton )
			{
				Infragistics.UltraChart.Resources.Appearance.CompositeLegend legend = 
					new Infragistics.UltraChart.Resources.Appearance.CompositeLegend ( 
					( Infragistics.UltraChart.Resources.IChartComponent )this.ultraChart1 );
				
				this.ultraChart1.CompositeChart.Legends.Add( legend );
				this.legendsListbox.L.SelectedIndex = this.legendsListbox.L.Items.Add( legend ) ;
				this.OnLegendsCollectionChanged( );				
			}
            else if (sender == this.seriesAddPEButton)
            {
                // A PE is added only to the series selected in seriesListBox; with none selected
                // the click adds nothing.
                Infragistics.UltraChart.Data.Series.ISeries series =
                    this.seriesListBox.L.SelectedItem as Infragistics.UltraChart.Data.Series.ISeries;
                if (series != null)
                {
                    Infragistics.UltraChart.Resources.Appearance.PaintElement pe = new PaintElement();
                    series.PEs.Add(pe);
                    this.seriesPEsListBox.L.SelectedIndex = this.seriesPEsListBox.L.Items.Add(pe);
                }
            }

            // Fires even when the click added nothing, as in the popup-only branches.
            if (this.updatedHandler != null)
                this.updatedHandler(this, EventArgs.Empty);
		}
		#endregion addButtons_Click

		#region removeButtons_Click
		/// <summary>
		/// Mirrors addButtons_Click: each branch removes the selected item from its chart
		/// collection and its list, then refreshes dependent lists; with nothing selected a branch
		/// does nothing.
		/// </summary>
		private void removeButtons_Click ( object sender, System.EventArgs e )
		{
			if ( sender == this.removeChartAreaButton )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartArea ca = 
					this.chartAreasListBox.L.SelectedItem as
					Infragistics.UltraChart.Resources.Appearance.ChartArea ;

				if ( ca != null )
				{
					this.ultraChart1.CompositeChart.ChartAreas.Remove( ca );
					this.chartAreasListBox.L.Items.Remove( ca );
					this.OnChartAreasCollectionChanged( );
				}
			}
			else if ( sender == this.removeAxisButton )
			{
				// Axes belong to a chart area, so removal needs both the selected area and the
				// selected axis, and removes the axis from that area's Axes only.
				Infragistics.UltraChart.Resources.Appearance.ChartArea ca = 
					this.chartAreasListBox.L.SelectedItem as
					Infragistics.UltraChart.Resources.Appearance.ChartArea ;

				Infragistics.UltraChart.Resources.Appearance.AxisItem axis = 
					this.axesListBox.L.SelectedItem as
					Infragistics.UltraChart.Resources.Appearance.AxisItem ;

				if ( ca != null && axis != null )
				{
					ca.Axes.Remove( axis ) ;
					this.axesListBox.L.Items.Remove( axis );
					this.OnAxesCollectionChanged( );
				}
			}
			else if ( sender == this.removeChartLayerButton )
			{
				Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance cla = 
					this.chartLayersListBox.L.SelectedItem as
					Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance ;

				if ( cla != null )
				{
					this.ultraChart1.CompositeChart.ChartLayers.Remove( cla );
					this.chartLayersListBox.L.Items.Remove( cla );
					this.OnChartLayersCollectionChanged( );
				}
			}
			else if ( sender == this.removeSeriesButton )
			{
				Infragistics.UltraChart.Data.Series.ISeries s = 
					this.seriesListBox.L.SelectedItem as Infragistics.UltraChart.Data.Series.ISeries;

				if ( s != null ) 
				{
					this.ultraChart1.CompositeChart.Series.Remove( s );
					this.seriesListBox.L.Items.Remove( s );
					// fix DataSource PropertyDescriptor of UltraGrid binding
					this.ultraGrid1.DataSource = null;
					this.ultraGrid1.DataBind( );
					// Refills chartLayerSeriesListBox so the removed series no longer appears
					// among the layer choices.
					this.OnSeriesCollectionChanged( );
				}
			}
			else if ( sender == this.removeLegendButton )
			{
				Infragistics.UltraChart.Resources.Appearance.CompositeLegend legend = 
					this.legendsListbox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.CompositeLegend ;

				if ( legend != null )
				{
					this.ultraChart1.CompositeChart.Legends.Remove( legend );
					this.legendsListbox.L.Items.Remove( legend );
					this.OnLegendsCollectionChanged( );
				}
			}
            else if (sender == this.seriesRemovePEButton)
            {
                // Both a series and one of its PEs must be selected; the PE is then taken out of
                // the series' PEs and out of seriesPEsListBox.
                Infragistics.UltraChart.Data.Series.ISeries series =
                    this.seriesListBox.L.SelectedItem as Infragistics.UltraChart.Data.Series.ISeries;
                if (series != null)
                {
                    Infragistics.UltraChart.Resources.Appearance.PaintElement pe =
                        this.seriesPEsListBox.L.SelectedItem as Infragistics.UltraChart.Resources.Appearance.PaintElement;
                    if (pe != null)
                    {
                        series.PEs.Remove(pe);
                        this.seriesPEsListBox.L.Items.Remove(pe);
                    }
                }
            }

            if (this.updatedHandler != null)
                this.updatedHandler(this, EventArgs.Empty);
		}
		#endregion removeButtons_Click

		#endregion File Menu

		#region ULTRA TOOLBAR MANAGER
			
		#region ultraToolbarsManager1_ToolClick
		/// <summary>
		/// Maps the clicked tool's Key to a new series or a new axis; a key not listed leaves both
		/// null, so only Updated is raised.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick ( object sender, ToolClickEventArgs e )
		{
			Infragistics.UltraChart.Data.Series.SeriesBase series = null ;
			Infragistics.UltraChart.Resources.Appearance.AxisItem axis = null ;

			switch ( e.Tool.Key )
			{
                // ADD SERIES
                case "addNumericSeriesButtonTool":
					series = new Infragistics.UltraChart.Resources.Appearance.NumericSeries( this.ultraChart1 );
					break;

                case "addXYSeriesButtonTool":
					series = new Infragistics.UltraChart.Resources.Appearance.XYSeries( this.ultraChart1 );
					break;

                case "addXYZSeriesButtonTool":
					series = new Infragistics.UltraChart.Resources.Appearance.XYZSeries( this.ultraChart1 );
					break;

                case "addNumericTimeSeriesButtonTool":
					series = new Infragistics.UltraChart.Resources.Appearance.NumericTimeSeries( this.ultraChart1 );
					break;

                case "addCandleSeriesButtonTool":
					series = new Infragistics.UltraChart.Resources.Appearance.CandleSeries( this.ultraChart1 );
					break;

                case "addGanttSeriesButtonTool":
					series = new Infragistics.UltraChart.Data.GanttSeries( this.ultraChart1 );
					break;

                case "addBoxSetSeriesButtonTool":
					series = new Infragistics.UltraChart.Resources.Appearance.BoxSetSeries( this.ultraChart1 );
					break;

                // ADD AXES
                case "addXAxisButtonTool":
					axis = new Infragistics.UltraChart.Resources.Appearance.AxisItem( this.ultraChart1, Infragistics.UltraChart.Shared.Styles.AxisNumber.X_Axis );
					break;

                case "addYAxisButtonTool":
					axis = new Infragistics.UltraChart.Resources.Appearance.AxisItem( this.ultraChart1, Infragistics.UltraChart.Shared.Styles.AxisNumber.Y_Axis );
					break;

                case "addX2AxisButtonTool":
					axis = new Infragistics.UltraChart.Resources.Appearance.AxisItem( this.ultraChart1, Infragistics.UltraChart.Shared.Styles.AxisNumber.X2_Axis );
					break;

                case "addY2AxisButtonTool":
					axis = new Infragistics.UltraChart.Resources.Appearance.AxisItem( this.ultraChart1, Infragistics.UltraChart.Shared.Styles.AxisNumber.Y2_Axis );                                                                 
					break;
			}

			// A new axis is kept only if a chart area is selected; otherwise it is created and
			// dropped.
			if ( axis != null ) 
			{
				Infragistics.UltraChart.Resources.Appearance.ChartArea ca = 
					this.chartAreasListBox.L.SelectedItem as
					Infragistics.UltraChart.Resources.Appearance.ChartArea ;

				if ( ca != null )
				{
					ca.Axes.Add( axis );
					this.axesListBox.L.SelectedIndex = this.axesListBox.L.Items.Add( axis );
					this.OnAxesCollectionChanged( );
				}
			}

			if ( series != null )
			{
				// Series go into CompositeChart.Series, not into a layer; they are attached to
				// layers afterwards through chartLayerSeriesListBox.
				this.ultraChart1.CompositeChart.Series.Add( series );
				this.seriesListBox.L.SelectedIndex = this.seriesListBox.L.Items.Add( series );
				this.OnSeriesCollectionChanged( );
			}

			if ( this.updatedHandler != null )
				this.updatedHandler( this, EventArgs.Empty );
		}
		#endregion ultraToolbarsManager1_ToolClick

        #endregion ULTRA TOOLBAR MANAGER

		private void legendBoundsEditor_ValueChanged(object sender, System.EventArgs e)
		{
			this.SyncLegend( );
		}

		/// <summary>
		/// Steps the wizard one tab forward and returns false on the last tab; with 4 tabs, index 3
		/// returns false and index 1 moves to 2.
		/// </summary>
		internal bool MoveNext ( )
		{
			if ( this.ultraTabControl1.SelectedTab.Index == 
					this.ultraTabControl1.Tabs.Count - 1 )
				return false ;

			this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[
				this.ultraTabControl1.SelectedTab.Index + 1 ];

			return true ;
		}

		/// <summary>
		/// Returns false on the first tab, otherwise selects the previous one.
		/// </summary>
		internal bool MovePrevious ( )
		{
			if ( this.ultraTabControl1.SelectedTab.Index == 0 )
				return false ;

			this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[
				this.ultraTabControl1.SelectedTab.Index - 1 ];

			return true ;
		}

        /// <summary>
        /// Any property edit in a grid wired to this handler redraws the chart layers.
        /// </summary>
        private void propertyGrids_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			this.ultraChart1.InvalidateLayers( );
		}

		private void ultraGrid1_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			this.ultraChart1.InvalidateLayers( );
		}

		/// <summary>
		/// Commits the add-row's pending changes as soon as it is inserted, instead of waiting for
		/// the user to leave the row.
		/// </summary>
		private void ultraGrid1_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			if ( e.Row != null && e.Row.IsAddRow )
				e.Row.Update( );
		}

		#region Editors UI
		/// <summary>
		/// Selecting all on entry lets typed digits replace the value rather than append to it.
		/// </summary>
		private void editors_Enter ( object sender, EventArgs e )
		{
			UltraNumericEditor ded = sender as UltraNumericEditor ;

			if ( ded != null )
				ded.SelectAll( );
		}

        /// <summary>
        /// Wheel up adds 1 and wheel down subtracts 1 but never goes below 0: at 0 a downward turn
        /// gives Math.Max(0, -1) = 0, and at 5 an upward turn gives 6. A Delta of 0 counts as down,
        /// and only a value boxed as int is changed.
        /// </summary>
        private void editors_MouseWheel(object sender, MouseEventArgs e)
        {
            UltraNumericEditor ed = sender as UltraNumericEditor;

            if (ed != null 
				&& ed.Value is int)
            {
                if (e.Delta > 0)
					ed.Value = (int)ed.Value + 1;
                else
					ed.Value = Math.Max(0, (int)ed.Value - 1);
            }
        }

		#endregion Editors UI

		#endregion Event Handling
	}
}
