/*
 * Reads each control's layout, accessibility and text settings from resources, nests panels, sets
 * numericUpDown1's minimum and value to -1, and attaches change and click handlers.
 */
using System;
using Infragistics.Win.Misc;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Design
{
	public partial class ChartWizardPane : System.Windows.Forms.UserControl
	{


		private void InitializeComponentPart4()
		{	
			#region Auto-generated code
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Infragistics.UltraChart.Design.ChartWizardPane));
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();


		//
			// splitter3
			//
			this.splitter3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter3.ImeMode")));
			this.splitter3.Location = ((System.Drawing.Point)(resources.GetObject("splitter3.Location")));
			this.splitter3.MinExtra = ((int)(resources.GetObject("splitter3.MinExtra")));
			this.splitter3.MinSize = ((int)(resources.GetObject("splitter3.MinSize")));
			this.splitter3.Name = "splitter3";
			this.splitter3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter3.RightToLeft")));
			this.splitter3.Size = ((System.Drawing.Size)(resources.GetObject("splitter3.Size")));
			this.splitter3.TabIndex = ((int)(resources.GetObject("splitter3.TabIndex")));
			this.splitter3.TabStop = false;
			this.splitter3.Visible = ((bool)(resources.GetObject("splitter3.Visible")));
			// 
			// panel24
			// 
			this.panel24.AccessibleDescription = ((string)(resources.GetObject("panel24.AccessibleDescription")));
			this.panel24.AccessibleName = ((string)(resources.GetObject("panel24.AccessibleName")));
			this.panel24.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel24.Anchor")));
			this.panel24.AutoScroll = ((bool)(resources.GetObject("panel24.AutoScroll")));
			this.panel24.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel24.AutoScrollMargin")));
			this.panel24.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel24.AutoScrollMinSize")));
			this.panel24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel24.BackgroundImage")));
			this.panel24.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.label6,
																				  this.pictureBox15,
																				  this.newLabelControl2,
																				  this.titleWithFont1,
																				  this.titleWithFont2,
																				  this.titleWithFont3,
																				  this.titleWithFont4,
																				  this.newLabelControl3,
																				  this.newLabelControl4,
																				  this.newLabelControl5});
			this.panel24.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel24.Dock")));
			this.panel24.Enabled = ((bool)(resources.GetObject("panel24.Enabled")));
			this.panel24.Font = ((System.Drawing.Font)(resources.GetObject("panel24.Font")));
			this.panel24.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel24.ImeMode")));
			this.panel24.Location = ((System.Drawing.Point)(resources.GetObject("panel24.Location")));
			this.panel24.Name = "panel24";
			this.panel24.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel24.RightToLeft")));
			this.panel24.Size = ((System.Drawing.Size)(resources.GetObject("panel24.Size")));
			this.panel24.TabIndex = ((int)(resources.GetObject("panel24.TabIndex")));
			this.panel24.Text = resources.GetString("panel24.Text");
			this.panel24.Visible = ((bool)(resources.GetObject("panel24.Visible")));
			// 
			// label6
			// 
			this.label6.AccessibleDescription = ((string)(resources.GetObject("label6.AccessibleDescription")));
			this.label6.AccessibleName = ((string)(resources.GetObject("label6.AccessibleName")));
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// pictureBox15
			// 
			this.pictureBox15.AccessibleDescription = ((string)(resources.GetObject("pictureBox15.AccessibleDescription")));
			this.pictureBox15.AccessibleName = ((string)(resources.GetObject("pictureBox15.AccessibleName")));
			this.pictureBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox15.Anchor")));
			this.pictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox15.BackgroundImage")));
			this.pictureBox15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox15.Dock")));
			this.pictureBox15.Enabled = ((bool)(resources.GetObject("pictureBox15.Enabled")));
			this.pictureBox15.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox15.Font")));
			this.pictureBox15.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox15.Image")));
			this.pictureBox15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox15.ImeMode")));
			this.pictureBox15.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox15.Location")));
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox15.RightToLeft")));
			this.pictureBox15.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox15.Size")));
			this.pictureBox15.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox15.SizeMode")));
			this.pictureBox15.TabIndex = ((int)(resources.GetObject("pictureBox15.TabIndex")));
			this.pictureBox15.TabStop = false;
			this.pictureBox15.Text = resources.GetString("pictureBox15.Text");
			this.pictureBox15.Visible = ((bool)(resources.GetObject("pictureBox15.Visible")));
			// 
			// newLabelControl2
			// 
			this.newLabelControl2.AccessibleDescription = ((string)(resources.GetObject("newLabelControl2.AccessibleDescription")));
			this.newLabelControl2.AccessibleName = ((string)(resources.GetObject("newLabelControl2.AccessibleName")));
			this.newLabelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl2.Anchor")));
			this.newLabelControl2.AutoScroll = ((bool)(resources.GetObject("newLabelControl2.AutoScroll")));
			this.newLabelControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl2.AutoScrollMargin")));
			this.newLabelControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl2.AutoScrollMinSize")));
			this.newLabelControl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl2.BackgroundImage")));
			this.newLabelControl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl2.Dock")));
			this.newLabelControl2.Enabled = ((bool)(resources.GetObject("newLabelControl2.Enabled")));
			this.newLabelControl2.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl2.Font")));
			this.newLabelControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl2.ImeMode")));
			this.newLabelControl2.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl2.Location")));
			this.newLabelControl2.Name = "newLabelControl2";
			this.newLabelControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl2.RightToLeft")));
			this.newLabelControl2.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl2.Size")));
			this.newLabelControl2.TabIndex = ((int)(resources.GetObject("newLabelControl2.TabIndex")));
			this.newLabelControl2.Text1 = "Top Title";
			this.newLabelControl2.Text2 = "label2";
			this.newLabelControl2.Visible = ((bool)(resources.GetObject("newLabelControl2.Visible")));
			// 
			// titleWithFont1
			// 
			this.titleWithFont1.AccessibleDescription = ((string)(resources.GetObject("titleWithFont1.AccessibleDescription")));
			this.titleWithFont1.AccessibleName = ((string)(resources.GetObject("titleWithFont1.AccessibleName")));
			this.titleWithFont1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("titleWithFont1.Anchor")));
			this.titleWithFont1.AutoScroll = ((bool)(resources.GetObject("titleWithFont1.AutoScroll")));
			this.titleWithFont1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("titleWithFont1.AutoScrollMargin")));
			this.titleWithFont1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("titleWithFont1.AutoScrollMinSize")));
			this.titleWithFont1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleWithFont1.BackgroundImage")));
			this.titleWithFont1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("titleWithFont1.Dock")));
			this.titleWithFont1.Enabled = ((bool)(resources.GetObject("titleWithFont1.Enabled")));
			this.titleWithFont1.Font = ((System.Drawing.Font)(resources.GetObject("titleWithFont1.Font")));
			this.titleWithFont1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("titleWithFont1.ImeMode")));
			this.titleWithFont1.Location = ((System.Drawing.Point)(resources.GetObject("titleWithFont1.Location")));
			this.titleWithFont1.Name = "titleWithFont1";
			paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
			paintElement1.Fill = System.Drawing.Color.FromArgb(((System.Byte)(221)),((System.Byte)(235)),((System.Byte)(254)));
			paintElement1.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Vertical;
			paintElement1.FillStopColor = System.Drawing.Color.FromArgb(((System.Byte)(128)),((System.Byte)(168)),((System.Byte)(225)));
			this.titleWithFont1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("titleWithFont1.RightToLeft")));
			this.titleWithFont1.SelectedObject = null;
			this.titleWithFont1.Size = ((System.Drawing.Size)(resources.GetObject("titleWithFont1.Size")));
			this.titleWithFont1.TabIndex = ((int)(resources.GetObject("titleWithFont1.TabIndex")));
			this.titleWithFont1.Visible = ((bool)(resources.GetObject("titleWithFont1.Visible")));
			// 
			// titleWithFont2
			// 
			this.titleWithFont2.AccessibleDescription = ((string)(resources.GetObject("titleWithFont2.AccessibleDescription")));
			this.titleWithFont2.AccessibleName = ((string)(resources.GetObject("titleWithFont2.AccessibleName")));
			this.titleWithFont2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("titleWithFont2.Anchor")));
			this.titleWithFont2.AutoScroll = ((bool)(resources.GetObject("titleWithFont2.AutoScroll")));
			this.titleWithFont2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("titleWithFont2.AutoScrollMargin")));
			this.titleWithFont2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("titleWithFont2.AutoScrollMinSize")));
			this.titleWithFont2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleWithFont2.BackgroundImage")));
			this.titleWithFont2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("titleWithFont2.Dock")));
			this.titleWithFont2.Enabled = ((bool)(resources.GetObject("titleWithFont2.Enabled")));
			this.titleWithFont2.Font = ((System.Drawing.Font)(resources.GetObject("titleWithFont2.Font")));
			this.titleWithFont2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("titleWithFont2.ImeMode")));
			this.titleWithFont2.Location = ((System.Drawing.Point)(resources.GetObject("titleWithFont2.Location")));
			this.titleWithFont2.Name = "titleWithFont2";
			paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
			paintElement2.Fill = System.Drawing.Color.FromArgb(((System.Byte)(221)),((System.Byte)(235)),((System.Byte)(254)));
			paintElement2.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Vertical;
			paintElement2.FillStopColor = System.Drawing.Color.FromArgb(((System.Byte)(128)),((System.Byte)(168)),((System.Byte)(225)));
			this.titleWithFont2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("titleWithFont2.RightToLeft")));
			this.titleWithFont2.SelectedObject = null;
			this.titleWithFont2.Size = ((System.Drawing.Size)(resources.GetObject("titleWithFont2.Size")));
			this.titleWithFont2.TabIndex = ((int)(resources.GetObject("titleWithFont2.TabIndex")));
			this.titleWithFont2.Visible = ((bool)(resources.GetObject("titleWithFont2.Visible")));
			// 
			// titleWithFont3
			// 
			this.titleWithFont3.AccessibleDescription = ((string)(resources.GetObject("titleWithFont3.AccessibleDescription")));
			this.titleWithFont3.AccessibleName = ((string)(resources.GetObject("titleWithFont3.AccessibleName")));
			this.titleWithFont3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("titleWithFont3.Anchor")));
			this.titleWithFont3.AutoScroll = ((bool)(resources.GetObject("titleWithFont3.AutoScroll")));
			this.titleWithFont3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("titleWithFont3.AutoScrollMargin")));
			this.titleWithFont3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("titleWithFont3.AutoScrollMinSize")));
			this.titleWithFont3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleWithFont3.BackgroundImage")));
			this.titleWithFont3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("titleWithFont3.Dock")));
			this.titleWithFont3.Enabled = ((bool)(resources.GetObject("titleWithFont3.Enabled")));
			this.titleWithFont3.Font = ((System.Drawing.Font)(resources.GetObject("titleWithFont3.Font")));
			this.titleWithFont3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("titleWithFont3.ImeMode")));
			this.titleWithFont3.Location = ((System.Drawing.Point)(resources.GetObject("titleWithFont3.Location")));
			this.titleWithFont3.Name = "titleWithFont3";
			paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
			paintElement3.Fill = System.Drawing.Color.FromArgb(((System.Byte)(221)),((System.Byte)(235)),((System.Byte)(254)));
			paintElement3.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Vertical;
			paintElement3.FillStopColor = System.Drawing.Color.FromArgb(((System.Byte)(128)),((System.Byte)(168)),((System.Byte)(225)));
			this.titleWithFont3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("titleWithFont3.RightToLeft")));
			this.titleWithFont3.SelectedObject = null;
			this.titleWithFont3.Size = ((System.Drawing.Size)(resources.GetObject("titleWithFont3.Size")));
			this.titleWithFont3.TabIndex = ((int)(resources.GetObject("titleWithFont3.TabIndex")));
			this.titleWithFont3.Visible = ((bool)(resources.GetObject("titleWithFont3.Visible")));
			// 
			// titleWithFont4
			// 
			this.titleWithFont4.AccessibleDescription = ((string)(resources.GetObject("titleWithFont4.AccessibleDescription")));
			this.titleWithFont4.AccessibleName = ((string)(resources.GetObject("titleWithFont4.AccessibleName")));
			this.titleWithFont4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("titleWithFont4.Anchor")));
			this.titleWithFont4.AutoScroll = ((bool)(resources.GetObject("titleWithFont4.AutoScroll")));
			this.titleWithFont4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("titleWithFont4.AutoScrollMargin")));
			this.titleWithFont4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("titleWithFont4.AutoScrollMinSize")));
			this.titleWithFont4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleWithFont4.BackgroundImage")));
			this.titleWithFont4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("titleWithFont4.Dock")));
			this.titleWithFont4.Enabled = ((bool)(resources.GetObject("titleWithFont4.Enabled")));
			this.titleWithFont4.Font = ((System.Drawing.Font)(resources.GetObject("titleWithFont4.Font")));
			this.titleWithFont4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("titleWithFont4.ImeMode")));
			this.titleWithFont4.Location = ((System.Drawing.Point)(resources.GetObject("titleWithFont4.Location")));
			this.titleWithFont4.Name = "titleWithFont4";
			paintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
			paintElement4.Fill = System.Drawing.Color.FromArgb(((System.Byte)(221)),((System.Byte)(235)),((System.Byte)(254)));
			paintElement4.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Vertical;
			paintElement4.FillStopColor = System.Drawing.Color.FromArgb(((System.Byte)(128)),((System.Byte)(168)),((System.Byte)(225)));
			this.titleWithFont4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("titleWithFont4.RightToLeft")));
			this.titleWithFont4.SelectedObject = null;
			this.titleWithFont4.Size = ((System.Drawing.Size)(resources.GetObject("titleWithFont4.Size")));
			this.titleWithFont4.TabIndex = ((int)(resources.GetObject("titleWithFont4.TabIndex")));
			this.titleWithFont4.Visible = ((bool)(resources.GetObject("titleWithFont4.Visible")));
			// 
			// newLabelControl3
			// 
			this.newLabelControl3.AccessibleDescription = ((string)(resources.GetObject("newLabelControl3.AccessibleDescription")));
			this.newLabelControl3.AccessibleName = ((string)(resources.GetObject("newLabelControl3.AccessibleName")));
			this.newLabelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl3.Anchor")));
			this.newLabelControl3.AutoScroll = ((bool)(resources.GetObject("newLabelControl3.AutoScroll")));
			this.newLabelControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl3.AutoScrollMargin")));
			this.newLabelControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl3.AutoScrollMinSize")));
			this.newLabelControl3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl3.BackgroundImage")));
			this.newLabelControl3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl3.Dock")));
			this.newLabelControl3.Enabled = ((bool)(resources.GetObject("newLabelControl3.Enabled")));
			this.newLabelControl3.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl3.Font")));
			this.newLabelControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl3.ImeMode")));
			this.newLabelControl3.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl3.Location")));
			this.newLabelControl3.Name = "newLabelControl3";
			this.newLabelControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl3.RightToLeft")));
			this.newLabelControl3.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl3.Size")));
			this.newLabelControl3.TabIndex = ((int)(resources.GetObject("newLabelControl3.TabIndex")));
			this.newLabelControl3.Text1 = "Bottom Title";
			this.newLabelControl3.Text2 = "label2";
			this.newLabelControl3.Visible = ((bool)(resources.GetObject("newLabelControl3.Visible")));
			// 
			// newLabelControl4
			// 
			this.newLabelControl4.AccessibleDescription = ((string)(resources.GetObject("newLabelControl4.AccessibleDescription")));
			this.newLabelControl4.AccessibleName = ((string)(resources.GetObject("newLabelControl4.AccessibleName")));
			this.newLabelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl4.Anchor")));
			this.newLabelControl4.AutoScroll = ((bool)(resources.GetObject("newLabelControl4.AutoScroll")));
			this.newLabelControl4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl4.AutoScrollMargin")));
			this.newLabelControl4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl4.AutoScrollMinSize")));
			this.newLabelControl4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl4.BackgroundImage")));
			this.newLabelControl4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl4.Dock")));
			this.newLabelControl4.Enabled = ((bool)(resources.GetObject("newLabelControl4.Enabled")));
			this.newLabelControl4.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl4.Font")));
			this.newLabelControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl4.ImeMode")));
			this.newLabelControl4.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl4.Location")));
			this.newLabelControl4.Name = "newLabelControl4";
			this.newLabelControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl4.RightToLeft")));
			this.newLabelControl4.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl4.Size")));
			this.newLabelControl4.TabIndex = ((int)(resources.GetObject("newLabelControl4.TabIndex")));
			this.newLabelControl4.Text1 = "Left Title";
			this.newLabelControl4.Text2 = "label2";
			this.newLabelControl4.Visible = ((bool)(resources.GetObject("newLabelControl4.Visible")));
			// 
			// newLabelControl5
			// 
			this.newLabelControl5.AccessibleDescription = ((string)(resources.GetObject("newLabelControl5.AccessibleDescription")));
			this.newLabelControl5.AccessibleName = ((string)(resources.GetObject("newLabelControl5.AccessibleName")));
			this.newLabelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("newLabelControl5.Anchor")));
			this.newLabelControl5.AutoScroll = ((bool)(resources.GetObject("newLabelControl5.AutoScroll")));
			this.newLabelControl5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("newLabelControl5.AutoScrollMargin")));
			this.newLabelControl5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("newLabelControl5.AutoScrollMinSize")));
			this.newLabelControl5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("newLabelControl5.BackgroundImage")));
			this.newLabelControl5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("newLabelControl5.Dock")));
			this.newLabelControl5.Enabled = ((bool)(resources.GetObject("newLabelControl5.Enabled")));
			this.newLabelControl5.Font = ((System.Drawing.Font)(resources.GetObject("newLabelControl5.Font")));
			this.newLabelControl5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("newLabelControl5.ImeMode")));
			this.newLabelControl5.Location = ((System.Drawing.Point)(resources.GetObject("newLabelControl5.Location")));
			this.newLabelControl5.Name = "newLabelControl5";
			this.newLabelControl5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("newLabelControl5.RightToLeft")));
			this.newLabelControl5.Size = ((System.Drawing.Size)(resources.GetObject("newLabelControl5.Size")));
			this.newLabelControl5.TabIndex = ((int)(resources.GetObject("newLabelControl5.TabIndex")));
			this.newLabelControl5.Text1 = "Right Title";
			this.newLabelControl5.Text2 = "label2";
			this.newLabelControl5.Visible = ((bool)(resources.GetObject("newLabelControl5.Visible")));
			// 
			// panel25
			// 
			this.panel25.AccessibleDescription = ((string)(resources.GetObject("panel25.AccessibleDescription")));
			this.panel25.AccessibleName = ((string)(resources.GetObject("panel25.AccessibleName")));
			this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel25.Anchor")));
			this.panel25.AutoScroll = ((bool)(resources.GetObject("panel25.AutoScroll")));
			this.panel25.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel25.AutoScrollMargin")));
			this.panel25.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel25.AutoScrollMinSize")));
			this.panel25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel25.BackgroundImage")));
			this.panel25.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel25.Dock")));
			this.panel25.Enabled = ((bool)(resources.GetObject("panel25.Enabled")));
			this.panel25.Font = ((System.Drawing.Font)(resources.GetObject("panel25.Font")));
			this.panel25.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel25.ImeMode")));
			this.panel25.Location = ((System.Drawing.Point)(resources.GetObject("panel25.Location")));
			this.panel25.Name = "panel25";
			this.panel25.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel25.RightToLeft")));
			this.panel25.Size = ((System.Drawing.Size)(resources.GetObject("panel25.Size")));
			this.panel25.TabIndex = ((int)(resources.GetObject("panel25.TabIndex")));
			this.panel25.Text = resources.GetString("panel25.Text");
			this.panel25.Visible = ((bool)(resources.GetObject("panel25.Visible")));
			// 
			// panel26
			// 
			this.panel26.AccessibleDescription = ((string)(resources.GetObject("panel26.AccessibleDescription")));
			this.panel26.AccessibleName = ((string)(resources.GetObject("panel26.AccessibleName")));
			this.panel26.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel26.Anchor")));
			this.panel26.AutoScroll = ((bool)(resources.GetObject("panel26.AutoScroll")));
			this.panel26.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel26.AutoScrollMargin")));
			this.panel26.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel26.AutoScrollMinSize")));
			this.panel26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel26.BackgroundImage")));
			this.panel26.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel26.Dock")));
			this.panel26.Enabled = ((bool)(resources.GetObject("panel26.Enabled")));
			this.panel26.Font = ((System.Drawing.Font)(resources.GetObject("panel26.Font")));
			this.panel26.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel26.ImeMode")));
			this.panel26.Location = ((System.Drawing.Point)(resources.GetObject("panel26.Location")));
			this.panel26.Name = "panel26";
			this.panel26.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel26.RightToLeft")));
			this.panel26.Size = ((System.Drawing.Size)(resources.GetObject("panel26.Size")));
			this.panel26.TabIndex = ((int)(resources.GetObject("panel26.TabIndex")));
			this.panel26.Text = resources.GetString("panel26.Text");
			this.panel26.Visible = ((bool)(resources.GetObject("panel26.Visible")));
			// 
			// panel27
			// 
			this.panel27.AccessibleDescription = ((string)(resources.GetObject("panel27.AccessibleDescription")));
			this.panel27.AccessibleName = ((string)(resources.GetObject("panel27.AccessibleName")));
			this.panel27.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel27.Anchor")));
			this.panel27.AutoScroll = ((bool)(resources.GetObject("panel27.AutoScroll")));
			this.panel27.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel27.AutoScrollMargin")));
			this.panel27.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel27.AutoScrollMinSize")));
			this.panel27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel27.BackgroundImage")));
			this.panel27.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel27.Dock")));
			this.panel27.Enabled = ((bool)(resources.GetObject("panel27.Enabled")));
			this.panel27.Font = ((System.Drawing.Font)(resources.GetObject("panel27.Font")));
			this.panel27.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel27.ImeMode")));
			this.panel27.Location = ((System.Drawing.Point)(resources.GetObject("panel27.Location")));
			this.panel27.Name = "panel27";
			this.panel27.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel27.RightToLeft")));
			this.panel27.Size = ((System.Drawing.Size)(resources.GetObject("panel27.Size")));
			this.panel27.TabIndex = ((int)(resources.GetObject("panel27.TabIndex")));
			this.panel27.Text = resources.GetString("panel27.Text");
			this.panel27.Visible = ((bool)(resources.GetObject("panel27.Visible")));
			// 
			// panel28
			// 
			this.panel28.AccessibleDescription = ((string)(resources.GetObject("panel28.AccessibleDescription")));
			this.panel28.AccessibleName = ((string)(resources.GetObject("panel28.AccessibleName")));
			this.panel28.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel28.Anchor")));
			this.panel28.AutoScroll = ((bool)(resources.GetObject("panel28.AutoScroll")));
			this.panel28.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel28.AutoScrollMargin")));
			this.panel28.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel28.AutoScrollMinSize")));
			this.panel28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel28.BackgroundImage")));
			this.panel28.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel28.Dock")));
			this.panel28.Enabled = ((bool)(resources.GetObject("panel28.Enabled")));
			this.panel28.Font = ((System.Drawing.Font)(resources.GetObject("panel28.Font")));
			this.panel28.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel28.ImeMode")));
			this.panel28.Location = ((System.Drawing.Point)(resources.GetObject("panel28.Location")));
			this.panel28.Name = "panel28";
			this.panel28.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel28.RightToLeft")));
			this.panel28.Size = ((System.Drawing.Size)(resources.GetObject("panel28.Size")));
			this.panel28.TabIndex = ((int)(resources.GetObject("panel28.TabIndex")));
			this.panel28.Text = resources.GetString("panel28.Text");
			this.panel28.Visible = ((bool)(resources.GetObject("panel28.Visible")));
			// 
			// chartdata
			// 
			this.chartdata.AccessibleDescription = ((string)(resources.GetObject("chartdata.AccessibleDescription")));
			this.chartdata.AccessibleName = ((string)(resources.GetObject("chartdata.AccessibleName")));
			this.chartdata.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartdata.Anchor")));
			this.chartdata.AutoScroll = ((bool)(resources.GetObject("chartdata.AutoScroll")));
			this.chartdata.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartdata.AutoScrollMargin")));
			this.chartdata.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartdata.AutoScrollMinSize")));
			this.chartdata.BackColor = System.Drawing.SystemColors.Window;
			this.chartdata.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartdata.BackgroundImage")));
			this.chartdata.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel15,
																					this.splitter2,
																					this.panel14,
																					this.panel11,
																					this.panel12,
																					this.panel13});
			this.chartdata.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartdata.Dock")));
			this.chartdata.Enabled = ((bool)(resources.GetObject("chartdata.Enabled")));
			this.chartdata.Font = ((System.Drawing.Font)(resources.GetObject("chartdata.Font")));
			this.chartdata.ImageIndex = ((int)(resources.GetObject("chartdata.ImageIndex")));
			this.chartdata.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartdata.ImeMode")));
			this.chartdata.Location = ((System.Drawing.Point)(resources.GetObject("chartdata.Location")));
			this.chartdata.Name = "chartdata";
			this.chartdata.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartdata.RightToLeft")));
			this.chartdata.Size = ((System.Drawing.Size)(resources.GetObject("chartdata.Size")));
			this.chartdata.TabIndex = ((int)(resources.GetObject("chartdata.TabIndex")));
			this.chartdata.Text = resources.GetString("chartdata.Text");
			this.chartdata.ToolTipText = resources.GetString("chartdata.ToolTipText");
			this.chartdata.Visible = ((bool)(resources.GetObject("chartdata.Visible")));
			// 
			// panel15
			// 
			this.panel15.AccessibleDescription = ((string)(resources.GetObject("panel15.AccessibleDescription")));
			this.panel15.AccessibleName = ((string)(resources.GetObject("panel15.AccessibleName")));
			this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel15.Anchor")));
			this.panel15.AutoScroll = ((bool)(resources.GetObject("panel15.AutoScroll")));
			this.panel15.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel15.AutoScrollMargin")));
			this.panel15.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel15.AutoScrollMinSize")));
			this.panel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel15.BackgroundImage")));
			this.panel15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel15.Dock")));
			this.panel15.Enabled = ((bool)(resources.GetObject("panel15.Enabled")));
			this.panel15.Font = ((System.Drawing.Font)(resources.GetObject("panel15.Font")));
			this.panel15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel15.ImeMode")));
			this.panel15.Location = ((System.Drawing.Point)(resources.GetObject("panel15.Location")));
			this.panel15.Name = "panel15";
			this.panel15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel15.RightToLeft")));
			this.panel15.Size = ((System.Drawing.Size)(resources.GetObject("panel15.Size")));
			this.panel15.TabIndex = ((int)(resources.GetObject("panel15.TabIndex")));
			this.panel15.Text = resources.GetString("panel15.Text");
			this.panel15.Visible = ((bool)(resources.GetObject("panel15.Visible")));
			// 
			// splitter2
			// 
			this.splitter2.AccessibleDescription = ((string)(resources.GetObject("splitter2.AccessibleDescription")));
			this.splitter2.AccessibleName = ((string)(resources.GetObject("splitter2.AccessibleName")));
			this.splitter2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter2.Anchor")));
			this.splitter2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter2.BackgroundImage")));
			this.splitter2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter2.Dock")));
			this.splitter2.Enabled = ((bool)(resources.GetObject("splitter2.Enabled")));
			this.splitter2.Font = ((System.Drawing.Font)(resources.GetObject("splitter2.Font")));
			this.splitter2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter2.ImeMode")));
			this.splitter2.Location = ((System.Drawing.Point)(resources.GetObject("splitter2.Location")));
			this.splitter2.MinExtra = ((int)(resources.GetObject("splitter2.MinExtra")));
			this.splitter2.MinSize = ((int)(resources.GetObject("splitter2.MinSize")));
			this.splitter2.Name = "splitter2";
			this.splitter2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter2.RightToLeft")));
			this.splitter2.Size = ((System.Drawing.Size)(resources.GetObject("splitter2.Size")));
			this.splitter2.TabIndex = ((int)(resources.GetObject("splitter2.TabIndex")));
			this.splitter2.TabStop = false;
			this.splitter2.Visible = ((bool)(resources.GetObject("splitter2.Visible")));
			// 
			// panel14
			// 
			this.panel14.AccessibleDescription = ((string)(resources.GetObject("panel14.AccessibleDescription")));
			this.panel14.AccessibleName = ((string)(resources.GetObject("panel14.AccessibleName")));
			this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel14.Anchor")));
			this.panel14.AutoScroll = ((bool)(resources.GetObject("panel14.AutoScroll")));
			this.panel14.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel14.AutoScrollMargin")));
			this.panel14.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel14.AutoScrollMinSize")));
			this.panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel14.BackgroundImage")));
			this.panel14.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panel19,
																				  this.panel16});
			this.panel14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel14.Dock")));
			this.panel14.Enabled = ((bool)(resources.GetObject("panel14.Enabled")));
			this.panel14.Font = ((System.Drawing.Font)(resources.GetObject("panel14.Font")));
			this.panel14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel14.ImeMode")));
			this.panel14.Location = ((System.Drawing.Point)(resources.GetObject("panel14.Location")));
			this.panel14.Name = "panel14";
			this.panel14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel14.RightToLeft")));
			this.panel14.Size = ((System.Drawing.Size)(resources.GetObject("panel14.Size")));
			this.panel14.TabIndex = ((int)(resources.GetObject("panel14.TabIndex")));
			this.panel14.Text = resources.GetString("panel14.Text");
			this.panel14.Visible = ((bool)(resources.GetObject("panel14.Visible")));
			// 
			// panel19
			// 
			this.panel19.AccessibleDescription = ((string)(resources.GetObject("panel19.AccessibleDescription")));
			this.panel19.AccessibleName = ((string)(resources.GetObject("panel19.AccessibleName")));
			this.panel19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel19.Anchor")));
			this.panel19.AutoScroll = ((bool)(resources.GetObject("panel19.AutoScroll")));
			this.panel19.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel19.AutoScrollMargin")));
			this.panel19.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel19.AutoScrollMinSize")));
			this.panel19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel19.BackgroundImage")));
			this.panel19.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panel38,
																				  this.panel37});
			this.panel19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel19.Dock")));
			this.panel19.Enabled = ((bool)(resources.GetObject("panel19.Enabled")));
			this.panel19.Font = ((System.Drawing.Font)(resources.GetObject("panel19.Font")));
			this.panel19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel19.ImeMode")));
			this.panel19.Location = ((System.Drawing.Point)(resources.GetObject("panel19.Location")));
			this.panel19.Name = "panel19";
			this.panel19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel19.RightToLeft")));
			this.panel19.Size = ((System.Drawing.Size)(resources.GetObject("panel19.Size")));
			this.panel19.TabIndex = ((int)(resources.GetObject("panel19.TabIndex")));
			this.panel19.Text = resources.GetString("panel19.Text");
			this.panel19.Visible = ((bool)(resources.GetObject("panel19.Visible")));
			// 
			// panel38
			// 
			this.panel38.AccessibleDescription = ((string)(resources.GetObject("panel38.AccessibleDescription")));
			this.panel38.AccessibleName = ((string)(resources.GetObject("panel38.AccessibleName")));
			this.panel38.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel38.Anchor")));
			this.panel38.AutoScroll = ((bool)(resources.GetObject("panel38.AutoScroll")));
			this.panel38.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel38.AutoScrollMargin")));
			this.panel38.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel38.AutoScrollMinSize")));
			this.panel38.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel38.BackgroundImage")));
			this.panel38.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.checkBox4,
																				  this.checkBox2,
																				  this.checkBox1,
																				  this.label2,
																				  this.numericUpDown1});
			this.panel38.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel38.Dock")));
			this.panel38.Enabled = ((bool)(resources.GetObject("panel38.Enabled")));
			this.panel38.Font = ((System.Drawing.Font)(resources.GetObject("panel38.Font")));
			this.panel38.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel38.ImeMode")));
			this.panel38.Location = ((System.Drawing.Point)(resources.GetObject("panel38.Location")));
			this.panel38.Name = "panel38";
			this.panel38.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel38.RightToLeft")));
			this.panel38.Size = ((System.Drawing.Size)(resources.GetObject("panel38.Size")));
			this.panel38.TabIndex = ((int)(resources.GetObject("panel38.TabIndex")));
			this.panel38.Text = resources.GetString("panel38.Text");
			this.panel38.Visible = ((bool)(resources.GetObject("panel38.Visible")));
			// 
			// checkBox4
			// 
			this.checkBox4.AccessibleDescription = ((string)(resources.GetObject("checkBox4.AccessibleDescription")));
			this.checkBox4.AccessibleName = ((string)(resources.GetObject("checkBox4.AccessibleName")));
			this.checkBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox4.Anchor")));
			this.checkBox4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox4.Appearance")));
			this.checkBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox4.BackgroundImage")));
			this.checkBox4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox4.CheckAlign")));
			this.checkBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox4.Dock")));
			this.checkBox4.Enabled = ((bool)(resources.GetObject("checkBox4.Enabled")));
			this.checkBox4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox4.FlatStyle")));
			this.checkBox4.Font = ((System.Drawing.Font)(resources.GetObject("checkBox4.Font")));
			this.checkBox4.Image = ((System.Drawing.Image)(resources.GetObject("checkBox4.Image")));
			this.checkBox4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox4.ImageAlign")));
			this.checkBox4.ImageIndex = ((int)(resources.GetObject("checkBox4.ImageIndex")));
			this.checkBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox4.ImeMode")));
			this.checkBox4.Location = ((System.Drawing.Point)(resources.GetObject("checkBox4.Location")));
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox4.RightToLeft")));
			this.checkBox4.Size = ((System.Drawing.Size)(resources.GetObject("checkBox4.Size")));
			this.checkBox4.TabIndex = ((int)(resources.GetObject("checkBox4.TabIndex")));
			this.checkBox4.Text = resources.GetString("checkBox4.Text");
			this.checkBox4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox4.TextAlign")));
			this.checkBox4.Visible = ((bool)(resources.GetObject("checkBox4.Visible")));
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.AccessibleDescription = ((string)(resources.GetObject("checkBox2.AccessibleDescription")));
			this.checkBox2.AccessibleName = ((string)(resources.GetObject("checkBox2.AccessibleName")));
			this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox2.Anchor")));
			this.checkBox2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox2.Appearance")));
			this.checkBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox2.BackgroundImage")));
			this.checkBox2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox2.CheckAlign")));
			this.checkBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox2.Dock")));
			this.checkBox2.Enabled = ((bool)(resources.GetObject("checkBox2.Enabled")));
			this.checkBox2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox2.FlatStyle")));
			this.checkBox2.Font = ((System.Drawing.Font)(resources.GetObject("checkBox2.Font")));
			this.checkBox2.Image = ((System.Drawing.Image)(resources.GetObject("checkBox2.Image")));
			this.checkBox2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox2.ImageAlign")));
			this.checkBox2.ImageIndex = ((int)(resources.GetObject("checkBox2.ImageIndex")));
			this.checkBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox2.ImeMode")));
			this.checkBox2.Location = ((System.Drawing.Point)(resources.GetObject("checkBox2.Location")));
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox2.RightToLeft")));
			this.checkBox2.Size = ((System.Drawing.Size)(resources.GetObject("checkBox2.Size")));
			this.checkBox2.TabIndex = ((int)(resources.GetObject("checkBox2.TabIndex")));
			this.checkBox2.Text = resources.GetString("checkBox2.Text");
			this.checkBox2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox2.TextAlign")));
			this.checkBox2.Visible = ((bool)(resources.GetObject("checkBox2.Visible")));
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.AccessibleDescription = ((string)(resources.GetObject("checkBox1.AccessibleDescription")));
			this.checkBox1.AccessibleName = ((string)(resources.GetObject("checkBox1.AccessibleName")));
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox1.Anchor")));
			this.checkBox1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox1.Appearance")));
			this.checkBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox1.BackgroundImage")));
			this.checkBox1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.CheckAlign")));
			this.checkBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox1.Dock")));
			this.checkBox1.Enabled = ((bool)(resources.GetObject("checkBox1.Enabled")));
			this.checkBox1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox1.FlatStyle")));
			this.checkBox1.Font = ((System.Drawing.Font)(resources.GetObject("checkBox1.Font")));
			this.checkBox1.Image = ((System.Drawing.Image)(resources.GetObject("checkBox1.Image")));
			this.checkBox1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.ImageAlign")));
			this.checkBox1.ImageIndex = ((int)(resources.GetObject("checkBox1.ImageIndex")));
			this.checkBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox1.ImeMode")));
			this.checkBox1.Location = ((System.Drawing.Point)(resources.GetObject("checkBox1.Location")));
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox1.RightToLeft")));
			this.checkBox1.Size = ((System.Drawing.Size)(resources.GetObject("checkBox1.Size")));
			this.checkBox1.TabIndex = ((int)(resources.GetObject("checkBox1.TabIndex")));
			this.checkBox1.Text = resources.GetString("checkBox1.Text");
			this.checkBox1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.TextAlign")));
			this.checkBox1.Visible = ((bool)(resources.GetObject("checkBox1.Visible")));
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.AccessibleDescription = ((string)(resources.GetObject("numericUpDown1.AccessibleDescription")));
			this.numericUpDown1.AccessibleName = ((string)(resources.GetObject("numericUpDown1.AccessibleName")));
			this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDown1.Anchor")));
			this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericUpDown1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDown1.Dock")));
			this.numericUpDown1.Enabled = ((bool)(resources.GetObject("numericUpDown1.Enabled")));
			this.numericUpDown1.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDown1.Font")));
			this.numericUpDown1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDown1.ImeMode")));
			this.numericUpDown1.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDown1.Location")));
			this.numericUpDown1.Minimum = new decimal(new int[] {
																	1,
																	0,
																	0,
																	-2147483648});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDown1.RightToLeft")));
			this.numericUpDown1.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDown1.Size")));
			this.numericUpDown1.TabIndex = ((int)(resources.GetObject("numericUpDown1.TabIndex")));
			this.numericUpDown1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDown1.TextAlign")));
			this.numericUpDown1.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDown1.ThousandsSeparator")));
			this.numericUpDown1.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDown1.UpDownAlign")));
			this.numericUpDown1.Value = new decimal(new int[] {
																  1,
																  0,
																  0,
																  -2147483648});
			this.numericUpDown1.Visible = ((bool)(resources.GetObject("numericUpDown1.Visible")));
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// panel37
			// 
			this.panel37.AccessibleDescription = ((string)(resources.GetObject("panel37.AccessibleDescription")));
			this.panel37.AccessibleName = ((string)(resources.GetObject("panel37.AccessibleName")));
			this.panel37.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel37.Anchor")));
			this.panel37.AutoScroll = ((bool)(resources.GetObject("panel37.AutoScroll")));
			this.panel37.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel37.AutoScrollMargin")));
			this.panel37.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel37.AutoScrollMinSize")));
			this.panel37.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel37.BackgroundImage")));
			this.panel37.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.propertyGrid1,
																				  this.cmdUnbindFromDataSource2});
			this.panel37.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel37.Dock")));
			this.panel37.Enabled = ((bool)(resources.GetObject("panel37.Enabled")));
			this.panel37.Font = ((System.Drawing.Font)(resources.GetObject("panel37.Font")));
			this.panel37.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel37.ImeMode")));
			this.panel37.Location = ((System.Drawing.Point)(resources.GetObject("panel37.Location")));
			this.panel37.Name = "panel37";
			this.panel37.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel37.RightToLeft")));
			this.panel37.Size = ((System.Drawing.Size)(resources.GetObject("panel37.Size")));
			this.panel37.TabIndex = ((int)(resources.GetObject("panel37.TabIndex")));
			this.panel37.Text = resources.GetString("panel37.Text");
			this.panel37.Visible = ((bool)(resources.GetObject("panel37.Visible")));
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.AccessibleDescription = ((string)(resources.GetObject("propertyGrid1.AccessibleDescription")));
			this.propertyGrid1.AccessibleName = ((string)(resources.GetObject("propertyGrid1.AccessibleName")));
			this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("propertyGrid1.Anchor")));
			this.propertyGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("propertyGrid1.BackgroundImage")));
			this.propertyGrid1.CommandsBackColor = System.Drawing.Color.White;
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("propertyGrid1.Dock")));
			this.propertyGrid1.Enabled = ((bool)(resources.GetObject("propertyGrid1.Enabled")));
			this.propertyGrid1.Font = ((System.Drawing.Font)(resources.GetObject("propertyGrid1.Font")));
			this.propertyGrid1.HelpVisible = ((bool)(resources.GetObject("propertyGrid1.HelpVisible")));
			this.propertyGrid1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("propertyGrid1.ImeMode")));
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = ((System.Drawing.Point)(resources.GetObject("propertyGrid1.Location")));
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.propertyGrid1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("propertyGrid1.RightToLeft")));
			this.propertyGrid1.Size = ((System.Drawing.Size)(resources.GetObject("propertyGrid1.Size")));
			this.propertyGrid1.TabIndex = ((int)(resources.GetObject("propertyGrid1.TabIndex")));
			this.propertyGrid1.Text = resources.GetString("propertyGrid1.Text");
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.Visible = ((bool)(resources.GetObject("propertyGrid1.Visible")));
			// 
			// cmdUnbindFromDataSource2
			// 
			this.cmdUnbindFromDataSource2.AccessibleDescription = ((string)(resources.GetObject("cmdUnbindFromDataSource2.AccessibleDescription")));
			this.cmdUnbindFromDataSource2.AccessibleName = ((string)(resources.GetObject("cmdUnbindFromDataSource2.AccessibleName")));
			this.cmdUnbindFromDataSource2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdUnbindFromDataSource2.Anchor")));
			this.cmdUnbindFromDataSource2.AutoSize = ((bool)(resources.GetObject("cmdUnbindFromDataSource2.AutoSize")));
			this.cmdUnbindFromDataSource2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdUnbindFromDataSource2.BackgroundImage")));
			this.cmdUnbindFromDataSource2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdUnbindFromDataSource2.Dock")));
			this.cmdUnbindFromDataSource2.Enabled = ((bool)(resources.GetObject("cmdUnbindFromDataSource2.Enabled")));
			this.cmdUnbindFromDataSource2.Font = ((System.Drawing.Font)(resources.GetObject("cmdUnbindFromDataSource2.Font")));
			this.cmdUnbindFromDataSource2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdUnbindFromDataSource2.ImeMode")));
			this.cmdUnbindFromDataSource2.Location = ((System.Drawing.Point)(resources.GetObject("cmdUnbindFromDataSource2.Location")));
			this.cmdUnbindFromDataSource2.Name = "cmdUnbindFromDataSource2";
			this.cmdUnbindFromDataSource2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdUnbindFromDataSource2.RightToLeft")));
			this.cmdUnbindFromDataSource2.Size = ((System.Drawing.Size)(resources.GetObject("cmdUnbindFromDataSource2.Size")));
			this.cmdUnbindFromDataSource2.TabIndex = ((int)(resources.GetObject("cmdUnbindFromDataSource2.TabIndex")));
			this.cmdUnbindFromDataSource2.Text = resources.GetString("cmdUnbindFromDataSource2.Text");
			this.cmdUnbindFromDataSource2.Visible = ((bool)(resources.GetObject("cmdUnbindFromDataSource2.Visible")));
			this.cmdUnbindFromDataSource2.Click += new System.EventHandler(this.cmdUnbindFromDataSource2_Click);
			// 
			// panel16
			// 
			this.panel16.AccessibleDescription = ((string)(resources.GetObject("panel16.AccessibleDescription")));
			this.panel16.AccessibleName = ((string)(resources.GetObject("panel16.AccessibleName")));
			this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel16.Anchor")));
			this.panel16.AutoScroll = ((bool)(resources.GetObject("panel16.AutoScroll")));
			this.panel16.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel16.AutoScrollMargin")));
			this.panel16.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel16.AutoScrollMinSize")));
			this.panel16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel16.BackgroundImage")));
			this.panel16.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panel18,
																				  this.panel17});
			this.panel16.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel16.Dock")));
			this.panel16.Enabled = ((bool)(resources.GetObject("panel16.Enabled")));
			this.panel16.Font = ((System.Drawing.Font)(resources.GetObject("panel16.Font")));
			this.panel16.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel16.ImeMode")));
			this.panel16.Location = ((System.Drawing.Point)(resources.GetObject("panel16.Location")));
			this.panel16.Name = "panel16";
			this.panel16.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel16.RightToLeft")));
			this.panel16.Size = ((System.Drawing.Size)(resources.GetObject("panel16.Size")));
			this.panel16.TabIndex = ((int)(resources.GetObject("panel16.TabIndex")));
			this.panel16.Text = resources.GetString("panel16.Text");
			this.panel16.Visible = ((bool)(resources.GetObject("panel16.Visible")));
			// 
			// panel18
			// 
			this.panel18.AccessibleDescription = ((string)(resources.GetObject("panel18.AccessibleDescription")));
			this.panel18.AccessibleName = ((string)(resources.GetObject("panel18.AccessibleName")));
			this.panel18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel18.Anchor")));
			this.panel18.AutoScroll = ((bool)(resources.GetObject("panel18.AutoScroll")));
			this.panel18.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel18.AutoScrollMargin")));
			this.panel18.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel18.AutoScrollMinSize")));
			this.panel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel18.BackgroundImage")));
		}
		#endregion 
	}
}
