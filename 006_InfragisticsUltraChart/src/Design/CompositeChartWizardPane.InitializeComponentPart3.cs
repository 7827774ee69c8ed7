/*
 * Builds part of the composite chart wizard pane's control tree: the legend layer, bounds and
 * appearance pages, the chart-area page and the axes page. Each control's layout and text come
 * from the resource manager, keyed by the control's name. Controls are nested into tab pages,
 * group boxes and panels. Events are routed to shared handlers that serve several controls of the
 * same kind.
 */
#region Using directives

using System;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Data.OleDb;
using Infragistics.Shared;

using System.Windows.Forms;
using Infragistics.Licensing;

// Power Draw
using System.Drawing.Imaging;
using System.Drawing.Text;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.PropertyGridView;

// Framework
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Processing;

using Infragistics.Licensing.Win.Controls;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Style;
using Infragistics.UltraChart.Core.Data;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared;
using Infragistics.UltraChart.Shared.Styles;


#endregion Using directives

namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// Summary description for CompositeChartWizardPane.
	/// </summary>
	public partial class CompositeChartWizardPane : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each resource key must exist and hold the expected type, because unboxing a missing
		/// value to bool, int or an enum throws. Each tab's TabPage is set before the Tabs.AddRange
		/// call that adds it.
		/// </summary>
		private void InitializeComponentPart3()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompositeChartWizardPane));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();

            // chartLayerChartTypeAppearancePropertyGrid
            // 
            this.chartLayerChartTypeAppearancePropertyGrid.AccessibleName = ((string)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.AccessibleName")));
            this.chartLayerChartTypeAppearancePropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Anchor")));
            this.chartLayerChartTypeAppearancePropertyGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.BackgroundImage")));
            this.chartLayerChartTypeAppearancePropertyGrid.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.chartLayerChartTypeAppearancePropertyGrid.CommandsVisibleIfAvailable = true;
            this.chartLayerChartTypeAppearancePropertyGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Dock")));
            this.chartLayerChartTypeAppearancePropertyGrid.Enabled = ((bool)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Enabled")));
            this.chartLayerChartTypeAppearancePropertyGrid.Font = ((System.Drawing.Font)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Font")));
            this.chartLayerChartTypeAppearancePropertyGrid.HelpVisible = ((bool)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.HelpVisible")));
            this.chartLayerChartTypeAppearancePropertyGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.ImeMode")));
            this.chartLayerChartTypeAppearancePropertyGrid.LargeButtons = false;
            this.chartLayerChartTypeAppearancePropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.chartLayerChartTypeAppearancePropertyGrid.Location = ((System.Drawing.Point)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Location")));
            this.chartLayerChartTypeAppearancePropertyGrid.Name = "chartLayerChartTypeAppearancePropertyGrid";
            this.chartLayerChartTypeAppearancePropertyGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.RightToLeft")));
            this.chartLayerChartTypeAppearancePropertyGrid.Size = ((System.Drawing.Size)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Size")));
            this.chartLayerChartTypeAppearancePropertyGrid.TabIndex = ((int)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.TabIndex")));
            this.chartLayerChartTypeAppearancePropertyGrid.Text = resources.GetString("chartLayerChartTypeAppearancePropertyGrid.Text");
            this.chartLayerChartTypeAppearancePropertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
            this.chartLayerChartTypeAppearancePropertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.chartLayerChartTypeAppearancePropertyGrid.Visible = ((bool)(resources.GetObject("chartLayerChartTypeAppearancePropertyGrid.Visible")));
            this.chartLayerChartTypeAppearancePropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrids_PropertyValueChanged);
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl17.AccessibleDescription")));
            this.ultraTabPageControl17.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl17.AccessibleName")));
            this.ultraTabPageControl17.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl17.AutoScroll")));
            this.ultraTabPageControl17.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl17.AutoScrollMargin")));
            this.ultraTabPageControl17.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl17.AutoScrollMinSize")));
            this.ultraTabPageControl17.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.legendChartLayersListBox,
            this.ultraLabel15});
            this.ultraTabPageControl17.Enabled = ((bool)(resources.GetObject("ultraTabPageControl17.Enabled")));
            this.ultraTabPageControl17.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl17.Font")));
            this.ultraTabPageControl17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl17.ImeMode")));
            this.ultraTabPageControl17.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl17.Location")));
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl17.RightToLeft")));
            this.ultraTabPageControl17.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl17.Size")));
            
            // legendChartLayersListBox
            // 
            this.legendChartLayersListBox.AccessibleDescription = ((string)(resources.GetObject("legendChartLayersListBox.AccessibleDescription")));
            this.legendChartLayersListBox.AccessibleName = ((string)(resources.GetObject("legendChartLayersListBox.AccessibleName")));
            this.legendChartLayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("legendChartLayersListBox.Anchor")));
            this.legendChartLayersListBox.AutoScroll = ((bool)(resources.GetObject("legendChartLayersListBox.AutoScroll")));
            this.legendChartLayersListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("legendChartLayersListBox.AutoScrollMargin")));
            this.legendChartLayersListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("legendChartLayersListBox.AutoScrollMinSize")));
            this.legendChartLayersListBox.BackColor = System.Drawing.SystemColors.Window;
            this.legendChartLayersListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("legendChartLayersListBox.BackgroundImage")));
            this.legendChartLayersListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("legendChartLayersListBox.Dock")));
            this.legendChartLayersListBox.Enabled = ((bool)(resources.GetObject("legendChartLayersListBox.Enabled")));
            this.legendChartLayersListBox.Font = ((System.Drawing.Font)(resources.GetObject("legendChartLayersListBox.Font")));
            this.legendChartLayersListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("legendChartLayersListBox.ImeMode")));
            this.legendChartLayersListBox.Location = ((System.Drawing.Point)(resources.GetObject("legendChartLayersListBox.Location")));
            this.legendChartLayersListBox.Name = "legendChartLayersListBox";
            this.legendChartLayersListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("legendChartLayersListBox.RightToLeft")));
            this.legendChartLayersListBox.Size = ((System.Drawing.Size)(resources.GetObject("legendChartLayersListBox.Size")));
            this.legendChartLayersListBox.TabIndex = ((int)(resources.GetObject("legendChartLayersListBox.TabIndex")));
            this.legendChartLayersListBox.Visible = ((bool)(resources.GetObject("legendChartLayersListBox.Visible")));
            this.legendChartLayersListBox.SelectedIndexChanged += new System.EventHandler(this.listBoxes_SelectedIndexChanged);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AccessibleDescription = ((string)(resources.GetObject("ultraLabel15.AccessibleDescription")));
            this.ultraLabel15.AccessibleName = ((string)(resources.GetObject("ultraLabel15.AccessibleName")));
            this.ultraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel15.Anchor")));
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            appearance1.FontData.Name = resources.GetString("resource.Name1");
            appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            this.ultraLabel15.Appearance = appearance1;
            this.ultraLabel15.AutoSize = ((bool)(resources.GetObject("ultraLabel15.AutoSize")));
            this.ultraLabel15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel15.BackgroundImage")));
            this.ultraLabel15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel15.Dock")));
            this.ultraLabel15.Enabled = ((bool)(resources.GetObject("ultraLabel15.Enabled")));
            this.ultraLabel15.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel15.Font")));
            this.ultraLabel15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel15.ImeMode")));
            this.ultraLabel15.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel15.Location")));
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel15.RightToLeft")));
            this.ultraLabel15.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel15.Size")));
            this.ultraLabel15.TabIndex = ((int)(resources.GetObject("ultraLabel15.TabIndex")));
            this.ultraLabel15.Text = resources.GetString("ultraLabel15.Text");
            this.ultraLabel15.Visible = ((bool)(resources.GetObject("ultraLabel15.Visible")));
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl16.AccessibleDescription")));
            this.ultraTabPageControl16.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl16.AccessibleName")));
            this.ultraTabPageControl16.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl16.AutoScroll")));
            this.ultraTabPageControl16.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl16.AutoScrollMargin")));
            this.ultraTabPageControl16.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl16.AutoScrollMinSize")));
            this.ultraTabPageControl16.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.legendBoundsEditor});
            this.ultraTabPageControl16.Enabled = ((bool)(resources.GetObject("ultraTabPageControl16.Enabled")));
            this.ultraTabPageControl16.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl16.Font")));
            this.ultraTabPageControl16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl16.ImeMode")));
            this.ultraTabPageControl16.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl16.Location")));
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl16.RightToLeft")));
            this.ultraTabPageControl16.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl16.Size")));
            // 
            // legendBoundsEditor
            // 
            this.legendBoundsEditor.AccessibleDescription = ((string)(resources.GetObject("legendBoundsEditor.AccessibleDescription")));
            this.legendBoundsEditor.AccessibleName = ((string)(resources.GetObject("legendBoundsEditor.AccessibleName")));
            this.legendBoundsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("legendBoundsEditor.Anchor")));
            this.legendBoundsEditor.AutoScroll = ((bool)(resources.GetObject("legendBoundsEditor.AutoScroll")));
            this.legendBoundsEditor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("legendBoundsEditor.AutoScrollMargin")));
            this.legendBoundsEditor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("legendBoundsEditor.AutoScrollMinSize")));
            this.legendBoundsEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("legendBoundsEditor.BackgroundImage")));
            this.legendBoundsEditor.BoundsMeasureType = Infragistics.UltraChart.Shared.Styles.MeasureType.Percentage;
            this.legendBoundsEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("legendBoundsEditor.Dock")));
            this.legendBoundsEditor.Enabled = ((bool)(resources.GetObject("legendBoundsEditor.Enabled")));
            this.legendBoundsEditor.Font = ((System.Drawing.Font)(resources.GetObject("legendBoundsEditor.Font")));
            this.legendBoundsEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("legendBoundsEditor.ImeMode")));
            this.legendBoundsEditor.Location = ((System.Drawing.Point)(resources.GetObject("legendBoundsEditor.Location")));
            this.legendBoundsEditor.Name = "legendBoundsEditor";
            this.legendBoundsEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("legendBoundsEditor.RightToLeft")));
            this.legendBoundsEditor.SelectedBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.legendBoundsEditor.Size = ((System.Drawing.Size)(resources.GetObject("legendBoundsEditor.Size")));
            this.legendBoundsEditor.TabIndex = ((int)(resources.GetObject("legendBoundsEditor.TabIndex")));
            this.legendBoundsEditor.Visible = ((bool)(resources.GetObject("legendBoundsEditor.Visible")));
            this.legendBoundsEditor.ValueChanged += new System.EventHandler(this.legendBoundsEditor_ValueChanged);
            // 
            // ultraTabPageControl18
            // 
            this.ultraTabPageControl18.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl18.AccessibleDescription")));
            this.ultraTabPageControl18.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl18.AccessibleName")));
            this.ultraTabPageControl18.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl18.AutoScroll")));
            this.ultraTabPageControl18.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl18.AutoScrollMargin")));
            this.ultraTabPageControl18.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl18.AutoScrollMinSize")));
            this.ultraTabPageControl18.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.legendPEPropertyGrid});
            this.ultraTabPageControl18.Enabled = ((bool)(resources.GetObject("ultraTabPageControl18.Enabled")));
            this.ultraTabPageControl18.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl18.Font")));
            this.ultraTabPageControl18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl18.ImeMode")));
            this.ultraTabPageControl18.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl18.Location")));
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            this.ultraTabPageControl18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl18.RightToLeft")));
            this.ultraTabPageControl18.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl18.Size")));
            // 
            // legendPEPropertyGrid
            // 
            this.legendPEPropertyGrid.AccessibleDescription = ((string)(resources.GetObject("legendPEPropertyGrid.AccessibleDescription")));
            this.legendPEPropertyGrid.AccessibleName = ((string)(resources.GetObject("legendPEPropertyGrid.AccessibleName")));
            this.legendPEPropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("legendPEPropertyGrid.Anchor")));
            this.legendPEPropertyGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("legendPEPropertyGrid.BackgroundImage")));
            this.legendPEPropertyGrid.CommandsBackColor = System.Drawing.SystemColors.Window;
            this.legendPEPropertyGrid.CommandsVisibleIfAvailable = true;
            this.legendPEPropertyGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("legendPEPropertyGrid.Dock")));
            this.legendPEPropertyGrid.Enabled = ((bool)(resources.GetObject("legendPEPropertyGrid.Enabled")));
            this.legendPEPropertyGrid.Font = ((System.Drawing.Font)(resources.GetObject("legendPEPropertyGrid.Font")));
            this.legendPEPropertyGrid.HelpVisible = ((bool)(resources.GetObject("legendPEPropertyGrid.HelpVisible")));
            this.legendPEPropertyGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("legendPEPropertyGrid.ImeMode")));
            this.legendPEPropertyGrid.LargeButtons = false;
            this.legendPEPropertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.legendPEPropertyGrid.Location = ((System.Drawing.Point)(resources.GetObject("legendPEPropertyGrid.Location")));
            this.legendPEPropertyGrid.Name = "legendPEPropertyGrid";
            this.legendPEPropertyGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("legendPEPropertyGrid.RightToLeft")));
            this.legendPEPropertyGrid.Size = ((System.Drawing.Size)(resources.GetObject("legendPEPropertyGrid.Size")));
            this.legendPEPropertyGrid.TabIndex = ((int)(resources.GetObject("legendPEPropertyGrid.TabIndex")));
            this.legendPEPropertyGrid.Text = resources.GetString("legendPEPropertyGrid.Text");
            this.legendPEPropertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
            this.legendPEPropertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.legendPEPropertyGrid.Visible = ((bool)(resources.GetObject("legendPEPropertyGrid.Visible")));
            this.legendPEPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrids_PropertyValueChanged);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleDescription")));
            this.ultraTabPageControl1.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleName")));
            this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
            this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
            this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
            this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chartAreasTabControl,
            this.groupBox1,
            this.ultraLabel3,
            this.chartPanel});
            this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
            this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
            this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
            this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
            this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
            // 
            // chartAreasTabControl
            // 
            this.chartAreasTabControl.AccessibleDescription = ((string)(resources.GetObject("chartAreasTabControl.AccessibleDescription")));
            this.chartAreasTabControl.AccessibleName = ((string)(resources.GetObject("chartAreasTabControl.AccessibleName")));
            this.chartAreasTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartAreasTabControl.Anchor")));
            this.chartAreasTabControl.BackColor = System.Drawing.SystemColors.Window;
            this.chartAreasTabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartAreasTabControl.BackgroundImage")));
            this.chartAreasTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabSharedControlsPage2,
            this.ultraTabPageControl9,
            this.ultraTabPageControl10});
            this.chartAreasTabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartAreasTabControl.Dock")));
            this.chartAreasTabControl.Enabled = ((bool)(resources.GetObject("chartAreasTabControl.Enabled")));
            this.chartAreasTabControl.Font = ((System.Drawing.Font)(resources.GetObject("chartAreasTabControl.Font")));
            this.chartAreasTabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartAreasTabControl.ImeMode")));
            this.chartAreasTabControl.Location = ((System.Drawing.Point)(resources.GetObject("chartAreasTabControl.Location")));
            this.chartAreasTabControl.Name = "chartAreasTabControl";
            this.chartAreasTabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartAreasTabControl.RightToLeft")));
            this.chartAreasTabControl.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.chartAreasTabControl.Size = ((System.Drawing.Size)(resources.GetObject("chartAreasTabControl.Size")));
            this.chartAreasTabControl.TabIndex = ((int)(resources.GetObject("chartAreasTabControl.TabIndex")));
            ultraTab1.TabPage = this.ultraTabPageControl9;
            ultraTab1.Text = resources.GetString("ultraTab1.Text");
            ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
            ultraTab2.TabPage = this.ultraTabPageControl10;
            ultraTab2.Text = resources.GetString("ultraTab2.Text");
            ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
            this.chartAreasTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.chartAreasTabControl.Visible = ((bool)(resources.GetObject("chartAreasTabControl.Visible")));
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage2.AccessibleDescription")));
            this.ultraTabSharedControlsPage2.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage2.AccessibleName")));
            this.ultraTabSharedControlsPage2.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage2.AutoScroll")));
            this.ultraTabSharedControlsPage2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage2.AutoScrollMargin")));
            this.ultraTabSharedControlsPage2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage2.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage2.Font")));
            this.ultraTabSharedControlsPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage2.ImeMode")));
            this.ultraTabSharedControlsPage2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage2.Location")));
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage2.RightToLeft")));
            this.ultraTabSharedControlsPage2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage2.Size")));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = ((string)(resources.GetObject("groupBox1.AccessibleDescription")));
            this.groupBox1.AccessibleName = ((string)(resources.GetObject("groupBox1.AccessibleName")));
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chartAreasListBox,
            this.panel1});
            this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
            this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
            this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
            this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
            this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
            this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
            this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = resources.GetString("groupBox1.Text");
            this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
            // 
            // chartAreasListBox
            // 
            this.chartAreasListBox.AccessibleDescription = ((string)(resources.GetObject("chartAreasListBox.AccessibleDescription")));
            this.chartAreasListBox.AccessibleName = ((string)(resources.GetObject("chartAreasListBox.AccessibleName")));
            this.chartAreasListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartAreasListBox.Anchor")));
            this.chartAreasListBox.AutoScroll = ((bool)(resources.GetObject("chartAreasListBox.AutoScroll")));
            this.chartAreasListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartAreasListBox.AutoScrollMargin")));
            this.chartAreasListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartAreasListBox.AutoScrollMinSize")));
            this.chartAreasListBox.BackColor = System.Drawing.SystemColors.Window;
            this.chartAreasListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartAreasListBox.BackgroundImage")));
            this.chartAreasListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartAreasListBox.Dock")));
            this.chartAreasListBox.Enabled = ((bool)(resources.GetObject("chartAreasListBox.Enabled")));
            this.chartAreasListBox.Font = ((System.Drawing.Font)(resources.GetObject("chartAreasListBox.Font")));
            this.chartAreasListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartAreasListBox.ImeMode")));
            this.chartAreasListBox.Location = ((System.Drawing.Point)(resources.GetObject("chartAreasListBox.Location")));
            this.chartAreasListBox.Name = "chartAreasListBox";
            this.chartAreasListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartAreasListBox.RightToLeft")));
            this.chartAreasListBox.Size = ((System.Drawing.Size)(resources.GetObject("chartAreasListBox.Size")));
            this.chartAreasListBox.TabIndex = ((int)(resources.GetObject("chartAreasListBox.TabIndex")));
            this.chartAreasListBox.Visible = ((bool)(resources.GetObject("chartAreasListBox.Visible")));
            this.chartAreasListBox.SelectedIndexChanged += new System.EventHandler(this.listBoxes_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
            this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.removeChartAreaButton,
            this.addChartAreaButton});
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // removeChartAreaButton
            // 
            this.removeChartAreaButton.AccessibleDescription = ((string)(resources.GetObject("removeChartAreaButton.AccessibleDescription")));
            this.removeChartAreaButton.AccessibleName = ((string)(resources.GetObject("removeChartAreaButton.AccessibleName")));
            this.removeChartAreaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeChartAreaButton.Anchor")));
            this.removeChartAreaButton.AutoSize = ((bool)(resources.GetObject("removeChartAreaButton.AutoSize")));
            this.removeChartAreaButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeChartAreaButton.BackgroundImage")));
            this.removeChartAreaButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeChartAreaButton.Dock")));
            this.removeChartAreaButton.Enabled = ((bool)(resources.GetObject("removeChartAreaButton.Enabled")));
            this.removeChartAreaButton.Font = ((System.Drawing.Font)(resources.GetObject("removeChartAreaButton.Font")));
            this.removeChartAreaButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeChartAreaButton.ImeMode")));
            this.removeChartAreaButton.Location = ((System.Drawing.Point)(resources.GetObject("removeChartAreaButton.Location")));
            this.removeChartAreaButton.Name = "removeChartAreaButton";
            this.removeChartAreaButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeChartAreaButton.RightToLeft")));
            this.removeChartAreaButton.Size = ((System.Drawing.Size)(resources.GetObject("removeChartAreaButton.Size")));
            this.removeChartAreaButton.TabIndex = ((int)(resources.GetObject("removeChartAreaButton.TabIndex")));
            this.removeChartAreaButton.Text = resources.GetString("removeChartAreaButton.Text");
            this.removeChartAreaButton.Visible = ((bool)(resources.GetObject("removeChartAreaButton.Visible")));
            this.removeChartAreaButton.Click += new System.EventHandler(this.removeButtons_Click);
            // 
            // addChartAreaButton
            // 
            this.addChartAreaButton.AccessibleDescription = ((string)(resources.GetObject("addChartAreaButton.AccessibleDescription")));
            this.addChartAreaButton.AccessibleName = ((string)(resources.GetObject("addChartAreaButton.AccessibleName")));
            this.addChartAreaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addChartAreaButton.Anchor")));
            this.addChartAreaButton.AutoSize = ((bool)(resources.GetObject("addChartAreaButton.AutoSize")));
            this.addChartAreaButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addChartAreaButton.BackgroundImage")));
            this.addChartAreaButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addChartAreaButton.Dock")));
            this.addChartAreaButton.Enabled = ((bool)(resources.GetObject("addChartAreaButton.Enabled")));
            this.addChartAreaButton.Font = ((System.Drawing.Font)(resources.GetObject("addChartAreaButton.Font")));
            this.addChartAreaButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addChartAreaButton.ImeMode")));
            this.addChartAreaButton.Location = ((System.Drawing.Point)(resources.GetObject("addChartAreaButton.Location")));
            this.addChartAreaButton.Name = "addChartAreaButton";
            this.addChartAreaButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addChartAreaButton.RightToLeft")));
            this.addChartAreaButton.Size = ((System.Drawing.Size)(resources.GetObject("addChartAreaButton.Size")));
            this.addChartAreaButton.TabIndex = ((int)(resources.GetObject("addChartAreaButton.TabIndex")));
            this.addChartAreaButton.Text = resources.GetString("addChartAreaButton.Text");
            this.addChartAreaButton.Visible = ((bool)(resources.GetObject("addChartAreaButton.Visible")));
            this.addChartAreaButton.Click += new System.EventHandler(this.addButtons_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AccessibleDescription = ((string)(resources.GetObject("ultraLabel3.AccessibleDescription")));
            this.ultraLabel3.AccessibleName = ((string)(resources.GetObject("ultraLabel3.AccessibleName")));
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
            appearance2.FontData.Name = resources.GetString("resource.Name2");
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
            this.ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
            this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
            this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
            this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
            this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
            this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
            this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
            this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl5.AccessibleDescription")));
            this.ultraTabPageControl5.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl5.AccessibleName")));
            this.ultraTabPageControl5.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl5.AutoScroll")));
            this.ultraTabPageControl5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl5.AutoScrollMargin")));
            this.ultraTabPageControl5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl5.AutoScrollMinSize")));
            this.ultraTabPageControl5.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabControl2,
            this.groupBox3,
            this.compositeChartAxesTabLabel});
            this.ultraTabPageControl5.Enabled = ((bool)(resources.GetObject("ultraTabPageControl5.Enabled")));
            this.ultraTabPageControl5.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl5.Font")));
            this.ultraTabPageControl5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl5.ImeMode")));
            this.ultraTabPageControl5.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl5.Location")));
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl5.RightToLeft")));
            this.ultraTabPageControl5.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl5.Size")));
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.AccessibleDescription = ((string)(resources.GetObject("ultraTabControl2.AccessibleDescription")));
            this.ultraTabControl2.AccessibleName = ((string)(resources.GetObject("ultraTabControl2.AccessibleName")));
            this.ultraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraTabControl2.Anchor")));
            this.ultraTabControl2.BackColor = System.Drawing.SystemColors.Window;
            this.ultraTabControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraTabControl2.BackgroundImage")));
            this.ultraTabControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabSharedControlsPage3,
            this.ultraTabPageControl6,
            this.ultraTabPageControl7,
            this.ultraTabPageControl8});
            this.ultraTabControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraTabControl2.Dock")));
            this.ultraTabControl2.Enabled = ((bool)(resources.GetObject("ultraTabControl2.Enabled")));
            this.ultraTabControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabControl2.Font")));
            this.ultraTabControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabControl2.ImeMode")));
            this.ultraTabControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabControl2.Location")));
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabControl2.RightToLeft")));
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabControl2.Size")));
            this.ultraTabControl2.TabIndex = ((int)(resources.GetObject("ultraTabControl2.TabIndex")));
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = resources.GetString("ultraTab3.Text");
            ultraTab3.ToolTipText = resources.GetString("ultraTab3.ToolTipText");
            ultraTab4.TabPage = this.ultraTabPageControl7;
            ultraTab4.Text = resources.GetString("ultraTab4.Text");
            ultraTab4.ToolTipText = resources.GetString("ultraTab4.ToolTipText");
            ultraTab5.TabPage = this.ultraTabPageControl8;
            ultraTab5.Text = resources.GetString("ultraTab5.Text");
            ultraTab5.ToolTipText = resources.GetString("ultraTab5.ToolTipText");
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.ultraTabControl2.Visible = ((bool)(resources.GetObject("ultraTabControl2.Visible")));
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage3.AccessibleDescription")));
            this.ultraTabSharedControlsPage3.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage3.AccessibleName")));
            this.ultraTabSharedControlsPage3.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage3.AutoScroll")));
            this.ultraTabSharedControlsPage3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage3.AutoScrollMargin")));
            this.ultraTabSharedControlsPage3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage3.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage3.Font")));
            this.ultraTabSharedControlsPage3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage3.ImeMode")));
            this.ultraTabSharedControlsPage3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage3.Location")));
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage3.RightToLeft")));
            this.ultraTabSharedControlsPage3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage3.Size")));
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = ((string)(resources.GetObject("groupBox3.AccessibleDescription")));
            this.groupBox3.AccessibleName = ((string)(resources.GetObject("groupBox3.AccessibleName")));
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
            this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.axesListBox,
            this.panel2});
            this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
            this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
            this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
            this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
            this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
            this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
            this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = resources.GetString("groupBox3.Text");
            this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
            // 
            // axesListBox
            // 
            this.axesListBox.AccessibleDescription = ((string)(resources.GetObject("axesListBox.AccessibleDescription")));
            this.axesListBox.AccessibleName = ((string)(resources.GetObject("axesListBox.AccessibleName")));
            this.axesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axesListBox.Anchor")));
            this.axesListBox.AutoScroll = ((bool)(resources.GetObject("axesListBox.AutoScroll")));
            this.axesListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("axesListBox.AutoScrollMargin")));
            this.axesListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("axesListBox.AutoScrollMinSize")));
            this.axesListBox.BackColor = System.Drawing.SystemColors.Window;
            this.axesListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axesListBox.BackgroundImage")));
            this.axesListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axesListBox.Dock")));
            this.axesListBox.Enabled = ((bool)(resources.GetObject("axesListBox.Enabled")));
            this.axesListBox.Font = ((System.Drawing.Font)(resources.GetObject("axesListBox.Font")));
            this.axesListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axesListBox.ImeMode")));
            this.axesListBox.Location = ((System.Drawing.Point)(resources.GetObject("axesListBox.Location")));
            this.axesListBox.Name = "axesListBox";
            this.axesListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axesListBox.RightToLeft")));
            this.axesListBox.Size = ((System.Drawing.Size)(resources.GetObject("axesListBox.Size")));
            this.axesListBox.TabIndex = ((int)(resources.GetObject("axesListBox.TabIndex")));
            this.axesListBox.Visible = ((bool)(resources.GetObject("axesListBox.Visible")));
            this.axesListBox.SelectedIndexChanged += new System.EventHandler(this.listBoxes_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = ((string)(resources.GetObject("panel2.AccessibleDescription")));
            this.panel2.AccessibleName = ((string)(resources.GetObject("panel2.AccessibleName")));
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.removeAxisButton,
            this.addAxisButton});
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.Text = resources.GetString("panel2.Text");
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            // 
            // removeAxisButton
            // 
            this.removeAxisButton.AccessibleDescription = ((string)(resources.GetObject("removeAxisButton.AccessibleDescription")));
            this.removeAxisButton.AccessibleName = ((string)(resources.GetObject("removeAxisButton.AccessibleName")));
            this.removeAxisButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeAxisButton.Anchor")));
            this.removeAxisButton.AutoSize = ((bool)(resources.GetObject("removeAxisButton.AutoSize")));
            this.removeAxisButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeAxisButton.BackgroundImage")));
            this.removeAxisButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeAxisButton.Dock")));
            this.removeAxisButton.Enabled = ((bool)(resources.GetObject("removeAxisButton.Enabled")));
            this.removeAxisButton.Font = ((System.Drawing.Font)(resources.GetObject("removeAxisButton.Font")));
            this.removeAxisButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeAxisButton.ImeMode")));
            this.removeAxisButton.Location = ((System.Drawing.Point)(resources.GetObject("removeAxisButton.Location")));
            this.removeAxisButton.Name = "removeAxisButton";
            this.removeAxisButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeAxisButton.RightToLeft")));
            this.removeAxisButton.Size = ((System.Drawing.Size)(resources.GetObject("removeAxisButton.Size")));
            this.removeAxisButton.TabIndex = ((int)(resources.GetObject("removeAxisButton.TabIndex")));
            this.removeAxisButton.Text = resources.GetString("removeAxisButton.Text");
            this.removeAxisButton.Visible = ((bool)(resources.GetObject("removeAxisButton.Visible")));
            this.removeAxisButton.Click += new System.EventHandler(this.removeButtons_Click);
            // 
            // addAxisButton
            // 
            this.addAxisButton.AccessibleDescription = ((string)(resources.GetObject("addAxisButton.AccessibleDescription")));
            this.addAxisButton.AccessibleName = ((string)(resources.GetObject("addAxisButton.AccessibleName")));
            this.addAxisButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addAxisButton.Anchor")));
            this.addAxisButton.AutoSize = ((bool)(resources.GetObject("addAxisButton.AutoSize")));
            this.addAxisButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addAxisButton.BackgroundImage")));
            this.addAxisButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addAxisButton.Dock")));
            this.addAxisButton.Enabled = ((bool)(resources.GetObject("addAxisButton.Enabled")));
            this.addAxisButton.Font = ((System.Drawing.Font)(resources.GetObject("addAxisButton.Font")));
            this.addAxisButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addAxisButton.ImeMode")));
            this.addAxisButton.Location = ((System.Drawing.Point)(resources.GetObject("addAxisButton.Location")));
            this.addAxisButton.Name = "addAxisButton";
            this.addAxisButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addAxisButton.RightToLeft")));
            this.addAxisButton.Size = ((System.Drawing.Size)(resources.GetObject("addAxisButton.Size")));
            this.addAxisButton.TabIndex = ((int)(resources.GetObject("addAxisButton.TabIndex")));
            this.addAxisButton.Text = resources.GetString("addAxisButton.Text");
            this.addAxisButton.Visible = ((bool)(resources.GetObject("addAxisButton.Visible")));
            this.addAxisButton.Click += new System.EventHandler(this.addButtons_Click);
            // 
            // compositeChartAxesTabLabel
            // 
            this.compositeChartAxesTabLabel.AccessibleDescription = ((string)(resources.GetObject("compositeChartAxesTabLabel.AccessibleDescription")));
            this.compositeChartAxesTabLabel.AccessibleName = ((string)(resources.GetObject("compositeChartAxesTabLabel.AccessibleName")));
            this.compositeChartAxesTabLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("compositeChartAxesTabLabel.Anchor")));
            appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
            appearance3.FontData.Name = resources.GetString("resource.Name3");
            appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
            appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
            this.compositeChartAxesTabLabel.Appearance = appearance3;
            this.compositeChartAxesTabLabel.AutoSize = ((bool)(resources.GetObject("compositeChartAxesTabLabel.AutoSize")));
            this.compositeChartAxesTabLabel.BackColor = System.Drawing.Color.Transparent;
            this.compositeChartAxesTabLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compositeChartAxesTabLabel.BackgroundImage")));
            this.compositeChartAxesTabLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("compositeChartAxesTabLabel.Dock")));
            this.compositeChartAxesTabLabel.Enabled = ((bool)(resources.GetObject("compositeChartAxesTabLabel.Enabled")));
            this.compositeChartAxesTabLabel.Font = ((System.Drawing.Font)(resources.GetObject("compositeChartAxesTabLabel.Font")));
            this.compositeChartAxesTabLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("compositeChartAxesTabLabel.ImeMode")));
            this.compositeChartAxesTabLabel.Location = ((System.Drawing.Point)(resources.GetObject("compositeChartAxesTabLabel.Location")));
            this.compositeChartAxesTabLabel.Name = "compositeChartAxesTabLabel";
            this.compositeChartAxesTabLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("compositeChartAxesTabLabel.RightToLeft")));
            this.compositeChartAxesTabLabel.Size = ((System.Drawing.Size)(resources.GetObject("compositeChartAxesTabLabel.Size")));
            this.compositeChartAxesTabLabel.TabIndex = ((int)(resources.GetObject("compositeChartAxesTabLabel.TabIndex")));
        }
	}
}
