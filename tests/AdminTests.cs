using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // The Admin area: a Front Desk user with the web admin right logs on and off, sets up the clinic's e-mail
    // server with a test e-mail, and reads the site statistics made from the audit rows.
    public class AdminTests
    {
        // A Front Desk user (an Access row) with the rights given (16 = web admin); Front Desk keeps the password
        // as the MD5 of the password and the upper-case user name, in upper-case hex.
        private static string Admin(string password, int rights = 16)
        {
            // The random suffix gives every test its own Access row, so tests sharing the database
            // never log on as each other's user.
            string username = "adm" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The stored hash is over the ASCII bytes of the password followed by the upper-case
            // user name. For "Secret1" and "adm0123abcd" it hashes "Secret1ADM0123ABCD".
            // Characters outside ASCII become '?' before hashing.
            string hash = string.Concat(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(password + username.ToUpper())).Select(b => b.ToString("X2")));
            Db.Execute("INSERT INTO Access (Username, Password, Active, Access4) VALUES (@p0, @p1, @p2, @p3)", username, hash, true, rights);
            return username;
        }

        private static SiteResponse LogOn(Site site, string username, string password, string query = "")
        {
            return site.Post("/Admin/Access/LogOn" + query, new Dictionary<string, string> { { "Username", username }, { "Password", password } });
        }

        private static Site SignedIn()
        {
            var site = Site.Visitor();
            // A 302 is the only sign of a successful log-on; a 200 means the log-on page came back
            // with an error.
            Assert.Equal(302, LogOn(site, Admin("Secret1"), "Secret1").Status);
            return site;
        }

        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        private static void Audit(DateTime time, int type, string description)
        {
            Db.Execute("INSERT INTO BGAudit (TimeStamp, Type, IPAddress, Description) VALUES (@p0, @p1, '10.0.0.9', @p2)", time, type, description);
        }

        [Fact]
        public void AdminLogsOnToTheAdminHomeAndLogsOff()
        {
            var site = Site.Visitor();
            var home = site.Get("/Admin/Admin/Index");
            Assert.Equal(302, home.Status);
            // The log-on page gets the page asked for back as a URL-encoded returnUrl and
            // redirects there after a good log-on.
            Assert.Equal("/Admin/Access/LogOn?returnUrl=%2FAdmin%2FAdmin%2FIndex", home.Header("Location"));
            Assert.Contains("Admin: <span class=\"ThemeText\">Login</span>", site.Get(home.Header("Location")).Body);

            string username = Admin("Secret1");
            var logOn = LogOn(site, username, "Secret1", "?returnUrl=%2FAdmin%2FAdmin%2FIndex");

            Assert.Equal(302, logOn.Status);
            Assert.Equal("/Admin/Admin/Index", logOn.Header("Location"));
            // A good log-on writes exactly one audit row of type 2: the user name as the
            // description and the caller's address.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BGAudit WHERE Type = 2 AND Description = @p0 AND IPAddress = '127.0.0.1'", username));
            home = site.Get("/Admin/Admin/Index");
            Assert.Equal(200, home.Status);
            foreach (string link in new[] { "/Admin/Statistics", "/Admin/Config/SMTP", "/Admin/Access/LogOff" })
                Assert.Contains("location.href = '" + link + "'", home.Body);

            var logOff = site.Get("/Admin/Access/LogOff");
            Assert.Equal(302, logOff.Status);
            // After log-off the admin home redirects to the log-on page again, so the log-off
            // ended the session.
            Assert.Equal(302, site.Get("/Admin/Admin/Index").Status);
        }

        // A failed attempt shows why and delays the next one, during which even the right password is turned away;
        // empty fields are asked for and cost no delay.
        [Theory]
        [InlineData("Secret1", 16, "Wrong1", "Please check your username and password", 5)]
        [InlineData("Secret1", 0, "Secret1", "Please check your username and password", 5)]
        [InlineData("SECRET1", 16, "Secret1", "no longer meets the minimum security requirements", 5)]
        [InlineData("Secret1", 16, "", "field-validation-error", 0)]
        public void AFailedLogOnIsShownAndDelaysTheNextAttempt(string password, int rights, string typed, string message, int delay)
        {
            var site = Site.Visitor();
            string username = Admin(password, rights);

            var failed = LogOn(site, username, typed);

            Assert.Equal(200, failed.Status);
            Assert.Contains(message, failed.Body);
            // The delay is shown in seconds: 5 after any refused attempt, and 0 when only a field
            // was missing.
            Assert.Contains("id=\"LockoutSeconds\">" + delay + "</span>", failed.Body);
            if (delay > 0)
            {
                // The second try uses the password actually stored. It must still be turned away
                // while the delay runs.
                var early = LogOn(site, username, password);
                Assert.Equal(200, early.Status);
                // Some time may pass between the two posts, so any remaining delay from 1 to 5 is
                // accepted.
                Assert.Matches("id=\"LockoutSeconds\">[1-5]</span>", early.Body);
                // No type 2 row proves the right password was not accepted during the delay.
                Assert.Equal(0, Count("SELECT COUNT(*) FROM BGAudit WHERE Type = 2 AND Description = @p0", username));
            }
        }

        private static Dictionary<string, string> EmailSettings(string serverName, string testRecipient)
        {
            // The test mail server takes plain SMTP on Mail.Port with no user name or password, so
            // encryption is 0 and the credentials are empty.
            return new Dictionary<string, string> {
                { "ServerName", serverName }, { "ServerPort", Mail.Port.ToString() }, { "SMTPEncryption", "0" }, { "SenderEmail", "clinic@example.test" },
                { "SenderName", "The Clinic" }, { "SenderUsername", "" }, { "SenderPassword", "" }, { "BCCEmail", "" }, { "AdvancedSettings", "false" },
                { "TestRecipient", testRecipient } };
        }

        [Fact]
        public void AdminSetsTheEmailServerThroughATestEmail()
        {
            // Clearing the name first means the later check can only pass if this post saved it.
            Db.Execute("UPDATE BGSystemData SET SMTPServerName = NULL");
            var site = SignedIn();
            Assert.Contains("Admin area", site.Get("/Admin/Config").Body);
            Assert.Contains("SMTP Server Name", site.Get("/Admin/Config/SMTP").Body);
            string to = Guid.NewGuid().ToString("N") + "@example.com";

            var page = site.Post("/Admin/Config/SMTP", EmailSettings("127.0.0.1", to));

            // The page body is the failure message, so a refused test e-mail shows the page's
            // error.
            Assert.True(page.Body.Contains("The test email has been sent to " + to), page.Body);
            Assert.Equal("Email test - CHECK THIS MESSAGE", Mail.To(to).Subject);
            Assert.Equal("127.0.0.1", Db.Scalar("SELECT SMTPServerName FROM BGSystemData"));
            Assert.Equal(Mail.Port, Db.Scalar("SELECT SMTPServerPort FROM BGSystemData"));
        }

        // The settings are kept only once a test e-mail went out through them: without a server name none can.
        [Fact]
        public void AnEmptyServerNameIsRefused()
        {
            Mail.UseTestServer();
            var site = SignedIn();

            var page = site.Post("/Admin/Config/SMTP", EmailSettings("", Guid.NewGuid().ToString("N") + "@example.com"));

            Assert.Contains("Error Details", page.Body);
            Assert.DoesNotContain("has been sent", page.Body);
            Assert.Equal("127.0.0.1", Db.Scalar("SELECT SMTPServerName FROM BGSystemData"));
        }

        [Fact]
        public void AdminReadsTheStatisticsPageItsGridsAndExports()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.com";
            // 15.5 hours is 15:30, the time the exports show. Type 1 rows are logins; type 10 rows
            // are new appointments and show as "NewAppointment".
            Audit(DateTime.Today.AddHours(15.5), 1, email);
            Audit(DateTime.Today.AddHours(15.5), 10, "Email: " + email + ", Time: 1/2/2030 9:00:00 AM, Practitioner: Dr Who");
            // An e-mail sent is logged without an IP address.
            Db.Execute("INSERT INTO BGAudit (TimeStamp, Type, Description) VALUES (@p0, 4, @p1)", DateTime.Today.AddHours(15.5), "Email: " + email + ", Type: Receipt, Body: ");
            var site = SignedIn();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            var filter = new Dictionary<string, string> { { "StartDate", today }, { "EndDate", today }, { "Username", "" } };

            var page = site.Get("/Admin/Statistics");
            Assert.Contains("Booking Gateway Statistics", page.Body);
            foreach (string file in new[] { "/Scripts/Admin.js", "/Scripts/Wijmo/wijmo.js", "/Scripts/Wijmo/wijmo.css", "/Content/AdminStatistics.css" })
            {
                Assert.Contains("\"" + file + "\"", page.Body);
                // Each asset must be referenced by the page and also exist under the web root.
                Assert.True(File.Exists(Site.WebRoot + file));
            }
            Assert.Contains("<th>IP Address</th>", site.Get("/Admin/Statistics/GetUserLoginDetails").Body);
            Assert.Contains("<th>Activity</th>", site.Get("/Admin/Statistics/GetAppointmentActivityDetails").Body);
            Assert.Contains("\"Email\":\"" + email + "\",\"IPAddress\":\"10.0.0.9\"", site.Post("/Admin/Statistics/FilterUserLoginDetails", filter).Body);
            Assert.Matches("\"Email\":\"" + email + "\",\"IPAddress\":\"10.0.0.9\",\"Time\":\"[^\"]+\",\"Type\":\"NewAppointment\"", site.Post("/Admin/Statistics/FilterAppointmentActivityDetails", filter).Body);

            string query = "?StartDate=" + today + "&EndDate=" + today;
            // The export is split on both line endings, so either ending passes.
            var logins = site.Get("/Admin/Statistics/ExportUserLoginDetails" + query).Body.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            Assert.Equal("\"Date\",\"Time\",\"Email\",\"IP Address\"", logins[0]);
            // In the login export the date is dd.MM.yyyy and unquoted, while the other columns are
            // quoted.
            Assert.Contains(DateTime.Today.ToString("dd.MM.yyyy") + ",\"15:30\",\"" + email + "\",\"10.0.0.9\"", logins);
            // The e-mail-sent row, which has no address, also appears in the login export with an
            // empty IP column.
            Assert.Contains(DateTime.Today.ToString("dd.MM.yyyy") + ",\"15:30\",\"" + email + "\",\"\"", logins);
            var activity = site.Get("/Admin/Statistics/ExportAppointmentActivityDetails" + query).Body.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            // Unlike the login export, this header is unquoted and separated by comma and space.
            Assert.Equal("Date, Time, Activity, Type, Email, IP Address", activity[0]);
            Assert.Contains(activity, line => line.EndsWith(", NewAppointment, " + email + ", 10.0.0.9"));
        }

        // The count in a series' slot for the date (0 when the series has no such slot).
        private static int At(Dictionary<string, object> series, DateTime slot)
        {
            // JavaScriptSerializer reads the dates as UTC, so they are turned back to local time
            // to match the local midnight of the slot.
            var dates = ((System.Collections.IList)series["Dates"]).Cast<object>().Select(d => ((DateTime)d).ToLocalTime()).ToList();
            int i = dates.IndexOf(slot);
            return i < 0 ? 0 : (int)((System.Collections.IList)series["Counters"])[i];
        }

        // Logins, distinct logins, new and cancelled appointments in the slot of the period.
        private static int[] Counts(Site site, string period, DateTime slot)
        {
            var json = new JavaScriptSerializer();
            // The period is part of the action name, e.g. GetUserLoginsWeekly. "distinct" picks
            // the distinct series.
            Func<string, Dictionary<string, object>> logins = distinct =>
                json.Deserialize<Dictionary<string, object>>(site.Post("/Admin/Statistics/GetUserLogins" + period, new Dictionary<string, string> { { "distinct", distinct } }).Body);
            var activity = json.Deserialize<Dictionary<string, object>>(site.Post("/Admin/Statistics/GetAppointmentActivity" + period, new Dictionary<string, string>()).Body);
            return new[] { At(logins("false"), slot), At(logins("true"), slot),
                At((Dictionary<string, object>)activity["NewAppointments"], slot), At((Dictionary<string, object>)activity["CancelledAppointments"], slot) };
        }

        // Logins and bookings are counted per day, ISO week (from Monday) and month; distinct counts each e-mail
        // address once, whatever its case.
        [Theory]
        [InlineData("Daily")]
        [InlineData("Weekly")]
        [InlineData("Monthly")]
        public void SeriesCountTheAuditRowsOfEachPeriod(string period)
        {
            var site = SignedIn();
            // The rows go three days back. The slot is the start of the period that holds that
            // day.
            DateTime day = DateTime.Today.AddDays(-3);
            // ((DayOfWeek + 6) % 7) is the number of days since Monday: a Thursday (4) goes back 3
            // days, a Sunday (0) goes back 6. For a month, 1 - Day goes back to the 1st, e.g. the
            // 17th goes back 16 days.
            DateTime slot = period == "Daily" ? day : period == "Weekly" ? day.AddDays(-(((int)day.DayOfWeek + 6) % 7)) : day.AddDays(1 - day.Day);
            // Other tests may add rows to the same slot, so the test compares the change in
            // counts, not the totals.
            int[] before = Counts(site, period, slot);
            string first = Guid.NewGuid().ToString("N") + "@example.com", second = Guid.NewGuid().ToString("N") + "@example.com";

            Audit(day.AddHours(9), 1, first);
            // This is the same address in capitals. Distinct logins count it with the first, so
            // there are 3 logins but 2 distinct.
            Audit(day.AddHours(10), 1, first.ToUpper());
            Audit(day.AddHours(11), 1, second);
            Audit(day.AddHours(9), 10, "Email: " + first);
            Audit(day.AddHours(12), 10, "Email: " + second);
            Audit(day.AddHours(13), 11, "Email: " + second);
            // Type 11 counts as cancelled. Type 21 counts as neither new nor cancelled, so the
            // expected changes are 2 new and 1 cancelled.
            Audit(day.AddHours(14), 21, "Email: " + second);

            int[] after = Counts(site, period, slot);
            Assert.Equal(new[] { 3, 2, 2, 1 }, after.Zip(before, (a, b) => a - b));
        }
    }
}
