/*
 * Hosts a chart passed in by the caller inside this designer pane and loads the chart's composite
 * settings into list boxes and combo editors so they can be edited. SetComponent moves the chart
 * into chartPanel, docks it to fill, and switches it to the composite chart type. It then fills
 * the lists from the ChartAreas, Series, ChartLayers and Legends collections and selects the first
 * entry of each list that is not empty. Finally it marks the series that belong to the selected
 * layer and the layers that belong to the selected legend. Dispose releases the components
 * container before handing off to the base control.
 */
#region Using directives

using System;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Mapping.Style;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Mapping;
using Infragistics.UltraChart.Core.Layers;

using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Layout.Core;
using Infragistics.UltraChart.Mapping.Grid;

using Infragistics.UltraChart.Shared.Styles;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Core.Primitives;

using Infragistics.UltraChart.Core.Style;


using System.ComponentModel;





using System.Drawing.Text;
using Infragistics.Win.UltraWinGrid;

using System.Windows.Forms;

#endregion Using directives

namespace Infragistics.UltraChart.Design
{
    /// <summary>
    /// Composite chart configuration pane. This pane allows configuration
    /// of the UltraChart.CompositeChart object containing collections such as
    /// UltraChart.CompositeChart.ChartAreas. UltraChart.CompositeChart.ChartLayers,
    /// UltraChart.CompositeChart.Axes, UltraChart.CompositeChart.Series, 
    /// UltraChart.CompositeChart.Legends.
    /// 
    /// The SetComponent() method of the control may be used by the calling control
    /// to hand over the chart to be configured.
    /// </summary>
	[ToolboxItem( false )] 
	public partial class CompositeChartWizardPane : System.Windows.Forms.UserControl
	{
		#region Fields

		/// <summary>
		/// Container released by Dispose only when disposing is true; if it is null, that step is
		/// skipped.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton removeChartAreaButton;
		private Infragistics.Win.Misc.UltraButton addChartAreaButton;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl chartAreasTabControl;
		private Infragistics.Shared.UltraPropPagePropertyGrid chartAreaPEPropertyGrid;
		/// <summary>
		/// Holds every chart layer; SetComponent selects its first entry, and that selection
		/// decides which series are marked in chartLayerSeriesListBox.
		/// </summary>
		private RoundBorderListBox chartLayersListBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.Misc.UltraLabel compositeChartAxesTabLabel;
		private System.Windows.Forms.GroupBox groupBox3;
		private RoundBorderListBox axesListBox;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel chartPanel;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraButton addAxisButton;
		private Infragistics.Win.Misc.UltraButton removeAxisButton;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor axisOrientationEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor axisExtentEditor;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraButton removeChartLayerButton;
		private Infragistics.Win.Misc.UltraButton addChartLayerButton;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
		private Infragistics.Shared.UltraPropPagePropertyGrid axisItemLabelsPropertyGrid;
		private Infragistics.Shared.UltraPropPagePropertyGrid axisSeriesLabelsPropertyGrid;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor axisDataTypeEditor;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor axisSetLabelAxisTypeEditor;
		private Infragistics.Win.Misc.UltraLabel axisSetLabelAxisTypeLabel;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor chartLayerChartTypeEditor;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		/// <summary>
		/// Filled with every chart area of the composite chart, so a layer can be pointed at any
		/// existing area.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor chartLayerChartAreaEditor;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor chartLayerAxisXEditor;
		private Infragistics.Win.Misc.UltraLabel chartLayerAxisXLabel;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor chartLayerAxisYEditor;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor chartLayerAxisY2Editor;
		private Infragistics.Win.Misc.UltraLabel chartLayerAxisInformationLabel;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Panel panel4;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl4;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CompositeChartWizardPane_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CompositeChartWizardPane_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CompositeChartWizardPane_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CompositeChartWizardPane_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraButton removeSeriesButton;
		private Infragistics.Win.Misc.UltraButton addSeriesButton;
		private RoundBorderListBox seriesListBox;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Panel panel5;
		private Infragistics.Win.Misc.UltraButton removeLegendButton;
		private Infragistics.Win.Misc.UltraButton addLegendButton;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl5;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage6;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		/// <summary>
		/// Holds every composite legend; its first entry is selected, and that entry decides which
		/// layers are marked in legendChartLayersListBox.
		/// </summary>
		private RoundBorderListBox legendsListbox;
		/// <summary>
		/// SetComponent changes only the selection state of the entries this list already holds; it
		/// does not add items to it.
		/// </summary>
		private RoundBorderListBox legendChartLayersListBox;
		private BoundsEditor chartAreaBoundsEditor;
		private BoundsEditor legendBoundsEditor;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
		private Infragistics.Shared.UltraPropPagePropertyGrid legendPEPropertyGrid;
		/// <summary>
		/// Lists all series of the composite chart; multiple entries can be selected at once, one
		/// for each series that the selected layer uses.
		/// </summary>
		private RoundBorderListBox chartLayerSeriesListBox;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
		private System.Windows.Forms.Panel panel6;
		private RoundBorderListBox seriesPEsListBox;
		private System.Windows.Forms.Panel panel7;
		private Infragistics.Win.Misc.UltraButton seriesRemovePEButton;
		private Infragistics.Win.Misc.UltraButton seriesAddPEButton;
		private System.Windows.Forms.Splitter splitter1;
		private Infragistics.Shared.UltraPropPagePropertyGrid seriesPEPropertyGrid;
		private Infragistics.Shared.UltraPropPagePropertyGrid chartLayerChartTypeAppearancePropertyGrid;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl chartLayerTabControl;
		private Infragistics.Win.Misc.UltraLabel chartLayerAxisY2Label;
		private Infragistics.Win.Misc.UltraLabel chartLayerAxisYLabel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor seriesLabelEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor axisSmartTicksEditor;
		/// <summary>
		/// Replaced by the chart handed to SetComponent; every list that SetComponent fills reads
		/// from this chart's CompositeChart.
		/// </summary>
		private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
		private RoundBorderListBox chartAreasListBox;
		internal Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private System.EventHandler firstEventHandler;
		private bool noUpdateChart;
		private System.EventHandler secondEventHandler;

