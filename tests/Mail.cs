using System;
using System.IO;
using System.Linq;
using System.Threading;
using MimeKit;

namespace BookingGateway.Tests
{
    /// <summary>The SMTP server that scripts/services.sh starts, as the clinic's e-mail server, and the maildir it fills.</summary>
    public static class Mail
    {
        public const int Port = 52525;
        private static readonly string NewMail = Path.Combine(Site.Root, ".run", "mail", "new");

        /// <summary>Sets the settings row's SMTP values to the test SMTP server, as the admin's SMTP page does.</summary>
        public static void UseTestServer()
        {
            Db.Execute("UPDATE BGSystemData SET SMTPServerName = @p0, SMTPServerPort = @p1, SMTPSenderEmail = @p2, SMTPSenderName = @p3, SMTPEncryption = 0, SMTPUsername = NULL, SMTPPassword = NULL, SMTPBCCEmail = NULL",
                "127.0.0.1", Port, "clinic@example.test", "The Clinic");
        }

        /// <summary>The newest message sent to the address (whose subject holds the text, when given), waiting a few
        /// seconds for it to arrive.</summary>
        public static MimeMessage To(string address, string subject = "")
        {
            for (int attempt = 0; attempt < 50; attempt++)
            {
                MimeMessage message = Directory.Exists(NewMail)
                    ? Directory.GetFiles(NewMail).OrderByDescending(File.GetLastWriteTimeUtc).Select(f => MimeMessage.Load(f))
                        .FirstOrDefault(m => m.To.Mailboxes.Any(b => b.Address.Equals(address, StringComparison.OrdinalIgnoreCase)) && (m.Subject ?? "").Contains(subject))
                    : null;
                if (message != null)
                    return message;
                Thread.Sleep(100);
            }
            return null;
        }
    }
}
