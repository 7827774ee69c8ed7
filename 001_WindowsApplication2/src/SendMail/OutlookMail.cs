using System;
using MailClient;

namespace HouseKeeper2.Utilities
{
}

// SendMail calls it as OutlookMail.OutlookMail, so the class sits in a namespace of its own name.
namespace OutlookMail
{
    /// <summary>
    /// Puts the user's feedback in the mail client's outbox, to go out with the client's next send.
    /// </summary>
    public class OutlookMail
    {
        /// <summary>
        /// The subject carries the kind of feedback (bug / feedback / new idea); the body the description
        /// signed with the sender's name.
        /// </summary>
        public void addToOutBox(string to, string subject, string description, string type, string firstName, string lastName)
        {
            MailItem mail = new MailItem();
            mail.To = to;
            mail.Subject = type + ": " + subject;
            mail.Body = description + Environment.NewLine + Environment.NewLine + firstName + " " + lastName;
            mail.MoveToOutbox();
        }
    }
}
