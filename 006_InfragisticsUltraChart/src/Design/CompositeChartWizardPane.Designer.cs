#pragma warning disable 1591

namespace Infragistics.UltraChart.Design
{
    partial class CompositeChartWizardPane
    {

        private void InitializeComponentPart5()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompositeChartWizardPane));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool addSeriesPopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("addSeriesPopupMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addNumericSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addNumericSeriesButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addXYSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addXYSeriesButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addXYZSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addXYZSeriesButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addNumericTimeSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addNumericTimeSeriesButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addCandleSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addCandleSeriesButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addGanttSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addGanttSeriesButtonTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool addAxisPopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("addAxisPopupMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addXAxisButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addXAxisButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addYAxisButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addYAxisButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addX2AxisButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addX2AxisButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addY2AxisButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addY2AxisButtonTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool addBoxSetSeriesButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("addBoxSetSeriesButtonTool");

            // 
            // removeLegendButton
            // 
            this.removeLegendButton.Visible = ((bool)(resources.GetObject("removeLegendButton.Visible")));
            this.removeLegendButton.Click += new System.EventHandler(this.removeButtons_Click);
            // 
            // addLegendButton
            // 
            this.addLegendButton.AccessibleDescription = ((string)(resources.GetObject("addLegendButton.AccessibleDescription")));
            this.addLegendButton.AccessibleName = ((string)(resources.GetObject("addLegendButton.AccessibleName")));
            this.addLegendButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("addLegendButton.Anchor")));
            this.addLegendButton.AutoSize = ((bool)(resources.GetObject("addLegendButton.AutoSize")));
            this.addLegendButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addLegendButton.BackgroundImage")));
            this.addLegendButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("addLegendButton.Dock")));
            this.addLegendButton.Enabled = ((bool)(resources.GetObject("addLegendButton.Enabled")));
            this.addLegendButton.Font = ((System.Drawing.Font)(resources.GetObject("addLegendButton.Font")));
            this.addLegendButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("addLegendButton.ImeMode")));
            this.addLegendButton.Location = ((System.Drawing.Point)(resources.GetObject("addLegendButton.Location")));
            this.addLegendButton.Name = "addLegendButton";
            this.addLegendButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("addLegendButton.RightToLeft")));
            this.addLegendButton.Size = ((System.Drawing.Size)(resources.GetObject("addLegendButton.Size")));
            this.addLegendButton.TabIndex = ((int)(resources.GetObject("addLegendButton.TabIndex")));
            this.addLegendButton.Text = resources.GetString("addLegendButton.Text");
            this.addLegendButton.Visible = ((bool)(resources.GetObject("addLegendButton.Visible")));
            this.addLegendButton.Click += new System.EventHandler(this.addButtons_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.AccessibleDescription = ((string)(resources.GetObject("ultraTabControl1.AccessibleDescription")));
            this.ultraTabControl1.AccessibleName = ((string)(resources.GetObject("ultraTabControl1.AccessibleName")));
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraTabControl1.Anchor")));
            this.ultraTabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraTabControl1.BackgroundImage")));
            this.ultraTabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabSharedControlsPage1,
            this.ultraTabPageControl1,
            this.ultraTabPageControl2,
            this.ultraTabPageControl3,
            this.ultraTabPageControl4,
            this.ultraTabPageControl5});
            this.ultraTabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraTabControl1.Dock")));
            this.ultraTabControl1.Enabled = ((bool)(resources.GetObject("ultraTabControl1.Enabled")));
            this.ultraTabControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabControl1.Font")));
            this.ultraTabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabControl1.ImeMode")));
            this.ultraTabControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabControl1.Location")));
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabControl1.RightToLeft")));
            this.ultraTabControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.chartPanel});
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabControl1.Size")));
            this.ultraTabControl1.TabIndex = ((int)(resources.GetObject("ultraTabControl1.TabIndex")));
            ultraTab9.TabPage = this.ultraTabPageControl1;
            ultraTab9.Text = resources.GetString("ultraTab15.Text");
            ultraTab9.ToolTipText = resources.GetString("ultraTab15.ToolTipText");
            ultraTab10.TabPage = this.ultraTabPageControl5;
            ultraTab10.Text = resources.GetString("ultraTab16.Text");
            ultraTab10.ToolTipText = resources.GetString("ultraTab16.ToolTipText");
            ultraTab11.TabPage = this.ultraTabPageControl3;
            ultraTab11.Text = resources.GetString("ultraTab17.Text");
            ultraTab11.ToolTipText = resources.GetString("ultraTab17.ToolTipText");
            ultraTab12.TabPage = this.ultraTabPageControl2;
            ultraTab12.Text = resources.GetString("ultraTab18.Text");
            ultraTab12.ToolTipText = resources.GetString("ultraTab18.ToolTipText");
            ultraTab13.TabPage = this.ultraTabPageControl4;
            ultraTab13.Text = resources.GetString("ultraTab19.Text");
            ultraTab13.ToolTipText = resources.GetString("ultraTab19.ToolTipText");
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13});
            this.ultraTabControl1.Visible = ((bool)(resources.GetObject("ultraTabControl1.Visible")));
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleDescription")));
            this.ultraTabSharedControlsPage1.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleName")));
            this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
            this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
            this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chartPanel});
            this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
            this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
            this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
            this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
            // 
            // radioButton1
            // 
            this.radioButton1.AccessibleDescription = ((string)(resources.GetObject("radioButton1.AccessibleDescription")));
            this.radioButton1.AccessibleName = ((string)(resources.GetObject("radioButton1.AccessibleName")));
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton1.Anchor")));
            this.radioButton1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton1.Appearance")));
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
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            addSeriesPopupMenuTool.SharedProps.Caption = resources.GetString("resource.Caption");
            addSeriesPopupMenuTool.SharedProps.Category = resources.GetString("resource.Category");
            addSeriesPopupMenuTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption");
            addSeriesPopupMenuTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription");
            addSeriesPopupMenuTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText");
            addNumericSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption1");
            addNumericSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category1");
            addNumericSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption1");
            addNumericSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription1");
            addNumericSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText1");
            addXYSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption2");
            addXYSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category2");
            addXYSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption2");
            addXYSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription2");
            addXYSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText2");
            addXYZSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption3");
            addXYZSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category3");
            addXYZSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption3");
            addXYZSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription3");
            addXYZSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText3");
            addNumericTimeSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption4");
            addNumericTimeSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category4");
            addNumericTimeSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption4");
            addNumericTimeSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription4");
            addNumericTimeSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText4");
            addCandleSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption5");
            addCandleSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category5");
            addCandleSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption5");
            addCandleSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription5");
            addCandleSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText5");
            addGanttSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption6");
            addGanttSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category6");
            addGanttSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption6");
            addGanttSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription6");
            addGanttSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText6");
            addAxisPopupMenuTool.SharedProps.Caption = resources.GetString("resource.Caption7");
            addAxisPopupMenuTool.SharedProps.Category = resources.GetString("resource.Category7");
            addAxisPopupMenuTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption7");
            addAxisPopupMenuTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription7");
            addAxisPopupMenuTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText7");
            addXAxisButtonTool.SharedProps.Caption = resources.GetString("resource.Caption8");
            addXAxisButtonTool.SharedProps.Category = resources.GetString("resource.Category8");
            addXAxisButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption8");
            addXAxisButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription8");
            addXAxisButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText8");
            addYAxisButtonTool.SharedProps.Caption = resources.GetString("resource.Caption9");
            addYAxisButtonTool.SharedProps.Category = resources.GetString("resource.Category9");
            addYAxisButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption9");
            addYAxisButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription9");
            addYAxisButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText9");
            addX2AxisButtonTool.SharedProps.Caption = resources.GetString("resource.Caption10");
            addX2AxisButtonTool.SharedProps.Category = resources.GetString("resource.Category10");
            addX2AxisButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption10");
            addX2AxisButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription10");
            addX2AxisButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText10");
            addY2AxisButtonTool.SharedProps.Caption = resources.GetString("resource.Caption11");
            addY2AxisButtonTool.SharedProps.Category = resources.GetString("resource.Category11");
            addY2AxisButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption11");
            addY2AxisButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription11");
            addY2AxisButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText11");
            addBoxSetSeriesButtonTool.SharedProps.Caption = resources.GetString("resource.Caption12");
            addBoxSetSeriesButtonTool.SharedProps.Category = resources.GetString("resource.Category12");
            addBoxSetSeriesButtonTool.SharedProps.CustomizerCaption = resources.GetString("resource.CustomizerCaption12");
            addBoxSetSeriesButtonTool.SharedProps.CustomizerDescription = resources.GetString("resource.CustomizerDescription12");
            addBoxSetSeriesButtonTool.SharedProps.ToolTipText = resources.GetString("resource.ToolTipText12");
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addSeriesPopupMenuTool,
            addNumericSeriesButtonTool,
            addXYSeriesButtonTool,
            addXYZSeriesButtonTool,
            addNumericTimeSeriesButtonTool,
            addCandleSeriesButtonTool,
            addGanttSeriesButtonTool,
            addAxisPopupMenuTool,
            addXAxisButtonTool,
            addYAxisButtonTool,
            addX2AxisButtonTool,
            addY2AxisButtonTool,
            addBoxSetSeriesButtonTool});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _CompositeChartWizardPane_Toolbars_Dock_Area_Left
            // 
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.AccessibleDescription = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.AccessibleDescription")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.AccessibleName = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.AccessibleName")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.Anchor")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.BackgroundImage")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Enabled = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.Enabled")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.ImeMode")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Location = ((System.Drawing.Point)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.Location")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Name = "_CompositeChartWizardPane_Toolbars_Dock_Area_Left";
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.RightToLeft")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Size = ((System.Drawing.Size)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.Size")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Text = resources.GetString("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.Text");
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left.Visible = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Left.Visible")));
            // 
            // _CompositeChartWizardPane_Toolbars_Dock_Area_Right
            // 
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.AccessibleDescription = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.AccessibleDescription")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.AccessibleName = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.AccessibleName")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.Anchor")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.BackgroundImage")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Enabled = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.Enabled")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.ImeMode")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Location = ((System.Drawing.Point)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.Location")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Name = "_CompositeChartWizardPane_Toolbars_Dock_Area_Right";
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.RightToLeft")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Size = ((System.Drawing.Size)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.Size")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Text = resources.GetString("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.Text");
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right.Visible = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Right.Visible")));
            // 
            // _CompositeChartWizardPane_Toolbars_Dock_Area_Top
            // 
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.AccessibleDescription = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.AccessibleDescription")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.AccessibleName = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.AccessibleName")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.Anchor")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.BackgroundImage")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Enabled = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.Enabled")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.ImeMode")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Location = ((System.Drawing.Point)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.Location")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Name = "_CompositeChartWizardPane_Toolbars_Dock_Area_Top";
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.RightToLeft")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Size = ((System.Drawing.Size)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.Size")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Text = resources.GetString("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.Text");
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top.Visible = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Top.Visible")));
            // 
            // _CompositeChartWizardPane_Toolbars_Dock_Area_Bottom
            // 
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.AccessibleDescription = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.AccessibleDescription")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.AccessibleName = ((string)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.AccessibleName")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Anchor")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.BackgroundImage")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Enabled = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Enabled")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.ImeMode")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Location = ((System.Drawing.Point)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Location")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Name = "_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom";
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.RightToLeft")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Size = ((System.Drawing.Size)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Size")));
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Text = resources.GetString("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Text");
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Visible = ((bool)(resources.GetObject("_CompositeChartWizardPane_Toolbars_Dock_Area_Bottom.Visible")));
            // 
            // CompositeChartWizardPane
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
            this.ultraTabControl1,
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Left,
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Right,
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Top,
            this._CompositeChartWizardPane_Toolbars_Dock_Area_Bottom});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CompositeChartWizardPane";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.Load += new System.EventHandler(this.CompositeChartWizardPane_Load);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axisSetLabelAxisTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisDataTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisOrientationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisExtentEditor)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seriesLabelEditor)).EndInit();
            this.ultraTabPageControl19.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerChartTypeEditor)).EndInit();
            this.ultraTabPageControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerAxisY2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerChartAreaEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerAxisXEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerAxisYEditor)).EndInit();
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl17.ResumeLayout(false);
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraTabPageControl18.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartAreasTabControl)).EndInit();
            this.chartAreasTabControl.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).EndInit();
            this.ultraTabControl4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartLayerTabControl)).EndInit();
            this.chartLayerTabControl.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl5)).EndInit();
            this.ultraTabControl5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
#pragma warning restore 1591
