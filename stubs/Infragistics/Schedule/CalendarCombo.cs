// Stands in for Infragistics.Win.UltraWinSchedule.UltraCalendarCombo (and CalendarCombo.DateButton):
// a date picker whose Text is the picked date as a short date string ("" for none).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton { }
}

namespace Infragistics.Win.UltraWinSchedule
{
    using Infragistics.Win.UltraWinSchedule.CalendarCombo;

    public class UltraCalendarCombo : UltraControlBase, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short };
        private readonly List<DateButton> dateButtons = new List<DateButton>();

        public UltraCalendarCombo()
        {
            Controls.Add(picker);
            picker.ValueChanged += delegate { base.Text = picker.Value.ToShortDateString(); };
            base.Text = picker.Value.ToShortDateString();
        }

        // Text that is not a date is kept as it is, so reading it as a date fails as it would.
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime d;
                if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                {
                    picker.Value = d.Date;
                    value = d.ToShortDateString();
                }
                base.Text = value;
            }
        }

        public DateTime Value
        {
            get { return picker.Value.Date; }
            set { Text = value.ToShortDateString(); }
        }

        public List<DateButton> DateButtons { get { return dateButtons; } }
        public UltraCalendarInfo CalendarInfo { get; set; }
        public UltraCalendarLook CalendarLook { get; set; }
        public int NonAutoSizeHeight { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
