// Stands in for the desktop mail client (none here) in whose outbox the program's OutlookMail helper
// puts a message, called directly with no COM: the message lands as a text file in the outbox folder.
using System;
using System.IO;
using System.Windows.Forms;

namespace MailClient
{
    public class MailItem
    {
        /// <summary>The client's outbox: App_Data\Outbox beside the program unless set otherwise.</summary>
        public static string OutboxFolder = Path.Combine(Path.Combine(Application.StartupPath, "App_Data"), "Outbox");

        public string To;
        public string Subject;
        public string Body;

        /// <summary>Places the message in the outbox, one file per message.</summary>
        public void MoveToOutbox()
        {
            Directory.CreateDirectory(OutboxFolder);
            string file = Path.Combine(OutboxFolder, DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "To: " + To + Environment.NewLine + "Subject: " + Subject + Environment.NewLine + Environment.NewLine + Body);
        }
    }
}
