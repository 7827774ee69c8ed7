// Stands in for Infragistics.Win.UltraWinSchedule.UltraCalendarInfo and UltraCalendarLook: the
// appointment store shared by the date pickers and schedule views. Save/Load write and read the
// appointments as text: a count line, then one tab-separated line per appointment.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Keeps appointments only in memory, and Save and Load handle just the Appointments category
    /// and ignore every other flag, unlike Infragistics, which persists each category selected.
    /// SaveSettings has no effect, because the settings methods are empty.
    /// </summary>
    [Flags]
    public enum CalendarInfoCategories
    {
        None = 0, Appointments = 1, BindingInfo = 2, ViewStyleInfo = 4, AppointmentIntervalSettings = 8,
        UserSettingsForAppointments = 16, ErrorInfo = 32, Timeline = 64, Themes = 128, Items = 256,
        DataBindingsMap = 512, Current = 1024, All = 2047
    }
    public enum FirstDayOfWeek { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum ViewStyle { Office2007, Version2003, Monthly }

    public class Reminder
    {
        public bool Enabled { get; set; }
    }

    public class Appointment
    {
        private readonly Reminder reminder = new Reminder();
        /// <summary>
        /// Appointments can be made only through Appointments.Add or Load, unlike Infragistics,
        /// where Appointment has a public constructor.
        /// </summary>
        internal Appointment(DateTime start, string subject) { StartDateTime = start; Subject = subject ?? ""; Description = ""; }
        public DateTime StartDateTime { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public Reminder Reminder { get { return reminder; } }
    }

    /// <summary>
    /// Carries no data, unlike Infragistics, whose AppointmentEventArgs gives the appointment
    /// concerned.
    /// </summary>
    public class AppointmentEventArgs : EventArgs { }
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);

    public class Day
    {
        internal Day(DateTime date) { Date = date; }
        public DateTime Date { get; private set; }
    }

    // Adding or removing here raises the owner's After... events; loading does not.
    public class AppointmentsCollection : Collection<Appointment>
    {
        private readonly UltraCalendarInfo owner;
        internal AppointmentsCollection(UltraCalendarInfo owner) { this.owner = owner; }

        public Appointment Add(DateTime start, string subject)
        {
            Appointment a = new Appointment(start, subject);
            Add(a);
            return a;
        }

        protected override void InsertItem(int index, Appointment item)
        {
            base.InsertItem(index, item);
            owner.OnAppointmentsChanged();
            owner.OnAfterAppointmentAdded();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.OnAppointmentsChanged();
            owner.OnAfterAppointmentRemoved();
        }

        internal void Load(Appointment[] items)
        {
            Items.Clear();
            foreach (Appointment a in items) Items.Add(a);
            owner.OnAppointmentsChanged();
        }
    }

    public class BindingsForAppointments
    {
        public Control BindingContextControl { get; set; }
    }

    public class UltraCalendarInfo : Component, IPersistComponentSettings
    {
        private readonly AppointmentsCollection appointments;
        private readonly BindingsForAppointments forAppointments = new BindingsForAppointments();
        private readonly BindingsForAppointments forOwners = new BindingsForAppointments();

        public UltraCalendarInfo(IContainer container)
        {
            appointments = new AppointmentsCollection(this);
            container.Add(this);
        }

        public AppointmentsCollection Appointments { get { return appointments; } }
        public event AppointmentEventHandler AfterAppointmentAdded;
        public event EventHandler AfterAppointmentRemoved;
        internal event EventHandler AppointmentsChanged;

        public bool AllowRecurringAppointments { get; set; }
        public BindingsForAppointments DataBindingsForAppointments { get { return forAppointments; } }
        public BindingsForAppointments DataBindingsForOwners { get { return forOwners; } }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public CalendarWeekRule WeekRule { get; set; }
        public Image ReminderImage { get; set; }
        public bool SaveSettings { get; set; }
        public string SettingsKey { get; set; }
        public CalendarInfoCategories SaveSettingsCategories { get; set; }

        internal void OnAppointmentsChanged() { if (AppointmentsChanged != null) AppointmentsChanged(this, EventArgs.Empty); }
        internal void OnAfterAppointmentAdded() { if (AfterAppointmentAdded != null) AfterAppointmentAdded(this, new AppointmentEventArgs()); }
        internal void OnAfterAppointmentRemoved() { if (AfterAppointmentRemoved != null) AfterAppointmentRemoved(this, EventArgs.Empty); }

        // The day object for a date that holds appointments; for another date only when asked to create it.
        public Day GetDay(DateTime date, bool create)
        {
            foreach (Appointment a in appointments)
                if (a.StartDateTime.Date == date.Date) return new Day(date.Date);
            return create ? new Day(date.Date) : null;
        }

        public void Save(Stream stream, CalendarInfoCategories categories)
        {
            if ((categories & CalendarInfoCategories.Appointments) == 0) return;
            StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false), 1024, true);
            w.WriteLine(appointments.Count);
            foreach (Appointment a in appointments)
                w.WriteLine(a.StartDateTime.ToString("s") + "\t" + (a.Reminder.Enabled ? "1" : "0") + "\t" + Escape(a.Subject) + "\t" + Escape(a.Description));
            w.Flush();
        }

        // Reads the count line and that many appointments; anything after them is not read.
        public void Load(Stream stream, CalendarInfoCategories categories)
        {
            if ((categories & CalendarInfoCategories.Appointments) == 0) return;
            StreamReader r = new StreamReader(stream, Encoding.UTF8, false, 1024, true);
            Appointment[] items = new Appointment[int.Parse(r.ReadLine() ?? "0")];
            for (int i = 0; i < items.Length; i++)
            {
                string[] f = r.ReadLine().Split('\t');
                items[i] = new Appointment(DateTime.ParseExact(f[0], "s", CultureInfo.InvariantCulture), Unescape(f[2]));
                items[i].Reminder.Enabled = f[1] == "1";
                items[i].Description = Unescape(f[3]);
            }
            appointments.Load(items);
        }

        private static string Escape(string s)
        {
            return (s ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    c = s[++i];
                    c = c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c;
                }
                b.Append(c);
            }
            return b.ToString();
        }

        void IPersistComponentSettings.LoadComponentSettings() { }
        void IPersistComponentSettings.SaveComponentSettings() { }
        void IPersistComponentSettings.ResetComponentSettings() { }
    }

    /// <summary>
    /// ViewStyle is only stored and the settings methods are empty, unlike Infragistics, where the
    /// look restyles the calendar controls attached to it.
    /// </summary>
    public class UltraCalendarLook : Component, IPersistComponentSettings
    {
        public UltraCalendarLook(IContainer container) { container.Add(this); }
        public ViewStyle ViewStyle { get; set; }
        public bool SaveSettings { get; set; }
        public string SettingsKey { get; set; }
        void IPersistComponentSettings.LoadComponentSettings() { }
        void IPersistComponentSettings.SaveComponentSettings() { }
        void IPersistComponentSettings.ResetComponentSettings() { }
    }
}
