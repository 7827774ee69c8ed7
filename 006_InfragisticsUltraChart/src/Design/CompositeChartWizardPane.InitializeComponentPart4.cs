/*
 * Builds part of the pane's layout, with nested tab pages, lists with add and remove buttons, and
 * a grid, reading most property values from the class's localized resources.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.UltraChart.Core.Primitives;

#endregion // Using directives

namespace Infragistics.UltraChart.Design
{
	public partial class CompositeChartWizardPane : System.Windows.Forms.UserControl
	{
		#region InitializeComponents

		/// <summary>
		/// The series, layer and legend lists share one selection handler, and the series and layer
		/// add and remove buttons share two click handlers.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompositeChartWizardPane));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.compositeChartAxesTabLabel.Text = resources.GetString("compositeChartAxesTabLabel.Text");
			this.compositeChartAxesTabLabel.Visible = ((bool)(resources.GetObject("compositeChartAxesTabLabel.Visible")));
			this.ultraTabPageControl3.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl3.AccessibleDescription")));
			this.ultraTabPageControl3.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl3.AccessibleName")));
			this.ultraTabPageControl3.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl3.AutoScroll")));
			this.ultraTabPageControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMargin")));
			this.ultraTabPageControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMinSize")));
			this.ultraTabPageControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
																																										this.ultraTabControl4,
																																										this.groupBox4,
																																										this.ultraGrid1});
			this.ultraTabPageControl3.Enabled = ((bool)(resources.GetObject("ultraTabPageControl3.Enabled")));
			this.ultraTabPageControl3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl3.Font")));
			this.ultraTabPageControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl3.ImeMode")));
			this.ultraTabPageControl3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl3.Location")));
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl3.RightToLeft")));
			this.ultraTabPageControl3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.Size")));
			this.ultraTabControl4.AccessibleDescription = ((string)(resources.GetObject("ultraTabControl4.AccessibleDescription")));
			this.ultraTabControl4.AccessibleName = ((string)(resources.GetObject("ultraTabControl4.AccessibleName")));
			this.ultraTabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraTabControl4.Anchor")));
			this.ultraTabControl4.BackColor = System.Drawing.SystemColors.Window;
			this.ultraTabControl4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraTabControl4.BackgroundImage")));
			this.ultraTabControl4.Controls.AddRange(new System.Windows.Forms.Control[] {
																																										this.ultraTabSharedControlsPage5,
																																										this.ultraTabPageControl15,
																																										this.ultraTabPageControl19});
			this.ultraTabControl4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraTabControl4.Dock")));
			this.ultraTabControl4.Enabled = ((bool)(resources.GetObject("ultraTabControl4.Enabled")));
			this.ultraTabControl4.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabControl4.Font")));
			this.ultraTabControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabControl4.ImeMode")));
			this.ultraTabControl4.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabControl4.Location")));
			this.ultraTabControl4.Name = "ultraTabControl4";
			this.ultraTabControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabControl4.RightToLeft")));
			this.ultraTabControl4.SharedControlsPage = this.ultraTabSharedControlsPage5;
			this.ultraTabControl4.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabControl4.Size")));
			this.ultraTabControl4.TabIndex = ((int)(resources.GetObject("ultraTabControl4.TabIndex")));
			ultraTab6.TabPage = this.ultraTabPageControl15;
			ultraTab6.Text = resources.GetString("ultraTab6.Text");
			ultraTab6.ToolTipText = resources.GetString("ultraTab6.ToolTipText");
			ultraTab7.TabPage = this.ultraTabPageControl19;
			ultraTab7.Text = resources.GetString("ultraTab7.Text");
			ultraTab7.ToolTipText = resources.GetString("ultraTab7.ToolTipText");
			this.ultraTabControl4.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																																															ultraTab6,
																																															ultraTab7});
			this.ultraTabControl4.Visible = ((bool)(resources.GetObject("ultraTabControl4.Visible")));
			this.ultraTabSharedControlsPage5.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage5.AccessibleDescription")));
			this.ultraTabSharedControlsPage5.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage5.AccessibleName")));
			this.ultraTabSharedControlsPage5.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage5.AutoScroll")));
			this.ultraTabSharedControlsPage5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage5.AutoScrollMargin")));
			this.ultraTabSharedControlsPage5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage5.AutoScrollMinSize")));
			this.ultraTabSharedControlsPage5.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage5.Font")));
			this.ultraTabSharedControlsPage5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage5.ImeMode")));
			this.ultraTabSharedControlsPage5.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage5.Location")));
			this.ultraTabSharedControlsPage5.Name = "ultraTabSharedControlsPage5";
			this.ultraTabSharedControlsPage5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage5.RightToLeft")));
			this.ultraTabSharedControlsPage5.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage5.Size")));
			this.groupBox4.AccessibleDescription = ((string)(resources.GetObject("groupBox4.AccessibleDescription")));
			this.groupBox4.AccessibleName = ((string)(resources.GetObject("groupBox4.AccessibleName")));
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																																						this.seriesListBox,
																																						this.panel4});
			this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = resources.GetString("groupBox4.Text");
			this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			this.seriesListBox.AccessibleDescription = ((string)(resources.GetObject("seriesListBox.AccessibleDescription")));
			this.seriesListBox.AccessibleName = ((string)(resources.GetObject("seriesListBox.AccessibleName")));
			this.seriesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("seriesListBox.Anchor")));
			this.seriesListBox.AutoScroll = ((bool)(resources.GetObject("seriesListBox.AutoScroll")));
			this.seriesListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("seriesListBox.AutoScrollMargin")));
			this.seriesListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("seriesListBox.AutoScrollMinSize")));
			this.seriesListBox.BackColor = System.Drawing.SystemColors.Window;
			this.seriesListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("seriesListBox.BackgroundImage")));
			this.seriesListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("seriesListBox.Dock")));
			this.seriesListBox.Enabled = ((bool)(resources.GetObject("seriesListBox.Enabled")));
			this.seriesListBox.Font = ((System.Drawing.Font)(resources.GetObject("seriesListBox.Font")));
			this.seriesListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("seriesListBox.ImeMode")));
			this.seriesListBox.Location = ((System.Drawing.Point)(resources.GetObject("seriesListBox.Location")));
			this.seriesListBox.Name = "seriesListBox";
			this.seriesListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("seriesListBox.RightToLeft")));
			this.seriesListBox.Size = ((System.Drawing.Size)(resources.GetObject("seriesListBox.Size")));
			this.seriesListBox.TabIndex = ((int)(resources.GetObject("seriesListBox.TabIndex")));
			this.seriesListBox.Visible = ((bool)(resources.GetObject("seriesListBox.Visible")));
			this.seriesListBox.SelectedIndexChanged += new System.EventHandler(this.listBoxes_SelectedIndexChanged);
			this.panel4.AccessibleDescription = ((string)(resources.GetObject("panel4.AccessibleDescription")));
			this.panel4.AccessibleName = ((string)(resources.GetObject("panel4.AccessibleName")));
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
			this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
			this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
			this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
			this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
																																				this.removeSeriesButton,
																																				this.addSeriesButton});
			this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
			this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
			this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
			this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
			this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
			this.panel4.Name = "panel4";
			this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
			this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
			this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
			this.panel4.Text = resources.GetString("panel4.Text");
			this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
			this.removeSeriesButton.AccessibleDescription = ((string)(resources.GetObject("removeSeriesButton.AccessibleDescription")));
			this.removeSeriesButton.AccessibleName = ((string)(resources.GetObject("removeSeriesButton.AccessibleName")));
			this.removeSeriesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeSeriesButton.Anchor")));
			this.removeSeriesButton.AutoSize = ((bool)(resources.GetObject("removeSeriesButton.AutoSize")));
			this.removeSeriesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeSeriesButton.BackgroundImage")));
			this.removeSeriesButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeSeriesButton.Dock")));
			this.removeSeriesButton.Enabled = ((bool)(resources.GetObject("removeSeriesButton.Enabled")));
			this.removeSeriesButton.Font = ((System.Drawing.Font)(resources.GetObject("removeSeriesButton.Font")));
			this.removeSeriesButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeSeriesButton.ImeMode")));
			this.removeSeriesButton.Location = ((System.Drawing.Point)(resources.GetObject("removeSeriesButton.Location")));
			this.removeSeriesButton.Name = "removeSeriesButton";
			this.removeSeriesButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeSeriesButton.RightToLeft")));
			this.removeSeriesButton.Size = ((System.Drawing.Size)(resources.GetObject("removeSeriesButton.Size")));
			this.removeSeriesButton.TabIndex = ((int)(resources.GetObject("removeSeriesButton.TabIndex")));
			this.removeSeriesButton.Text = resources.GetString("removeSeriesButton.Text");
			this.removeSeriesButton.Visible = ((bool)(resources.GetObject("removeSeriesButton.Visible")));
			this.removeSeriesButton.Click += new System.EventHandler(this.removeButtons_Click);
			this.addSeriesButton.AccessibleDescription = ((string)(resources.GetObject("addSeriesButton.AccessibleDescription")));
			this.addSeriesButton.AccessibleName = ((string)(resources.GetObject("addSeriesButton.AccessibleName")));
			this.addSeriesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addSeriesButton.Anchor")));
			this.addSeriesButton.AutoSize = ((bool)(resources.GetObject("addSeriesButton.AutoSize")));
			this.addSeriesButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addSeriesButton.BackgroundImage")));
			this.addSeriesButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addSeriesButton.Dock")));
			this.addSeriesButton.Enabled = ((bool)(resources.GetObject("addSeriesButton.Enabled")));
			this.addSeriesButton.Font = ((System.Drawing.Font)(resources.GetObject("addSeriesButton.Font")));
			this.addSeriesButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addSeriesButton.ImeMode")));
			this.addSeriesButton.Location = ((System.Drawing.Point)(resources.GetObject("addSeriesButton.Location")));
			this.addSeriesButton.Name = "addSeriesButton";
			this.addSeriesButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addSeriesButton.RightToLeft")));
			this.addSeriesButton.Size = ((System.Drawing.Size)(resources.GetObject("addSeriesButton.Size")));
			this.addSeriesButton.TabIndex = ((int)(resources.GetObject("addSeriesButton.TabIndex")));
			this.addSeriesButton.Text = resources.GetString("addSeriesButton.Text");
			this.addSeriesButton.Visible = ((bool)(resources.GetObject("addSeriesButton.Visible")));
			this.addSeriesButton.Click += new System.EventHandler(this.addButtons_Click);
			this.ultraGrid1.AccessibleDescription = ((string)(resources.GetObject("ultraGrid1.AccessibleDescription")));
			this.ultraGrid1.AccessibleName = ((string)(resources.GetObject("ultraGrid1.AccessibleName")));
			this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGrid1.Anchor")));
			this.ultraGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGrid1.BackgroundImage")));
			this.ultraGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraGrid1.DisplayLayout.AddNewBox.Prompt = resources.GetString("ultraGrid1.DisplayLayout.AddNewBox.Prompt");
			appearance40.BackColor = System.Drawing.Color.White;
			this.ultraGrid1.DisplayLayout.Appearance = appearance40;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			appearance41.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance41;
			this.ultraGrid1.DisplayLayout.Override.GroupByRowDescriptionMask = ((string)(resources.GetObject("resource.GroupByRowDescriptionMask")));
			appearance42.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance42.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance42.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
			appearance42.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
			appearance42.FontData.Name = resources.GetString("resource.Name4");
			appearance42.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
			appearance42.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
			appearance42.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
			appearance42.ForeColor = System.Drawing.Color.White;
			appearance42.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance42;
			this.ultraGrid1.DisplayLayout.Override.NullText = ((string)(resources.GetObject("resource.NullText")));
			appearance43.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(135)), ((System.Byte)(214)));
			appearance43.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(59)), ((System.Byte)(150)));
			appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance43;
			appearance44.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(230)), ((System.Byte)(148)));
			appearance44.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(149)), ((System.Byte)(21)));
			appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance44;
			this.ultraGrid1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGrid1.Dock")));
			this.ultraGrid1.Enabled = ((bool)(resources.GetObject("ultraGrid1.Enabled")));
			this.ultraGrid1.Font = ((System.Drawing.Font)(resources.GetObject("ultraGrid1.Font")));
			this.ultraGrid1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGrid1.ImeMode")));
			this.ultraGrid1.Location = ((System.Drawing.Point)(resources.GetObject("ultraGrid1.Location")));
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGrid1.RightToLeft")));
			this.ultraGrid1.Size = ((System.Drawing.Size)(resources.GetObject("ultraGrid1.Size")));
			this.ultraGrid1.TabIndex = ((int)(resources.GetObject("ultraGrid1.TabIndex")));
			this.ultraGrid1.Text = resources.GetString("ultraGrid1.Text");
			this.ultraGrid1.Visible = ((bool)(resources.GetObject("ultraGrid1.Visible")));
			this.ultraGrid1.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid1_AfterRowUpdate);
			this.ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid1_AfterRowInsert);
			this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
			this.ultraTabPageControl2.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl2.AccessibleDescription")));
			this.ultraTabPageControl2.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl2.AccessibleName")));
			this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
			this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
			this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
			this.ultraTabPageControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
																																											this.chartLayerTabControl,
																																											this.groupBox2,
																																											this.ultraLabel7});
			this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
			this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
			this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
			this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
			this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
			this.chartLayerTabControl.AccessibleDescription = ((string)(resources.GetObject("chartLayerTabControl.AccessibleDescription")));
			this.chartLayerTabControl.AccessibleName = ((string)(resources.GetObject("chartLayerTabControl.AccessibleName")));
			this.chartLayerTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartLayerTabControl.Anchor")));
			this.chartLayerTabControl.BackColor = System.Drawing.SystemColors.Window;
			this.chartLayerTabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartLayerTabControl.BackgroundImage")));
			this.chartLayerTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																																												this.ultraTabSharedControlsPage4,
																																												this.ultraTabPageControl11,
																																												this.ultraTabPageControl12,
																																												this.ultraTabPageControl13,
																																												this.ultraTabPageControl14});
			this.chartLayerTabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartLayerTabControl.Dock")));
			this.chartLayerTabControl.Enabled = ((bool)(resources.GetObject("chartLayerTabControl.Enabled")));
			this.chartLayerTabControl.Font = ((System.Drawing.Font)(resources.GetObject("chartLayerTabControl.Font")));
			this.chartLayerTabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartLayerTabControl.ImeMode")));
			this.chartLayerTabControl.Location = ((System.Drawing.Point)(resources.GetObject("chartLayerTabControl.Location")));
			this.chartLayerTabControl.Name = "chartLayerTabControl";
			this.chartLayerTabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartLayerTabControl.RightToLeft")));
			this.chartLayerTabControl.SharedControlsPage = this.ultraTabSharedControlsPage4;
			this.chartLayerTabControl.Size = ((System.Drawing.Size)(resources.GetObject("chartLayerTabControl.Size")));
			this.chartLayerTabControl.TabIndex = ((int)(resources.GetObject("chartLayerTabControl.TabIndex")));
			ultraTab8.TabPage = this.ultraTabPageControl11;
			ultraTab8.Text = resources.GetString("ultraTab8.Text");
			ultraTab8.ToolTipText = resources.GetString("ultraTab8.ToolTipText");
			ultraTab9.TabPage = this.ultraTabPageControl13;
			ultraTab9.Text = resources.GetString("ultraTab9.Text");
			ultraTab9.ToolTipText = resources.GetString("ultraTab9.ToolTipText");
			ultraTab10.TabPage = this.ultraTabPageControl14;
			ultraTab10.Text = resources.GetString("ultraTab10.Text");
			ultraTab10.ToolTipText = resources.GetString("ultraTab10.ToolTipText");
			ultraTab11.TabPage = this.ultraTabPageControl12;
			ultraTab11.Text = resources.GetString("ultraTab11.Text");
			ultraTab11.ToolTipText = resources.GetString("ultraTab11.ToolTipText");
			this.chartLayerTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																																															ultraTab8,
																																															ultraTab9,
																																															ultraTab10,
																																															ultraTab11});
			this.chartLayerTabControl.Visible = ((bool)(resources.GetObject("chartLayerTabControl.Visible")));
			this.ultraTabSharedControlsPage4.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage4.AccessibleDescription")));
			this.ultraTabSharedControlsPage4.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage4.AccessibleName")));
			this.ultraTabSharedControlsPage4.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage4.AutoScroll")));
			this.ultraTabSharedControlsPage4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage4.AutoScrollMargin")));
			this.ultraTabSharedControlsPage4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage4.AutoScrollMinSize")));
			this.ultraTabSharedControlsPage4.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage4.Font")));
			this.ultraTabSharedControlsPage4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage4.ImeMode")));
			this.ultraTabSharedControlsPage4.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage4.Location")));
			this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
			this.ultraTabSharedControlsPage4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage4.RightToLeft")));
			this.ultraTabSharedControlsPage4.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage4.Size")));
			this.groupBox2.AccessibleDescription = ((string)(resources.GetObject("groupBox2.AccessibleDescription")));
			this.groupBox2.AccessibleName = ((string)(resources.GetObject("groupBox2.AccessibleName")));
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																																						this.chartLayersListBox,
																																						this.panel3});
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = resources.GetString("groupBox2.Text");
			this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			this.chartLayersListBox.AccessibleDescription = ((string)(resources.GetObject("chartLayersListBox.AccessibleDescription")));
			this.chartLayersListBox.AccessibleName = ((string)(resources.GetObject("chartLayersListBox.AccessibleName")));
			this.chartLayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartLayersListBox.Anchor")));
			this.chartLayersListBox.AutoScroll = ((bool)(resources.GetObject("chartLayersListBox.AutoScroll")));
			this.chartLayersListBox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartLayersListBox.AutoScrollMargin")));
			this.chartLayersListBox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartLayersListBox.AutoScrollMinSize")));
			this.chartLayersListBox.BackColor = System.Drawing.SystemColors.Window;
			this.chartLayersListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartLayersListBox.BackgroundImage")));
			this.chartLayersListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartLayersListBox.Dock")));
			this.chartLayersListBox.Enabled = ((bool)(resources.GetObject("chartLayersListBox.Enabled")));
			this.chartLayersListBox.Font = ((System.Drawing.Font)(resources.GetObject("chartLayersListBox.Font")));
			this.chartLayersListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartLayersListBox.ImeMode")));
			this.chartLayersListBox.Location = ((System.Drawing.Point)(resources.GetObject("chartLayersListBox.Location")));
			this.chartLayersListBox.Name = "chartLayersListBox";
			this.chartLayersListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartLayersListBox.RightToLeft")));
			this.chartLayersListBox.Size = ((System.Drawing.Size)(resources.GetObject("chartLayersListBox.Size")));
			this.chartLayersListBox.TabIndex = ((int)(resources.GetObject("chartLayersListBox.TabIndex")));
			this.chartLayersListBox.Visible = ((bool)(resources.GetObject("chartLayersListBox.Visible")));
			this.chartLayersListBox.SelectedIndexChanged += new System.EventHandler(this.listBoxes_SelectedIndexChanged);
			this.panel3.AccessibleDescription = ((string)(resources.GetObject("panel3.AccessibleDescription")));
			this.panel3.AccessibleName = ((string)(resources.GetObject("panel3.AccessibleName")));
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
			this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
			this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
			this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																																				this.removeChartLayerButton,
																																				this.addChartLayerButton});
			this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
			this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
			this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
			this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
			this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
			this.panel3.Name = "panel3";
			this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
			this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
			this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
			this.panel3.Text = resources.GetString("panel3.Text");
			this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
			this.removeChartLayerButton.AccessibleDescription = ((string)(resources.GetObject("removeChartLayerButton.AccessibleDescription")));
			this.removeChartLayerButton.AccessibleName = ((string)(resources.GetObject("removeChartLayerButton.AccessibleName")));
			this.removeChartLayerButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeChartLayerButton.Anchor")));
			this.removeChartLayerButton.AutoSize = ((bool)(resources.GetObject("removeChartLayerButton.AutoSize")));
			this.removeChartLayerButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeChartLayerButton.BackgroundImage")));
			this.removeChartLayerButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeChartLayerButton.Dock")));
			this.removeChartLayerButton.Enabled = ((bool)(resources.GetObject("removeChartLayerButton.Enabled")));
			this.removeChartLayerButton.Font = ((System.Drawing.Font)(resources.GetObject("removeChartLayerButton.Font")));
			this.removeChartLayerButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeChartLayerButton.ImeMode")));
			this.removeChartLayerButton.Location = ((System.Drawing.Point)(resources.GetObject("removeChartLayerButton.Location")));
			this.removeChartLayerButton.Name = "removeChartLayerButton";
			this.removeChartLayerButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeChartLayerButton.RightToLeft")));
			this.removeChartLayerButton.Size = ((System.Drawing.Size)(resources.GetObject("removeChartLayerButton.Size")));
			this.removeChartLayerButton.TabIndex = ((int)(resources.GetObject("removeChartLayerButton.TabIndex")));
			this.removeChartLayerButton.Text = resources.GetString("removeChartLayerButton.Text");
			this.removeChartLayerButton.Visible = ((bool)(resources.GetObject("removeChartLayerButton.Visible")));
			this.removeChartLayerButton.Click += new System.EventHandler(this.removeButtons_Click);
			this.addChartLayerButton.AccessibleDescription = ((string)(resources.GetObject("addChartLayerButton.AccessibleDescription")));
			this.addChartLayerButton.AccessibleName = ((string)(resources.GetObject("addChartLayerButton.AccessibleName")));
			this.addChartLayerButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addChartLayerButton.Anchor")));
			this.addChartLayerButton.AutoSize = ((bool)(resources.GetObject("addChartLayerButton.AutoSize")));
			this.addChartLayerButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addChartLayerButton.BackgroundImage")));
			this.addChartLayerButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addChartLayerButton.Dock")));
			this.addChartLayerButton.Enabled = ((bool)(resources.GetObject("addChartLayerButton.Enabled")));
			this.addChartLayerButton.Font = ((System.Drawing.Font)(resources.GetObject("addChartLayerButton.Font")));
			this.addChartLayerButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addChartLayerButton.ImeMode")));
			this.addChartLayerButton.Location = ((System.Drawing.Point)(resources.GetObject("addChartLayerButton.Location")));
			this.addChartLayerButton.Name = "addChartLayerButton";
			this.addChartLayerButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addChartLayerButton.RightToLeft")));
			this.addChartLayerButton.Size = ((System.Drawing.Size)(resources.GetObject("addChartLayerButton.Size")));
			this.addChartLayerButton.TabIndex = ((int)(resources.GetObject("addChartLayerButton.TabIndex")));
			this.addChartLayerButton.Text = resources.GetString("addChartLayerButton.Text");
			this.addChartLayerButton.Visible = ((bool)(resources.GetObject("addChartLayerButton.Visible")));
			this.addChartLayerButton.Click += new System.EventHandler(this.addButtons_Click);
			this.ultraLabel7.AccessibleDescription = ((string)(resources.GetObject("ultraLabel7.AccessibleDescription")));
			this.ultraLabel7.AccessibleName = ((string)(resources.GetObject("ultraLabel7.AccessibleName")));
			this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel7.Anchor")));
			appearance45.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
			appearance45.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString5");
			appearance45.FontData.Name = resources.GetString("resource.Name5");
			appearance45.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints5")));
			appearance45.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString5");
			appearance45.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
			this.ultraLabel7.Appearance = appearance45;
			this.ultraLabel7.AutoSize = ((bool)(resources.GetObject("ultraLabel7.AutoSize")));
			this.ultraLabel7.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel7.BackgroundImage")));
			this.ultraLabel7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel7.Dock")));
			this.ultraLabel7.Enabled = ((bool)(resources.GetObject("ultraLabel7.Enabled")));
			this.ultraLabel7.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel7.Font")));
			this.ultraLabel7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel7.ImeMode")));
			this.ultraLabel7.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel7.Location")));
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel7.RightToLeft")));
			this.ultraLabel7.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel7.Size")));
			this.ultraLabel7.TabIndex = ((int)(resources.GetObject("ultraLabel7.TabIndex")));
			this.ultraLabel7.Text = resources.GetString("ultraLabel7.Text");
			this.ultraLabel7.Visible = ((bool)(resources.GetObject("ultraLabel7.Visible")));
			this.chartPanel.AccessibleDescription = ((string)(resources.GetObject("chartPanel.AccessibleDescription")));
			this.chartPanel.AccessibleName = ((string)(resources.GetObject("chartPanel.AccessibleName")));
			this.chartPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartPanel.Anchor")));
			this.chartPanel.AutoScroll = ((bool)(resources.GetObject("chartPanel.AutoScroll")));
			this.chartPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartPanel.AutoScrollMargin")));
			this.chartPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartPanel.AutoScrollMinSize")));
			this.chartPanel.BackColor = System.Drawing.Color.Pink;
			this.chartPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartPanel.BackgroundImage")));
			this.chartPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartPanel.Dock")));
			this.chartPanel.Enabled = ((bool)(resources.GetObject("chartPanel.Enabled")));
			this.chartPanel.Font = ((System.Drawing.Font)(resources.GetObject("chartPanel.Font")));
			this.chartPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartPanel.ImeMode")));
			this.chartPanel.Location = ((System.Drawing.Point)(resources.GetObject("chartPanel.Location")));
			this.chartPanel.Name = "chartPanel";
			this.chartPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartPanel.RightToLeft")));
			this.chartPanel.Size = ((System.Drawing.Size)(resources.GetObject("chartPanel.Size")));
			this.chartPanel.TabIndex = ((int)(resources.GetObject("chartPanel.TabIndex")));
			this.chartPanel.Text = resources.GetString("chartPanel.Text");
			this.chartPanel.Visible = ((bool)(resources.GetObject("chartPanel.Visible")));
			this.ultraTabPageControl4.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl4.AccessibleDescription")));
			this.ultraTabPageControl4.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl4.AccessibleName")));
			this.ultraTabPageControl4.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl4.AutoScroll")));
			this.ultraTabPageControl4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.AutoScrollMargin")));
			this.ultraTabPageControl4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.AutoScrollMinSize")));
			this.ultraTabPageControl4.Controls.AddRange(new System.Windows.Forms.Control[] {
																																											this.ultraTabControl5,
																																											this.groupBox5});
			this.ultraTabPageControl4.Enabled = ((bool)(resources.GetObject("ultraTabPageControl4.Enabled")));
			this.ultraTabPageControl4.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl4.Font")));
			this.ultraTabPageControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl4.ImeMode")));
			this.ultraTabPageControl4.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl4.Location")));
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl4.RightToLeft")));
			this.ultraTabPageControl4.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.Size")));
			this.ultraTabControl5.AccessibleDescription = ((string)(resources.GetObject("ultraTabControl5.AccessibleDescription")));
			this.ultraTabControl5.AccessibleName = ((string)(resources.GetObject("ultraTabControl5.AccessibleName")));
			this.ultraTabControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraTabControl5.Anchor")));
			this.ultraTabControl5.BackColor = System.Drawing.SystemColors.Window;
			this.ultraTabControl5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraTabControl5.BackgroundImage")));
			this.ultraTabControl5.Controls.AddRange(new System.Windows.Forms.Control[] {
																																										this.ultraTabSharedControlsPage6,
																																										this.ultraTabPageControl16,
																																										this.ultraTabPageControl17,
																																										this.ultraTabPageControl18});
			this.ultraTabControl5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraTabControl5.Dock")));
			this.ultraTabControl5.Enabled = ((bool)(resources.GetObject("ultraTabControl5.Enabled")));
			this.ultraTabControl5.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabControl5.Font")));
			this.ultraTabControl5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabControl5.ImeMode")));
			this.ultraTabControl5.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabControl5.Location")));
			this.ultraTabControl5.Name = "ultraTabControl5";
			this.ultraTabControl5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabControl5.RightToLeft")));
			this.ultraTabControl5.SharedControlsPage = this.ultraTabSharedControlsPage6;
			this.ultraTabControl5.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabControl5.Size")));
			this.ultraTabControl5.TabIndex = ((int)(resources.GetObject("ultraTabControl5.TabIndex")));
			ultraTab12.TabPage = this.ultraTabPageControl17;
			ultraTab12.Text = resources.GetString("ultraTab12.Text");
			ultraTab12.ToolTipText = resources.GetString("ultraTab12.ToolTipText");
			ultraTab13.TabPage = this.ultraTabPageControl16;
			ultraTab13.Text = resources.GetString("ultraTab13.Text");
			ultraTab13.ToolTipText = resources.GetString("ultraTab13.ToolTipText");
			ultraTab14.TabPage = this.ultraTabPageControl18;
			ultraTab14.Text = resources.GetString("ultraTab14.Text");
			ultraTab14.ToolTipText = resources.GetString("ultraTab14.ToolTipText");
			this.ultraTabControl5.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																																														ultraTab12,
																																														ultraTab13,
																																														ultraTab14});
			this.ultraTabControl5.Visible = ((bool)(resources.GetObject("ultraTabControl5.Visible")));
			this.ultraTabSharedControlsPage6.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage6.AccessibleDescription")));
			this.ultraTabSharedControlsPage6.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage6.AccessibleName")));
			this.ultraTabSharedControlsPage6.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage6.AutoScroll")));
			this.ultraTabSharedControlsPage6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage6.AutoScrollMargin")));
			this.ultraTabSharedControlsPage6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage6.AutoScrollMinSize")));
			this.ultraTabSharedControlsPage6.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage6.Font")));
			this.ultraTabSharedControlsPage6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage6.ImeMode")));
			this.ultraTabSharedControlsPage6.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage6.Location")));
			this.ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
			this.ultraTabSharedControlsPage6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage6.RightToLeft")));
			this.ultraTabSharedControlsPage6.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage6.Size")));
			this.groupBox5.AccessibleDescription = ((string)(resources.GetObject("groupBox5.AccessibleDescription")));
			this.groupBox5.AccessibleName = ((string)(resources.GetObject("groupBox5.AccessibleName")));
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
			this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																																						this.legendsListbox,
																																						this.panel5});
			this.groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
			this.groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
			this.groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
			this.groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
			this.groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
			this.groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
			this.groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = resources.GetString("groupBox5.Text");
			this.groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
			this.legendsListbox.AccessibleDescription = ((string)(resources.GetObject("legendsListbox.AccessibleDescription")));
			this.legendsListbox.AccessibleName = ((string)(resources.GetObject("legendsListbox.AccessibleName")));
			this.legendsListbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("legendsListbox.Anchor")));
			this.legendsListbox.AutoScroll = ((bool)(resources.GetObject("legendsListbox.AutoScroll")));
			this.legendsListbox.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("legendsListbox.AutoScrollMargin")));
			this.legendsListbox.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("legendsListbox.AutoScrollMinSize")));
			this.legendsListbox.BackColor = System.Drawing.SystemColors.Window;
			this.legendsListbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("legendsListbox.BackgroundImage")));
			this.legendsListbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("legendsListbox.Dock")));
			this.legendsListbox.Enabled = ((bool)(resources.GetObject("legendsListbox.Enabled")));
			this.legendsListbox.Font = ((System.Drawing.Font)(resources.GetObject("legendsListbox.Font")));
			this.legendsListbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("legendsListbox.ImeMode")));
			this.legendsListbox.Location = ((System.Drawing.Point)(resources.GetObject("legendsListbox.Location")));
			this.legendsListbox.Name = "legendsListbox";
			this.legendsListbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("legendsListbox.RightToLeft")));
			this.legendsListbox.Size = ((System.Drawing.Size)(resources.GetObject("legendsListbox.Size")));
			this.legendsListbox.TabIndex = ((int)(resources.GetObject("legendsListbox.TabIndex")));
			this.legendsListbox.Visible = ((bool)(resources.GetObject("legendsListbox.Visible")));
			this.legendsListbox.SelectedIndexChanged += new System.EventHandler(this.listBoxes_SelectedIndexChanged);
			this.panel5.AccessibleDescription = ((string)(resources.GetObject("panel5.AccessibleDescription")));
			this.panel5.AccessibleName = ((string)(resources.GetObject("panel5.AccessibleName")));
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel5.Anchor")));
			this.panel5.AutoScroll = ((bool)(resources.GetObject("panel5.AutoScroll")));
			this.panel5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMargin")));
			this.panel5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMinSize")));
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] {
																																				this.removeLegendButton,
																																				this.addLegendButton});
			this.panel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel5.Dock")));
			this.panel5.Enabled = ((bool)(resources.GetObject("panel5.Enabled")));
			this.panel5.Font = ((System.Drawing.Font)(resources.GetObject("panel5.Font")));
			this.panel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel5.ImeMode")));
			this.panel5.Location = ((System.Drawing.Point)(resources.GetObject("panel5.Location")));
			this.panel5.Name = "panel5";
			this.panel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel5.RightToLeft")));
			this.panel5.Size = ((System.Drawing.Size)(resources.GetObject("panel5.Size")));
			this.panel5.TabIndex = ((int)(resources.GetObject("panel5.TabIndex")));
			this.panel5.Text = resources.GetString("panel5.Text");
			this.panel5.Visible = ((bool)(resources.GetObject("panel5.Visible")));
			this.removeLegendButton.AccessibleDescription = ((string)(resources.GetObject("removeLegendButton.AccessibleDescription")));
			this.removeLegendButton.AccessibleName = ((string)(resources.GetObject("removeLegendButton.AccessibleName")));
			this.removeLegendButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeLegendButton.Anchor")));
			this.removeLegendButton.AutoSize = ((bool)(resources.GetObject("removeLegendButton.AutoSize")));
			this.removeLegendButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeLegendButton.BackgroundImage")));
			this.removeLegendButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeLegendButton.Dock")));
			this.removeLegendButton.Enabled = ((bool)(resources.GetObject("removeLegendButton.Enabled")));
			this.removeLegendButton.Font = ((System.Drawing.Font)(resources.GetObject("removeLegendButton.Font")));
			this.removeLegendButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeLegendButton.ImeMode")));
			this.removeLegendButton.Location = ((System.Drawing.Point)(resources.GetObject("removeLegendButton.Location")));
			this.removeLegendButton.Name = "removeLegendButton";
			this.removeLegendButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeLegendButton.RightToLeft")));
			this.removeLegendButton.Size = ((System.Drawing.Size)(resources.GetObject("removeLegendButton.Size")));
			this.removeLegendButton.TabIndex = ((int)(resources.GetObject("removeLegendButton.TabIndex")));
			this.removeLegendButton.Text = resources.GetString("removeLegendButton.Text");
		}
		#endregion // InitializeComponents
	}
}
