/*
 * Lays out part of the chart wizard pane: most control properties are read from resources keyed
 * "name.Property", child controls are nested through Controls.AddRange, and color-picker,
 * radio-button and legend check events are hooked to handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Design;
using Infragistics.UltraChart.Shared.Styles;
using Color = System.Drawing.Color;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.Shared;
using Infragistics.Win.Misc;
using Infragistics.UltraChart.Shared.Serializers;
using Infragistics.UltraChart.Designers;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.UltraChart.Shared.Style;
using System.Data;
using Infragistics.UltraChart.Data;

namespace Infragistics.UltraChart.Design
{
	public partial class ChartWizardPane : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Unboxing casts such as (bool) or (int) throw if a resource key is missing.
		/// </summary>
		private void InitializeComponentPart3()
						{	
			// 
			// ultraColorPicker2
			// 
			System.Resources.ResourceManager resources =  new System.Resources.ResourceManager(typeof(ChartWizardPane));
			this.ultraColorPicker2.AccessibleDescription = ((string)(resources.GetObject("ultraColorPicker2.AccessibleDescription")));
			this.ultraColorPicker2.AccessibleName = ((string)(resources.GetObject("ultraColorPicker2.AccessibleName")));
			this.ultraColorPicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraColorPicker2.Anchor")));
			this.ultraColorPicker2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraColorPicker2.BackgroundImage")));
			this.ultraColorPicker2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraColorPicker2.Dock")));
			this.ultraColorPicker2.Enabled = ((bool)(resources.GetObject("ultraColorPicker2.Enabled")));
			this.ultraColorPicker2.Font = ((System.Drawing.Font)(resources.GetObject("ultraColorPicker2.Font")));
			this.ultraColorPicker2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraColorPicker2.ImeMode")));
			this.ultraColorPicker2.Location = ((System.Drawing.Point)(resources.GetObject("ultraColorPicker2.Location")));
			this.ultraColorPicker2.Name = "ultraColorPicker2";
			this.ultraColorPicker2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraColorPicker2.RightToLeft")));
			this.ultraColorPicker2.Size = ((System.Drawing.Size)(resources.GetObject("ultraColorPicker2.Size")));
			this.ultraColorPicker2.TabIndex = ((int)(resources.GetObject("ultraColorPicker2.TabIndex")));
			this.ultraColorPicker2.Text = resources.GetString("ultraColorPicker2.Text");
			this.ultraColorPicker2.Visible = ((bool)(resources.GetObject("ultraColorPicker2.Visible")));
			this.ultraColorPicker2.ColorChanged += new System.EventHandler(this.ultraColorPicker2_ColorChanged);
			// 
			// newLabelControl9
			// 
			this.newLabelControl9.AccessibleDescription = ((string)(resources.GetObject("newLabelControl9.AccessibleDescription")));
			this.newLabelControl9.AccessibleName = ((string)(resources.GetObject("newLabelControl9.AccessibleName")));
			this.newLabelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl9.Anchor")));
			this.newLabelControl9.AutoScroll = ((bool)(resources.GetObject("newLabelControl9.AutoScroll")));
			this.newLabelControl9.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl9.AutoScrollMargin")));
			this.newLabelControl9.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl9.AutoScrollMinSize")));
			this.newLabelControl9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl9.BackgroundImage")));
			this.newLabelControl9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl9.Dock")));
			this.newLabelControl9.Enabled = ((bool)(resources.GetObject("newLabelControl9.Enabled")));
			this.newLabelControl9.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl9.Font")));
			this.newLabelControl9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl9.ImeMode")));
			this.newLabelControl9.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl9.Location")));
			this.newLabelControl9.Name = "newLabelControl9";
			this.newLabelControl9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl9.RightToLeft")));
			this.newLabelControl9.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl9.Size")));
			this.newLabelControl9.TabIndex = ((int)(resources.GetObject("newLabelControl9.TabIndex")));
			this.newLabelControl9.Text1 = "End Color";
			this.newLabelControl9.Text2 = "Please select end color of color palette";
			this.newLabelControl9.Visible = ((bool)(resources.GetObject("newLabelControl9.Visible")));
			// 
			// ultraColorPicker1
			// 
			this.ultraColorPicker1.AccessibleDescription = ((string)(resources.GetObject("ultraColorPicker1.AccessibleDescription")));
			this.ultraColorPicker1.AccessibleName = ((string)(resources.GetObject("ultraColorPicker1.AccessibleName")));
			this.ultraColorPicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraColorPicker1.Anchor")));
			this.ultraColorPicker1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraColorPicker1.BackgroundImage")));
			this.ultraColorPicker1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraColorPicker1.Dock")));
			this.ultraColorPicker1.Enabled = ((bool)(resources.GetObject("ultraColorPicker1.Enabled")));
			this.ultraColorPicker1.Font = ((System.Drawing.Font)(resources.GetObject("ultraColorPicker1.Font")));
			this.ultraColorPicker1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraColorPicker1.ImeMode")));
			this.ultraColorPicker1.Location = ((System.Drawing.Point)(resources.GetObject("ultraColorPicker1.Location")));
			this.ultraColorPicker1.Name = "ultraColorPicker1";
			this.ultraColorPicker1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraColorPicker1.RightToLeft")));
			this.ultraColorPicker1.Size = ((System.Drawing.Size)(resources.GetObject("ultraColorPicker1.Size")));
			this.ultraColorPicker1.TabIndex = ((int)(resources.GetObject("ultraColorPicker1.TabIndex")));
			this.ultraColorPicker1.Text = resources.GetString("ultraColorPicker1.Text");
			this.ultraColorPicker1.Visible = ((bool)(resources.GetObject("ultraColorPicker1.Visible")));
			this.ultraColorPicker1.ColorChanged += new System.EventHandler(this.ultraColorPicker1_ColorChanged);
			// 
			// newLabelControl8
			// 
			this.newLabelControl8.AccessibleDescription = ((string)(resources.GetObject("newLabelControl8.AccessibleDescription")));
			this.newLabelControl8.AccessibleName = ((string)(resources.GetObject("newLabelControl8.AccessibleName")));
			this.newLabelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl8.Anchor")));
			this.newLabelControl8.AutoScroll = ((bool)(resources.GetObject("newLabelControl8.AutoScroll")));
			this.newLabelControl8.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl8.AutoScrollMargin")));
			this.newLabelControl8.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl8.AutoScrollMinSize")));
			this.newLabelControl8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl8.BackgroundImage")));
			this.newLabelControl8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl8.Dock")));
			this.newLabelControl8.Enabled = ((bool)(resources.GetObject("newLabelControl8.Enabled")));
			this.newLabelControl8.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl8.Font")));
			this.newLabelControl8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl8.ImeMode")));
			this.newLabelControl8.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl8.Location")));
			this.newLabelControl8.Name = "newLabelControl8";
			this.newLabelControl8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl8.RightToLeft")));
			this.newLabelControl8.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl8.Size")));
			this.newLabelControl8.TabIndex = ((int)(resources.GetObject("newLabelControl8.TabIndex")));
			this.newLabelControl8.Text1 = "Start Color";
			this.newLabelControl8.Text2 = "Please select start color of color palette";
			this.newLabelControl8.Visible = ((bool)(resources.GetObject("newLabelControl8.Visible")));
			// 
			// panel9
			// 
			this.panel9.AccessibleDescription = ((string)(resources.GetObject("panel9.AccessibleDescription")));
			this.panel9.AccessibleName = ((string)(resources.GetObject("panel9.AccessibleName")));
			this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel9.Anchor")));
			this.panel9.AutoScroll = ((bool)(resources.GetObject("panel9.AutoScroll")));
			this.panel9.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel9.AutoScrollMargin")));
			this.panel9.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel9.AutoScrollMinSize")));
			this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
			this.panel9.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.listBox3,
																				 this.splitter5,
																				 this.listBox2});
			this.panel9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel9.Dock")));
			this.panel9.Enabled = ((bool)(resources.GetObject("panel9.Enabled")));
			this.panel9.Font = ((System.Drawing.Font)(resources.GetObject("panel9.Font")));
			this.panel9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel9.ImeMode")));
			this.panel9.Location = ((System.Drawing.Point)(resources.GetObject("panel9.Location")));
			this.panel9.Name = "panel9";
			this.panel9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel9.RightToLeft")));
			this.panel9.Size = ((System.Drawing.Size)(resources.GetObject("panel9.Size")));
			this.panel9.TabIndex = ((int)(resources.GetObject("panel9.TabIndex")));
			this.panel9.Text = resources.GetString("panel9.Text");
			this.panel9.Visible = ((bool)(resources.GetObject("panel9.Visible")));
			// 
			// listBox3
			// 
			this.listBox3.AccessibleDescription = ((string)(resources.GetObject("listBox3.AccessibleDescription")));
			this.listBox3.AccessibleName = ((string)(resources.GetObject("listBox3.AccessibleName")));
			this.listBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBox3.Anchor")));
			this.listBox3.AutoScroll = ((bool)(resources.GetObject("listBox3.AutoScroll")));
			this.listBox3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("listBox3.AutoScrollMargin")));
			this.listBox3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("listBox3.AutoScrollMinSize")));
			this.listBox3.BackColor = System.Drawing.SystemColors.Window;
			this.listBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBox3.BackgroundImage")));
			this.listBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBox3.Dock")));
			this.listBox3.Enabled = ((bool)(resources.GetObject("listBox3.Enabled")));
			this.listBox3.Font = ((System.Drawing.Font)(resources.GetObject("listBox3.Font")));
			this.listBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBox3.ImeMode")));
			this.listBox3.Location = ((System.Drawing.Point)(resources.GetObject("listBox3.Location")));
			this.listBox3.Name = "listBox3";
			this.listBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBox3.RightToLeft")));
			this.listBox3.Size = ((System.Drawing.Size)(resources.GetObject("listBox3.Size")));
			this.listBox3.TabIndex = ((int)(resources.GetObject("listBox3.TabIndex")));
			this.listBox3.Visible = ((bool)(resources.GetObject("listBox3.Visible")));
			// 
			// splitter5
			// 
			this.splitter5.AccessibleDescription = ((string)(resources.GetObject("splitter5.AccessibleDescription")));
			this.splitter5.AccessibleName = ((string)(resources.GetObject("splitter5.AccessibleName")));
			this.splitter5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter5.Anchor")));
			this.splitter5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter5.BackgroundImage")));
			this.splitter5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter5.Dock")));
			this.splitter5.Enabled = ((bool)(resources.GetObject("splitter5.Enabled")));
			this.splitter5.Font = ((System.Drawing.Font)(resources.GetObject("splitter5.Font")));
			this.splitter5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter5.ImeMode")));
			this.splitter5.Location = ((System.Drawing.Point)(resources.GetObject("splitter5.Location")));
			this.splitter5.MinExtra = ((int)(resources.GetObject("splitter5.MinExtra")));
			this.splitter5.MinSize = ((int)(resources.GetObject("splitter5.MinSize")));
			this.splitter5.Name = "splitter5";
			this.splitter5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter5.RightToLeft")));
			this.splitter5.Size = ((System.Drawing.Size)(resources.GetObject("splitter5.Size")));
			this.splitter5.TabIndex = ((int)(resources.GetObject("splitter5.TabIndex")));
			this.splitter5.TabStop = false;
			this.splitter5.Visible = ((bool)(resources.GetObject("splitter5.Visible")));
			// 
			// listBox2
			// 
			this.listBox2.AccessibleDescription = ((string)(resources.GetObject("listBox2.AccessibleDescription")));
			this.listBox2.AccessibleName = ((string)(resources.GetObject("listBox2.AccessibleName")));
			this.listBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBox2.Anchor")));
			this.listBox2.AutoScroll = ((bool)(resources.GetObject("listBox2.AutoScroll")));
			this.listBox2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("listBox2.AutoScrollMargin")));
			this.listBox2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("listBox2.AutoScrollMinSize")));
			this.listBox2.BackColor = System.Drawing.SystemColors.Window;
			this.listBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBox2.BackgroundImage")));
			this.listBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBox2.Dock")));
			this.listBox2.Enabled = ((bool)(resources.GetObject("listBox2.Enabled")));
			this.listBox2.Font = ((System.Drawing.Font)(resources.GetObject("listBox2.Font")));
			this.listBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBox2.ImeMode")));
			this.listBox2.Location = ((System.Drawing.Point)(resources.GetObject("listBox2.Location")));
			this.listBox2.Name = "listBox2";
			this.listBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBox2.RightToLeft")));
			this.listBox2.Size = ((System.Drawing.Size)(resources.GetObject("listBox2.Size")));
			this.listBox2.TabIndex = ((int)(resources.GetObject("listBox2.TabIndex")));
			this.listBox2.Visible = ((bool)(resources.GetObject("listBox2.Visible")));
			// 
			// newLabelControl6
			// 
			this.newLabelControl6.AccessibleDescription = ((string)(resources.GetObject("newLabelControl6.AccessibleDescription")));
			this.newLabelControl6.AccessibleName = ((string)(resources.GetObject("newLabelControl6.AccessibleName")));
			this.newLabelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl6.Anchor")));
			this.newLabelControl6.AutoScroll = ((bool)(resources.GetObject("newLabelControl6.AutoScroll")));
			this.newLabelControl6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl6.AutoScrollMargin")));
			this.newLabelControl6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl6.AutoScrollMinSize")));
			this.newLabelControl6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl6.BackgroundImage")));
			this.newLabelControl6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl6.Dock")));
			this.newLabelControl6.Enabled = ((bool)(resources.GetObject("newLabelControl6.Enabled")));
			this.newLabelControl6.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl6.Font")));
			this.newLabelControl6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl6.ImeMode")));
			this.newLabelControl6.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl6.Location")));
			this.newLabelControl6.Name = "newLabelControl6";
			this.newLabelControl6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl6.RightToLeft")));
			this.newLabelControl6.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl6.Size")));
			this.newLabelControl6.TabIndex = ((int)(resources.GetObject("newLabelControl6.TabIndex")));
			this.newLabelControl6.Text1 = "DS_ColorModel_Text1";
			this.newLabelControl6.Text2 = "DS_ColorModel_Text2";
			this.newLabelControl6.Visible = ((bool)(resources.GetObject("newLabelControl6.Visible")));
			// 
			// newLabelControl7
			// 
			this.newLabelControl7.AccessibleDescription = ((string)(resources.GetObject("newLabelControl7.AccessibleDescription")));
			this.newLabelControl7.AccessibleName = ((string)(resources.GetObject("newLabelControl7.AccessibleName")));
			this.newLabelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl7.Anchor")));
			this.newLabelControl7.AutoScroll = ((bool)(resources.GetObject("newLabelControl7.AutoScroll")));
			this.newLabelControl7.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl7.AutoScrollMargin")));
			this.newLabelControl7.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl7.AutoScrollMinSize")));
			this.newLabelControl7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl7.BackgroundImage")));
			this.newLabelControl7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl7.Dock")));
			this.newLabelControl7.Enabled = ((bool)(resources.GetObject("newLabelControl7.Enabled")));
			this.newLabelControl7.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl7.Font")));
			this.newLabelControl7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl7.ImeMode")));
			this.newLabelControl7.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl7.Location")));
			this.newLabelControl7.Name = "newLabelControl7";
			this.newLabelControl7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl7.RightToLeft")));
			this.newLabelControl7.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl7.Size")));
			this.newLabelControl7.TabIndex = ((int)(resources.GetObject("newLabelControl7.TabIndex")));
			this.newLabelControl7.Text1 = "label3";
			this.newLabelControl7.Text2 = "label2";
			this.newLabelControl7.Visible = ((bool)(resources.GetObject("newLabelControl7.Visible")));
			// 
			// panel33
			// 
			this.panel33.AccessibleDescription = ((string)(resources.GetObject("panel33.AccessibleDescription")));
			this.panel33.AccessibleName = ((string)(resources.GetObject("panel33.AccessibleName")));
			this.panel33.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel33.Anchor")));
			this.panel33.AutoScroll = ((bool)(resources.GetObject("panel33.AutoScroll")));
			this.panel33.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel33.AutoScrollMargin")));
			this.panel33.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel33.AutoScrollMinSize")));
			this.panel33.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel33.BackgroundImage")));
			this.panel33.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel33.Dock")));
			this.panel33.Enabled = ((bool)(resources.GetObject("panel33.Enabled")));
			this.panel33.Font = ((System.Drawing.Font)(resources.GetObject("panel33.Font")));
			this.panel33.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel33.ImeMode")));
			this.panel33.Location = ((System.Drawing.Point)(resources.GetObject("panel33.Location")));
			this.panel33.Name = "panel33";
			this.panel33.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel33.RightToLeft")));
			this.panel33.Size = ((System.Drawing.Size)(resources.GetObject("panel33.Size")));
			this.panel33.TabIndex = ((int)(resources.GetObject("panel33.TabIndex")));
			this.panel33.Text = resources.GetString("panel33.Text");
			this.panel33.Visible = ((bool)(resources.GetObject("panel33.Visible")));
			// 
			// panel32
			// 
			this.panel32.AccessibleDescription = ((string)(resources.GetObject("panel32.AccessibleDescription")));
			this.panel32.AccessibleName = ((string)(resources.GetObject("panel32.AccessibleName")));
			this.panel32.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel32.Anchor")));
			this.panel32.AutoScroll = ((bool)(resources.GetObject("panel32.AutoScroll")));
			this.panel32.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel32.AutoScrollMargin")));
			this.panel32.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel32.AutoScrollMinSize")));
			this.panel32.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel32.BackgroundImage")));
			this.panel32.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel32.Dock")));
			this.panel32.Enabled = ((bool)(resources.GetObject("panel32.Enabled")));
			this.panel32.Font = ((System.Drawing.Font)(resources.GetObject("panel32.Font")));
			this.panel32.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel32.ImeMode")));
			this.panel32.Location = ((System.Drawing.Point)(resources.GetObject("panel32.Location")));
			this.panel32.Name = "panel32";
			this.panel32.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel32.RightToLeft")));
			this.panel32.Size = ((System.Drawing.Size)(resources.GetObject("panel32.Size")));
			this.panel32.TabIndex = ((int)(resources.GetObject("panel32.TabIndex")));
			this.panel32.Text = resources.GetString("panel32.Text");
			this.panel32.Visible = ((bool)(resources.GetObject("panel32.Visible")));
			// 
			// panel31
			// 
			this.panel31.AccessibleDescription = ((string)(resources.GetObject("panel31.AccessibleDescription")));
			this.panel31.AccessibleName = ((string)(resources.GetObject("panel31.AccessibleName")));
			this.panel31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel31.Anchor")));
			this.panel31.AutoScroll = ((bool)(resources.GetObject("panel31.AutoScroll")));
			this.panel31.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel31.AutoScrollMargin")));
			this.panel31.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel31.AutoScrollMinSize")));
			this.panel31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel31.BackgroundImage")));
			this.panel31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel31.Dock")));
			this.panel31.Enabled = ((bool)(resources.GetObject("panel31.Enabled")));
			this.panel31.Font = ((System.Drawing.Font)(resources.GetObject("panel31.Font")));
			this.panel31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel31.ImeMode")));
			this.panel31.Location = ((System.Drawing.Point)(resources.GetObject("panel31.Location")));
			this.panel31.Name = "panel31";
			this.panel31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel31.RightToLeft")));
			this.panel31.Size = ((System.Drawing.Size)(resources.GetObject("panel31.Size")));
			this.panel31.TabIndex = ((int)(resources.GetObject("panel31.TabIndex")));
			this.panel31.Text = resources.GetString("panel31.Text");
			this.panel31.Visible = ((bool)(resources.GetObject("panel31.Visible")));
			// 
			// panel30
			// 
			this.panel30.AccessibleDescription = ((string)(resources.GetObject("panel30.AccessibleDescription")));
			this.panel30.AccessibleName = ((string)(resources.GetObject("panel30.AccessibleName")));
			this.panel30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel30.Anchor")));
			this.panel30.AutoScroll = ((bool)(resources.GetObject("panel30.AutoScroll")));
			this.panel30.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel30.AutoScrollMargin")));
			this.panel30.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel30.AutoScrollMinSize")));
			this.panel30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel30.BackgroundImage")));
			this.panel30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel30.Dock")));
			this.panel30.Enabled = ((bool)(resources.GetObject("panel30.Enabled")));
			this.panel30.Font = ((System.Drawing.Font)(resources.GetObject("panel30.Font")));
			this.panel30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel30.ImeMode")));
			this.panel30.Location = ((System.Drawing.Point)(resources.GetObject("panel30.Location")));
			this.panel30.Name = "panel30";
			this.panel30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel30.RightToLeft")));
			this.panel30.Size = ((System.Drawing.Size)(resources.GetObject("panel30.Size")));
			this.panel30.TabIndex = ((int)(resources.GetObject("panel30.TabIndex")));
			this.panel30.Text = resources.GetString("panel30.Text");
			this.panel30.Visible = ((bool)(resources.GetObject("panel30.Visible")));
			// 
			// legend
			// 
			this.legend.AccessibleDescription = ((string)(resources.GetObject("legend.AccessibleDescription")));
			this.legend.AccessibleName = ((string)(resources.GetObject("legend.AccessibleName")));
			this.legend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("legend.Anchor")));
			this.legend.AutoScroll = ((bool)(resources.GetObject("legend.AutoScroll")));
			this.legend.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("legend.AutoScrollMargin")));
			this.legend.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("legend.AutoScrollMinSize")));
			this.legend.BackColor = System.Drawing.SystemColors.Window;
			this.legend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("legend.BackgroundImage")));
			this.legend.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.panel59,
																				 this.splitter9,
																				 this.panel58,
																				 this.panel57,
																				 this.panel56,
																				 this.panel55,
																				 this.panel54});
			this.legend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("legend.Dock")));
			this.legend.Enabled = ((bool)(resources.GetObject("legend.Enabled")));
			this.legend.Font = ((System.Drawing.Font)(resources.GetObject("legend.Font")));
			this.legend.ImageIndex = ((int)(resources.GetObject("legend.ImageIndex")));
			this.legend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("legend.ImeMode")));
			this.legend.Location = ((System.Drawing.Point)(resources.GetObject("legend.Location")));
			this.legend.Name = "legend";
			this.legend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("legend.RightToLeft")));
			this.legend.Size = ((System.Drawing.Size)(resources.GetObject("legend.Size")));
			this.legend.TabIndex = ((int)(resources.GetObject("legend.TabIndex")));
			this.legend.Text = resources.GetString("legend.Text");
			this.legend.ToolTipText = resources.GetString("legend.ToolTipText");
			this.legend.Visible = ((bool)(resources.GetObject("legend.Visible")));
			// 
			// panel59
			// 
			this.panel59.AccessibleDescription = ((string)(resources.GetObject("panel59.AccessibleDescription")));
			this.panel59.AccessibleName = ((string)(resources.GetObject("panel59.AccessibleName")));
			this.panel59.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel59.Anchor")));
			this.panel59.AutoScroll = ((bool)(resources.GetObject("panel59.AutoScroll")));
			this.panel59.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel59.AutoScrollMargin")));
			this.panel59.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel59.AutoScrollMinSize")));
			this.panel59.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel59.BackgroundImage")));
			this.panel59.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel59.Dock")));
			this.panel59.Enabled = ((bool)(resources.GetObject("panel59.Enabled")));
			this.panel59.Font = ((System.Drawing.Font)(resources.GetObject("panel59.Font")));
			this.panel59.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel59.ImeMode")));
			this.panel59.Location = ((System.Drawing.Point)(resources.GetObject("panel59.Location")));
			this.panel59.Name = "panel59";
			this.panel59.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel59.RightToLeft")));
			this.panel59.Size = ((System.Drawing.Size)(resources.GetObject("panel59.Size")));
			this.panel59.TabIndex = ((int)(resources.GetObject("panel59.TabIndex")));
			this.panel59.Text = resources.GetString("panel59.Text");
			this.panel59.Visible = ((bool)(resources.GetObject("panel59.Visible")));
			// 
			// splitter9
			// 
			this.splitter9.AccessibleDescription = ((string)(resources.GetObject("splitter9.AccessibleDescription")));
			this.splitter9.AccessibleName = ((string)(resources.GetObject("splitter9.AccessibleName")));
			this.splitter9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter9.Anchor")));
			this.splitter9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter9.BackgroundImage")));
			this.splitter9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter9.Dock")));
			this.splitter9.Enabled = ((bool)(resources.GetObject("splitter9.Enabled")));
			this.splitter9.Font = ((System.Drawing.Font)(resources.GetObject("splitter9.Font")));
			this.splitter9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter9.ImeMode")));
			this.splitter9.Location = ((System.Drawing.Point)(resources.GetObject("splitter9.Location")));
			this.splitter9.MinExtra = ((int)(resources.GetObject("splitter9.MinExtra")));
			this.splitter9.MinSize = ((int)(resources.GetObject("splitter9.MinSize")));
			this.splitter9.Name = "splitter9";
			this.splitter9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter9.RightToLeft")));
			this.splitter9.Size = ((System.Drawing.Size)(resources.GetObject("splitter9.Size")));
			this.splitter9.TabIndex = ((int)(resources.GetObject("splitter9.TabIndex")));
			this.splitter9.TabStop = false;
			this.splitter9.Visible = ((bool)(resources.GetObject("splitter9.Visible")));
			// 
			// panel58
			// 
			this.panel58.AccessibleDescription = ((string)(resources.GetObject("panel58.AccessibleDescription")));
			this.panel58.AccessibleName = ((string)(resources.GetObject("panel58.AccessibleName")));
			this.panel58.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel58.Anchor")));
			this.panel58.AutoScroll = ((bool)(resources.GetObject("panel58.AutoScroll")));
			this.panel58.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel58.AutoScrollMargin")));
			this.panel58.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel58.AutoScrollMinSize")));
			this.panel58.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel58.BackgroundImage")));
			this.panel58.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.roundRectGroupBox2,
																				  this.label3,
																				  this.pictureBox1,
																				  this.newLabelControl14,
																				  this.showLegend});
			this.panel58.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel58.Dock")));
			this.panel58.Enabled = ((bool)(resources.GetObject("panel58.Enabled")));
			this.panel58.Font = ((System.Drawing.Font)(resources.GetObject("panel58.Font")));
			this.panel58.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel58.ImeMode")));
			this.panel58.Location = ((System.Drawing.Point)(resources.GetObject("panel58.Location")));
			this.panel58.Name = "panel58";
			this.panel58.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel58.RightToLeft")));
			this.panel58.Size = ((System.Drawing.Size)(resources.GetObject("panel58.Size")));
			this.panel58.TabIndex = ((int)(resources.GetObject("panel58.TabIndex")));
			this.panel58.Text = resources.GetString("panel58.Text");
			this.panel58.Visible = ((bool)(resources.GetObject("panel58.Visible")));
			// 
			// roundRectGroupBox2
			// 
			this.roundRectGroupBox2.AccessibleDescription = ((string)(resources.GetObject("roundRectGroupBox2.AccessibleDescription")));
			this.roundRectGroupBox2.AccessibleName = ((string)(resources.GetObject("roundRectGroupBox2.AccessibleName")));
			this.roundRectGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("roundRectGroupBox2.Anchor")));
			this.roundRectGroupBox2.AutoScroll = ((bool)(resources.GetObject("roundRectGroupBox2.AutoScroll")));
			this.roundRectGroupBox2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox2.AutoScrollMargin")));
			this.roundRectGroupBox2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox2.AutoScrollMinSize")));
			this.roundRectGroupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("roundRectGroupBox2.BackgroundImage")));
			this.roundRectGroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.radioButton2,
																							 this.radioButton4,
																							 this.radioButton1,
																							 this.radioButton3});
			this.roundRectGroupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("roundRectGroupBox2.Dock")));
			this.roundRectGroupBox2.Enabled = ((bool)(resources.GetObject("roundRectGroupBox2.Enabled")));
			this.roundRectGroupBox2.Font = ((System.Drawing.Font)(resources.GetObject("roundRectGroupBox2.Font")));
			this.roundRectGroupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("roundRectGroupBox2.ImeMode")));
			this.roundRectGroupBox2.Location = ((System.Drawing.Point)(resources.GetObject("roundRectGroupBox2.Location")));
			this.roundRectGroupBox2.Name = "roundRectGroupBox2";
			this.roundRectGroupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("roundRectGroupBox2.RightToLeft")));
			this.roundRectGroupBox2.Roundness = 5;
			this.roundRectGroupBox2.Size = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox2.Size")));
			this.roundRectGroupBox2.TabIndex = ((int)(resources.GetObject("roundRectGroupBox2.TabIndex")));
			this.roundRectGroupBox2.Text = resources.GetString("roundRectGroupBox2.Text");
			this.roundRectGroupBox2.TitleText = "";
			this.roundRectGroupBox2.UserLayerIndex = null;
			this.roundRectGroupBox2.Visible = ((bool)(resources.GetObject("roundRectGroupBox2.Visible")));
			// 
			// radioButton2
			// 
			this.radioButton2.AccessibleDescription = ((string)(resources.GetObject("radioButton2.AccessibleDescription")));
			this.radioButton2.AccessibleName = ((string)(resources.GetObject("radioButton2.AccessibleName")));
			this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton2.Anchor")));
			this.radioButton2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton2.Appearance")));
			this.radioButton2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.radioButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton2.BackgroundImage")));
			this.radioButton2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.CheckAlign")));
			this.radioButton2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton2.Dock")));
			this.radioButton2.Enabled = ((bool)(resources.GetObject("radioButton2.Enabled")));
			this.radioButton2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton2.FlatStyle")));
			this.radioButton2.Font = ((System.Drawing.Font)(resources.GetObject("radioButton2.Font")));
			this.radioButton2.Image = ((System.Drawing.Image)(resources.GetObject("radioButton2.Image")));
			this.radioButton2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.ImageAlign")));
			this.radioButton2.ImageIndex = ((int)(resources.GetObject("radioButton2.ImageIndex")));
			this.radioButton2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton2.ImeMode")));
			this.radioButton2.Location = ((System.Drawing.Point)(resources.GetObject("radioButton2.Location")));
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton2.RightToLeft")));
			this.radioButton2.Size = ((System.Drawing.Size)(resources.GetObject("radioButton2.Size")));
			this.radioButton2.TabIndex = ((int)(resources.GetObject("radioButton2.TabIndex")));
			this.radioButton2.Text = resources.GetString("radioButton2.Text");
			this.radioButton2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.TextAlign")));
			this.radioButton2.Visible = ((bool)(resources.GetObject("radioButton2.Visible")));
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AccessibleDescription = ((string)(resources.GetObject("radioButton4.AccessibleDescription")));
			this.radioButton4.AccessibleName = ((string)(resources.GetObject("radioButton4.AccessibleName")));
			this.radioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton4.Anchor")));
			this.radioButton4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton4.Appearance")));
			this.radioButton4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.radioButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton4.BackgroundImage")));
			this.radioButton4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton4.CheckAlign")));
			this.radioButton4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton4.Dock")));
			this.radioButton4.Enabled = ((bool)(resources.GetObject("radioButton4.Enabled")));
			this.radioButton4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton4.FlatStyle")));
			this.radioButton4.Font = ((System.Drawing.Font)(resources.GetObject("radioButton4.Font")));
			this.radioButton4.Image = ((System.Drawing.Image)(resources.GetObject("radioButton4.Image")));
			this.radioButton4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton4.ImageAlign")));
			this.radioButton4.ImageIndex = ((int)(resources.GetObject("radioButton4.ImageIndex")));
			this.radioButton4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton4.ImeMode")));
			this.radioButton4.Location = ((System.Drawing.Point)(resources.GetObject("radioButton4.Location")));
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton4.RightToLeft")));
			this.radioButton4.Size = ((System.Drawing.Size)(resources.GetObject("radioButton4.Size")));
			this.radioButton4.TabIndex = ((int)(resources.GetObject("radioButton4.TabIndex")));
			this.radioButton4.Text = resources.GetString("radioButton4.Text");
			this.radioButton4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton4.TextAlign")));
			this.radioButton4.Visible = ((bool)(resources.GetObject("radioButton4.Visible")));
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.AccessibleDescription = ((string)(resources.GetObject("radioButton1.AccessibleDescription")));
			this.radioButton1.AccessibleName = ((string)(resources.GetObject("radioButton1.AccessibleName")));
			this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton1.Anchor")));
			this.radioButton1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton1.Appearance")));
			this.radioButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.radioButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton1.BackgroundImage")));
			this.radioButton1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton1.CheckAlign")));
			this.radioButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton1.Dock")));
			this.radioButton1.Enabled = ((bool)(resources.GetObject("radioButton1.Enabled")));
			this.radioButton1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton1.FlatStyle")));
			this.radioButton1.Font = ((System.Drawing.Font)(resources.GetObject("radioButton1.Font")));
			this.radioButton1.Image = ((System.Drawing.Image)(resources.GetObject("radioButton1.Image")));
			this.radioButton1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton1.ImageAlign")));
			this.radioButton1.ImageIndex = ((int)(resources.GetObject("radioButton1.ImageIndex")));
			this.radioButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton1.ImeMode")));
			this.radioButton1.Location = ((System.Drawing.Point)(resources.GetObject("radioButton1.Location")));
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton1.RightToLeft")));
			this.radioButton1.Size = ((System.Drawing.Size)(resources.GetObject("radioButton1.Size")));
			this.radioButton1.TabIndex = ((int)(resources.GetObject("radioButton1.TabIndex")));
			this.radioButton1.Text = resources.GetString("radioButton1.Text");
			this.radioButton1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton1.TextAlign")));
			this.radioButton1.Visible = ((bool)(resources.GetObject("radioButton1.Visible")));
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton3
			// 
			this.radioButton3.AccessibleDescription = ((string)(resources.GetObject("radioButton3.AccessibleDescription")));
			this.radioButton3.AccessibleName = ((string)(resources.GetObject("radioButton3.AccessibleName")));
			this.radioButton3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton3.Anchor")));
			this.radioButton3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton3.Appearance")));
			this.radioButton3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.radioButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton3.BackgroundImage")));
			this.radioButton3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton3.CheckAlign")));
			this.radioButton3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton3.Dock")));
			this.radioButton3.Enabled = ((bool)(resources.GetObject("radioButton3.Enabled")));
			this.radioButton3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton3.FlatStyle")));
			this.radioButton3.Font = ((System.Drawing.Font)(resources.GetObject("radioButton3.Font")));
			this.radioButton3.Image = ((System.Drawing.Image)(resources.GetObject("radioButton3.Image")));
			this.radioButton3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton3.ImageAlign")));
			this.radioButton3.ImageIndex = ((int)(resources.GetObject("radioButton3.ImageIndex")));
			this.radioButton3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton3.ImeMode")));
			this.radioButton3.Location = ((System.Drawing.Point)(resources.GetObject("radioButton3.Location")));
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton3.RightToLeft")));
			this.radioButton3.Size = ((System.Drawing.Size)(resources.GetObject("radioButton3.Size")));
			this.radioButton3.TabIndex = ((int)(resources.GetObject("radioButton3.TabIndex")));
			this.radioButton3.Text = resources.GetString("radioButton3.Text");
			this.radioButton3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton3.TextAlign")));
			this.radioButton3.Visible = ((bool)(resources.GetObject("radioButton3.Visible")));
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			this.label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = ((string)(resources.GetObject("pictureBox1.AccessibleDescription")));
			this.pictureBox1.AccessibleName = ((string)(resources.GetObject("pictureBox1.AccessibleName")));
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
			this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
			// 
			// newLabelControl14
			// 
			this.newLabelControl14.AccessibleDescription = ((string)(resources.GetObject("newLabelControl14.AccessibleDescription")));
			this.newLabelControl14.AccessibleName = ((string)(resources.GetObject("newLabelControl14.AccessibleName")));
			this.newLabelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl14.Anchor")));
			this.newLabelControl14.AutoScroll = ((bool)(resources.GetObject("newLabelControl14.AutoScroll")));
			this.newLabelControl14.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl14.AutoScrollMargin")));
			this.newLabelControl14.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl14.AutoScrollMinSize")));
			this.newLabelControl14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl14.BackgroundImage")));
			this.newLabelControl14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl14.Dock")));
			this.newLabelControl14.Enabled = ((bool)(resources.GetObject("newLabelControl14.Enabled")));
			this.newLabelControl14.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl14.Font")));
			this.newLabelControl14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl14.ImeMode")));
			this.newLabelControl14.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl14.Location")));
			this.newLabelControl14.Name = "newLabelControl14";
			this.newLabelControl14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl14.RightToLeft")));
			this.newLabelControl14.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl14.Size")));
			this.newLabelControl14.TabIndex = ((int)(resources.GetObject("newLabelControl14.TabIndex")));
			this.newLabelControl14.Text1 = "Placement";
			this.newLabelControl14.Text2 = "Please select the placement of legend on the chart.";
			this.newLabelControl14.Visible = ((bool)(resources.GetObject("newLabelControl14.Visible")));
			// 
			// showLegend
			// 
			this.showLegend.AccessibleDescription = ((string)(resources.GetObject("showLegend.AccessibleDescription")));
			this.showLegend.AccessibleName = ((string)(resources.GetObject("showLegend.AccessibleName")));
			this.showLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("showLegend.Anchor")));
			this.showLegend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("showLegend.Appearance")));
			this.showLegend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("showLegend.BackgroundImage")));
			this.showLegend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showLegend.CheckAlign")));
			this.showLegend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("showLegend.Dock")));
			this.showLegend.Enabled = ((bool)(resources.GetObject("showLegend.Enabled")));
			this.showLegend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("showLegend.FlatStyle")));
			this.showLegend.Font = ((System.Drawing.Font)(resources.GetObject("showLegend.Font")));
			this.showLegend.Image = ((System.Drawing.Image)(resources.GetObject("showLegend.Image")));
			this.showLegend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showLegend.ImageAlign")));
			this.showLegend.ImageIndex = ((int)(resources.GetObject("showLegend.ImageIndex")));
			this.showLegend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("showLegend.ImeMode")));
			this.showLegend.Location = ((System.Drawing.Point)(resources.GetObject("showLegend.Location")));
			this.showLegend.Name = "showLegend";
			this.showLegend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("showLegend.RightToLeft")));
			this.showLegend.Size = ((System.Drawing.Size)(resources.GetObject("showLegend.Size")));
			this.showLegend.TabIndex = ((int)(resources.GetObject("showLegend.TabIndex")));
			this.showLegend.Text = resources.GetString("showLegend.Text");
			this.showLegend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("showLegend.TextAlign")));
			this.showLegend.Visible = ((bool)(resources.GetObject("showLegend.Visible")));
			this.showLegend.CheckedChanged += new System.EventHandler(this.showLegend_CheckedChanged);
			// 
			// panel57
			// 
			this.panel57.AccessibleDescription = ((string)(resources.GetObject("panel57.AccessibleDescription")));
			this.panel57.AccessibleName = ((string)(resources.GetObject("panel57.AccessibleName")));
			this.panel57.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel57.Anchor")));
			this.panel57.AutoScroll = ((bool)(resources.GetObject("panel57.AutoScroll")));
			this.panel57.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel57.AutoScrollMargin")));
			this.panel57.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel57.AutoScrollMinSize")));
			this.panel57.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel57.BackgroundImage")));
			this.panel57.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel57.Dock")));
			this.panel57.Enabled = ((bool)(resources.GetObject("panel57.Enabled")));
			this.panel57.Font = ((System.Drawing.Font)(resources.GetObject("panel57.Font")));
			this.panel57.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel57.ImeMode")));
			this.panel57.Location = ((System.Drawing.Point)(resources.GetObject("panel57.Location")));
			this.panel57.Name = "panel57";
			this.panel57.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel57.RightToLeft")));
			this.panel57.Size = ((System.Drawing.Size)(resources.GetObject("panel57.Size")));
			this.panel57.TabIndex = ((int)(resources.GetObject("panel57.TabIndex")));
			this.panel57.Text = resources.GetString("panel57.Text");
			this.panel57.Visible = ((bool)(resources.GetObject("panel57.Visible")));
			// 
			// panel56
			// 
			this.panel56.AccessibleDescription = ((string)(resources.GetObject("panel56.AccessibleDescription")));
			this.panel56.AccessibleName = ((string)(resources.GetObject("panel56.AccessibleName")));
			this.panel56.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel56.Anchor")));
			this.panel56.AutoScroll = ((bool)(resources.GetObject("panel56.AutoScroll")));
			this.panel56.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel56.AutoScrollMargin")));
			this.panel56.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel56.AutoScrollMinSize")));
			this.panel56.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel56.BackgroundImage")));
			this.panel56.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel56.Dock")));
			this.panel56.Enabled = ((bool)(resources.GetObject("panel56.Enabled")));
			this.panel56.Font = ((System.Drawing.Font)(resources.GetObject("panel56.Font")));
			this.panel56.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel56.ImeMode")));
			this.panel56.Location = ((System.Drawing.Point)(resources.GetObject("panel56.Location")));
			this.panel56.Name = "panel56";
			this.panel56.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel56.RightToLeft")));
			this.panel56.Size = ((System.Drawing.Size)(resources.GetObject("panel56.Size")));
			this.panel56.TabIndex = ((int)(resources.GetObject("panel56.TabIndex")));
			this.panel56.Text = resources.GetString("panel56.Text");
			this.panel56.Visible = ((bool)(resources.GetObject("panel56.Visible")));
			// 
			// panel55
			// 
			this.panel55.AccessibleDescription = ((string)(resources.GetObject("panel55.AccessibleDescription")));
			this.panel55.AccessibleName = ((string)(resources.GetObject("panel55.AccessibleName")));
			this.panel55.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel55.Anchor")));
			this.panel55.AutoScroll = ((bool)(resources.GetObject("panel55.AutoScroll")));
			this.panel55.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel55.AutoScrollMargin")));
			this.panel55.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel55.AutoScrollMinSize")));
			this.panel55.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel55.BackgroundImage")));
			this.panel55.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel55.Dock")));
			this.panel55.Enabled = ((bool)(resources.GetObject("panel55.Enabled")));
			this.panel55.Font = ((System.Drawing.Font)(resources.GetObject("panel55.Font")));
			this.panel55.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel55.ImeMode")));
			this.panel55.Location = ((System.Drawing.Point)(resources.GetObject("panel55.Location")));
			this.panel55.Name = "panel55";
			this.panel55.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel55.RightToLeft")));
			this.panel55.Size = ((System.Drawing.Size)(resources.GetObject("panel55.Size")));
			this.panel55.TabIndex = ((int)(resources.GetObject("panel55.TabIndex")));
			this.panel55.Text = resources.GetString("panel55.Text");
			this.panel55.Visible = ((bool)(resources.GetObject("panel55.Visible")));
			// 
			// panel54
			// 
			this.panel54.AccessibleDescription = ((string)(resources.GetObject("panel54.AccessibleDescription")));
			this.panel54.AccessibleName = ((string)(resources.GetObject("panel54.AccessibleName")));
			this.panel54.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel54.Anchor")));
			this.panel54.AutoScroll = ((bool)(resources.GetObject("panel54.AutoScroll")));
			this.panel54.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel54.AutoScrollMargin")));
			this.panel54.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel54.AutoScrollMinSize")));
			this.panel54.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel54.BackgroundImage")));
			this.panel54.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel54.Dock")));
			this.panel54.Enabled = ((bool)(resources.GetObject("panel54.Enabled")));
			this.panel54.Font = ((System.Drawing.Font)(resources.GetObject("panel54.Font")));
			this.panel54.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel54.ImeMode")));
			this.panel54.Location = ((System.Drawing.Point)(resources.GetObject("panel54.Location")));
			this.panel54.Name = "panel54";
			this.panel54.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel54.RightToLeft")));
			this.panel54.Size = ((System.Drawing.Size)(resources.GetObject("panel54.Size")));
			this.panel54.TabIndex = ((int)(resources.GetObject("panel54.TabIndex")));
			this.panel54.Text = resources.GetString("panel54.Text");
			this.panel54.Visible = ((bool)(resources.GetObject("panel54.Visible")));
			// 
			// charttitle
			// 
			this.charttitle.AccessibleDescription = ((string)(resources.GetObject("charttitle.AccessibleDescription")));
			this.charttitle.AccessibleName = ((string)(resources.GetObject("charttitle.AccessibleName")));
			this.charttitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("charttitle.Anchor")));
			this.charttitle.AutoScroll = ((bool)(resources.GetObject("charttitle.AutoScroll")));
			this.charttitle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("charttitle.AutoScrollMargin")));
			this.charttitle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("charttitle.AutoScrollMinSize")));
			this.charttitle.BackColor = System.Drawing.SystemColors.Window;
			this.charttitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("charttitle.BackgroundImage")));
			this.charttitle.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.panel21});
			this.charttitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("charttitle.Dock")));
			this.charttitle.Enabled = ((bool)(resources.GetObject("charttitle.Enabled")));
			this.charttitle.Font = ((System.Drawing.Font)(resources.GetObject("charttitle.Font")));
			this.charttitle.ImageIndex = ((int)(resources.GetObject("charttitle.ImageIndex")));
			this.charttitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("charttitle.ImeMode")));
			this.charttitle.Location = ((System.Drawing.Point)(resources.GetObject("charttitle.Location")));
			this.charttitle.Name = "charttitle";
			this.charttitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("charttitle.RightToLeft")));
			this.charttitle.Size = ((System.Drawing.Size)(resources.GetObject("charttitle.Size")));
			this.charttitle.TabIndex = ((int)(resources.GetObject("charttitle.TabIndex")));
			this.charttitle.Text = resources.GetString("charttitle.Text");
			this.charttitle.ToolTipText = resources.GetString("charttitle.ToolTipText");
			this.charttitle.Visible = ((bool)(resources.GetObject("charttitle.Visible")));
			// 
			// panel21
			// 
			this.panel21.AccessibleDescription = ((string)(resources.GetObject("panel21.AccessibleDescription")));
			this.panel21.AccessibleName = ((string)(resources.GetObject("panel21.AccessibleName")));
			this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel21.Anchor")));
			this.panel21.AutoScroll = ((bool)(resources.GetObject("panel21.AutoScroll")));
			this.panel21.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel21.AutoScrollMargin")));
			this.panel21.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel21.AutoScrollMinSize")));
			this.panel21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel21.BackgroundImage")));
			this.panel21.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panel22,
																				  this.panel25,
																				  this.panel26,
																				  this.panel27,
																				  this.panel28});
			this.panel21.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel21.Dock")));
			this.panel21.Enabled = ((bool)(resources.GetObject("panel21.Enabled")));
			this.panel21.Font = ((System.Drawing.Font)(resources.GetObject("panel21.Font")));
			this.panel21.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel21.ImeMode")));
			this.panel21.Location = ((System.Drawing.Point)(resources.GetObject("panel21.Location")));
			this.panel21.Name = "panel21";
			this.panel21.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel21.RightToLeft")));
			this.panel21.Size = ((System.Drawing.Size)(resources.GetObject("panel21.Size")));
			this.panel21.TabIndex = ((int)(resources.GetObject("panel21.TabIndex")));
			this.panel21.Text = resources.GetString("panel21.Text");
			this.panel21.Visible = ((bool)(resources.GetObject("panel21.Visible")));
			// 
			// panel22
			// 
			this.panel22.AccessibleDescription = ((string)(resources.GetObject("panel22.AccessibleDescription")));
			this.panel22.AccessibleName = ((string)(resources.GetObject("panel22.AccessibleName")));
			this.panel22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel22.Anchor")));
			this.panel22.AutoScroll = ((bool)(resources.GetObject("panel22.AutoScroll")));
			this.panel22.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel22.AutoScrollMargin")));
			this.panel22.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel22.AutoScrollMinSize")));
			this.panel22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel22.BackgroundImage")));
			this.panel22.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panel23,
																				  this.splitter3,
																				  this.panel24});
			this.panel22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel22.Dock")));
			this.panel22.Enabled = ((bool)(resources.GetObject("panel22.Enabled")));
			this.panel22.Font = ((System.Drawing.Font)(resources.GetObject("panel22.Font")));
			this.panel22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel22.ImeMode")));
			this.panel22.Location = ((System.Drawing.Point)(resources.GetObject("panel22.Location")));
			this.panel22.Name = "panel22";
			this.panel22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel22.RightToLeft")));
			this.panel22.Size = ((System.Drawing.Size)(resources.GetObject("panel22.Size")));
			this.panel22.TabIndex = ((int)(resources.GetObject("panel22.TabIndex")));
			this.panel22.Text = resources.GetString("panel22.Text");
			this.panel22.Visible = ((bool)(resources.GetObject("panel22.Visible")));
			// 
			// panel23
			// 
			this.panel23.AccessibleDescription = ((string)(resources.GetObject("panel23.AccessibleDescription")));
			this.panel23.AccessibleName = ((string)(resources.GetObject("panel23.AccessibleName")));
			this.panel23.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel23.Anchor")));
			this.panel23.AutoScroll = ((bool)(resources.GetObject("panel23.AutoScroll")));
			this.panel23.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel23.AutoScrollMargin")));
			this.panel23.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel23.AutoScrollMinSize")));
			this.panel23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel23.BackgroundImage")));
			this.panel23.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel23.Dock")));
			this.panel23.Enabled = ((bool)(resources.GetObject("panel23.Enabled")));
			this.panel23.Font = ((System.Drawing.Font)(resources.GetObject("panel23.Font")));
			this.panel23.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel23.ImeMode")));
			this.panel23.Location = ((System.Drawing.Point)(resources.GetObject("panel23.Location")));
			this.panel23.Name = "panel23";
			this.panel23.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel23.RightToLeft")));
			this.panel23.Size = ((System.Drawing.Size)(resources.GetObject("panel23.Size")));
			this.panel23.TabIndex = ((int)(resources.GetObject("panel23.TabIndex")));
			this.panel23.Text = resources.GetString("panel23.Text");
			this.panel23.Visible = ((bool)(resources.GetObject("panel23.Visible")));
			// 
			// splitter3
			// 
			this.splitter3.AccessibleDescription = ((string)(resources.GetObject("splitter3.AccessibleDescription")));
			this.splitter3.AccessibleName = ((string)(resources.GetObject("splitter3.AccessibleName")));
			this.splitter3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter3.Anchor")));
			this.splitter3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter3.BackgroundImage")));
			this.splitter3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter3.Dock")));
			this.splitter3.Enabled = ((bool)(resources.GetObject("splitter3.Enabled")));
			this.splitter3.Font = ((System.Drawing.Font)(resources.GetObject("splitter3.Font")));
		}
	}
}