		#endregion Fields

		#region Constructors

        /// <summary>
        /// Constructor. 
        /// 
        /// The calling control should create the chart object for this control
        /// to configure.
        /// </summary>
		public CompositeChartWizardPane()
		{
			// SetComponent dereferences chartPanel and the list and combo controls, so they must
			// already exist before it is called.
			this.InitializeComponent();
		} // CompositeChartWizardPane() 

		#endregion Constructors

		#region SetComponent

        /// <summary>
        /// Sets the control with the initial state of the composite chart configuration.
        /// </summary>
        /// <param name="chart">The chart to configure.</param>
		internal void SetComponent( Infragistics.Win.UltraWinChart.UltraChart chart )
        {
            // Keeps the caller's chart so the later population steps and any edits work on that
            // same object.
            this.ultraChart1 = chart;

			// Takes the chart out of its current container so the pane can host it; a chart with
			// no parent skips this step.
			if ( chart.Parent != null )
				chart.Parent.Controls.Remove( chart );

			// Once the chart is docked to fill chartPanel, it resizes along with the panel.
			this.chartPanel.Controls.Add( chart );
       		chart.Dock = DockStyle.Fill;

			// The pane edits only composite settings, so the chart type is switched before any of
			// its composite collections are listed.
			this.ultraChart1.ChartType = ChartType.CompositeChart;

			// list all items to be configured
			Util.PopulateItems( this.chartLayerChartAreaEditor.Items, this.ultraChart1.CompositeChart.ChartAreas );
            // Gives the layer editor every series as a candidate; which of them are highlighted is
            // set further down, once a layer is selected.
            Util.PopulateItems(this.chartLayerSeriesListBox.L.Items, this.ultraChart1.CompositeChart.Series );

            // Chart areas are listed in collection order, so index 0 is the first area in
            // ChartAreas.
            Util.PopulateItems(this.chartAreasListBox.L.Items, this.ultraChart1.CompositeChart.ChartAreas);

            // The guard is needed because setting SelectedIndex to 0 on an empty list throws
            // ArgumentOutOfRangeException; with no areas, nothing is selected.
            if (this.chartAreasListBox.L.Items.Count > 0)
                this.chartAreasListBox.L.SelectedIndex = 0;

            // Layers have to be listed and selected before the series highlighting below, because
            // that step reads the selected layer.
            Util.PopulateItems(this.chartLayersListBox.L.Items, this.ultraChart1.CompositeChart.ChartLayers );

            if (this.chartLayersListBox.L.Items.Count > 0)
                this.chartLayersListBox.L.SelectedIndex = 0;

            // Fills the series list that the series tab uses, separate from the layer's series
            // list filled above.
            Util.PopulateItems(this.seriesListBox.L.Items, this.ultraChart1.CompositeChart.Series);

			if ( seriesListBox.L.Items.Count > 0 )
				seriesListBox.L.SelectedIndex = 0;

			// highlight all appropriate series in list
			ChartLayerAppearance chartLayerAppearance = this.chartLayersListBox.L.SelectedItem as ChartLayerAppearance;
            // With no selected layer, the loop is skipped and the selection in
            // chartLayerSeriesListBox stays as it was.
            if (chartLayerAppearance != null)
            {
                // Example: the list holds series A, B and C and the first layer's Series contains
                // only B, so the entries end up deselected, selected and deselected.
                for (int i = 0; i < this.chartLayerSeriesListBox.L.Items.Count; i++)
                {
                    ISeries series = chartLayerSeriesListBox.L.Items[i] as ISeries;
                    // An entry that is not an ISeries never counts as a member and is always
                    // deselected.
                    bool highlight = (series != null && chartLayerAppearance.Series.Contains(series) );
                    chartLayerSeriesListBox.L.SetSelected(i, highlight );
                }
            }

			
			// Legends are listed after layers and series so that the legend step can compare
			// against layer objects that already exist.
			Util.PopulateItems( this.legendsListbox.L.Items, ultraChart1.CompositeChart.Legends );

			if ( legendsListbox.L.Items.Count > 0 )
				legendsListbox.L.SelectedIndex = 0;

            // This is the first legend when any exist; otherwise it is null and the layer marking
            // below is skipped.
            CompositeLegend legend = this.legendsListbox.L.SelectedItem as CompositeLegend;

			if ( legend != null )
			{
				// Each entry is selected exactly when the legend's ChartLayers contains it, so a
				// layer that the legend does not show appears unselected.
				for ( int i = 0; i < this.legendChartLayersListBox.L.Items.Count; i++ )
				{
					ChartLayerAppearance layer = this.legendChartLayersListBox.L.Items[ i ] as ChartLayerAppearance;
					// An entry that is not a ChartLayerAppearance is treated as a non-member and
					// is deselected.
					bool type = ( layer != null && legend.ChartLayers.Contains( layer ) );
					legendChartLayersListBox.L.SetSelected( i, type );
				}
			}
		} // SetComponent( chart )

		#endregion SetComponent

		#region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// Managed child resources are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
				if(components != null)
					components.Dispose();

			// The base control is disposed on both paths, whatever the value of disposing.
			base.Dispose( disposing );
		} // Dispose( bool ) 

		#endregion Dispose
	} // CompositeChartWizardPane
}
