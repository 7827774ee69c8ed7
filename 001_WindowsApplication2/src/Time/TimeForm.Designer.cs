namespace WindowsApplication2.Time
{
    partial class TimeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMenuDay");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMenuWeek");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMenuMonth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMenuWeek");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMenuMonth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMenuDay");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeForm));
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TimeForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TimeForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TimeForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TimeForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
            this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.ultraMonthViewSingle1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.ultraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.TimeForm_Fill_Panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.TimeForm_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.AllowRecurringAppointments = true;
            this.ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
            this.ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
            this.ultraCalendarInfo1.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.ultraCalendarInfo1.ReminderImage = ((System.Drawing.Image)(resources.GetObject("ultraCalendarInfo1.ReminderImage")));
            this.ultraCalendarInfo1.SaveSettings = true;
            this.ultraCalendarInfo1.SaveSettingsCategories = Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.All;
            this.ultraCalendarInfo1.SettingsKey = "TimeForm.ultraCalendarInfo1";
            this.ultraCalendarInfo1.WeekRule = System.Globalization.CalendarWeekRule.FirstFourDayWeek;
            this.ultraCalendarInfo1.AfterAppointmentRemoved += new System.EventHandler(this.ultraCalendarInfo1_AfterAppointmentRemoved);
            this.ultraCalendarInfo1.AfterAppointmentAdded += new Infragistics.Win.UltraWinSchedule.AppointmentEventHandler(this.ultraCalendarInfo1_AfterAppointmentAdded);
            // 
            // ultraCalendarLook1
            // 
            this.ultraCalendarLook1.SaveSettings = true;
            this.ultraCalendarLook1.SettingsKey = "TimeForm.ultraCalendarLook1";
            this.ultraCalendarLook1.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.ultraToolbarsManager1.RightAlignedMenus = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingSize = new System.Drawing.Size(100, 42);
            ultraToolbar1.Text = "UltraToolbar1";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool4.SharedProps.Caption = "Week";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedProps.Caption = "Month";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedProps.Caption = "Day";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _TimeForm_Toolbars_Dock_Area_Left
            // 
            this._TimeForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TimeForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TimeForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TimeForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TimeForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._TimeForm_Toolbars_Dock_Area_Left.Name = "_TimeForm_Toolbars_Dock_Area_Left";
            this._TimeForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 592);
            this._TimeForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TimeForm_Toolbars_Dock_Area_Right
            // 
            this._TimeForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TimeForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TimeForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TimeForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TimeForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1200, 26);
            this._TimeForm_Toolbars_Dock_Area_Right.Name = "_TimeForm_Toolbars_Dock_Area_Right";
            this._TimeForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 592);
            this._TimeForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TimeForm_Toolbars_Dock_Area_Top
            // 
            this._TimeForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TimeForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TimeForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TimeForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TimeForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TimeForm_Toolbars_Dock_Area_Top.Name = "_TimeForm_Toolbars_Dock_Area_Top";
            this._TimeForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1200, 26);
            this._TimeForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TimeForm_Toolbars_Dock_Area_Bottom
            // 
            this._TimeForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TimeForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TimeForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TimeForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TimeForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 618);
            this._TimeForm_Toolbars_Dock_Area_Bottom.Name = "_TimeForm_Toolbars_Dock_Area_Bottom";
            this._TimeForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1200, 0);
            this._TimeForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraSchedulePrintDocument1
            // 
            this.ultraSchedulePrintDocument1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraSchedulePrintDocument1.CalendarLook = this.ultraCalendarLook1;
            // 
            // ultraMonthViewMulti1
            // 
            this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraMonthViewMulti1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewMulti1.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyle.AllDays;
            this.ultraMonthViewMulti1.DayOfWeekCaptionStyle = Infragistics.Win.UltraWinSchedule.DayOfWeekCaptionStyle.ShortDescription;
            this.ultraMonthViewMulti1.Location = new System.Drawing.Point(12, 17);
            this.ultraMonthViewMulti1.MonthDimensions = new System.Drawing.Size(2, 2);
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.AdjustMonthDimensions;
            this.ultraMonthViewMulti1.Size = new System.Drawing.Size(457, 169);
            this.ultraMonthViewMulti1.TabIndex = 2;
            this.ultraMonthViewMulti1.WeekNumbersVisible = true;
            // 
            // ultraMonthViewSingle1
            // 
            this.ultraMonthViewSingle1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewSingle1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewSingle1.Location = new System.Drawing.Point(487, 17);
            this.ultraMonthViewSingle1.Name = "ultraMonthViewSingle1";
            this.ultraMonthViewSingle1.OwnerDisplayStyle = Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Separate;
            this.ultraMonthViewSingle1.Size = new System.Drawing.Size(687, 500);
            this.ultraMonthViewSingle1.TabIndex = 5;
            this.ultraMonthViewSingle1.WeekHeaderDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekHeaderDisplayStyle.DateRange;
            this.ultraMonthViewSingle1.YearDisplayStyle = Infragistics.Win.UltraWinSchedule.YearDisplayStyleEnum.FirstDayOfCalendarYear;
            // 
            // ultraListView1
            // 
            appearance1.AlphaLevel = ((short)(255));
            appearance1.BackColor2 = System.Drawing.SystemColors.InactiveCaptionText;
            appearance1.Image = global::WindowsApplication2.Properties.Resources.arrowBlue;
            this.ultraListView1.Appearance = appearance1;
            this.ultraListView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            appearance2.FontData.BoldAsString = "False";
            this.ultraListView1.ItemSettings.ActiveAppearance = appearance2;
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(12, 294);
            appearance3.BackColor2 = System.Drawing.SystemColors.InactiveCaptionText;
            appearance3.BorderColor = System.Drawing.Color.Black;
            appearance3.BorderColor2 = System.Drawing.Color.Black;
            this.ultraListView1.MainColumn.ItemAppearance = appearance3;
            this.ultraListView1.MainColumn.Key = "key1";
            this.ultraListView1.MainColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView1.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListView1.MainColumn.Text = "תזכורות";
            this.ultraListView1.MainColumn.VisiblePositionInDetailsView = 5;
            this.ultraListView1.MainColumn.Width = 400;
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(457, 211);
            this.ultraListView1.TabIndex = 6;
            this.ultraListView1.Text = "רשימת תזכורות";
            this.ultraListView1.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            // 
            // ultraWeekView1
            // 
            this.ultraWeekView1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraWeekView1.CalendarLook = this.ultraCalendarLook1;
            this.ultraWeekView1.Location = new System.Drawing.Point(487, 17);
            this.ultraWeekView1.Name = "ultraWeekView1";
            this.ultraWeekView1.Size = new System.Drawing.Size(687, 500);
            this.ultraWeekView1.TabIndex = 8;
            // 
            // ultraDayView1
            // 
            this.ultraDayView1.AllowColumnResizing = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDayView1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraDayView1.CalendarLook = this.ultraCalendarLook1;
            this.ultraDayView1.Location = new System.Drawing.Point(487, 18);
            this.ultraDayView1.Name = "ultraDayView1";
            this.ultraDayView1.Size = new System.Drawing.Size(687, 499);
            this.ultraDayView1.TabIndex = 9;
            this.ultraDayView1.Text = "תצוגת יום";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.radioButton3);
            this.ultraGroupBox1.Controls.Add(this.radioButton2);
            this.ultraGroupBox1.Controls.Add(this.radioButton1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 201);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(457, 87);
            this.ultraGroupBox1.TabIndex = 11;
            this.ultraGroupBox1.Text = "Choose Perior:";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(33, 38);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(64, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "1 Month";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(170, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(64, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "2 Month";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(306, 38);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(56, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "1 Year";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // TimeForm_Fill_Panel
            // 
            this.TimeForm_Fill_Panel.AutoSize = true;
            this.TimeForm_Fill_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TimeForm_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.TimeForm_Fill_Panel.Controls.Add(this.ultraDayView1);
            this.TimeForm_Fill_Panel.Controls.Add(this.ultraWeekView1);
            this.TimeForm_Fill_Panel.Controls.Add(this.ultraListView1);
            this.TimeForm_Fill_Panel.Controls.Add(this.ultraMonthViewSingle1);
            this.TimeForm_Fill_Panel.Controls.Add(this.ultraMonthViewMulti1);
            this.TimeForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TimeForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeForm_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.TimeForm_Fill_Panel.Name = "TimeForm_Fill_Panel";
            this.TimeForm_Fill_Panel.Size = new System.Drawing.Size(1200, 592);
            this.TimeForm_Fill_Panel.TabIndex = 10;
            // 
            // TimeForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1200, 618);
            this.ControlBox = false;
            this.Controls.Add(this.TimeForm_Fill_Panel);
            this.Controls.Add(this._TimeForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TimeForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TimeForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TimeForm_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TimeForm";
            this.RightToLeftLayout = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TimeForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.TimeForm_Load);
            ((System.Configuration.IPersistComponentSettings)(this.ultraCalendarInfo1)).LoadComponentSettings();
            ((System.Configuration.IPersistComponentSettings)(this.ultraCalendarLook1)).LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.TimeForm_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument ultraSchedulePrintDocument1;
        private System.Windows.Forms.Panel TimeForm_Fill_Panel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private Infragistics.Win.UltraWinSchedule.UltraDayView ultraDayView1;
        private Infragistics.Win.UltraWinSchedule.UltraWeekView ultraWeekView1;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
    }
}
