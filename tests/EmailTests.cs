using System;
using System.Collections.Generic;
using System.Linq;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // The site's e-mails: each is built from its row of BGEmailTemplates (settings.sql) with the builder's tokens
    // replaced, and EmailUtility sends it through the clinic's SMTP server as the settings row gives it.
    public class EmailTests
    {
        // A guest's contact request goes to the clinic's address from template 4, with the guest's and the clinic's values.
        [Fact]
        public void GuestContactRequestMailArrivesWithItsTokensReplaced()
        {
            string desk = Guid.NewGuid().ToString("N") + "@clinic.test";
            Mail.UseTestServer();
            Db.Execute("UPDATE BGSystemData SET DisplayClinicName = @p0, ReceiveMessagesViaEmail = 1, EmailRecipient = @p1", "Harbour Clinic", desk);

            SiteResponse sent = Site.Visitor().Post("/Mobile/Account/ContactMeGuest", new Dictionary<string, string> {
                { "ContactName", "Gina Guest" }, { "ContactPhone", "0400 000 000" }, { "ContactDatesTimes", "Mornings" } });

            Assert.Equal(200, sent.Status);
            var mail = Mail.To(desk);
            Assert.Equal("Contact request from Gina Guest", mail.Subject);
            Assert.Equal("clinic@example.test", mail.From.Mailboxes.Single().Address);
            Assert.Contains("<p>Gina Guest asks Harbour Clinic to call on 0400 000 000.</p><p>Times: Mornings</p>", mail.HtmlBody);
        }
    }
}
