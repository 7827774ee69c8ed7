/*
 * Applies the last batch of designer settings for the wizard pane. A few panels, a label and two
 * picture boxes, then the pane itself, get their layout, text and appearance from the pane's
 * resource file. The method ends by resuming layout and calling EndInit, so both happen after
 * every property is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Core.Graphics;
using Infragistics.UltraChart.Core.Layout;
using Infragistics.UltraChart.DataVisualization;
using Infragistics.UltraChart.Version;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Style;
using Infragistics.UltraChart.Layout.Appearance;
using Infragistics.UltraChart.Scale;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;



namespace Infragistics.UltraChart.Design
{
	// ChartWizardPane
	public partial class ChartWizardPane : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each GetObject result is cast to the property's type, so a missing entry fails on
		/// value-type casts such as bool.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartWizardPane));
			// 
			// panel18
			// 
			this.panel18.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.label1});
			this.panel18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel18.Dock")));
			this.panel18.Enabled = ((bool)(resources.GetObject("panel18.Enabled")));
			this.panel18.Font = ((System.Drawing.Font)(resources.GetObject("panel18.Font")));
			this.panel18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel18.ImeMode")));
			this.panel18.Location = ((System.Drawing.Point)(resources.GetObject("panel18.Location")));
			this.panel18.Name = "panel18";
			this.panel18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel18.RightToLeft")));
			this.panel18.Size = ((System.Drawing.Size)(resources.GetObject("panel18.Size")));
			this.panel18.TabIndex = ((int)(resources.GetObject("panel18.TabIndex")));
			this.panel18.Text = resources.GetString("panel18.Text");
			this.panel18.Visible = ((bool)(resources.GetObject("panel18.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// panel17
			// 
			this.panel17.AccessibleDescription = ((string)(resources.GetObject("panel17.AccessibleDescription")));
			this.panel17.AccessibleName = ((string)(resources.GetObject("panel17.AccessibleName")));
			this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel17.Anchor")));
			this.panel17.AutoScroll = ((bool)(resources.GetObject("panel17.AutoScroll")));
			this.panel17.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel17.AutoScrollMargin")));
			this.panel17.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel17.AutoScrollMinSize")));
			this.panel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel17.BackgroundImage")));
			this.panel17.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pictureBox11});
			this.panel17.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel17.Dock")));
			this.panel17.Enabled = ((bool)(resources.GetObject("panel17.Enabled")));
			this.panel17.Font = ((System.Drawing.Font)(resources.GetObject("panel17.Font")));
			this.panel17.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel17.ImeMode")));
			this.panel17.Location = ((System.Drawing.Point)(resources.GetObject("panel17.Location")));
			this.panel17.Name = "panel17";
			this.panel17.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel17.RightToLeft")));
			this.panel17.Size = ((System.Drawing.Size)(resources.GetObject("panel17.Size")));
			this.panel17.TabIndex = ((int)(resources.GetObject("panel17.TabIndex")));
			this.panel17.Text = resources.GetString("panel17.Text");
			this.panel17.Visible = ((bool)(resources.GetObject("panel17.Visible")));
			// 
			// pictureBox11
			// 
			this.pictureBox11.AccessibleDescription = ((string)(resources.GetObject("pictureBox11.AccessibleDescription")));
			this.pictureBox11.AccessibleName = ((string)(resources.GetObject("pictureBox11.AccessibleName")));
			this.pictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox11.Anchor")));
			this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
			this.pictureBox11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox11.Dock")));
			this.pictureBox11.Enabled = ((bool)(resources.GetObject("pictureBox11.Enabled")));
			this.pictureBox11.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox11.Font")));
			this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
			this.pictureBox11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox11.ImeMode")));
			this.pictureBox11.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox11.Location")));
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox11.RightToLeft")));
			this.pictureBox11.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox11.Size")));
			this.pictureBox11.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox11.SizeMode")));
			this.pictureBox11.TabIndex = ((int)(resources.GetObject("pictureBox11.TabIndex")));
			this.pictureBox11.TabStop = false;
			this.pictureBox11.Text = resources.GetString("pictureBox11.Text");
			this.pictureBox11.Visible = ((bool)(resources.GetObject("pictureBox11.Visible")));
			// 
			// panel11
			// 
			this.panel11.AccessibleDescription = ((string)(resources.GetObject("panel11.AccessibleDescription")));
			this.panel11.AccessibleName = ((string)(resources.GetObject("panel11.AccessibleName")));
			this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel11.Anchor")));
			this.panel11.AutoScroll = ((bool)(resources.GetObject("panel11.AutoScroll")));
			this.panel11.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel11.AutoScrollMargin")));
			this.panel11.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel11.AutoScrollMinSize")));
			this.panel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel11.BackgroundImage")));
			this.panel11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel11.Dock")));
			this.panel11.Enabled = ((bool)(resources.GetObject("panel11.Enabled")));
			this.panel11.Font = ((System.Drawing.Font)(resources.GetObject("panel11.Font")));
			this.panel11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel11.ImeMode")));
			this.panel11.Location = ((System.Drawing.Point)(resources.GetObject("panel11.Location")));
			this.panel11.Name = "panel11";
			this.panel11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel11.RightToLeft")));
			this.panel11.Size = ((System.Drawing.Size)(resources.GetObject("panel11.Size")));
			this.panel11.TabIndex = ((int)(resources.GetObject("panel11.TabIndex")));
			this.panel11.Text = resources.GetString("panel11.Text");
			this.panel11.Visible = ((bool)(resources.GetObject("panel11.Visible")));
			// 
			// panel12
			// 
			this.panel12.AccessibleDescription = ((string)(resources.GetObject("panel12.AccessibleDescription")));
			this.panel12.AccessibleName = ((string)(resources.GetObject("panel12.AccessibleName")));
			this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel12.Anchor")));
			this.panel12.AutoScroll = ((bool)(resources.GetObject("panel12.AutoScroll")));
			this.panel12.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel12.AutoScrollMargin")));
			this.panel12.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel12.AutoScrollMinSize")));
			this.panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
			this.panel12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel12.Dock")));
			this.panel12.Enabled = ((bool)(resources.GetObject("panel12.Enabled")));
			this.panel12.Font = ((System.Drawing.Font)(resources.GetObject("panel12.Font")));
			this.panel12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel12.ImeMode")));
			this.panel12.Location = ((System.Drawing.Point)(resources.GetObject("panel12.Location")));
			this.panel12.Name = "panel12";
			this.panel12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel12.RightToLeft")));
			this.panel12.Size = ((System.Drawing.Size)(resources.GetObject("panel12.Size")));
			this.panel12.TabIndex = ((int)(resources.GetObject("panel12.TabIndex")));
			this.panel12.Text = resources.GetString("panel12.Text");
			this.panel12.Visible = ((bool)(resources.GetObject("panel12.Visible")));
			// 
			// panel13
			// 
			this.panel13.AccessibleDescription = ((string)(resources.GetObject("panel13.AccessibleDescription")));
			this.panel13.AccessibleName = ((string)(resources.GetObject("panel13.AccessibleName")));
			this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel13.Anchor")));
			this.panel13.AutoScroll = ((bool)(resources.GetObject("panel13.AutoScroll")));
			this.panel13.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel13.AutoScrollMargin")));
			this.panel13.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel13.AutoScrollMinSize")));
			this.panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel13.BackgroundImage")));
			this.panel13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel13.Dock")));
			this.panel13.Enabled = ((bool)(resources.GetObject("panel13.Enabled")));
			this.panel13.Font = ((System.Drawing.Font)(resources.GetObject("panel13.Font")));
			this.panel13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel13.ImeMode")));
			this.panel13.Location = ((System.Drawing.Point)(resources.GetObject("panel13.Location")));
			this.panel13.Name = "panel13";
			this.panel13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel13.RightToLeft")));
			this.panel13.Size = ((System.Drawing.Size)(resources.GetObject("panel13.Size")));
			this.panel13.TabIndex = ((int)(resources.GetObject("panel13.TabIndex")));
			this.panel13.Text = resources.GetString("panel13.Text");
			this.panel13.Visible = ((bool)(resources.GetObject("panel13.Visible")));
			// 
			// pictureBox14
			// 
			this.pictureBox14.AccessibleDescription = ((string)(resources.GetObject("pictureBox14.AccessibleDescription")));
			this.pictureBox14.AccessibleName = ((string)(resources.GetObject("pictureBox14.AccessibleName")));
			this.pictureBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox14.Anchor")));
			this.pictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox14.BackgroundImage")));
			this.pictureBox14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox14.Dock")));
			this.pictureBox14.Enabled = ((bool)(resources.GetObject("pictureBox14.Enabled")));
			this.pictureBox14.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox14.Font")));
			this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
			this.pictureBox14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox14.ImeMode")));
			this.pictureBox14.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox14.Location")));
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox14.RightToLeft")));
			this.pictureBox14.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox14.Size")));
			this.pictureBox14.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox14.SizeMode")));
			this.pictureBox14.TabIndex = ((int)(resources.GetObject("pictureBox14.TabIndex")));
			this.pictureBox14.TabStop = false;
			this.pictureBox14.Text = resources.GetString("pictureBox14.Text");
			this.pictureBox14.Visible = ((bool)(resources.GetObject("pictureBox14.Visible")));
			// 
			// ChartWizardPane
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabControl1,
																		  this.pictureBox14});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ChartWizardPane";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.ChartWizardPane_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.charttype.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.datalabels.ResumeLayout(false);
			this.panel64.ResumeLayout(false);
			this.axes.ResumeLayout(false);
			this.panel43.ResumeLayout(false);
			this.panel46.ResumeLayout(false);
			this.roundRectGroupBox3.ResumeLayout(false);
			this.panel47.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axisWizardTabControl)).EndInit();
			this.axisWizardTabControl.ResumeLayout(false);
			this.colormodel.ResumeLayout(false);
			this.panel29.ResumeLayout(false);
			this.panel34.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			this.roundRectGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
			this.panel9.ResumeLayout(false);
			this.legend.ResumeLayout(false);
			this.panel58.ResumeLayout(false);
			this.roundRectGroupBox2.ResumeLayout(false);
			this.charttitle.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel24.ResumeLayout(false);
			this.chartdata.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.panel38.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.panel37.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.ResumeLayout(false);
		}


	}// end of the class
}
