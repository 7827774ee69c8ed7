// Stands in for the schedule views of Infragistics.Win.UltraWinSchedule (UltraDayView, UltraWeekView,
// UltraMonthViewSingle, UltraMonthViewMulti) and UltraSchedulePrintDocument. The day, week and month
// views list the CalendarInfo's appointments of the period around the chosen date and let the user
// add one at that date and remove the selected one, through CalendarInfo so its events fire.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Each view here is a date picker over a plain list of the period's appointments, with a
    /// subject box and add and remove buttons, unlike the real schedule views, which draw the
    /// appointments into day, week or month grids.
    /// </summary>
    public enum DayDisplayStyle { AllDays }
    public enum DayOfWeekCaptionStyle { ShortDescription }
    public enum ResizeMode { AdjustMonthDimensions }
    public enum OwnerDisplayStyle { Separate }
    public enum WeekHeaderDisplayStyle { DateRange }
    public enum YearDisplayStyleEnum { FirstDayOfCalendarYear }

    public abstract class ScheduleViewBase : UltraControlBase, ISupportInitialize
    {
        private readonly DateTimePicker date = new DateTimePicker { Name = "date", Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom };
        private readonly ListView list = new ListView { Name = "list", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        private readonly TextBox subject = new TextBox { Name = "subject", Dock = DockStyle.Fill };
        private readonly Button add = new Button { Name = "add", Text = "+", Dock = DockStyle.Right, Width = 40 };
        private readonly Button remove = new Button { Name = "remove", Text = "-", Dock = DockStyle.Right, Width = 40 };
        private UltraCalendarInfo calendarInfo;

        protected ScheduleViewBase()
        {
            DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
            date.CustomFormat = f.ShortDatePattern + " " + f.ShortTimePattern;
            list.Columns.Add("", 170);
            list.Columns.Add("", 400);
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            bottom.Controls.Add(subject);
            bottom.Controls.Add(add);
            bottom.Controls.Add(remove);
            Controls.Add(list);
            Controls.Add(date);
            Controls.Add(bottom);
            date.ValueChanged += delegate { ShowPeriod(); };
            add.Click += delegate { if (calendarInfo != null) calendarInfo.Appointments.Add(date.Value, subject.Text); };
            remove.Click += delegate
            {
                if (calendarInfo != null && list.SelectedItems.Count > 0) calendarInfo.Appointments.Remove((Appointment)list.SelectedItems[0].Tag);
            };
        }

        public UltraCalendarInfo CalendarInfo
        {
            get { return calendarInfo; }
            set
            {
                if (calendarInfo != null) calendarInfo.AppointmentsChanged -= OnAppointmentsChanged;
                calendarInfo = value;
                if (value != null) value.AppointmentsChanged += OnAppointmentsChanged;
                ShowPeriod();
            }
        }

        /// <summary>
        /// CalendarLook is only stored here and changes nothing shown; the real views take their
        /// look from it.
        /// </summary>
        public UltraCalendarLook CalendarLook { get; set; }

        // The first day of the period holding the date, and the day after its last.
        protected abstract DateTime PeriodStart(DateTime day);
        protected abstract DateTime PeriodEnd(DateTime start);

        protected DayOfWeek FirstDayOfWeek { get { return calendarInfo == null ? DayOfWeek.Sunday : (DayOfWeek)calendarInfo.FirstDayOfWeek; } }

        private void OnAppointmentsChanged(object sender, EventArgs e) { ShowPeriod(); }

        private void ShowPeriod()
        {
            DateTime start = PeriodStart(date.Value.Date), end = PeriodEnd(start);
            list.Columns[0].Text = start.ToShortDateString() + (end > start.AddDays(1) ? " - " + end.AddDays(-1).ToShortDateString() : "");
            list.Items.Clear();
            if (calendarInfo == null) return;
            List<Appointment> shown = new List<Appointment>();
            foreach (Appointment a in calendarInfo.Appointments)
                if (a.StartDateTime >= start && a.StartDateTime < end) shown.Add(a);
            shown.Sort((x, y) => x.StartDateTime.CompareTo(y.StartDateTime));
            foreach (Appointment a in shown)
                list.Items.Add(new ListViewItem(new[] { a.StartDateTime.ToString("g"), a.Subject.Replace('\t', ' ') }) { Tag = a });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraDayView : ScheduleViewBase
    {
        /// <summary>
        /// Only stored here, with no effect on the list.
        /// </summary>
        public DefaultableBoolean AllowColumnResizing { get; set; }
        protected override DateTime PeriodStart(DateTime day) { return day; }
        protected override DateTime PeriodEnd(DateTime start) { return start.AddDays(1); }
    }

    public class UltraWeekView : ScheduleViewBase
    {
        protected override DateTime PeriodStart(DateTime day) { return day.AddDays(-(((int)day.DayOfWeek - (int)FirstDayOfWeek + 7) % 7)); }
        protected override DateTime PeriodEnd(DateTime start) { return start.AddDays(7); }
    }

    public class UltraMonthViewSingle : ScheduleViewBase
    {
        /// <summary>
        /// These three are only stored here and change nothing shown.
        /// </summary>
        public OwnerDisplayStyle OwnerDisplayStyle { get; set; }
        public WeekHeaderDisplayStyle WeekHeaderDisplayStyle { get; set; }
        public YearDisplayStyleEnum YearDisplayStyle { get; set; }
        protected override DateTime PeriodStart(DateTime day) { return day.AddDays(1 - day.Day); }
        protected override DateTime PeriodEnd(DateTime start) { return start.AddMonths(1); }
    }

    // Months side by side; days holding appointments are shown in bold.
    public class UltraMonthViewMulti : UltraControlBase, ISupportInitialize
    {
        private readonly MonthCalendar months = new MonthCalendar { Dock = DockStyle.Fill };
        private UltraCalendarInfo calendarInfo;

        public UltraMonthViewMulti() { Controls.Add(months); }

        public UltraCalendarInfo CalendarInfo
        {
            get { return calendarInfo; }
            set
            {
                calendarInfo = value;
                value.AppointmentsChanged += delegate
                {
                    List<DateTime> days = new List<DateTime>();
                    foreach (Appointment a in value.Appointments) days.Add(a.StartDateTime.Date);
                    months.BoldedDates = days.ToArray();
                };
            }
        }

        public UltraCalendarLook CalendarLook { get; set; }
        public Size MonthDimensions { get { return months.CalendarDimensions; } set { months.CalendarDimensions = value; } }
        public bool WeekNumbersVisible { get { return months.ShowWeekNumbers; } set { months.ShowWeekNumbers = value; } }
        /// <summary>
        /// Only stored here; the month calendar's own layout is shown whatever they hold.
        /// </summary>
        public DayDisplayStyle DayDisplayStyle { get; set; }
        public DayOfWeekCaptionStyle DayOfWeekCaptionStyle { get; set; }
        public ResizeMode ResizeMode { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Prints nothing here: it only keeps the calendar info and look, unlike the real print
    /// document.
    /// </summary>
    public class UltraSchedulePrintDocument : Component
    {
        public UltraSchedulePrintDocument(IContainer container) { container.Add(this); }
        public UltraCalendarInfo CalendarInfo { get; set; }
        public UltraCalendarLook CalendarLook { get; set; }
    }
}
