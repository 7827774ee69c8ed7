/*
 * Loads layout, text and visibility for the axes and color-model pages from resources, nesting
 * child controls and wiring event handlers.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion // Using directives

namespace Infragistics.UltraChart.Design
{
	public partial class ChartWizardPane : System.Windows.Forms.UserControl
	{
		#region Code for Initialize
		/// <summary>
		/// Expects every referenced control field to exist already, since this only sets properties
		/// on them.
		/// </summary>
		private void InitializeComponentPart2()
		{

			// obey serialization!
			// Double check each section to make sure things
			// match up between the two files!

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChartWizardPane));

			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();


            //  
            // panel63
            // 
            this.panel63.Size = ((System.Drawing.Size)(resources.GetObject("panel63.Size")));
            this.panel63.TabIndex = ((int)(resources.GetObject("panel63.TabIndex")));
            this.panel63.Text = resources.GetString("panel63.Text");
            this.panel63.Visible = ((bool)(resources.GetObject("panel63.Visible")));
            // 
            // panel62
            // 
            this.panel62.AccessibleDescription = ((string)(resources.GetObject("panel62.AccessibleDescription")));
            this.panel62.AccessibleName = ((string)(resources.GetObject("panel62.AccessibleName")));
            this.panel62.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel62.Anchor")));
            this.panel62.AutoScroll = ((bool)(resources.GetObject("panel62.AutoScroll")));
            this.panel62.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel62.AutoScrollMargin")));
            this.panel62.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel62.AutoScrollMinSize")));
            this.panel62.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel62.BackgroundImage")));
            this.panel62.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel62.Dock")));
            this.panel62.Enabled = ((bool)(resources.GetObject("panel62.Enabled")));
            this.panel62.Font = ((System.Drawing.Font)(resources.GetObject("panel62.Font")));
            this.panel62.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel62.ImeMode")));
            this.panel62.Location = ((System.Drawing.Point)(resources.GetObject("panel62.Location")));
            this.panel62.Name = "panel62";
            this.panel62.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel62.RightToLeft")));
            this.panel62.Size = ((System.Drawing.Size)(resources.GetObject("panel62.Size")));
            this.panel62.TabIndex = ((int)(resources.GetObject("panel62.TabIndex")));
            this.panel62.Text = resources.GetString("panel62.Text");
            this.panel62.Visible = ((bool)(resources.GetObject("panel62.Visible")));
            // 
            // panel61
            // 
            this.panel61.AccessibleDescription = ((string)(resources.GetObject("panel61.AccessibleDescription")));
            this.panel61.AccessibleName = ((string)(resources.GetObject("panel61.AccessibleName")));
            this.panel61.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel61.Anchor")));
            this.panel61.AutoScroll = ((bool)(resources.GetObject("panel61.AutoScroll")));
            this.panel61.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel61.AutoScrollMargin")));
            this.panel61.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel61.AutoScrollMinSize")));
            this.panel61.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel61.BackgroundImage")));
            this.panel61.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel61.Dock")));
            this.panel61.Enabled = ((bool)(resources.GetObject("panel61.Enabled")));
            this.panel61.Font = ((System.Drawing.Font)(resources.GetObject("panel61.Font")));
            this.panel61.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel61.ImeMode")));
            this.panel61.Location = ((System.Drawing.Point)(resources.GetObject("panel61.Location")));
            this.panel61.Name = "panel61";
            this.panel61.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel61.RightToLeft")));
            this.panel61.Size = ((System.Drawing.Size)(resources.GetObject("panel61.Size")));
            this.panel61.TabIndex = ((int)(resources.GetObject("panel61.TabIndex")));
            this.panel61.Text = resources.GetString("panel61.Text");
            this.panel61.Visible = ((bool)(resources.GetObject("panel61.Visible")));
            // 
            // panel60
            // 
            this.panel60.AccessibleDescription = ((string)(resources.GetObject("panel60.AccessibleDescription")));
            this.panel60.AccessibleName = ((string)(resources.GetObject("panel60.AccessibleName")));
            this.panel60.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel60.Anchor")));
            this.panel60.AutoScroll = ((bool)(resources.GetObject("panel60.AutoScroll")));
            this.panel60.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel60.AutoScrollMargin")));
            this.panel60.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel60.AutoScrollMinSize")));
            this.panel60.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel60.BackgroundImage")));
            this.panel60.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel60.Dock")));
            this.panel60.Enabled = ((bool)(resources.GetObject("panel60.Enabled")));
            this.panel60.Font = ((System.Drawing.Font)(resources.GetObject("panel60.Font")));
            this.panel60.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel60.ImeMode")));
            this.panel60.Location = ((System.Drawing.Point)(resources.GetObject("panel60.Location")));
            this.panel60.Name = "panel60";
            this.panel60.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel60.RightToLeft")));
            this.panel60.Size = ((System.Drawing.Size)(resources.GetObject("panel60.Size")));
            this.panel60.TabIndex = ((int)(resources.GetObject("panel60.TabIndex")));
            this.panel60.Text = resources.GetString("panel60.Text");
            this.panel60.Visible = ((bool)(resources.GetObject("panel60.Visible")));
            // 
            // axes
            // 
            this.axes.AccessibleDescription = ((string)(resources.GetObject("axes.AccessibleDescription")));
            this.axes.AccessibleName = ((string)(resources.GetObject("axes.AccessibleName")));
            this.axes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axes.Anchor")));
            this.axes.AutoScroll = ((bool)(resources.GetObject("axes.AutoScroll")));
            this.axes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("axes.AutoScrollMargin")));
            this.axes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("axes.AutoScrollMinSize")));
            this.axes.BackColor = System.Drawing.SystemColors.Window;
            this.axes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axes.BackgroundImage")));
            this.axes.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                            this.panel44,
                                                                                            this.splitter8,
                                                                                            this.panel43,
                                                                                            this.panel41,
                                                                                            this.splitter7,
                                                                                            this.splitter6,
                                                                                            this.panel42});
            this.axes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axes.Dock")));
            this.axes.Enabled = ((bool)(resources.GetObject("axes.Enabled")));
            this.axes.Font = ((System.Drawing.Font)(resources.GetObject("axes.Font")));
            this.axes.ImageIndex = ((int)(resources.GetObject("axes.ImageIndex")));
            this.axes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axes.ImeMode")));
            this.axes.Location = ((System.Drawing.Point)(resources.GetObject("axes.Location")));
            this.axes.Name = "axes";
            this.axes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axes.RightToLeft")));
            this.axes.Size = ((System.Drawing.Size)(resources.GetObject("axes.Size")));
            this.axes.TabIndex = ((int)(resources.GetObject("axes.TabIndex")));
            this.axes.Text = resources.GetString("axes.Text");
            this.axes.ToolTipText = resources.GetString("axes.ToolTipText");
            this.axes.Visible = ((bool)(resources.GetObject("axes.Visible")));

            // 
            // panel44
            // 
            this.panel44.AccessibleDescription = ((string)(resources.GetObject("panel44.AccessibleDescription")));
            this.panel44.AccessibleName = ((string)(resources.GetObject("panel44.AccessibleName")));
            this.panel44.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel44.Anchor")));
            this.panel44.AutoScroll = ((bool)(resources.GetObject("panel44.AutoScroll")));
            this.panel44.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel44.AutoScrollMargin")));
            this.panel44.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel44.AutoScrollMinSize")));
            this.panel44.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel44.BackgroundImage")));
            this.panel44.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel44.Dock")));
            this.panel44.Enabled = ((bool)(resources.GetObject("panel44.Enabled")));
            this.panel44.Font = ((System.Drawing.Font)(resources.GetObject("panel44.Font")));
            this.panel44.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel44.ImeMode")));
            this.panel44.Location = ((System.Drawing.Point)(resources.GetObject("panel44.Location")));
            this.panel44.Name = "panel44";
            this.panel44.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel44.RightToLeft")));
            this.panel44.Size = ((System.Drawing.Size)(resources.GetObject("panel44.Size")));
            this.panel44.TabIndex = ((int)(resources.GetObject("panel44.TabIndex")));
            this.panel44.Text = resources.GetString("panel44.Text");
            this.panel44.Visible = ((bool)(resources.GetObject("panel44.Visible")));
            // 
            // splitter8
            // 
            this.splitter8.AccessibleDescription = ((string)(resources.GetObject("splitter8.AccessibleDescription")));
            this.splitter8.AccessibleName = ((string)(resources.GetObject("splitter8.AccessibleName")));
            this.splitter8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter8.Anchor")));
            this.splitter8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter8.BackgroundImage")));
            this.splitter8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter8.Dock")));
            this.splitter8.Enabled = ((bool)(resources.GetObject("splitter8.Enabled")));
            this.splitter8.Font = ((System.Drawing.Font)(resources.GetObject("splitter8.Font")));
            this.splitter8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter8.ImeMode")));
            this.splitter8.Location = ((System.Drawing.Point)(resources.GetObject("splitter8.Location")));
            this.splitter8.MinExtra = ((int)(resources.GetObject("splitter8.MinExtra")));
            this.splitter8.MinSize = ((int)(resources.GetObject("splitter8.MinSize")));
            this.splitter8.Name = "splitter8";
            this.splitter8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter8.RightToLeft")));
            this.splitter8.Size = ((System.Drawing.Size)(resources.GetObject("splitter8.Size")));
            this.splitter8.TabIndex = ((int)(resources.GetObject("splitter8.TabIndex")));
            this.splitter8.TabStop = false;
            this.splitter8.Visible = ((bool)(resources.GetObject("splitter8.Visible")));
            // 
            // panel43
            // 
            this.panel43.AccessibleDescription = ((string)(resources.GetObject("panel43.AccessibleDescription")));
            this.panel43.AccessibleName = ((string)(resources.GetObject("panel43.AccessibleName")));
            this.panel43.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel43.Anchor")));
            this.panel43.AutoScroll = ((bool)(resources.GetObject("panel43.AutoScroll")));
            this.panel43.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel43.AutoScrollMargin")));
            this.panel43.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel43.AutoScrollMinSize")));
            this.panel43.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel43.BackgroundImage")));
            this.panel43.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.panel46,
                                                                                  this.panel45});
            this.panel43.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel43.Dock")));
            this.panel43.Enabled = ((bool)(resources.GetObject("panel43.Enabled")));
            this.panel43.Font = ((System.Drawing.Font)(resources.GetObject("panel43.Font")));
            this.panel43.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel43.ImeMode")));
            this.panel43.Location = ((System.Drawing.Point)(resources.GetObject("panel43.Location")));
            this.panel43.Name = "panel43";
            this.panel43.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel43.RightToLeft")));
            this.panel43.Size = ((System.Drawing.Size)(resources.GetObject("panel43.Size")));
            this.panel43.TabIndex = ((int)(resources.GetObject("panel43.TabIndex")));
            this.panel43.Text = resources.GetString("panel43.Text");
            this.panel43.Visible = ((bool)(resources.GetObject("panel43.Visible")));
            // 
            // panel46
            // 
            this.panel46.AccessibleDescription = ((string)(resources.GetObject("panel46.AccessibleDescription")));
            this.panel46.AccessibleName = ((string)(resources.GetObject("panel46.AccessibleName")));
            this.panel46.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel46.Anchor")));
            this.panel46.AutoScroll = ((bool)(resources.GetObject("panel46.AutoScroll")));
            this.panel46.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel46.AutoScrollMargin")));
            this.panel46.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel46.AutoScrollMinSize")));
            this.panel46.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel46.BackgroundImage")));
            this.panel46.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.ultraButton1,
                                                                                  this.roundRectGroupBox3,
                                                                                  this.label5,
                                                                                  this.pictureBox4,
                                                                                  this.roundRectTextBox1,
                                                                                  this.panel48,
                                                                                  this.panel47});
            this.panel46.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel46.Dock")));
            this.panel46.Enabled = ((bool)(resources.GetObject("panel46.Enabled")));
            this.panel46.Font = ((System.Drawing.Font)(resources.GetObject("panel46.Font")));
            this.panel46.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel46.ImeMode")));
            this.panel46.Location = ((System.Drawing.Point)(resources.GetObject("panel46.Location")));
            this.panel46.Name = "panel46";
            this.panel46.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel46.RightToLeft")));
            this.panel46.Size = ((System.Drawing.Size)(resources.GetObject("panel46.Size")));
            this.panel46.TabIndex = ((int)(resources.GetObject("panel46.TabIndex")));
            this.panel46.Text = resources.GetString("panel46.Text");
            this.panel46.Visible = ((bool)(resources.GetObject("panel46.Visible")));
            // 
            // ultraButton1
            // 
            this.ultraButton1.AccessibleDescription = ((string)(resources.GetObject("ultraButton1.AccessibleDescription")));
            this.ultraButton1.AccessibleName = ((string)(resources.GetObject("ultraButton1.AccessibleName")));
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraButton1.Anchor")));
            this.ultraButton1.AutoSize = ((bool)(resources.GetObject("ultraButton1.AutoSize")));
            this.ultraButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraButton1.BackgroundImage")));
            this.ultraButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraButton1.Dock")));
            this.ultraButton1.Enabled = ((bool)(resources.GetObject("ultraButton1.Enabled")));
            this.ultraButton1.Font = ((System.Drawing.Font)(resources.GetObject("ultraButton1.Font")));
            this.ultraButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraButton1.ImeMode")));
            this.ultraButton1.Location = ((System.Drawing.Point)(resources.GetObject("ultraButton1.Location")));
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraButton1.RightToLeft")));
            this.ultraButton1.Size = ((System.Drawing.Size)(resources.GetObject("ultraButton1.Size")));
            this.ultraButton1.TabIndex = ((int)(resources.GetObject("ultraButton1.TabIndex")));
            this.ultraButton1.Text = resources.GetString("ultraButton1.Text");
            this.ultraButton1.Visible = ((bool)(resources.GetObject("ultraButton1.Visible")));
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // roundRectGroupBox3
            // 
            this.roundRectGroupBox3.AccessibleDescription = ((string)(resources.GetObject("roundRectGroupBox3.AccessibleDescription")));
            this.roundRectGroupBox3.AccessibleName = ((string)(resources.GetObject("roundRectGroupBox3.AccessibleName")));
            this.roundRectGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("roundRectGroupBox3.Anchor")));
            this.roundRectGroupBox3.AutoScroll = ((bool)(resources.GetObject("roundRectGroupBox3.AutoScroll")));
            this.roundRectGroupBox3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox3.AutoScrollMargin")));
            this.roundRectGroupBox3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox3.AutoScrollMinSize")));
            this.roundRectGroupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("roundRectGroupBox3.BackgroundImage")));
            this.roundRectGroupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                             this.checkBox7,
                                                                                             this.checkBox8,
                                                                                             this.newLabelControl13,
                                                                                             this.checkBox6,
                                                                                             this.checkBox5,
                                                                                             this.newLabelControl12});
            this.roundRectGroupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("roundRectGroupBox3.Dock")));
            this.roundRectGroupBox3.Enabled = ((bool)(resources.GetObject("roundRectGroupBox3.Enabled")));
            this.roundRectGroupBox3.Font = ((System.Drawing.Font)(resources.GetObject("roundRectGroupBox3.Font")));
            this.roundRectGroupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("roundRectGroupBox3.ImeMode")));
            this.roundRectGroupBox3.Location = ((System.Drawing.Point)(resources.GetObject("roundRectGroupBox3.Location")));
            this.roundRectGroupBox3.Name = "roundRectGroupBox3";
            this.roundRectGroupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("roundRectGroupBox3.RightToLeft")));
            this.roundRectGroupBox3.Roundness = 5;
            this.roundRectGroupBox3.Size = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox3.Size")));
            this.roundRectGroupBox3.TabIndex = ((int)(resources.GetObject("roundRectGroupBox3.TabIndex")));
            this.roundRectGroupBox3.Text = resources.GetString("roundRectGroupBox3.Text");
            this.roundRectGroupBox3.TitleText = "";
            this.roundRectGroupBox3.UserLayerIndex = null;
            this.roundRectGroupBox3.Visible = ((bool)(resources.GetObject("roundRectGroupBox3.Visible")));
            // 
            // checkBox7
            // 
            this.checkBox7.AccessibleDescription = ((string)(resources.GetObject("checkBox7.AccessibleDescription")));
            this.checkBox7.AccessibleName = ((string)(resources.GetObject("checkBox7.AccessibleName")));
            this.checkBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox7.Anchor")));
            this.checkBox7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox7.Appearance")));
            this.checkBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox7.BackgroundImage")));
            this.checkBox7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox7.CheckAlign")));
            this.checkBox7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox7.Dock")));
            this.checkBox7.Enabled = ((bool)(resources.GetObject("checkBox7.Enabled")));
            this.checkBox7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox7.FlatStyle")));
            this.checkBox7.Font = ((System.Drawing.Font)(resources.GetObject("checkBox7.Font")));
            this.checkBox7.Image = ((System.Drawing.Image)(resources.GetObject("checkBox7.Image")));
            this.checkBox7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox7.ImageAlign")));
            this.checkBox7.ImageIndex = ((int)(resources.GetObject("checkBox7.ImageIndex")));
            this.checkBox7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox7.ImeMode")));
            this.checkBox7.Location = ((System.Drawing.Point)(resources.GetObject("checkBox7.Location")));
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox7.RightToLeft")));
            this.checkBox7.Size = ((System.Drawing.Size)(resources.GetObject("checkBox7.Size")));
            this.checkBox7.TabIndex = ((int)(resources.GetObject("checkBox7.TabIndex")));
            this.checkBox7.Text = resources.GetString("checkBox7.Text");
            this.checkBox7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox7.TextAlign")));
            this.checkBox7.Visible = ((bool)(resources.GetObject("checkBox7.Visible")));
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AccessibleDescription = ((string)(resources.GetObject("checkBox8.AccessibleDescription")));
            this.checkBox8.AccessibleName = ((string)(resources.GetObject("checkBox8.AccessibleName")));
            this.checkBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox8.Anchor")));
            this.checkBox8.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox8.Appearance")));
            this.checkBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox8.BackgroundImage")));
            this.checkBox8.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox8.CheckAlign")));
            this.checkBox8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox8.Dock")));
            this.checkBox8.Enabled = ((bool)(resources.GetObject("checkBox8.Enabled")));
            this.checkBox8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox8.FlatStyle")));
            this.checkBox8.Font = ((System.Drawing.Font)(resources.GetObject("checkBox8.Font")));
            this.checkBox8.Image = ((System.Drawing.Image)(resources.GetObject("checkBox8.Image")));
            this.checkBox8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox8.ImageAlign")));
            this.checkBox8.ImageIndex = ((int)(resources.GetObject("checkBox8.ImageIndex")));
            this.checkBox8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox8.ImeMode")));
            this.checkBox8.Location = ((System.Drawing.Point)(resources.GetObject("checkBox8.Location")));
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox8.RightToLeft")));
            this.checkBox8.Size = ((System.Drawing.Size)(resources.GetObject("checkBox8.Size")));
            this.checkBox8.TabIndex = ((int)(resources.GetObject("checkBox8.TabIndex")));
            this.checkBox8.Text = resources.GetString("checkBox8.Text");
            this.checkBox8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox8.TextAlign")));
            this.checkBox8.Visible = ((bool)(resources.GetObject("checkBox8.Visible")));
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // newLabelControl13
            // 
            this.newLabelControl13.AccessibleDescription = ((string)(resources.GetObject("newLabelControl13.AccessibleDescription")));
            this.newLabelControl13.AccessibleName = ((string)(resources.GetObject("newLabelControl13.AccessibleName")));
            this.newLabelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl13.Anchor")));
            this.newLabelControl13.AutoScroll = ((bool)(resources.GetObject("newLabelControl13.AutoScroll")));
            this.newLabelControl13.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl13.AutoScrollMargin")));
            this.newLabelControl13.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl13.AutoScrollMinSize")));
            this.newLabelControl13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl13.BackgroundImage")));
            this.newLabelControl13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl13.Dock")));
            this.newLabelControl13.Enabled = ((bool)(resources.GetObject("newLabelControl13.Enabled")));
            this.newLabelControl13.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl13.Font")));
            this.newLabelControl13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl13.ImeMode")));
            this.newLabelControl13.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl13.Location")));
            this.newLabelControl13.Name = "newLabelControl13";
            this.newLabelControl13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl13.RightToLeft")));
            this.newLabelControl13.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl13.Size")));
            this.newLabelControl13.TabIndex = ((int)(resources.GetObject("newLabelControl13.TabIndex")));
            this.newLabelControl13.Text1 = "Grid Lines";
            this.newLabelControl13.Text2 = "label2";
            this.newLabelControl13.Visible = ((bool)(resources.GetObject("newLabelControl13.Visible")));
            // 
            // checkBox6
            // 
            this.checkBox6.AccessibleDescription = ((string)(resources.GetObject("checkBox6.AccessibleDescription")));
            this.checkBox6.AccessibleName = ((string)(resources.GetObject("checkBox6.AccessibleName")));
            this.checkBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox6.Anchor")));
            this.checkBox6.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox6.Appearance")));
            this.checkBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox6.BackgroundImage")));
            this.checkBox6.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox6.CheckAlign")));
            this.checkBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox6.Dock")));
            this.checkBox6.Enabled = ((bool)(resources.GetObject("checkBox6.Enabled")));
            this.checkBox6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox6.FlatStyle")));
            this.checkBox6.Font = ((System.Drawing.Font)(resources.GetObject("checkBox6.Font")));
            this.checkBox6.Image = ((System.Drawing.Image)(resources.GetObject("checkBox6.Image")));
            this.checkBox6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox6.ImageAlign")));
            this.checkBox6.ImageIndex = ((int)(resources.GetObject("checkBox6.ImageIndex")));
            this.checkBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox6.ImeMode")));
            this.checkBox6.Location = ((System.Drawing.Point)(resources.GetObject("checkBox6.Location")));
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox6.RightToLeft")));
            this.checkBox6.Size = ((System.Drawing.Size)(resources.GetObject("checkBox6.Size")));
            this.checkBox6.TabIndex = ((int)(resources.GetObject("checkBox6.TabIndex")));
            this.checkBox6.Text = resources.GetString("checkBox6.Text");
            this.checkBox6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox6.TextAlign")));
            this.checkBox6.Visible = ((bool)(resources.GetObject("checkBox6.Visible")));
            // 
            // checkBox5
            // 
            this.checkBox5.AccessibleDescription = ((string)(resources.GetObject("checkBox5.AccessibleDescription")));
            this.checkBox5.AccessibleName = ((string)(resources.GetObject("checkBox5.AccessibleName")));
            this.checkBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox5.Anchor")));
            this.checkBox5.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox5.Appearance")));
            this.checkBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox5.BackgroundImage")));
            this.checkBox5.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox5.CheckAlign")));
            this.checkBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox5.Dock")));
            this.checkBox5.Enabled = ((bool)(resources.GetObject("checkBox5.Enabled")));
            this.checkBox5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox5.FlatStyle")));
            this.checkBox5.Font = ((System.Drawing.Font)(resources.GetObject("checkBox5.Font")));
            this.checkBox5.Image = ((System.Drawing.Image)(resources.GetObject("checkBox5.Image")));
            this.checkBox5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox5.ImageAlign")));
            this.checkBox5.ImageIndex = ((int)(resources.GetObject("checkBox5.ImageIndex")));
            this.checkBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox5.ImeMode")));
            this.checkBox5.Location = ((System.Drawing.Point)(resources.GetObject("checkBox5.Location")));
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox5.RightToLeft")));
            this.checkBox5.Size = ((System.Drawing.Size)(resources.GetObject("checkBox5.Size")));
            this.checkBox5.TabIndex = ((int)(resources.GetObject("checkBox5.TabIndex")));
            this.checkBox5.Text = resources.GetString("checkBox5.Text");
            this.checkBox5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox5.TextAlign")));
            this.checkBox5.Visible = ((bool)(resources.GetObject("checkBox5.Visible")));
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // newLabelControl12
            // 
            this.newLabelControl12.AccessibleDescription = ((string)(resources.GetObject("newLabelControl12.AccessibleDescription")));
            this.newLabelControl12.AccessibleName = ((string)(resources.GetObject("newLabelControl12.AccessibleName")));
            this.newLabelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl12.Anchor")));
            this.newLabelControl12.AutoScroll = ((bool)(resources.GetObject("newLabelControl12.AutoScroll")));
            this.newLabelControl12.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl12.AutoScrollMargin")));
            this.newLabelControl12.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl12.AutoScrollMinSize")));
            this.newLabelControl12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl12.BackgroundImage")));
            this.newLabelControl12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl12.Dock")));
            this.newLabelControl12.Enabled = ((bool)(resources.GetObject("newLabelControl12.Enabled")));
            this.newLabelControl12.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl12.Font")));
            this.newLabelControl12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl12.ImeMode")));
            this.newLabelControl12.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl12.Location")));
            this.newLabelControl12.Name = "newLabelControl12";
            this.newLabelControl12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl12.RightToLeft")));
            this.newLabelControl12.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl12.Size")));
            this.newLabelControl12.TabIndex = ((int)(resources.GetObject("newLabelControl12.TabIndex")));
            this.newLabelControl12.Text1 = "label3";
            this.newLabelControl12.Text2 = "DS_AxisSettings";
            this.newLabelControl12.Visible = ((bool)(resources.GetObject("newLabelControl12.Visible")));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
            this.label5.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
            this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
            this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
            this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
            this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
            this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
            this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
            this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
            this.label5.Name = "label5";
            this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
            this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
            this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
            this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
            // 
            // pictureBox4
            // 
            this.pictureBox4.AccessibleDescription = ((string)(resources.GetObject("pictureBox4.AccessibleDescription")));
            this.pictureBox4.AccessibleName = ((string)(resources.GetObject("pictureBox4.AccessibleName")));
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox4.Anchor")));
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox4.Dock")));
            this.pictureBox4.Enabled = ((bool)(resources.GetObject("pictureBox4.Enabled")));
            this.pictureBox4.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox4.Font")));
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox4.ImeMode")));
            this.pictureBox4.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox4.Location")));
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox4.RightToLeft")));
            this.pictureBox4.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox4.Size")));
            this.pictureBox4.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox4.SizeMode")));
            this.pictureBox4.TabIndex = ((int)(resources.GetObject("pictureBox4.TabIndex")));
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Text = resources.GetString("pictureBox4.Text");
            this.pictureBox4.Visible = ((bool)(resources.GetObject("pictureBox4.Visible")));
            // 
            // roundRectTextBox1
            // 
            this.roundRectTextBox1.AccessibleDescription = ((string)(resources.GetObject("roundRectTextBox1.AccessibleDescription")));
            this.roundRectTextBox1.AccessibleName = ((string)(resources.GetObject("roundRectTextBox1.AccessibleName")));
            this.roundRectTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("roundRectTextBox1.Anchor")));
            this.roundRectTextBox1.AutoScroll = ((bool)(resources.GetObject("roundRectTextBox1.AutoScroll")));
            this.roundRectTextBox1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("roundRectTextBox1.AutoScrollMargin")));
            this.roundRectTextBox1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("roundRectTextBox1.AutoScrollMinSize")));
            this.roundRectTextBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("roundRectTextBox1.BackgroundImage")));
            this.roundRectTextBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("roundRectTextBox1.Dock")));
            this.roundRectTextBox1.Enabled = ((bool)(resources.GetObject("roundRectTextBox1.Enabled")));
            this.roundRectTextBox1.Font = ((System.Drawing.Font)(resources.GetObject("roundRectTextBox1.Font")));
            this.roundRectTextBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("roundRectTextBox1.ImeMode")));
            this.roundRectTextBox1.Location = ((System.Drawing.Point)(resources.GetObject("roundRectTextBox1.Location")));
            this.roundRectTextBox1.Name = "roundRectTextBox1";
            this.roundRectTextBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("roundRectTextBox1.RightToLeft")));
            this.roundRectTextBox1.Size = ((System.Drawing.Size)(resources.GetObject("roundRectTextBox1.Size")));
            this.roundRectTextBox1.TabIndex = ((int)(resources.GetObject("roundRectTextBox1.TabIndex")));
            this.roundRectTextBox1.Visible = ((bool)(resources.GetObject("roundRectTextBox1.Visible")));
            // 
            // panel48
            // 
            this.panel48.AccessibleDescription = ((string)(resources.GetObject("panel48.AccessibleDescription")));
            this.panel48.AccessibleName = ((string)(resources.GetObject("panel48.AccessibleName")));
            this.panel48.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel48.Anchor")));
            this.panel48.AutoScroll = ((bool)(resources.GetObject("panel48.AutoScroll")));
            this.panel48.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel48.AutoScrollMargin")));
            this.panel48.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel48.AutoScrollMinSize")));
            this.panel48.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel48.BackgroundImage")));
            this.panel48.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel48.Dock")));
            this.panel48.Enabled = ((bool)(resources.GetObject("panel48.Enabled")));
            this.panel48.Font = ((System.Drawing.Font)(resources.GetObject("panel48.Font")));
            this.panel48.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel48.ImeMode")));
            this.panel48.Location = ((System.Drawing.Point)(resources.GetObject("panel48.Location")));
            this.panel48.Name = "panel48";
            this.panel48.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel48.RightToLeft")));
            this.panel48.Size = ((System.Drawing.Size)(resources.GetObject("panel48.Size")));
            this.panel48.TabIndex = ((int)(resources.GetObject("panel48.TabIndex")));
            this.panel48.Text = resources.GetString("panel48.Text");
            this.panel48.Visible = ((bool)(resources.GetObject("panel48.Visible")));
            // 
            // panel47
            // 
            this.panel47.AccessibleDescription = ((string)(resources.GetObject("panel47.AccessibleDescription")));
            this.panel47.AccessibleName = ((string)(resources.GetObject("panel47.AccessibleName")));
            this.panel47.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel47.Anchor")));
            this.panel47.AutoScroll = ((bool)(resources.GetObject("panel47.AutoScroll")));
            this.panel47.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel47.AutoScrollMargin")));
            this.panel47.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel47.AutoScrollMinSize")));
            this.panel47.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel47.BackgroundImage")));
            this.panel47.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel47.Dock")));
            this.panel47.Enabled = ((bool)(resources.GetObject("panel47.Enabled")));
            this.panel47.Font = ((System.Drawing.Font)(resources.GetObject("panel47.Font")));
            this.panel47.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel47.ImeMode")));
            this.panel47.Location = ((System.Drawing.Point)(resources.GetObject("panel47.Location")));
            this.panel47.Name = "panel47";
            this.panel47.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel47.RightToLeft")));
            this.panel47.Size = ((System.Drawing.Size)(resources.GetObject("panel47.Size")));
            this.panel47.TabIndex = ((int)(resources.GetObject("panel47.TabIndex")));
            this.panel47.Text = resources.GetString("panel47.Text");
            this.panel47.Visible = ((bool)(resources.GetObject("panel47.Visible")));
            // 
            // axisWizardTabControl
            // 
            this.axisWizardTabControl.AccessibleDescription = ((string)(resources.GetObject("axisWizardTabControl.AccessibleDescription")));
            this.axisWizardTabControl.AccessibleName = ((string)(resources.GetObject("axisWizardTabControl.AccessibleName")));
            this.axisWizardTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axisWizardTabControl.Anchor")));
            this.axisWizardTabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axisWizardTabControl.BackgroundImage")));
            this.axisWizardTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                               this.ultraTabSharedControlsPage1,
                                                                                               this.ultraTabPageControl1,
                                                                                               this.ultraTabPageControl2});
            this.axisWizardTabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axisWizardTabControl.Dock")));
            this.axisWizardTabControl.Enabled = ((bool)(resources.GetObject("axisWizardTabControl.Enabled")));
            this.axisWizardTabControl.Font = ((System.Drawing.Font)(resources.GetObject("axisWizardTabControl.Font")));
            this.axisWizardTabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axisWizardTabControl.ImeMode")));
            this.axisWizardTabControl.Location = ((System.Drawing.Point)(resources.GetObject("axisWizardTabControl.Location")));
            this.axisWizardTabControl.Name = "axisWizardTabControl";
            this.axisWizardTabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("axisWizardTabControl.RightToLeft")));
            this.axisWizardTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.axisWizardTabControl.Size = ((System.Drawing.Size)(resources.GetObject("axisWizardTabControl.Size")));
            this.axisWizardTabControl.TabIndex = ((int)(resources.GetObject("axisWizardTabControl.TabIndex")));
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = resources.GetString("ultraTab1.Text");
            ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = resources.GetString("ultraTab2.Text");
            ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
            this.axisWizardTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                                                                                                           ultraTab1,
                                                                                                           ultraTab2});
            this.axisWizardTabControl.Visible = ((bool)(resources.GetObject("axisWizardTabControl.Visible")));
            this.axisWizardTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.axisWizardTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleDescription")));
            this.ultraTabSharedControlsPage1.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleName")));
            this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
            this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
            this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
            this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
            this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
            this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
            // 
            // panel45
            // 
            this.panel45.AccessibleDescription = ((string)(resources.GetObject("panel45.AccessibleDescription")));
            this.panel45.AccessibleName = ((string)(resources.GetObject("panel45.AccessibleName")));
            this.panel45.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel45.Anchor")));
            this.panel45.AutoScroll = ((bool)(resources.GetObject("panel45.AutoScroll")));
            this.panel45.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel45.AutoScrollMargin")));
            this.panel45.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel45.AutoScrollMinSize")));
            this.panel45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel45.BackgroundImage")));
            this.panel45.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel45.Dock")));
            this.panel45.Enabled = ((bool)(resources.GetObject("panel45.Enabled")));
            this.panel45.Font = ((System.Drawing.Font)(resources.GetObject("panel45.Font")));
            this.panel45.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel45.ImeMode")));
            this.panel45.Location = ((System.Drawing.Point)(resources.GetObject("panel45.Location")));
            this.panel45.Name = "panel45";
            this.panel45.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel45.RightToLeft")));
            this.panel45.Size = ((System.Drawing.Size)(resources.GetObject("panel45.Size")));
            this.panel45.TabIndex = ((int)(resources.GetObject("panel45.TabIndex")));
            this.panel45.Text = resources.GetString("panel45.Text");
            this.panel45.Visible = ((bool)(resources.GetObject("panel45.Visible")));
            // 
            // panel41
            // 
            this.panel41.AccessibleDescription = ((string)(resources.GetObject("panel41.AccessibleDescription")));
            this.panel41.AccessibleName = ((string)(resources.GetObject("panel41.AccessibleName")));
            this.panel41.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel41.Anchor")));
            this.panel41.AutoScroll = ((bool)(resources.GetObject("panel41.AutoScroll")));
            this.panel41.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel41.AutoScrollMargin")));
            this.panel41.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel41.AutoScrollMinSize")));
            this.panel41.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel41.BackgroundImage")));
            this.panel41.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel41.Dock")));
            this.panel41.Enabled = ((bool)(resources.GetObject("panel41.Enabled")));
            this.panel41.Font = ((System.Drawing.Font)(resources.GetObject("panel41.Font")));
            this.panel41.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel41.ImeMode")));
            this.panel41.Location = ((System.Drawing.Point)(resources.GetObject("panel41.Location")));
            this.panel41.Name = "panel41";
            this.panel41.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel41.RightToLeft")));
            this.panel41.Size = ((System.Drawing.Size)(resources.GetObject("panel41.Size")));
            this.panel41.TabIndex = ((int)(resources.GetObject("panel41.TabIndex")));
            this.panel41.Text = resources.GetString("panel41.Text");
            this.panel41.Visible = ((bool)(resources.GetObject("panel41.Visible")));
            // 
            // splitter7
            // 
            this.splitter7.AccessibleDescription = ((string)(resources.GetObject("splitter7.AccessibleDescription")));
            this.splitter7.AccessibleName = ((string)(resources.GetObject("splitter7.AccessibleName")));
            this.splitter7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter7.Anchor")));
            this.splitter7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter7.BackgroundImage")));
            this.splitter7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter7.Dock")));
            this.splitter7.Enabled = ((bool)(resources.GetObject("splitter7.Enabled")));
            this.splitter7.Font = ((System.Drawing.Font)(resources.GetObject("splitter7.Font")));
            this.splitter7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter7.ImeMode")));
            this.splitter7.Location = ((System.Drawing.Point)(resources.GetObject("splitter7.Location")));
            this.splitter7.MinExtra = ((int)(resources.GetObject("splitter7.MinExtra")));
            this.splitter7.MinSize = ((int)(resources.GetObject("splitter7.MinSize")));
            this.splitter7.Name = "splitter7";
            this.splitter7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter7.RightToLeft")));
            this.splitter7.Size = ((System.Drawing.Size)(resources.GetObject("splitter7.Size")));
            this.splitter7.TabIndex = ((int)(resources.GetObject("splitter7.TabIndex")));
            this.splitter7.TabStop = false;
            this.splitter7.Visible = ((bool)(resources.GetObject("splitter7.Visible")));
            // 
            // splitter6
            // 
            this.splitter6.AccessibleDescription = ((string)(resources.GetObject("splitter6.AccessibleDescription")));
            this.splitter6.AccessibleName = ((string)(resources.GetObject("splitter6.AccessibleName")));
            this.splitter6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter6.Anchor")));
            this.splitter6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter6.BackgroundImage")));
            this.splitter6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter6.Dock")));
            this.splitter6.Enabled = ((bool)(resources.GetObject("splitter6.Enabled")));
            this.splitter6.Font = ((System.Drawing.Font)(resources.GetObject("splitter6.Font")));
            this.splitter6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter6.ImeMode")));
            this.splitter6.Location = ((System.Drawing.Point)(resources.GetObject("splitter6.Location")));
            this.splitter6.MinExtra = ((int)(resources.GetObject("splitter6.MinExtra")));
            this.splitter6.MinSize = ((int)(resources.GetObject("splitter6.MinSize")));
            this.splitter6.Name = "splitter6";
            this.splitter6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter6.RightToLeft")));
            this.splitter6.Size = ((System.Drawing.Size)(resources.GetObject("splitter6.Size")));
            this.splitter6.TabIndex = ((int)(resources.GetObject("splitter6.TabIndex")));
            this.splitter6.TabStop = false;
            this.splitter6.Visible = ((bool)(resources.GetObject("splitter6.Visible")));
            // 
            // panel42
            // 
            this.panel42.AccessibleDescription = ((string)(resources.GetObject("panel42.AccessibleDescription")));
            this.panel42.AccessibleName = ((string)(resources.GetObject("panel42.AccessibleName")));
            this.panel42.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel42.Anchor")));
            this.panel42.AutoScroll = ((bool)(resources.GetObject("panel42.AutoScroll")));
            this.panel42.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel42.AutoScrollMargin")));
            this.panel42.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel42.AutoScrollMinSize")));
            this.panel42.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel42.BackgroundImage")));
            this.panel42.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel42.Dock")));
            this.panel42.Enabled = ((bool)(resources.GetObject("panel42.Enabled")));
            this.panel42.Font = ((System.Drawing.Font)(resources.GetObject("panel42.Font")));
            this.panel42.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel42.ImeMode")));
            this.panel42.Location = ((System.Drawing.Point)(resources.GetObject("panel42.Location")));
            this.panel42.Name = "panel42";
            this.panel42.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel42.RightToLeft")));
            this.panel42.Size = ((System.Drawing.Size)(resources.GetObject("panel42.Size")));
            this.panel42.TabIndex = ((int)(resources.GetObject("panel42.TabIndex")));
            this.panel42.Text = resources.GetString("panel42.Text");
            this.panel42.Visible = ((bool)(resources.GetObject("panel42.Visible")));
            // 
            // colormodel
            // 
            this.colormodel.AccessibleDescription = ((string)(resources.GetObject("colormodel.AccessibleDescription")));
            this.colormodel.AccessibleName = ((string)(resources.GetObject("colormodel.AccessibleName")));
            this.colormodel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colormodel.Anchor")));
            this.colormodel.AutoScroll = ((bool)(resources.GetObject("colormodel.AutoScroll")));
            this.colormodel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("colormodel.AutoScrollMargin")));
            this.colormodel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("colormodel.AutoScrollMinSize")));
            this.colormodel.BackColor = System.Drawing.SystemColors.Window;
            this.colormodel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colormodel.BackgroundImage")));
            this.colormodel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                                  this.panel29});
            this.colormodel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colormodel.Dock")));
            this.colormodel.Enabled = ((bool)(resources.GetObject("colormodel.Enabled")));
            this.colormodel.Font = ((System.Drawing.Font)(resources.GetObject("colormodel.Font")));
            this.colormodel.ImageIndex = ((int)(resources.GetObject("colormodel.ImageIndex")));
            this.colormodel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colormodel.ImeMode")));
            this.colormodel.Location = ((System.Drawing.Point)(resources.GetObject("colormodel.Location")));
            this.colormodel.Name = "colormodel";
            this.colormodel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colormodel.RightToLeft")));
            this.colormodel.Size = ((System.Drawing.Size)(resources.GetObject("colormodel.Size")));
            this.colormodel.TabIndex = ((int)(resources.GetObject("colormodel.TabIndex")));
            this.colormodel.Text = resources.GetString("colormodel.Text");
            this.colormodel.ToolTipText = resources.GetString("colormodel.ToolTipText");
            this.colormodel.Visible = ((bool)(resources.GetObject("colormodel.Visible")));
            // 
            // panel29
            // 
            this.panel29.AccessibleDescription = ((string)(resources.GetObject("panel29.AccessibleDescription")));
            this.panel29.AccessibleName = ((string)(resources.GetObject("panel29.AccessibleName")));
            this.panel29.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel29.Anchor")));
            this.panel29.AutoScroll = ((bool)(resources.GetObject("panel29.AutoScroll")));
            this.panel29.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel29.AutoScrollMargin")));
            this.panel29.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel29.AutoScrollMinSize")));
            this.panel29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel29.BackgroundImage")));
            this.panel29.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.panel34,
                                                                                  this.panel33,
                                                                                  this.panel32,
                                                                                  this.panel31,
                                                                                  this.panel30});
            this.panel29.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel29.Dock")));
            this.panel29.Enabled = ((bool)(resources.GetObject("panel29.Enabled")));
            this.panel29.Font = ((System.Drawing.Font)(resources.GetObject("panel29.Font")));
            this.panel29.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel29.ImeMode")));
            this.panel29.Location = ((System.Drawing.Point)(resources.GetObject("panel29.Location")));
            this.panel29.Name = "panel29";
            this.panel29.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel29.RightToLeft")));
            this.panel29.Size = ((System.Drawing.Size)(resources.GetObject("panel29.Size")));
            this.panel29.TabIndex = ((int)(resources.GetObject("panel29.TabIndex")));
            this.panel29.Text = resources.GetString("panel29.Text");
            this.panel29.Visible = ((bool)(resources.GetObject("panel29.Visible")));
            // 
            // panel34
            // 
            this.panel34.AccessibleDescription = ((string)(resources.GetObject("panel34.AccessibleDescription")));
            this.panel34.AccessibleName = ((string)(resources.GetObject("panel34.AccessibleName")));
            this.panel34.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel34.Anchor")));
            this.panel34.AutoScroll = ((bool)(resources.GetObject("panel34.AutoScroll")));
            this.panel34.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel34.AutoScrollMargin")));
            this.panel34.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel34.AutoScrollMinSize")));
            this.panel34.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel34.BackgroundImage")));
            this.panel34.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.panel36,
                                                                                  this.splitter4,
                                                                                  this.panel35});
            this.panel34.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel34.Dock")));
            this.panel34.Enabled = ((bool)(resources.GetObject("panel34.Enabled")));
            this.panel34.Font = ((System.Drawing.Font)(resources.GetObject("panel34.Font")));
            this.panel34.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel34.ImeMode")));
            this.panel34.Location = ((System.Drawing.Point)(resources.GetObject("panel34.Location")));
            this.panel34.Name = "panel34";
            this.panel34.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel34.RightToLeft")));
            this.panel34.Size = ((System.Drawing.Size)(resources.GetObject("panel34.Size")));
            this.panel34.TabIndex = ((int)(resources.GetObject("panel34.TabIndex")));
            this.panel34.Text = resources.GetString("panel34.Text");
            this.panel34.Visible = ((bool)(resources.GetObject("panel34.Visible")));
            // 
            // panel36
            // 
            this.panel36.AccessibleDescription = ((string)(resources.GetObject("panel36.AccessibleDescription")));
            this.panel36.AccessibleName = ((string)(resources.GetObject("panel36.AccessibleName")));
            this.panel36.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel36.Anchor")));
            this.panel36.AutoScroll = ((bool)(resources.GetObject("panel36.AutoScroll")));
            this.panel36.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel36.AutoScrollMargin")));
            this.panel36.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel36.AutoScrollMinSize")));
            this.panel36.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel36.BackgroundImage")));
            this.panel36.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel36.Dock")));
            this.panel36.Enabled = ((bool)(resources.GetObject("panel36.Enabled")));
            this.panel36.Font = ((System.Drawing.Font)(resources.GetObject("panel36.Font")));
            this.panel36.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel36.ImeMode")));
            this.panel36.Location = ((System.Drawing.Point)(resources.GetObject("panel36.Location")));
            this.panel36.Name = "panel36";
            this.panel36.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel36.RightToLeft")));
            this.panel36.Size = ((System.Drawing.Size)(resources.GetObject("panel36.Size")));
            this.panel36.TabIndex = ((int)(resources.GetObject("panel36.TabIndex")));
            this.panel36.Text = resources.GetString("panel36.Text");
            this.panel36.Visible = ((bool)(resources.GetObject("panel36.Visible")));
            // 
            // splitter4
            // 
            this.splitter4.AccessibleDescription = ((string)(resources.GetObject("splitter4.AccessibleDescription")));
            this.splitter4.AccessibleName = ((string)(resources.GetObject("splitter4.AccessibleName")));
            this.splitter4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter4.Anchor")));
            this.splitter4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter4.BackgroundImage")));
            this.splitter4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter4.Dock")));
            this.splitter4.Enabled = ((bool)(resources.GetObject("splitter4.Enabled")));
            this.splitter4.Font = ((System.Drawing.Font)(resources.GetObject("splitter4.Font")));
            this.splitter4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter4.ImeMode")));
            this.splitter4.Location = ((System.Drawing.Point)(resources.GetObject("splitter4.Location")));
            this.splitter4.MinExtra = ((int)(resources.GetObject("splitter4.MinExtra")));
            this.splitter4.MinSize = ((int)(resources.GetObject("splitter4.MinSize")));
            this.splitter4.Name = "splitter4";
            this.splitter4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter4.RightToLeft")));
            this.splitter4.Size = ((System.Drawing.Size)(resources.GetObject("splitter4.Size")));
            this.splitter4.TabIndex = ((int)(resources.GetObject("splitter4.TabIndex")));
            this.splitter4.TabStop = false;
            this.splitter4.Visible = ((bool)(resources.GetObject("splitter4.Visible")));
            // 
            // panel35
            // 
            this.panel35.AccessibleDescription = ((string)(resources.GetObject("panel35.AccessibleDescription")));
            this.panel35.AccessibleName = ((string)(resources.GetObject("panel35.AccessibleName")));
            this.panel35.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel35.Anchor")));
            this.panel35.AutoScroll = ((bool)(resources.GetObject("panel35.AutoScroll")));
            this.panel35.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel35.AutoScrollMargin")));
            this.panel35.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel35.AutoScrollMinSize")));
            this.panel35.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel35.BackgroundImage")));
            this.panel35.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.roundRectGroupBox4,
                                                                                  this.panel9,
                                                                                  this.newLabelControl6,
                                                                                  this.newLabelControl7});
            this.panel35.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel35.Dock")));
            this.panel35.Enabled = ((bool)(resources.GetObject("panel35.Enabled")));
            this.panel35.Font = ((System.Drawing.Font)(resources.GetObject("panel35.Font")));
            this.panel35.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel35.ImeMode")));
            this.panel35.Location = ((System.Drawing.Point)(resources.GetObject("panel35.Location")));
            this.panel35.Name = "panel35";
            this.panel35.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel35.RightToLeft")));
            this.panel35.Size = ((System.Drawing.Size)(resources.GetObject("panel35.Size")));
            this.panel35.TabIndex = ((int)(resources.GetObject("panel35.TabIndex")));
            this.panel35.Text = resources.GetString("panel35.Text");
            this.panel35.Visible = ((bool)(resources.GetObject("panel35.Visible")));
            // 
            // roundRectGroupBox4
            // 
            this.roundRectGroupBox4.AccessibleDescription = ((string)(resources.GetObject("roundRectGroupBox4.AccessibleDescription")));
            this.roundRectGroupBox4.AccessibleName = ((string)(resources.GetObject("roundRectGroupBox4.AccessibleName")));
            this.roundRectGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("roundRectGroupBox4.Anchor")));
            this.roundRectGroupBox4.AutoScroll = ((bool)(resources.GetObject("roundRectGroupBox4.AutoScroll")));
            this.roundRectGroupBox4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox4.AutoScrollMargin")));
            this.roundRectGroupBox4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox4.AutoScrollMinSize")));
            this.roundRectGroupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("roundRectGroupBox4.BackgroundImage")));
            this.roundRectGroupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                             this.ultraColorPicker2,
                                                                                             this.newLabelControl9,
                                                                                             this.ultraColorPicker1,
                                                                                             this.newLabelControl8});
            this.roundRectGroupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("roundRectGroupBox4.Dock")));
            this.roundRectGroupBox4.Enabled = ((bool)(resources.GetObject("roundRectGroupBox4.Enabled")));
            this.roundRectGroupBox4.Font = ((System.Drawing.Font)(resources.GetObject("roundRectGroupBox4.Font")));
            this.roundRectGroupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("roundRectGroupBox4.ImeMode")));
            this.roundRectGroupBox4.Location = ((System.Drawing.Point)(resources.GetObject("roundRectGroupBox4.Location")));
            this.roundRectGroupBox4.Name = "roundRectGroupBox4";
            this.roundRectGroupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("roundRectGroupBox4.RightToLeft")));
            this.roundRectGroupBox4.Roundness = 5;
            this.roundRectGroupBox4.Size = ((System.Drawing.Size)(resources.GetObject("roundRectGroupBox4.Size")));
            this.roundRectGroupBox4.TabIndex = ((int)(resources.GetObject("roundRectGroupBox4.TabIndex")));
            this.roundRectGroupBox4.Text = resources.GetString("roundRectGroupBox4.Text");
            this.roundRectGroupBox4.TitleText = "";
            this.roundRectGroupBox4.UserLayerIndex = null;
            this.roundRectGroupBox4.Visible = ((bool)(resources.GetObject("roundRectGroupBox4.Visible")));
		}
		#endregion
	}
}
