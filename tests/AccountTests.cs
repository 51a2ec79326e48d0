using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // The client's account jobs at both entry points (/Account/... and /Mobile/Account/...): log on and off,
    // register and confirm the e-mail address, activate, forgotten password, preferences, linked clients, contact me.
    public class AccountTests
    {
        private const string SiteUrl = "https://clinic.example/";

        private static string NewEmail()
        {
            return Guid.NewGuid().ToString("N") + "@account.test";
        }

        private static Dictionary<string, string> Form(params string[] pairs)
        {
            var form = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                form[pairs[i]] = pairs[i + 1];
            return form;
        }

        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        private static string Hash(string password)
        {
            return Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.ASCII.GetBytes(password)));
        }

        private static bool SignedIn(SiteResponse response)
        {
            return response.Headers.Any(h => h.Key == "Set-Cookie" && h.Value.StartsWith(".BGA=") && !h.Value.StartsWith(".BGA=;"));
        }

        // A client signed in through the root log-on page.
        private static Site SignedInClient(string email, string password = "secret1")
        {
            var site = Site.Visitor();
            Assert.True(SignedIn(site.Post("/Account/LogOn", Form("Email", email, "Password", password))));
            return site;
        }

        // Registration and the e-mails need the clinic's site address and its SMTP server; guest bookings (and so the
        // client record made at registration) need a practitioner open to first bookings.
        private static void ClinicOpenToNewClients()
        {
            Mail.UseTestServer();
            Db.Execute("UPDATE BGSystemData SET URL = @p0", SiteUrl);
            Clinic.Practitioner(Clinic.Location("Account " + Guid.NewGuid()));
        }

        // The URL of the link to the site in an e-mail to the address.
        private static string LinkIn(string address)
        {
            var mail = Mail.To(address);
            Assert.NotNull(mail);
            return WebUtility.HtmlDecode(Regex.Match(mail.HtmlBody ?? mail.TextBody, Regex.Escape(SiteUrl) + "[^\"'<\\s]+").Value);
        }

        // Times a guest's search holds in the practitioner's book (the guest pages keep them in the session).
        private static List<int> GuestHolds(Site guest)
        {
            int pracId = Clinic.Practitioner(Clinic.Location("Holds " + Guid.NewGuid()));
            int appTypeId = Clinic.AppType(pracId, "Consultation");
            DateTime day = DateTime.Today.AddDays(1);
            SiteResponse page = guest.Post("/Mobile/BookNow/SelectDateTime", Form("PractitionerIDs", pracId.ToString(), "AppTypeID", appTypeId.ToString(),
                "StartDate", day.ToString("yyyy-MM-dd"), "EndDate", day.ToString("yyyy-MM-dd"), "StartTime", "540", "EndTime", "660"));
            return Regex.Matches(page.Body, "id=\"SelectedAppointmentInput_(\\d+)\"").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
        }

        // A guest who has held times signs in: the held times are given back, the client goes to the page asked
        // for, and the log-on page then sends the signed-in client on.
        [Theory]
        [InlineData("/Account/LogOn", "/MyAppointments")]
        [InlineData("/Mobile/Account/LogOn", "/Mobile/MyAppointmentsAndClasses")]
        public void ClientLogsOnAndTheGuestsHeldTimesAreReleased(string logOnUrl, string signedInTarget)
        {
            string email = NewEmail();
            Clinic.Client(email, "secret1");
            var visitor = Site.Visitor(logOnUrl.StartsWith("/Mobile") ? Site.Phone : null);
            List<int> held = GuestHolds(visitor);
            Assert.NotEmpty(held);

            SiteResponse response = visitor.Post(logOnUrl + "?returnUrl=%2FAccount%2FMyPreferences", Form("Email", email, "Password", "secret1"));

            Assert.Equal(302, response.Status);
            Assert.Equal("/Account/MyPreferences", response.Header("Location"));
            Assert.True(SignedIn(response));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID IN (" + string.Join(",", held) + ")"));
            Assert.Equal(signedInTarget, visitor.Get(logOnUrl).Header("Location"));
        }

        // ClientUtility.ValidateClient: a wrong password, an unknown address and an empty password do not sign in and
        // say so alike; an account without access (locked out) is told it is cancelled.
        [Theory]
        [InlineData("wrong1", false, false, "The email address and password provided were incorrect.")]
        [InlineData("secret1", true, false, "The email address and password provided were incorrect.")]
        [InlineData("", false, false, "The email address and password provided were incorrect.")]
        [InlineData("secret1", false, true, "The account has been cancelled as a security precaution.")]
        public void LogOnRefusesWrongDetailsAndLockedAccounts(string password, bool unknownEmail, bool locked, string message)
        {
            string email = NewEmail();
            int clientId = Clinic.Client(email, "secret1");
            if (locked)
                Db.Execute("UPDATE CLIENT SET BGAccess = 0 WHERE ClientID = @p0", clientId);

            SiteResponse response = Site.Visitor().Post("/Account/LogOn", Form("Email", unknownEmail ? NewEmail() : email, "Password", password));

            Assert.Equal(200, response.Status);
            Assert.False(SignedIn(response));
            Assert.Contains(message, response.Body);
            Assert.Contains("id=\"LogOnForm\"", response.Body);
        }

        // Logging off expires both cookies, and the account pages then ask for a log-on again.
        [Fact]
        public void LogOffEndsTheClientsSession()
        {
            string email = NewEmail();
            Clinic.Client(email, "secret1");
            var client = SignedInClient(email);

            SiteResponse response = client.Get("/Account/LogOff");

            Assert.Equal("/Account/LogOn", response.Header("Location"));
            foreach (string name in new[] { ".BGA=", "BG_SessionId=" })
                Assert.Contains(response.Headers, h => h.Key == "Set-Cookie" && h.Value.StartsWith(name + ";") && h.Value.Contains("expires="));
            foreach (string page in new[] { "/Account/MyLinkedClients", "/Account/MyPreferences", "/MyAppointmentsAndClasses" })
                Assert.Equal("/Account/LogOn?returnUrl=" + Uri.EscapeDataString(page), client.Get(page).Header("Location"));
            client.UserAgent = Site.Phone;
            Assert.Equal("/Home/Unavailable", client.Get("/Mobile/Account/UpdateEmailAddress").Header("Location"));

            var mobile = SignedInClient(email);
            mobile.UserAgent = Site.Phone;
            Assert.Equal("/Mobile/Home", mobile.Get("/Mobile/Account/LogOff").Header("Location"));
            Assert.Equal("/Mobile/Account/LogOn", mobile.Get("/Mobile").Header("Location"));
        }

        // The desktop register form posts to the root, which hands it to the Mobile registration: a pending client
        // and its client record are saved and the confirmation e-mail carries the link to the confirmation page.
        [Fact]
        public void VisitorRegistersAndIsEmailedTheConfirmationLink()
        {
            ClinicOpenToNewClients();
            string email = NewEmail();
            var visitor = Site.Visitor();
            Assert.Contains("<form action=\"/Account/Register\" method=\"post\">", visitor.Get("/Account/Register").Body);
            Assert.Equal("true", visitor.Post("/Account/EmailAvailable", Form("Email", email)).Body);

            SiteResponse response = visitor.Post("/Account/Register", Form("ExistingClient", "false", "Name", "Rita", "Surname", "Register", "Email", email,
                "Password", "secret1", "ConfirmPassword", "secret1", "DateOfBirth", "01/02/1990", "Gender", "2", "Address1", "1 Test Street", "DynamicPhoneNumber", "0400000000"));

            Assert.Equal(200, response.Status);
            Assert.Contains("Thank you for registering.", response.Body);
            string code = (string)Db.Scalar("SELECT a.ActivationCode FROM BGPendingClientActivation a JOIN BGPendingClient p ON p.PendingClientID = a.PendingClientID "
                + "WHERE p.Email = @p0 AND p.Name = 'Rita' AND p.Password = @p1 AND p.EmailConfirmed = 0", email, Hash("secret1"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT c JOIN BGPendingClient p ON p.GuestClientID = c.ClientID WHERE p.Email = @p0 AND c.BGEmail = @p0 AND c.BGVerified = 0", email));
            Assert.Equal(SiteUrl + "Account/ConfirmEmail?BGResetCode=" + code, LinkIn(email));
            Assert.Contains("The account has not been activated.", Site.Visitor().Post("/Account/LogOn", Form("Email", email, "Password", "secret1")).Body);
        }

        // The register form's rules: the address of a client already registered is not available, and a form with an
        // empty required field is shown again without saving anything.
        [Fact]
        public void RegisterRefusesATakenEmailAndAnEmptyName()
        {
            string taken = NewEmail(), email = NewEmail();
            Clinic.Client(taken, "secret1");
            var visitor = Site.Visitor();
            Assert.Equal("false", visitor.Post("/Mobile/Account/EmailAvailable", Form("Email", taken)).Body);

            SiteResponse response = visitor.Post("/Account/Register", Form("ExistingClient", "false", "Name", "", "Surname", "Register", "Email", email,
                "DateOfBirth", "01/02/1990", "Address1", "1 Test Street", "DynamicPhoneNumber", "0400000000"));

            Assert.Equal(200, response.Status);
            Assert.Contains("Don't have an account?", WebUtility.HtmlDecode(response.Body));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BGPendingClient WHERE Email = @p0", email));
        }

        // The link of the confirmation e-mail verifies the client, who may then sign in; the link works once, and an
        // unknown code is refused.
        [Fact]
        public void ConfirmationLinkVerifiesTheEmailOnce()
        {
            string email = NewEmail(), code = Guid.NewGuid().ToString("N");
            int clientId = Db.Insert("INSERT INTO CLIENT (Name, Surname, Email, BGEmail, BGPassword, BGAccess, BGVerified, PendingClient) VALUES ('Test', 'Confirm', @p0, @p0, @p1, 1, 0, 1)", email, Hash("secret1"));
            int pendingId = Db.Insert("INSERT INTO BGPendingClient (Name, Surname, Email, ClientEmail, Password, EmailConfirmed, GuestClientID) VALUES ('Test', 'Confirm', @p0, @p0, @p1, 0, @p2)", email, Hash("secret1"), clientId);
            Db.Execute("INSERT INTO BGPendingClientActivation (PendingClientID, ActivationCode) VALUES (@p0, @p1)", pendingId, code);

            Assert.Contains("Your email address has been verified successfully.", Site.Visitor().Get("/Account/ConfirmEmail?BGResetCode=" + code).Body);

            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT c JOIN BGPendingClient p ON p.GuestClientID = c.ClientID WHERE c.ClientID = @p0 AND c.BGVerified = 1 AND p.EmailConfirmed = 1", clientId));
            SignedInClient(email);
            Assert.Contains("Your email address has already been successfully confirmed.", Site.Visitor(Site.Phone).Get("/Mobile/Account/ConfirmEmail?BGResetCode=" + code).Body);
            Assert.Contains("The activation code entered was not valid.", Site.Visitor().Get("/Account/ConfirmEmail?BGResetCode=" + Guid.NewGuid().ToString("N")).Body);
        }

        // A client the clinic invited, with an activation code (as the clinic's program issues it) and not yet verified.
        private static int InvitedClient(string email, string code, int expiresInDays)
        {
            int clientId = Db.Insert("INSERT INTO CLIENT (Name, Surname, Email, BGEmail, BGPassword, BGAccess, BGVerified) VALUES ('Test', 'Invited', @p0, @p0, '', 1, 0)", email);
            Db.Execute("INSERT INTO BGClientForgotPassword (ClientID, ActivationCode, Activated, ExpiryDate) VALUES (@p0, @p1, 0, @p2)", clientId, code, DateTime.Now.AddDays(expiresInDays));
            return clientId;
        }

        // The activation link opens the form (the root page through the Mobile action, without recursing), which
        // posts back to the link: the password is set, the account verified and the client signed in.
        [Fact]
        public void ClientActivatesTheAccountWithTheFirstPassword()
        {
            string email = NewEmail(), code = Guid.NewGuid().ToString("N"), link = "/Account/Activate?BGResetCode=" + code;
            int clientId = InvitedClient(email, code, 7);
            var client = Site.Visitor();

            Assert.Contains("<form action=\"" + link + "\" method=\"post\">", client.Get(link).Body);
            SiteResponse response = client.Post(link, Form("ResetCode", code, "Password", "secret9", "ConfirmPassword", "secret9"));

            Assert.Contains("Your password has been successfully set and your account has been activated.", response.Body);
            Assert.Contains("You have automatically been logged in.", response.Body);
            Assert.True(SignedIn(response));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT c JOIN BGClientForgotPassword f ON f.ClientID = c.ClientID WHERE c.ClientID = @p0 AND c.BGVerified = 1 AND c.BGPassword = @p1 AND f.Activated = 1",
                clientId, Hash("secret9")));
        }

        // The reset-code pages: an expired code shows no form, an unknown code changes nothing, and an empty password
        // shows the form again.
        [Fact]
        public void ActivateAndResetRefuseExpiredOrUnknownCodesAndEmptyPasswords()
        {
            string expired = Guid.NewGuid().ToString("N"), code = Guid.NewGuid().ToString("N"), unknown = Guid.NewGuid().ToString("N");
            InvitedClient(NewEmail(), expired, -1);
            int clientId = InvitedClient(NewEmail(), code, 7);

            string page = Site.Visitor(Site.Phone).Get("/Mobile/Account/Activate?BGResetCode=" + expired).Body;
            Assert.Contains("This activation link has expired.", page);
            Assert.DoesNotContain("<form", page);
            Assert.Contains("Account activation was unsuccessful.", Site.Visitor().Post("/Account/Activate?BGResetCode=" + unknown,
                Form("ResetCode", unknown, "Password", "secret9", "ConfirmPassword", "secret9")).Body);
            Assert.Contains("This password reset link has expired or is not valid.", Site.Visitor().Get("/Account/ResetPassword?BGResetCode=" + expired).Body);
            Assert.Contains("Password reset was unsuccessful.", Site.Visitor().Post("/Mobile/Account/ResetPassword?BGResetCode=" + unknown,
                Form("ResetCode", unknown, "Password", "secret9", "ConfirmPassword", "secret9")).Body);

            page = Site.Visitor().Post("/Account/Activate?BGResetCode=" + code, Form("ResetCode", code, "Password", "", "ConfirmPassword", "")).Body;
            Assert.Contains("Required", page);
            Assert.Contains("<form", page);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND BGVerified = 1", clientId));
        }

        // A forgotten password: the e-mail carries the reset link, whose form sets the new password; an address
        // with no account is told so.
        [Fact]
        public void ClientResetsAForgottenPasswordThroughTheEmailedLink()
        {
            ClinicOpenToNewClients();
            string email = NewEmail();
            int clientId = Clinic.Client(email, "secret1");

            Assert.Contains("There are no registered accounts with this email address.", Site.Visitor().Post("/Account/ForgotPassword", Form("Email", NewEmail())).Body);
            Assert.Contains("An email has been sent to your email address", Site.Visitor().Post("/Account/ForgotPassword", Form("Email", email)).Body);
            string code = (string)Db.Scalar("SELECT ActivationCode FROM BGClientForgotPassword WHERE ClientID = @p0 AND Activated = 0", clientId);
            string link = LinkIn(email);
            Assert.Equal(SiteUrl + "Account/ResetPassword?BGResetCode=" + code, link);

            var client = Site.Visitor();
            string path = link.Substring(SiteUrl.Length - 1);
            Assert.Contains("<form action=\"" + path + "\" method=\"post\">", client.Get(path).Body);
            Assert.Contains("Your password has been successfully reset.", client.Post(path, Form("ResetCode", code, "Password", "secret2", "ConfirmPassword", "secret2")).Body);

            Assert.False(SignedIn(Site.Visitor().Post("/Account/LogOn", Form("Email", email, "Password", "secret1"))));
            SignedInClient(email, "secret2");
        }

        // My Preferences shows both dialogs, and their forms change the password and the e-mail address (JSON).
        [Fact]
        public void ClientChangesPasswordAndEmailInMyPreferences()
        {
            string email = NewEmail(), newEmail = NewEmail();
            int clientId = Clinic.Client(email, "secret1");
            var client = SignedInClient(email);

            string page = client.Get("/Account/MyPreferences").Body;
            Assert.Contains("id=\"ChangePasswordDialog\"", page);
            Assert.Contains("<div id=\"ErrorBar\"><b id=\"ErrorBarHeading\"></b> <span id=\"ErrorBarMessage\"></span></div>", page);
            Assert.Contains("<div id=\"SuccessBar\"><b id=\"SuccessBarHeading\"></b> <span id=\"SuccessBarMessage\"></span></div>", page);
            Assert.Contains("action=\"/Mobile/Account/UpdateEmailAddress\"", page);
            Assert.Contains(email, page);

            Assert.Equal("{\"Status\":1,\"Messages\":[]}", client.Post("/Mobile/Account/ChangePassword", Form("OldPassword", "secret1", "NewPassword", "secret2", "ConfirmPassword", "secret2")).Body);
            Assert.Equal("{\"Status\":1,\"Messages\":[]}", client.Post("/Mobile/Account/UpdateEmailAddress", Form("Email", newEmail, "Password", "secret2")).Body);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND BGEmail = @p1 AND BGPassword = @p2", clientId, newEmail, Hash("secret2")));
        }

        // The preference forms' rules: a wrong or empty password, and an address another client has, change nothing.
        [Fact]
        public void PreferencesRefuseWrongPasswordsAndATakenEmail()
        {
            string email = NewEmail(), taken = NewEmail();
            int clientId = Clinic.Client(email, "secret1");
            Clinic.Client(taken, "secret1");
            var client = SignedInClient(email);

            Assert.Equal("{\"Status\":-1,\"Messages\":[\"The old password is incorrect.\"]}",
                client.Post("/Mobile/Account/ChangePassword", Form("OldPassword", "wrong1", "NewPassword", "secret2", "ConfirmPassword", "secret2")).Body);
            Assert.Equal("{\"Status\":-1,\"Messages\":[\"The old password is incorrect.\"]}",
                client.Post("/Mobile/Account/ChangePassword", Form("OldPassword", "secret1", "NewPassword", "", "ConfirmPassword", "")).Body);
            Assert.Equal("{\"Status\":-1,\"Messages\":[\"Email not allowed to be changed.\"]}", client.Post("/Mobile/Account/UpdateEmailAddress", Form("Email", taken, "Password", "secret1")).Body);
            Assert.Equal("{\"Status\":-2,\"Messages\":[\"The password is incorrect.\"]}", client.Post("/Mobile/Account/UpdateEmailAddress", Form("Email", NewEmail(), "Password", "wrong1")).Body);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND BGEmail = @p1 AND BGPassword = @p2", clientId, email, Hash("secret1")));
        }

        // The client registers a linked client who shares the client's details (the e-mail address among them), who
        // is linked to the account and listed with its status.
        [Fact]
        public void ClientRegistersALinkedClientAndSeesItsStatus()
        {
            ClinicOpenToNewClients();
            string email = NewEmail(), surname = "Linked" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int clientId = Clinic.Client(email, "secret1");
            var client = SignedInClient(email);
            Assert.Contains("No linked client.", client.Get("/Account/MyLinkedClients").Body);
            string page = client.Get("/Account/LinkedClient").Body;
            Assert.Contains("<form action=\"/Mobile/Account/LinkedClient\" method=\"post\">", page);
            Assert.Contains("find('#Email').attr('parent', '" + email + "')", page);

            SiteResponse response = client.Post("/Mobile/Account/LinkedClient", Form("ExistingClient", "false", "HasOwnContactDetails", "false",
                "Name", "Kim", "Surname", surname, "DateOfBirth", "01/02/2015", "Gender", "1", "DynamicPhoneNumber", "0400000001", "Email", email));

            Assert.Contains("Kim " + surname + " has been registered as a linked client.", response.Body);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BGPendingClient p JOIN BGClientLink l ON l.ClientID = p.GuestClientID WHERE p.Surname = @p0 AND p.ParentID = @p1 AND l.GroupID = @p1 AND p.ClientEmail = @p2",
                surname, clientId, email));
            client.UserAgent = Site.Phone;
            string list = client.Get("/Mobile/Account/MyLinkedClients").Body;
            Assert.Matches("Kim " + surname + "</h4>\\s*<div class=\"\">\\s*<p class=\"LinkedClientStatus Guest\">Guest, awaiting verification", list);
        }

        // "Contact me" from a signed-in client and from a guest: each request is recorded for the front desk and
        // e-mailed to the clinic (with the booking location, when given).
        [Fact]
        public void ContactRequestsAreRecordedAndEmailed()
        {
            Mail.UseTestServer();
            string clinic = NewEmail(), email = NewEmail(), guest = "Gus " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Db.Execute("UPDATE BGSystemData SET ReceiveMessagesViaEmail = 1, EmailRecipient = @p0", clinic);
            int clientId = Clinic.Client(email, "secret1");
            var client = SignedInClient(email);

            Assert.Contains("/Mobile/Account/ContactMeSubmit", client.Get("/Account/ContactMe").Body);
            Assert.Equal("true", client.Post("/Mobile/Account/ContactMeSubmit", Form("ContactPhone", "0400000002", "ContactDatesTimes", "Mornings", "ContactBookingLocation", "")).Body);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMSReply WHERE ClientID = @p0 AND MessageType = 8 AND MessageText LIKE '%0400000002%Mornings%'", clientId));
            Assert.NotNull(Mail.To(clinic));

            clinic = NewEmail();
            Db.Execute("UPDATE BGSystemData SET EmailRecipient = @p0", clinic);
            var visitor = Site.Visitor(Site.Phone);
            Assert.Contains("/Mobile/Account/ContactMeGuest", visitor.Get("/Mobile/Account/ContactMeGuest").Body);
            Assert.Equal("true", visitor.Post("/Mobile/Account/ContactMeGuestSubmit", Form("ContactName", guest, "ContactPhone", "0400000003", "ContactDatesTimes", "Evenings", "ContactBookingLocation", "Northside Clinic")).Body);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMSReply WHERE MessageType = 8 AND MessageText LIKE @p0", "Contact request: " + guest + "%0400000003%Evenings%"));
            Assert.Contains("<p>Northside Clinic</p>", Mail.To(clinic).HtmlBody);
        }
    }
}
