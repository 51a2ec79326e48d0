using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // The client's own page: the site's entry leading to it, its lists of appointments (GetFutureAppointmentsForClient)
    // and classes (BGGetClassesForDisplay) for the client and the linked clients, the printed list and the e-mailed one.
    public class MyBookingsTests
    {
        private const string Page = "/MyAppointmentsAndClasses", MobilePage = "/Mobile/MyAppointmentsAndClasses";
        private static readonly DateTime Day = DateTime.Today.AddDays(3);

        // A clinic has a name and phone number, which the page shows.
        static MyBookingsTests()
        {
            Db.Execute("UPDATE BGSystemData SET DisplayClinicName = COALESCE(DisplayClinicName, 'Harbour Clinic'), DisplayClinicPhone = COALESCE(DisplayClinicPhone, '5550 1234')");
        }


        private static int Client(out string email)
        {
            email = Clinic.Unique() + "@mine.test";
            return Clinic.Client(email, "secret1");
        }

        private static int Client()
        {
            string email;
            return Client(out email);
        }

        // A practitioner of the given name at a new location.
        private static int Practitioner(string name)
        {
            return Clinic.Practitioner(Clinic.Location("Mine " + Clinic.Unique()), 0, name);
        }

        private static void Link(int clientId, int linkedClientId)
        {
            Db.Execute("INSERT INTO BGClientLink (GroupID, ClientID) VALUES (@p0, @p1)", clientId, linkedClientId);
        }

        // Follows the redirects from the address (a loop ends the test): the address that answers, with 200.
        private static string Reached(Site site, string url)
        {
            for (int hops = 0; hops < 5; hops++)
            {
                SiteResponse response = site.Get(url);
                if (response.Status != 302)
                {
                    Assert.True(response.Status == 200, url + " answered " + response.Status);
                    return url;
                }
                url = response.Header("Location");
            }
            throw new Xunit.Sdk.XunitException("Redirect loop through " + url);
        }

        [Fact]
        public void TheSiteOpensOnTheClientsPageOrTheLogOn()
        {
            string email;
            Client(out email);
            var visitor = Site.Visitor();
            Assert.StartsWith("/Account/LogOn", Reached(visitor, "/"));
            visitor.UserAgent = Site.Phone;
            Assert.StartsWith("/Mobile/Account/LogOn", Reached(visitor, "/Mobile"));
            Assert.StartsWith("/Mobile/Account/LogOn", Reached(visitor, "/Mobile/Home"));

            var site = Site.SignedIn(email, "secret1");
            foreach (string url in new[] { "/", "/MyAppointments", "/MyClasses" })
                Assert.Equal(Page, Reached(site, url));
            site.UserAgent = Site.Phone;
            foreach (string url in new[] { "/", "/Mobile", "/Mobile/Home", "/Mobile/MyAppointments", "/Mobile/MyClasses" })
                Assert.Equal(MobilePage, Reached(site, url));
        }

        // On a computer the page's links into the Mobile area (the booking buttons, an appointment's reschedule) open the
        // root site's whole pages, the appointment kept; what the page's scripts load stays in the area.
        [Fact]
        public void OnAComputerThePagesLinksOpenWholePages()
        {
            string email;
            int client = Client(out email);
            int appId = Clinic.Appointment(Practitioner("Dr " + Clinic.Unique()), client, Day.AddHours(10));
            var site = Site.SignedIn(email, "secret1");
            string page = site.Get(Page).Body;
            string reschedule = Regex.Match(page, "MyAppointmentsAndClasses_URL_Appointment_Reschedule = '([^']+)'").Groups[1].Value + "/" + appId;

            foreach (string link in Regex.Matches(page, "location.href='([^']+)'").Cast<Match>().Select(m => m.Groups[1].Value).Concat(new[] { reschedule }))
            {
                string reached = Reached(site, link);
                Assert.False(reached.StartsWith("/Mobile"), link + " led to " + reached);
                Assert.Contains("<html>", site.Get(reached).Body);
            }
            Assert.Equal("/Appointment/Reschedule/" + appId, Reached(site, reschedule));
            Assert.Equal(200, site.Get(MobilePage + "/UpdateScheduledAppointments", fromScript: true).Status);
        }

        // The page and its refresh partials list the bookings of the client and of the linked clients, the desktop
        // page with the client's name and log-out link beside them, and every script and stylesheet it names is served.
        [Fact]
        public void ThePageListsTheClientsAndLinkedClientsBookings()
        {
            string email;
            int client = Client(out email), linked = Client();
            Link(client, linked);
            int prac = Practitioner("Dr " + Clinic.Unique());
            int mine = Clinic.Appointment(prac, client, Day.AddHours(10)), theirs = Clinic.Appointment(prac, linked, Day.AddHours(11));
            int yoga = ClassData.Class(prac, ClassData.ClassType("Yoga " + Clinic.Unique()), Day.AddDays(1).AddHours(9), 5);
            ClassData.Place(yoga, linked);
            var site = Site.SignedIn(email, "secret1");
            var lists = new[] { "id=\"app_" + mine + "\"", "id=\"app_" + theirs + "\"", "id=\"class_" + yoga + "\"" };

            string page = site.Get(Page).Body;
            site.UserAgent = Site.Phone;
            foreach (string url in new[] { "/IndexPartial", "/Refresh" })
                Assert.All(lists, id => Assert.Contains(id, site.Get(MobilePage + url).Body));
            Assert.All(lists.Take(2), id => Assert.Contains(id, site.Get(MobilePage + "/UpdateScheduledAppointments").Body));
            Assert.Contains(lists[2], site.Get(MobilePage + "/UpdateScheduledClasses").Body);
            string phonePage = site.Get(MobilePage).Body;

            Assert.All(lists, id => Assert.Contains(id, page));
            Assert.Contains("Test " + email + "</span>", page);
            Assert.Contains("href=\"/Account/LogOff\"", page);
            Assert.All(lists, id => Assert.Contains(id, phonePage));
            var files = Regex.Matches(phonePage, "<script src=\"([^\"]+)\"|<link href=\"([^\"]+)\" rel=\"stylesheet\"").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).Distinct().ToList();
            Assert.Contains("/Scripts/MyAppointmentsAndClasses.js", files);
            Assert.All(files, file => Reached(site, file));
        }

        // Printing and e-mailing offer a linked client only for what that client may see: one without access to
        // appointments (no practitioner to book) is not offered for an appointment.
        [Fact]
        public void ALinkedClientWithoutAppointmentAccessIsNotOfferedForItsAppointments()
        {
            string email;
            int client = Client(out email), allowed = Client(), barred = Client();
            Link(client, allowed);
            Link(client, barred);
            Db.Execute("UPDATE CLIENT SET BGPracOption = 1 WHERE ClientID = @p0", barred);
            int prac = Practitioner("Dr " + Clinic.Unique());
            Clinic.Appointment(prac, allowed, Day.AddHours(10));
            Clinic.Appointment(prac, barred, Day.AddHours(11));

            string page = Site.SignedIn(email, "secret1").Get(Page).Body;

            Assert.Contains("id=\"account-" + allowed + "\"", page);
            Assert.Contains("id=\"email-" + allowed + "\"", page);
            Assert.DoesNotContain("id=\"account-" + barred + "\"", page);
            Assert.DoesNotContain("id=\"email-" + barred + "\"", page);
        }

        // A client with nothing booked gets empty lists and no bookings to send; one who may see neither
        // appointments nor classes is told that online bookings are unavailable.
        [Fact]
        public void AClientWithNothingBookedSeesEmptyLists()
        {
            string email, barredEmail;
            Client(out email);
            int barred = Client(out barredEmail);
            Db.Execute("UPDATE CLIENT SET BGPracOption = 1, ClassAccess = 1 WHERE ClientID = @p0", barred);
            Practitioner("Dr " + Clinic.Unique());

            string page = Site.SignedIn(email, "secret1").Get(Page).Body;

            Assert.Contains("No upcoming appointments.", page);
            Assert.Contains("No upcoming classes.", page);
            Assert.Contains("id=\"SendEmailButton\" class=\"ThemeButton btn btn-primary btn-lg btn-block ThreePaddingTopButton\" disabled", page);
            Assert.DoesNotContain("CalendarDownloadAll", page);
            var barredSite = Site.SignedIn(barredEmail, "secret1");
            barredSite.UserAgent = Site.Phone;
            Assert.Equal("/Mobile/Home/Unavailable", Reached(barredSite, MobilePage));
        }

        // The printed list holds the bookings of every linked client, or of the one asked for, each class beside its
        // client's name; a client who is not linked is not printed, in either area.
        [Theory]
        [InlineData(Page + "/Print", "/", null)]
        [InlineData(MobilePage + "/Print", "/Mobile/Home", Site.Phone)]
        public void PrintListsTheLinkedClientsBookingsAndNoOtherClients(string print, string home, string userAgent)
        {
            string email, linkedEmail, aloneEmail;
            int client = Client(out email), linked = Client(out linkedEmail), other = Client(), alone = Client(out aloneEmail);
            Link(client, linked);
            string mine = "Dr Mine " + Clinic.Unique(), theirs = "Dr Theirs " + Clinic.Unique(), others = "Dr Other " + Clinic.Unique(), own = "Dr Own " + Clinic.Unique();
            Clinic.Appointment(Practitioner(mine), client, Day.AddHours(10));
            int theirsId = Practitioner(theirs);
            Clinic.Appointment(theirsId, linked, Day.AddHours(11));
            ClassData.Place(ClassData.Class(theirsId, ClassData.ClassType("Pilates " + Clinic.Unique()), Day.AddHours(15), 5), linked);
            Clinic.Appointment(Practitioner(others), other, Day.AddHours(12));
            Clinic.Appointment(Practitioner(own), alone, Day.AddHours(13));
            var site = Site.SignedIn(email, "secret1");
            site.UserAgent = userAgent ?? site.UserAgent;

            string all = site.Get(print).Body, one = site.Get(print + "/" + linked).Body;

            Assert.Contains(mine, all);
            Assert.Contains(theirs, all);
            Assert.DoesNotContain(mine, one);
            Assert.Contains(theirs, one);
            Assert.All(new[] { all, one }, list => Assert.Contains("AppointmentPatient\">Test " + linkedEmail + "</span>", list.Substring(list.IndexOf("floatLeft MyClasses"))));
            Assert.Equal(home, site.Get(print + "/" + other).Header("Location"));
            var aloneSite = Site.SignedIn(aloneEmail, "secret1");
            aloneSite.UserAgent = site.UserAgent;
            string aloneOther = aloneSite.Get(print + "/" + other).Body;
            Assert.Contains(own, aloneOther);
            Assert.DoesNotContain(others, aloneOther);
        }

        // E-mailing the list sends the appointments (template 12) and the classes (template 11) to the address given;
        // an address that is no address, or a client who is not linked, is refused.
        [Fact]
        public void EmailingTheListSendsTheAppointmentsAndTheClasses()
        {
            Mail.UseTestServer();
            string email;
            int client = Client(out email);
            string prac = "Dr Mail " + Clinic.Unique(), yoga = "Yoga " + Clinic.Unique();
            int pracId = Practitioner(prac);
            Clinic.Appointment(pracId, client, Day.AddHours(10));
            ClassData.Place(ClassData.Class(pracId, ClassData.ClassType(yoga), Day.AddDays(1).AddHours(9), 5), client);
            var site = Site.SignedIn(email, "secret1");
            string appsTo = Clinic.Unique() + "@mail.test", classesTo = Clinic.Unique() + "@mail.test";
            Func<string, int, string, string, string> send = (address, clientId, sendApp, sendClass) => site.Post(MobilePage + "/EmailAppointments",
                new Dictionary<string, string> { { "EmailAddress", address }, { "ClientID", clientId.ToString() }, { "sendApp", sendApp }, { "sendClass", sendClass } }).Body;

            Assert.Equal("1", send(appsTo, 0, "true", "false"));
            Assert.Equal("1", send(classesTo, client, "false", "true"));
            Assert.Equal("0", send("not an address", 0, "true", "true"));
            Assert.Equal("0", send(appsTo, Client(), "true", "true"));

            string clinic = (string)Db.Scalar("SELECT DisplayClinicName FROM BGSystemData");
            var apps = Mail.To(appsTo);
            Assert.Equal("Your appointments with " + clinic, apps.Subject);
            Assert.Matches(Day.ToString("dddd") + " " + Day.Day + " [^<]* with " + prac + " at ", apps.HtmlBody);
            var classes = Mail.To(classesTo);
            Assert.Equal("Your classes with " + clinic, classes.Subject);
            Assert.Contains(yoga, classes.HtmlBody);
        }
    }
}
