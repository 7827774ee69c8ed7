/*
 * Builds the control tree of a wizard pane for editing a composite chart, with tab pages for chart
 * areas, axes, series, chart layers and legends. Each page holds list boxes, add and remove
 * buttons, combo editors and property grids. Layout and position values come from the resource
 * manager.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Design;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.UltraChart.Core.Layout;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Core.Provider;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Events;
using Infragistics.UltraChart.Core.Util;
using Infragistics.UltraChart.Core.Style;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Data.Style;
using Infragistics.UltraChart.Layout.Core;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Shared.Styles;

#endregion

namespace Infragistics.UltraChart.Design
{
	public partial class CompositeChartWizardPane : System.Windows.Forms.UserControl		
	{
        #region Designer Generated

        /// <summary>
        /// Layout is suspended and editors begin their init before any property is set, so resource
        /// values load without repeated relayout. All axis editors share one value-changed handler,
        /// and so do all property grids. Setup continues in parts two to five, called in that
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompositeChartWizardPane));
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartAreaBoundsEditor = new Infragistics.UltraChart.Design.BoundsEditor();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartAreaPEPropertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.axisSmartTicksEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.axisSetLabelAxisTypeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.axisSetLabelAxisTypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.axisDataTypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.axisOrientationEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.axisExtentEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.axisItemLabelsPropertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.axisSeriesLabelsPropertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.seriesLabelEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.seriesPEPropertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.panel6 = new System.Windows.Forms.Panel();
            this.seriesPEsListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.seriesRemovePEButton = new Infragistics.Win.Misc.UltraButton();
            this.seriesAddPEButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.chartLayerChartTypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartLayerAxisY2Label = new Infragistics.Win.Misc.UltraLabel();
            this.chartLayerAxisY2Editor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chartLayerChartAreaEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chartLayerAxisXEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chartLayerAxisXLabel = new Infragistics.Win.Misc.UltraLabel();
            this.chartLayerAxisYLabel = new Infragistics.Win.Misc.UltraLabel();
            this.chartLayerAxisYEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chartLayerAxisInformationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartLayerSeriesListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartLayerChartTypeAppearancePropertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.legendChartLayersListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.legendBoundsEditor = new Infragistics.UltraChart.Design.BoundsEditor();
            this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.legendPEPropertyGrid = new Infragistics.Shared.UltraPropPagePropertyGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartAreasTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chartAreasListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.removeChartAreaButton = new Infragistics.Win.Misc.UltraButton();
            this.addChartAreaButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.axesListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.removeAxisButton = new Infragistics.Win.Misc.UltraButton();
            this.addAxisButton = new Infragistics.Win.Misc.UltraButton();
            this.compositeChartAxesTabLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.seriesListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.removeSeriesButton = new Infragistics.Win.Misc.UltraButton();
            this.addSeriesButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chartLayerTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chartLayersListBox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.removeChartLayerButton = new Infragistics.Win.Misc.UltraButton();
            this.addChartLayerButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chartPanel = new System.Windows.Forms.Panel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.legendsListbox = new global::Infragistics.UltraChart.Design.RoundBorderListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.removeLegendButton = new Infragistics.Win.Misc.UltraButton();
            this.addLegendButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisSetLabelAxisTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisDataTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisOrientationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisExtentEditor)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seriesLabelEditor)).BeginInit();
            this.ultraTabPageControl19.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerChartTypeEditor)).BeginInit();
            this.ultraTabPageControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerAxisY2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerChartAreaEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerAxisXEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerAxisYEditor)).BeginInit();
            this.ultraTabPageControl14.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.ultraTabPageControl17.SuspendLayout();
            this.ultraTabPageControl16.SuspendLayout();
            this.ultraTabPageControl18.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartAreasTabControl)).BeginInit();
            this.chartAreasTabControl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).BeginInit();
            this.ultraTabControl4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerTabControl)).BeginInit();
            this.chartLayerTabControl.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl5)).BeginInit();
            this.ultraTabControl5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl9.AccessibleDescription")));
            this.ultraTabPageControl9.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl9.AccessibleName")));
            this.ultraTabPageControl9.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl9.AutoScroll")));
            this.ultraTabPageControl9.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl9.AutoScrollMargin")));
            this.ultraTabPageControl9.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl9.AutoScrollMinSize")));
            this.ultraTabPageControl9.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.chartAreaBoundsEditor});
            this.ultraTabPageControl9.Enabled = ((bool)(resources.GetObject("ultraTabPageControl9.Enabled")));
            this.ultraTabPageControl9.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl9.Font")));
            this.ultraTabPageControl9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl9.ImeMode")));
            this.ultraTabPageControl9.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl9.Location")));
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl9.RightToLeft")));
            this.ultraTabPageControl9.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl9.Size")));
            // 
            // chartAreaBoundsEditor
            // 
            this.chartAreaBoundsEditor.AccessibleDescription = ((string)(resources.GetObject("chartAreaBoundsEditor.AccessibleDescription")));
            this.chartAreaBoundsEditor.AccessibleName = ((string)(resources.GetObject("chartAreaBoundsEditor.AccessibleName")));
            this.chartAreaBoundsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartAreaBoundsEditor.Anchor")));
            this.chartAreaBoundsEditor.AutoScroll = ((bool)(resources.GetObject("chartAreaBoundsEditor.AutoScroll")));
            this.chartAreaBoundsEditor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartAreaBoundsEditor.AutoScrollMargin")));
            this.chartAreaBoundsEditor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartAreaBoundsEditor.AutoScrollMinSize")));
            this.chartAreaBoundsEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartAreaBoundsEditor.BackgroundImage")));
            this.chartAreaBoundsEditor.BoundsMeasureType = Infragistics.UltraChart.Shared.Styles.MeasureType.Percentage;
            this.chartAreaBoundsEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartAreaBoundsEditor.Dock")));
            this.chartAreaBoundsEditor.Enabled = ((bool)(resources.GetObject("chartAreaBoundsEditor.Enabled")));
            this.chartAreaBoundsEditor.Font = ((System.Drawing.Font)(resources.GetObject("chartAreaBoundsEditor.Font")));
            this.chartAreaBoundsEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartAreaBoundsEditor.ImeMode")));
            this.chartAreaBoundsEditor.Location = ((System.Drawing.Point)(resources.GetObject("chartAreaBoundsEditor.Location")));
            this.chartAreaBoundsEditor.Name = "chartAreaBoundsEditor";
            this.chartAreaBoundsEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartAreaBoundsEditor.RightToLeft")));
            this.chartAreaBoundsEditor.SelectedBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.chartAreaBoundsEditor.Size = ((System.Drawing.Size)(resources.GetObject("chartAreaBoundsEditor.Size")));
            this.chartAreaBoundsEditor.TabIndex = ((int)(resources.GetObject("chartAreaBoundsEditor.TabIndex")));
            this.chartAreaBoundsEditor.Visible = ((bool)(resources.GetObject("chartAreaBoundsEditor.Visible")));
            this.chartAreaBoundsEditor.ValueChanged += new System.EventHandler(this.chartAreaRectEditors_ValueChanged);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl10.AccessibleDescription")));
            this.ultraTabPageControl10.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl10.AccessibleName")));
            this.ultraTabPageControl10.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl10.AutoScroll")));
            this.ultraTabPageControl10.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl10.AutoScrollMargin")));
            this.ultraTabPageControl10.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl10.AutoScrollMinSize")));
            this.ultraTabPageControl10.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.chartAreaPEPropertyGrid});
            this.ultraTabPageControl10.Enabled = ((bool)(resources.GetObject("ultraTabPageControl10.Enabled")));
            this.ultraTabPageControl10.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl10.Font")));
            this.ultraTabPageControl10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl10.ImeMode")));
            this.ultraTabPageControl10.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl10.Location")));
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl10.RightToLeft")));
            this.ultraTabPageControl10.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl10.Size")));
            // 
            // chartAreaPEPropertyGrid
            // 
            this.chartAreaPEPropertyGrid.AccessibleDescription = ((string)(resources.GetObject("chartAreaPEPropertyGrid.AccessibleDescription")));
            this.chartAreaPEPropertyGrid.AccessibleName = ((string)(resources.GetObject("chartAreaPEPropertyGrid.AccessibleName")));
            this.chartAreaPEPropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartAreaPEPropertyGrid.Anchor")));
            this.chartAreaPEPropertyGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartAreaPEPropertyGrid.BackgroundImage")));
            this.chartAreaPEPropertyGrid.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.chartAreaPEPropertyGrid.CommandsVisibleIfAvailable = true;
            this.chartAreaPEPropertyGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartAreaPEPropertyGrid.Dock")));
            this.chartAreaPEPropertyGrid.Enabled = ((bool)(resources.GetObject("chartAreaPEPropertyGrid.Enabled")));
            this.chartAreaPEPropertyGrid.Font = ((System.Drawing.Font)(resources.GetObject("chartAreaPEPropertyGrid.Font")));
            this.chartAreaPEPropertyGrid.HelpVisible = ((bool)(resources.GetObject("chartAreaPEPropertyGrid.HelpVisible")));
            this.chartAreaPEPropertyGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartAreaPEPropertyGrid.ImeMode")));
            this.chartAreaPEPropertyGrid.LargeButtons = false;
            this.chartAreaPEPropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.chartAreaPEPropertyGrid.Location = ((System.Drawing.Point)(resources.GetObject("chartAreaPEPropertyGrid.Location")));
            this.chartAreaPEPropertyGrid.Name = "chartAreaPEPropertyGrid";
            this.chartAreaPEPropertyGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartAreaPEPropertyGrid.RightToLeft")));
            this.chartAreaPEPropertyGrid.Size = ((System.Drawing.Size)(resources.GetObject("chartAreaPEPropertyGrid.Size")));
            this.chartAreaPEPropertyGrid.TabIndex = ((int)(resources.GetObject("chartAreaPEPropertyGrid.TabIndex")));
            this.chartAreaPEPropertyGrid.Text = resources.GetString("chartAreaPEPropertyGrid.Text");
            this.chartAreaPEPropertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
            this.chartAreaPEPropertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.chartAreaPEPropertyGrid.Visible = ((bool)(resources.GetObject("chartAreaPEPropertyGrid.Visible")));
            this.chartAreaPEPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrids_PropertyValueChanged);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl6.AccessibleDescription")));
            this.ultraTabPageControl6.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl6.AccessibleName")));
            this.ultraTabPageControl6.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl6.AutoScroll")));
            this.ultraTabPageControl6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl6.AutoScrollMargin")));
            this.ultraTabPageControl6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl6.AutoScrollMinSize")));
            this.ultraTabPageControl6.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.axisSmartTicksEditor,
                        this.axisSetLabelAxisTypeLabel,
                        this.axisSetLabelAxisTypeEditor,
                        this.ultraLabel10,
                        this.axisDataTypeEditor,
                        this.ultraLabel8,
                        this.ultraLabel9,
                        this.axisOrientationEditor,
                        this.axisExtentEditor});
            this.ultraTabPageControl6.Enabled = ((bool)(resources.GetObject("ultraTabPageControl6.Enabled")));
            this.ultraTabPageControl6.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl6.Font")));
            this.ultraTabPageControl6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl6.ImeMode")));
            this.ultraTabPageControl6.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl6.Location")));
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl6.RightToLeft")));
            this.ultraTabPageControl6.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl6.Size")));
            // 
            // axisSmartTicksEditor
            // 
            this.axisSmartTicksEditor.AccessibleDescription = ((string)(resources.GetObject("axisSmartTicksEditor.AccessibleDescription")));
            this.axisSmartTicksEditor.AccessibleName = ((string)(resources.GetObject("axisSmartTicksEditor.AccessibleName")));
            this.axisSmartTicksEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisSmartTicksEditor.Anchor")));
            this.axisSmartTicksEditor.BackColor = System.Drawing.Color.Transparent;
            this.axisSmartTicksEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisSmartTicksEditor.BackgroundImage")));
            this.axisSmartTicksEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisSmartTicksEditor.Dock")));
            this.axisSmartTicksEditor.Enabled = ((bool)(resources.GetObject("axisSmartTicksEditor.Enabled")));
            this.axisSmartTicksEditor.Font = ((System.Drawing.Font)(resources.GetObject("axisSmartTicksEditor.Font")));
            this.axisSmartTicksEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisSmartTicksEditor.ImeMode")));
            this.axisSmartTicksEditor.Location = ((System.Drawing.Point)(resources.GetObject("axisSmartTicksEditor.Location")));
            this.axisSmartTicksEditor.Name = "axisSmartTicksEditor";
            this.axisSmartTicksEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisSmartTicksEditor.RightToLeft")));
            this.axisSmartTicksEditor.Size = ((System.Drawing.Size)(resources.GetObject("axisSmartTicksEditor.Size")));
            this.axisSmartTicksEditor.TabIndex = ((int)(resources.GetObject("axisSmartTicksEditor.TabIndex")));
            this.axisSmartTicksEditor.Text = resources.GetString("axisSmartTicksEditor.Text");
            this.axisSmartTicksEditor.Visible = ((bool)(resources.GetObject("axisSmartTicksEditor.Visible")));
            this.axisSmartTicksEditor.CheckedValueChanged += new System.EventHandler(this.axisEditors_ValueChanged);
            // 
            // axisSetLabelAxisTypeLabel
            // 
            this.axisSetLabelAxisTypeLabel.AccessibleDescription = ((string)(resources.GetObject("axisSetLabelAxisTypeLabel.AccessibleDescription")));
            this.axisSetLabelAxisTypeLabel.AccessibleName = ((string)(resources.GetObject("axisSetLabelAxisTypeLabel.AccessibleName")));
            this.axisSetLabelAxisTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisSetLabelAxisTypeLabel.Anchor")));
            this.axisSetLabelAxisTypeLabel.AutoSize = ((bool)(resources.GetObject("axisSetLabelAxisTypeLabel.AutoSize")));
            this.axisSetLabelAxisTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.axisSetLabelAxisTypeLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisSetLabelAxisTypeLabel.BackgroundImage")));
            this.axisSetLabelAxisTypeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisSetLabelAxisTypeLabel.Dock")));
            this.axisSetLabelAxisTypeLabel.Enabled = ((bool)(resources.GetObject("axisSetLabelAxisTypeLabel.Enabled")));
            this.axisSetLabelAxisTypeLabel.Font = ((System.Drawing.Font)(resources.GetObject("axisSetLabelAxisTypeLabel.Font")));
            this.axisSetLabelAxisTypeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisSetLabelAxisTypeLabel.ImeMode")));
            this.axisSetLabelAxisTypeLabel.Location = ((System.Drawing.Point)(resources.GetObject("axisSetLabelAxisTypeLabel.Location")));
            this.axisSetLabelAxisTypeLabel.Name = "axisSetLabelAxisTypeLabel";
            this.axisSetLabelAxisTypeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisSetLabelAxisTypeLabel.RightToLeft")));
            this.axisSetLabelAxisTypeLabel.Size = ((System.Drawing.Size)(resources.GetObject("axisSetLabelAxisTypeLabel.Size")));
            this.axisSetLabelAxisTypeLabel.TabIndex = ((int)(resources.GetObject("axisSetLabelAxisTypeLabel.TabIndex")));
            this.axisSetLabelAxisTypeLabel.Text = resources.GetString("axisSetLabelAxisTypeLabel.Text");
            this.axisSetLabelAxisTypeLabel.Visible = ((bool)(resources.GetObject("axisSetLabelAxisTypeLabel.Visible")));
            // 
            // axisSetLabelAxisTypeEditor
            // 
            this.axisSetLabelAxisTypeEditor.AccessibleDescription = ((string)(resources.GetObject("axisSetLabelAxisTypeEditor.AccessibleDescription")));
            this.axisSetLabelAxisTypeEditor.AccessibleName = ((string)(resources.GetObject("axisSetLabelAxisTypeEditor.AccessibleName")));
            this.axisSetLabelAxisTypeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisSetLabelAxisTypeEditor.Anchor")));
            this.axisSetLabelAxisTypeEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisSetLabelAxisTypeEditor.BackgroundImage")));
            this.axisSetLabelAxisTypeEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisSetLabelAxisTypeEditor.Dock")));
            this.axisSetLabelAxisTypeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.axisSetLabelAxisTypeEditor.Enabled = ((bool)(resources.GetObject("axisSetLabelAxisTypeEditor.Enabled")));
            this.axisSetLabelAxisTypeEditor.Font = ((System.Drawing.Font)(resources.GetObject("axisSetLabelAxisTypeEditor.Font")));
            this.axisSetLabelAxisTypeEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisSetLabelAxisTypeEditor.ImeMode")));
            this.axisSetLabelAxisTypeEditor.Location = ((System.Drawing.Point)(resources.GetObject("axisSetLabelAxisTypeEditor.Location")));
            this.axisSetLabelAxisTypeEditor.Name = "axisSetLabelAxisTypeEditor";
            this.axisSetLabelAxisTypeEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisSetLabelAxisTypeEditor.RightToLeft")));
            this.axisSetLabelAxisTypeEditor.Size = ((System.Drawing.Size)(resources.GetObject("axisSetLabelAxisTypeEditor.Size")));
            this.axisSetLabelAxisTypeEditor.TabIndex = ((int)(resources.GetObject("axisSetLabelAxisTypeEditor.TabIndex")));
            this.axisSetLabelAxisTypeEditor.Text = resources.GetString("axisSetLabelAxisTypeEditor.Text");
            this.axisSetLabelAxisTypeEditor.Visible = ((bool)(resources.GetObject("axisSetLabelAxisTypeEditor.Visible")));
            this.axisSetLabelAxisTypeEditor.ValueChanged += new System.EventHandler(this.axisEditors_ValueChanged);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AccessibleDescription = ((string)(resources.GetObject("ultraLabel10.AccessibleDescription")));
            this.ultraLabel10.AccessibleName = ((string)(resources.GetObject("ultraLabel10.AccessibleName")));
            this.ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel10.Anchor")));
            this.ultraLabel10.AutoSize = ((bool)(resources.GetObject("ultraLabel10.AutoSize")));
            this.ultraLabel10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel10.BackgroundImage")));
            this.ultraLabel10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel10.Dock")));
            this.ultraLabel10.Enabled = ((bool)(resources.GetObject("ultraLabel10.Enabled")));
            this.ultraLabel10.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel10.Font")));
            this.ultraLabel10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel10.ImeMode")));
            this.ultraLabel10.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel10.Location")));
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel10.RightToLeft")));
            this.ultraLabel10.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel10.Size")));
            this.ultraLabel10.TabIndex = ((int)(resources.GetObject("ultraLabel10.TabIndex")));
            this.ultraLabel10.Text = resources.GetString("ultraLabel10.Text");
            this.ultraLabel10.Visible = ((bool)(resources.GetObject("ultraLabel10.Visible")));
            // 
            // axisDataTypeEditor
            // 
            this.axisDataTypeEditor.AccessibleDescription = ((string)(resources.GetObject("axisDataTypeEditor.AccessibleDescription")));
            this.axisDataTypeEditor.AccessibleName = ((string)(resources.GetObject("axisDataTypeEditor.AccessibleName")));
            this.axisDataTypeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisDataTypeEditor.Anchor")));
            this.axisDataTypeEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisDataTypeEditor.BackgroundImage")));
            this.axisDataTypeEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisDataTypeEditor.Dock")));
            this.axisDataTypeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.axisDataTypeEditor.Enabled = ((bool)(resources.GetObject("axisDataTypeEditor.Enabled")));
            this.axisDataTypeEditor.Font = ((System.Drawing.Font)(resources.GetObject("axisDataTypeEditor.Font")));
            this.axisDataTypeEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisDataTypeEditor.ImeMode")));
            this.axisDataTypeEditor.Location = ((System.Drawing.Point)(resources.GetObject("axisDataTypeEditor.Location")));
            this.axisDataTypeEditor.Name = "axisDataTypeEditor";
            this.axisDataTypeEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisDataTypeEditor.RightToLeft")));
            this.axisDataTypeEditor.Size = ((System.Drawing.Size)(resources.GetObject("axisDataTypeEditor.Size")));
            this.axisDataTypeEditor.TabIndex = ((int)(resources.GetObject("axisDataTypeEditor.TabIndex")));
            this.axisDataTypeEditor.Text = resources.GetString("axisDataTypeEditor.Text");
            this.axisDataTypeEditor.Visible = ((bool)(resources.GetObject("axisDataTypeEditor.Visible")));
            this.axisDataTypeEditor.ValueChanged += new System.EventHandler(this.axisEditors_ValueChanged);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AccessibleDescription = ((string)(resources.GetObject("ultraLabel8.AccessibleDescription")));
            this.ultraLabel8.AccessibleName = ((string)(resources.GetObject("ultraLabel8.AccessibleName")));
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel8.Anchor")));
            this.ultraLabel8.AutoSize = ((bool)(resources.GetObject("ultraLabel8.AutoSize")));
            this.ultraLabel8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel8.BackgroundImage")));
            this.ultraLabel8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel8.Dock")));
            this.ultraLabel8.Enabled = ((bool)(resources.GetObject("ultraLabel8.Enabled")));
            this.ultraLabel8.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel8.Font")));
            this.ultraLabel8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel8.ImeMode")));
            this.ultraLabel8.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel8.Location")));
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel8.RightToLeft")));
            this.ultraLabel8.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel8.Size")));
            this.ultraLabel8.TabIndex = ((int)(resources.GetObject("ultraLabel8.TabIndex")));
            this.ultraLabel8.Text = resources.GetString("ultraLabel8.Text");
            this.ultraLabel8.Visible = ((bool)(resources.GetObject("ultraLabel8.Visible")));
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AccessibleDescription = ((string)(resources.GetObject("ultraLabel9.AccessibleDescription")));
            this.ultraLabel9.AccessibleName = ((string)(resources.GetObject("ultraLabel9.AccessibleName")));
            this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel9.Anchor")));
            this.ultraLabel9.AutoSize = ((bool)(resources.GetObject("ultraLabel9.AutoSize")));
            this.ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel9.BackgroundImage")));
            this.ultraLabel9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel9.Dock")));
            this.ultraLabel9.Enabled = ((bool)(resources.GetObject("ultraLabel9.Enabled")));
            this.ultraLabel9.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel9.Font")));
            this.ultraLabel9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel9.ImeMode")));
            this.ultraLabel9.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel9.Location")));
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel9.RightToLeft")));
            this.ultraLabel9.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel9.Size")));
            this.ultraLabel9.TabIndex = ((int)(resources.GetObject("ultraLabel9.TabIndex")));
            this.ultraLabel9.Text = resources.GetString("ultraLabel9.Text");
            this.ultraLabel9.Visible = ((bool)(resources.GetObject("ultraLabel9.Visible")));
            // 
            // axisOrientationEditor
            // 
            this.axisOrientationEditor.AccessibleDescription = ((string)(resources.GetObject("axisOrientationEditor.AccessibleDescription")));
            this.axisOrientationEditor.AccessibleName = ((string)(resources.GetObject("axisOrientationEditor.AccessibleName")));
            this.axisOrientationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisOrientationEditor.Anchor")));
            this.axisOrientationEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisOrientationEditor.BackgroundImage")));
            this.axisOrientationEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisOrientationEditor.Dock")));
            this.axisOrientationEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.axisOrientationEditor.Enabled = ((bool)(resources.GetObject("axisOrientationEditor.Enabled")));
            this.axisOrientationEditor.Font = ((System.Drawing.Font)(resources.GetObject("axisOrientationEditor.Font")));
            this.axisOrientationEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisOrientationEditor.ImeMode")));
            this.axisOrientationEditor.Location = ((System.Drawing.Point)(resources.GetObject("axisOrientationEditor.Location")));
            this.axisOrientationEditor.Name = "axisOrientationEditor";
            this.axisOrientationEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisOrientationEditor.RightToLeft")));
            this.axisOrientationEditor.Size = ((System.Drawing.Size)(resources.GetObject("axisOrientationEditor.Size")));
            this.axisOrientationEditor.TabIndex = ((int)(resources.GetObject("axisOrientationEditor.TabIndex")));
            this.axisOrientationEditor.Text = resources.GetString("axisOrientationEditor.Text");
            this.axisOrientationEditor.Visible = ((bool)(resources.GetObject("axisOrientationEditor.Visible")));
            this.axisOrientationEditor.ValueChanged += new System.EventHandler(this.axisEditors_ValueChanged);
            // 
            // axisExtentEditor
            // 
            this.axisExtentEditor.AccessibleDescription = ((string)(resources.GetObject("axisExtentEditor.AccessibleDescription")));
            this.axisExtentEditor.AccessibleName = ((string)(resources.GetObject("axisExtentEditor.AccessibleName")));
            this.axisExtentEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisExtentEditor.Anchor")));
            this.axisExtentEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisExtentEditor.BackgroundImage")));
            this.axisExtentEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisExtentEditor.Dock")));
            this.axisExtentEditor.Enabled = ((bool)(resources.GetObject("axisExtentEditor.Enabled")));
            this.axisExtentEditor.Font = ((System.Drawing.Font)(resources.GetObject("axisExtentEditor.Font")));
            this.axisExtentEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisExtentEditor.ImeMode")));
            this.axisExtentEditor.Location = ((System.Drawing.Point)(resources.GetObject("axisExtentEditor.Location")));
            this.axisExtentEditor.MinValue = 0;
            this.axisExtentEditor.Name = "axisExtentEditor";
            this.axisExtentEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisExtentEditor.RightToLeft")));
            this.axisExtentEditor.Size = ((System.Drawing.Size)(resources.GetObject("axisExtentEditor.Size")));
            this.axisExtentEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.axisExtentEditor.TabIndex = ((int)(resources.GetObject("axisExtentEditor.TabIndex")));
            this.axisExtentEditor.Visible = ((bool)(resources.GetObject("axisExtentEditor.Visible")));
            this.axisExtentEditor.AfterEnterEditMode += new System.EventHandler(this.editors_Enter);
            this.axisExtentEditor.ValueChanged += new System.EventHandler(this.axisEditors_ValueChanged);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl7.AccessibleDescription")));
            this.ultraTabPageControl7.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl7.AccessibleName")));
            this.ultraTabPageControl7.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl7.AutoScroll")));
            this.ultraTabPageControl7.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl7.AutoScrollMargin")));
            this.ultraTabPageControl7.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl7.AutoScrollMinSize")));
            this.ultraTabPageControl7.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.axisItemLabelsPropertyGrid});
            this.ultraTabPageControl7.Enabled = ((bool)(resources.GetObject("ultraTabPageControl7.Enabled")));
            this.ultraTabPageControl7.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl7.Font")));
            this.ultraTabPageControl7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl7.ImeMode")));
            this.ultraTabPageControl7.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl7.Location")));
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl7.RightToLeft")));
            this.ultraTabPageControl7.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl7.Size")));
            // 
            // axisItemLabelsPropertyGrid
            // 
            this.axisItemLabelsPropertyGrid.AccessibleDescription = ((string)(resources.GetObject("axisItemLabelsPropertyGrid.AccessibleDescription")));
            this.axisItemLabelsPropertyGrid.AccessibleName = ((string)(resources.GetObject("axisItemLabelsPropertyGrid.AccessibleName")));
            this.axisItemLabelsPropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisItemLabelsPropertyGrid.Anchor")));
            this.axisItemLabelsPropertyGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisItemLabelsPropertyGrid.BackgroundImage")));
            this.axisItemLabelsPropertyGrid.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.axisItemLabelsPropertyGrid.CommandsVisibleIfAvailable = true;
            this.axisItemLabelsPropertyGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisItemLabelsPropertyGrid.Dock")));
            this.axisItemLabelsPropertyGrid.Enabled = ((bool)(resources.GetObject("axisItemLabelsPropertyGrid.Enabled")));
            this.axisItemLabelsPropertyGrid.Font = ((System.Drawing.Font)(resources.GetObject("axisItemLabelsPropertyGrid.Font")));
            this.axisItemLabelsPropertyGrid.HelpVisible = ((bool)(resources.GetObject("axisItemLabelsPropertyGrid.HelpVisible")));
            this.axisItemLabelsPropertyGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisItemLabelsPropertyGrid.ImeMode")));
            this.axisItemLabelsPropertyGrid.LargeButtons = false;
            this.axisItemLabelsPropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.axisItemLabelsPropertyGrid.Location = ((System.Drawing.Point)(resources.GetObject("axisItemLabelsPropertyGrid.Location")));
            this.axisItemLabelsPropertyGrid.Name = "axisItemLabelsPropertyGrid";
            this.axisItemLabelsPropertyGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisItemLabelsPropertyGrid.RightToLeft")));
            this.axisItemLabelsPropertyGrid.Size = ((System.Drawing.Size)(resources.GetObject("axisItemLabelsPropertyGrid.Size")));
            this.axisItemLabelsPropertyGrid.TabIndex = ((int)(resources.GetObject("axisItemLabelsPropertyGrid.TabIndex")));
            this.axisItemLabelsPropertyGrid.Text = resources.GetString("axisItemLabelsPropertyGrid.Text");
            this.axisItemLabelsPropertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
            this.axisItemLabelsPropertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.axisItemLabelsPropertyGrid.Visible = ((bool)(resources.GetObject("axisItemLabelsPropertyGrid.Visible")));
            this.axisItemLabelsPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrids_PropertyValueChanged);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl8.AccessibleDescription")));
            this.ultraTabPageControl8.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl8.AccessibleName")));
            this.ultraTabPageControl8.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl8.AutoScroll")));
            this.ultraTabPageControl8.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl8.AutoScrollMargin")));
            this.ultraTabPageControl8.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl8.AutoScrollMinSize")));
            this.ultraTabPageControl8.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.axisSeriesLabelsPropertyGrid});
            this.ultraTabPageControl8.Enabled = ((bool)(resources.GetObject("ultraTabPageControl8.Enabled")));
            this.ultraTabPageControl8.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl8.Font")));
            this.ultraTabPageControl8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl8.ImeMode")));
            this.ultraTabPageControl8.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl8.Location")));
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl8.RightToLeft")));
            this.ultraTabPageControl8.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl8.Size")));
            // 
            // axisSeriesLabelsPropertyGrid
            // 
            this.axisSeriesLabelsPropertyGrid.AccessibleDescription = ((string)(resources.GetObject("axisSeriesLabelsPropertyGrid.AccessibleDescription")));
            this.axisSeriesLabelsPropertyGrid.AccessibleName = ((string)(resources.GetObject("axisSeriesLabelsPropertyGrid.AccessibleName")));
            this.axisSeriesLabelsPropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisSeriesLabelsPropertyGrid.Anchor")));
            this.axisSeriesLabelsPropertyGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisSeriesLabelsPropertyGrid.BackgroundImage")));
            this.axisSeriesLabelsPropertyGrid.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.axisSeriesLabelsPropertyGrid.CommandsVisibleIfAvailable = true;
            this.axisSeriesLabelsPropertyGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisSeriesLabelsPropertyGrid.Dock")));
            this.axisSeriesLabelsPropertyGrid.Enabled = ((bool)(resources.GetObject("axisSeriesLabelsPropertyGrid.Enabled")));
            this.axisSeriesLabelsPropertyGrid.Font = ((System.Drawing.Font)(resources.GetObject("axisSeriesLabelsPropertyGrid.Font")));
            this.axisSeriesLabelsPropertyGrid.HelpVisible = ((bool)(resources.GetObject("axisSeriesLabelsPropertyGrid.HelpVisible")));
            this.axisSeriesLabelsPropertyGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisSeriesLabelsPropertyGrid.ImeMode")));
            this.axisSeriesLabelsPropertyGrid.LargeButtons = false;
            this.axisSeriesLabelsPropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.axisSeriesLabelsPropertyGrid.Location = ((System.Drawing.Point)(resources.GetObject("axisSeriesLabelsPropertyGrid.Location")));
            this.axisSeriesLabelsPropertyGrid.Name = "axisSeriesLabelsPropertyGrid";
            this.axisSeriesLabelsPropertyGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisSeriesLabelsPropertyGrid.RightToLeft")));
            this.axisSeriesLabelsPropertyGrid.Size = ((System.Drawing.Size)(resources.GetObject("axisSeriesLabelsPropertyGrid.Size")));
            this.axisSeriesLabelsPropertyGrid.TabIndex = ((int)(resources.GetObject("axisSeriesLabelsPropertyGrid.TabIndex")));
            this.axisSeriesLabelsPropertyGrid.Text = resources.GetString("axisSeriesLabelsPropertyGrid.Text");
            this.axisSeriesLabelsPropertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
            this.axisSeriesLabelsPropertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.axisSeriesLabelsPropertyGrid.Visible = ((bool)(resources.GetObject("axisSeriesLabelsPropertyGrid.Visible")));
            this.axisSeriesLabelsPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrids_PropertyValueChanged);
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl15.AccessibleDescription")));
            this.ultraTabPageControl15.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl15.AccessibleName")));
            this.ultraTabPageControl15.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl15.AutoScroll")));
            this.ultraTabPageControl15.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl15.AutoScrollMargin")));
            this.ultraTabPageControl15.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl15.AutoScrollMinSize")));
            this.ultraTabPageControl15.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.ultraLabel2,
                        this.seriesLabelEditor});
            this.ultraTabPageControl15.Enabled = ((bool)(resources.GetObject("ultraTabPageControl15.Enabled")));
            this.ultraTabPageControl15.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl15.Font")));
            this.ultraTabPageControl15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl15.ImeMode")));
            this.ultraTabPageControl15.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl15.Location")));
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl15.RightToLeft")));
            this.ultraTabPageControl15.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl15.Size")));
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AccessibleDescription = ((string)(resources.GetObject("ultraLabel2.AccessibleDescription")));
            this.ultraLabel2.AccessibleName = ((string)(resources.GetObject("ultraLabel2.AccessibleName")));
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
            this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
            this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
            this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
            this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
            this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
            this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
            this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
            this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
	}
}
