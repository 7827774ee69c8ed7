/*
 * Drives the running application through the Ui helper to check the feedback form and the calendar
 * window. A feedback mail must reach MailItem.OutboxFolder only once a description has been filled
 * in as well as a subject. The calendar tests share the appointments file under App_Data beside
 * the program. One test seeds that file with UltraCalendarInfo.Save, and another reads it back
 * through Saved after the calendar writes to it, so each test deletes it when done. Calendar opens
 * the calendar from the main menu, and Listed reads its reminder list after a period radio button
 * is pressed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using MailClient;
using WindowsApplication2.Time;
using WindowsApplication2.Transaction;
using Xunit;

namespace HouseKeeper.Tests
{
    public class MailCalendarTests
    {
        [Fact]
        public void FeedbackLandsInTheOutboxOnlyWithSubjectAndDescription()
        {
            Ui.Run(() =>
            {
                // A fresh, uniquely named temp folder lets the folder's absence prove that the
                // first submit wrote nothing, and keeps mail from other runs out of the
                // single-file check below.
                MailItem.OutboxFolder = Path.Combine(Path.GetTempPath(), "outbox-" + Guid.NewGuid().ToString("N"));
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<TextBox>(dialog, "txtSubject").Text = "Crash";
                    // This submit has a subject but no description, so nothing may be written, and
                    // the outbox folder is not even created.
                    Ui.Call(dialog, "btnSubmit_Click", null, EventArgs.Empty);
                    Assert.False(Directory.Exists(MailItem.OutboxFolder));
                    Ui.Get<TextBox>(dialog, "txtDescription").Text = "On start";
                    Ui.Get<ComboBox>(dialog, "comboFeedback").SelectedIndex = 0;
                    Ui.Get<TextBox>(dialog, "txtFirstName").Text = "Ann";
                    Ui.Get<TextBox>(dialog, "txtlastName").Text = "Lee";
                    Ui.Call(dialog, "btnSubmit_Click", null, EventArgs.Empty);
                    // Setting DialogResult after the complete submit closes the dialog, so the
                    // menu click returns and the test can read the outbox.
                    dialog.DialogResult = DialogResult.Cancel;
                };
                Ui.Click("Send &Feedback...");
                // Assert.Single fails if the complete submit wrote no file or more than one.
                string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(MailItem.OutboxFolder)));
                Directory.Delete(MailItem.OutboxFolder, true);
                // The mail must name the recipient, the subject in the form the test expects for
                // the first feedback type, the description and the first and last names joined.
                foreach (string part in new[] { "feedback@mail.example", "Bug: Crash", "On start", "Ann Lee" })
                    Assert.Contains(part, mail);
            });
        }
    
        /// <summary>
        /// The appointments file is the same one the calendar loads and saves, so tests must delete
        /// it to leave later runs unaffected.
        /// </summary>
        static readonly string Appointments = Path.Combine(Path.Combine(Application.StartupPath, "App_Data"), "Appointments.sav");

        static TimeForm Calendar()
        {
            // The menu click returns the main window, and its newest MDI child is taken to be the
            // calendar just opened.
            return (TimeForm)Ui.Click("C&alendar").MdiChildren.Last();
        }

        // The subjects of the appointments written to the file: a count line, then one line each.
        static string[] Saved()
        {
            string[] lines = File.ReadAllLines(Appointments);
            // lines[0] holds the count, so Take reads that many rows and ignores any lines after
            // them, and the third tab-separated field is the subject; a file of "2",
            // "a\tb\tDentist" and "a\tb\tTax" gives {"Dentist", "Tax"}.
            return lines.Skip(1).Take(int.Parse(lines[0])).Select(l => l.Split('\t')[2]).ToArray();
        }

        static string[] Listed(TimeForm calendar, string radio)
        {
            // Pressing a period radio button refills the list, and the second tab-separated part
            // of each item is the subject or date shown for it.
            Ui.Get<RadioButton>(calendar, radio).PerformClick();
            return Ui.Get<UltraListView>(calendar, "ultraListView1").Items.Select(i => i.Text.Split('\t')[1]).ToArray();
        }

        [Fact]
        public void CalendarListsTheRemindersOfTheChosenPeriod()
        {
            Ui.Run(() =>
            {
                UltraCalendarInfo info = new UltraCalendarInfo(new Container());
                // With offsets of -5, 10, 45 and 200 days, plus the reminder at +20, the asserts
                // below expect 2, 3 and 4 listed items, so the past appointment is never listed.
                foreach (int days in new[] { -5, 10, 45, 200 })
                    info.Appointments.Add(DateTime.Now.AddDays(days), "In " + days);
                using (FileStream file = File.Create(Appointments)) info.Save(file, CalendarInfoCategories.Appointments);
                // The register needs an account before it will open, and the Add dialog picks that
                // account.
                Ui.Sql("INSERT INTO accounts (accountName, accountGroup, accountCurrency, startingBalance) VALUES ('Cash', 'Home', 'en-US', 100)");
                Ui.OnDialog = d =>
                {
                    // Dialogs that Ui.PickFirst handles return here, and the rest of the handler
                    // fills the new-transaction dialog.
                    if (Ui.PickFirst(d)) return;
                    Ui.Get<UltraCurrencyEditor>(d, "ultraCurrencyEditor1").Value = 150;
                    Ui.Get<UltraCalendarCombo>(d, "ultraCalendarCombo1").Value = DateTime.Today.AddDays(20);
                    // The ticked reminder makes the transaction appear in the calendar under its
                    // date, which the month check finds by its short date string.
                    Ui.Get<CheckBox>(d, "checkReminder").Checked = true;
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                    // Setting DialogResult after OK closes the dialog whatever OK left open, so
                    // the Add click returns.
                    d.DialogResult = DialogResult.Cancel;
                };
                MDIParent1 main = Ui.Click("Account &Register");
                Ui.ClickItem(main.MdiChildren[0], "Action", "Add");

                TimeForm calendar = Calendar();
                string[] month = Listed(calendar, "radioButton1");
                Assert.Equal(2, month.Length);
                Assert.Contains("In 10", month);
                Assert.Contains(DateTime.Today.AddDays(20).ToShortDateString(), month);
                Assert.Equal(3, Listed(calendar, "radioButton2").Length);
                Assert.Equal(4, Listed(calendar, "radioButton3").Length);
                File.Delete(Appointments);
            });
        }
    
        [Fact]
        public void DayWeekAndMonthButtonsSwitchTheView()
        {
            Ui.Run(() =>
            {
                TimeForm calendar = Calendar();
                string[] keys = { "btnMenuDay", "btnMenuWeek", "btnMenuMonth" };
                string[] views = { "ultraDayView1", "ultraWeekView1", "ultraMonthViewSingle1" };
                // At start only the month view is visible.
                Assert.Equal(new[] { false, false, true }, views.Select(v => Ui.Get<Control>(calendar, v).Visible));
                foreach (string key in keys)
                {
                    ((Button)calendar.Controls.Find(key, true)[0]).PerformClick();
                    // After each button only its own view is visible; pressing the week button,
                    // for example, expects {false, true, false}.
                    Assert.Equal(keys.Select(k => k == key), views.Select(v => Ui.Get<Control>(calendar, v).Visible));
                }
            });
        }

        [Fact]
        public void AddingOrRemovingAnAppointmentSavesTheFile()
        {
            Ui.Run(() =>
            {
                // Starting without the file means Saved sees only the two appointments added here.
                File.Delete(Appointments);
                // The month view holds date, subject, list, add and remove child controls, which
                // are found by name.
                Control view = Ui.Get<Control>(Calendar(), "ultraMonthViewSingle1");
                ((DateTimePicker)view.Controls.Find("date", true)[0]).Value = DateTime.Now.AddDays(1);
                view.Controls.Find("subject", true)[0].Text = "Dentist";
                ((Button)view.Controls.Find("add", true)[0]).PerformClick();
                view.Controls.Find("subject", true)[0].Text = "Tax";
                ((Button)view.Controls.Find("add", true)[0]).PerformClick();
                // Each add saves at once, so the file holds both subjects in order while the
                // window is still open.
                Assert.Equal(new[] { "Dentist", "Tax" }, Saved());
                ((ListView)view.Controls.Find("list", true)[0]).Items[0].Selected = true;
                ((Button)view.Controls.Find("remove", true)[0]).PerformClick();
                // Removing the first list item rewrites the file with only the second subject.
                Assert.Equal(new[] { "Tax" }, Saved());
                File.Delete(Appointments);
            });
        }
    }
}
