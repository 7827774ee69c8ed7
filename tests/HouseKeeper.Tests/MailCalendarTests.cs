using System;
using System.IO;
using System.Windows.Forms;
using MailClient;
using Xunit;

namespace HouseKeeper.Tests
{
    public class MailCalendarTests
    {
        static MDIParent1 Click(string text)
        {
            MDIParent1 main = Ui.Show(new MDIParent1());
            foreach (ToolStripItem entry in main.toolsMenu.DropDownItems)
                if (entry.Text == text) entry.PerformClick();
            Application.DoEvents();
            return main;
        }

        [Fact]
        public void FeedbackLandsInTheOutboxOnlyWithSubjectAndDescription()
        {
            Ui.Run(() =>
            {
                MailItem.OutboxFolder = Path.Combine(Path.GetTempPath(), "outbox-" + Guid.NewGuid().ToString("N"));
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<TextBox>(dialog, "txtSubject").Text = "Crash";
                    Ui.Call(dialog, "btnSubmit_Click", null, EventArgs.Empty);
                    Assert.False(Directory.Exists(MailItem.OutboxFolder));
                    Ui.Get<TextBox>(dialog, "txtDescription").Text = "On start";
                    Ui.Get<ComboBox>(dialog, "comboFeedback").SelectedIndex = 0;
                    Ui.Get<TextBox>(dialog, "txtFirstName").Text = "Ann";
                    Ui.Get<TextBox>(dialog, "txtlastName").Text = "Lee";
                    Ui.Call(dialog, "btnSubmit_Click", null, EventArgs.Empty);
                    dialog.DialogResult = DialogResult.Cancel;
                };
                Click("Send &Feedback...");
                string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(MailItem.OutboxFolder)));
                Directory.Delete(MailItem.OutboxFolder, true);
                foreach (string part in new[] { "feedback@mail.example", "Bug: Crash", "On start", "Ann Lee" })
                    Assert.Contains(part, mail);
            });
        }
    }
}
