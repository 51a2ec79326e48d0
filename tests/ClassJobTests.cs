using System;
using System.Collections.Generic;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // A signed-in client's class jobs through the site (Mobile ClassController, the page of /Class/New and
    // /Mobile/Class/New): book classes step by step, give up a place, keep a note on it, the change page.
    public class ClassJobTests
    {
        private const string Places = "SELECT COUNT(*) FROM GroupAppDetail WHERE GroupAppID = @p0 AND ClientID = @p1";


        private static SiteResponse Post(Site site, string url, Dictionary<string, string> form)
        {
            SiteResponse response = site.Post(url, form);
            Assert.Equal(200, response.Status);
            return response;
        }

        // The days and times step's form as its script sends it: dates day first, from today for two weeks, every
        // day, between the times (minutes of the day).
        private static Dictionary<string, string> Options(int locationId, int classTypeId, int from = 540, int to = 1020)
        {
            var form = new Dictionary<string, string> {
                { "SelectedLocations", locationId.ToString() }, { "SelectedClassTypes", classTypeId.ToString() }, { "StartTime", from.ToString() },
                { "EndTime", to.ToString() }, { "StartDate", DateTime.Today.ToString("dd/MM/yyyy") }, { "EndDate", DateTime.Today.AddDays(14).ToString("dd/MM/yyyy") } };
            for (int day = 0; day < 7; day++)
                form["Days[" + day + "]"] = "true";
            return form;
        }

        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        [Fact]
        public void AClientBooksAClassForALinkedClientStepByStepAndGetsTheReceipt()
        {
            string name = Clinic.Unique(), email = name + "@class-jobs.test";
            int location = Clinic.Location("Class jobs " + name);
            int prac = Clinic.Practitioner(location);
            int yoga = ClassData.ClassType("Yoga " + name);
            DateTime day = DateTime.Today.AddDays(2);
            int morning = ClassData.Class(prac, yoga, day.AddHours(10), 8), afternoon = ClassData.Class(prac, yoga, day.AddHours(15), 8);
            int client = Clinic.Client(email, "secret"), child = Clinic.Client(name + "-child@class-jobs.test", "secret");
            Db.Execute("INSERT INTO BGClientLink (GroupID, ClientID) VALUES (@p0, @p1)", client, child);
            Mail.UseTestServer();
            Site site = Site.SignedIn(email, "secret");

            SiteResponse page = site.Get("/Class/New");
            Assert.Equal(200, page.Status);
            Assert.Contains("Class_init()", page.Body);
            Assert.Contains("data-clientid=\"" + child + "\"", page.Body);
            site.UserAgent = Site.Phone;
            Assert.Contains("id=\"SelectClassTypeHolder\"", site.Get("/Mobile/Class/New").Body);
            Assert.Equal("[" + yoga + "]", Post(site, "/Mobile/Class/ClassTypesAtLocation", new Dictionary<string, string> { { "PhysLocationID", location.ToString() } }).Body);
            Assert.Equal("[true,true,true,true,true,true,true]", Post(site, "/Mobile/BookClassNow/GetPracDaysAvailable", new Dictionary<string, string> { { "SelectedLocations", location.ToString() } }).Body);
            Assert.Contains("SelectClassType_Model_ClientID = '" + child + "'", site.Get("/Mobile/Class/SwitchClient?ClientID=" + child).Body);

            string options = Post(site, "/Mobile/Class/SelectClassType", new Dictionary<string, string> { { "SelectedLocations", location.ToString() }, { "SelectedClassTypes", yoga.ToString() } }).Body;
            Assert.Contains("<option value=\"540\">", options);
            Assert.Contains("<option value=\"1020\">", options);
            string found = Post(site, "/Mobile/Class/DateTimeOptions", Options(location, yoga)).Body;
            Assert.Contains("data-classid=\"" + morning + "\"", found);
            Assert.Contains("data-classid=\"" + afternoon + "\"", found);
            Assert.Contains("defaultClassTypes = [" + yoga + "]", site.Get("/Mobile/Class/SelectClassType").Body);
            var earlier = new Dictionary<string, string> {
                { "LocationIDs", location.ToString() }, { "ClassTypeIDs", yoga.ToString() }, { "StartTime", "540" }, { "EndTime", "720" },
                { "StartDate", DateTime.Today.ToString("dd/MM/yyyy") }, { "EndDate", DateTime.Today.AddDays(14).ToString("dd/MM/yyyy") } };
            for (int weekday = 0; weekday < 7; weekday++)
                earlier["DaysOfTheWeek[" + weekday + "]"] = "true";
            string more = Post(site, "/Mobile/Class/UpdateAvailableClasses", earlier).Body;
            Assert.Contains("data-classid=\"" + morning + "\"", more);
            Assert.DoesNotContain("data-classid=\"" + afternoon + "\"", more);

            string confirm = Post(site, "/Mobile/Class/AvailableClasses", new Dictionary<string, string> { { "SelectedClasses", morning.ToString() }, { "ClassTypeName", "Yoga " + name } }).Body;
            Assert.Contains("action=\"/Mobile/Class/ConfirmBookings\"", confirm);
            Assert.Contains("Yoga " + name, confirm);
            string done = Post(site, "/Mobile/Class/ConfirmBookings", new Dictionary<string, string> { { "SelectedClassIDs", morning.ToString() }, { "ClassTypeName", "Yoga " + name } }).Body;
            Assert.Contains("successfully booked into all", done);
            Assert.Equal(1, Count(Places, morning, child));
            Assert.Equal(0, Count(Places, afternoon, child));
            var receipt = Mail.To(email);
            Assert.NotNull(receipt);
            Assert.Contains("Yoga " + name, receipt.HtmlBody ?? receipt.TextBody);
            Assert.Equal(302, site.Post("/Mobile/Class/BookingComplete", new Dictionary<string, string>()).Status);
        }

        // A full class and one the client is in already are listed without a box to tick; sent all the same, they
        // are reported not booked beside the free class that is.
        [Fact]
        public void AFullClassAndOneTheClientHasAreNotBooked()
        {
            string name = Clinic.Unique(), email = name + "@class-jobs.test";
            int location = Clinic.Location("Class jobs " + name);
            int prac = Clinic.Practitioner(location);
            int pilates = ClassData.ClassType("Pilates " + name);
            DateTime time = DateTime.Today.AddDays(3).AddHours(10);
            int free = ClassData.Class(prac, pilates, time, 5), full = ClassData.Class(prac, pilates, time.AddHours(1), 1), mine = ClassData.Class(prac, pilates, time.AddHours(2), 5);
            int client = Clinic.Client(email, "secret");
            ClassData.Place(full, Clinic.Client(name + "-other@class-jobs.test", "secret"));
            ClassData.Place(mine, client);
            Site site = Site.SignedIn(email, "secret");

            string found = Post(site, "/Mobile/Class/DateTimeOptions", Options(location, pilates)).Body;
            Assert.Contains("data-classid=\"" + free + "\"", found);
            Assert.Contains("SelectedApp ThemeBorder ClassTooFull\" for=\"class" + full + "\"", found);
            Assert.DoesNotContain("data-classid=\"" + full + "\"", found);
            Assert.Contains("SelectedApp ThemeBorder ClassAlreadyMember\" for=\"class" + mine + "\"", found);
            Assert.DoesNotContain("data-classid=\"" + mine + "\"", found);

            string selected = free + "," + full + "," + mine;
            Post(site, "/Mobile/Class/AvailableClasses", new Dictionary<string, string> { { "SelectedClasses", selected }, { "ClassTypeName", "Pilates " + name } });
            string done = Post(site, "/Mobile/Class/ConfirmBookings", new Dictionary<string, string> { { "SelectedClassIDs", selected }, { "ClassTypeName", "Pilates " + name } }).Body;
            Assert.Contains("successfully booked into 1 of your selected", done);
            Assert.Contains("2 of your selected class bookings", done);
            Assert.Equal(1, Count(Places, free, client));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM GroupAppDetail WHERE GroupAppID = @p0", full));
            Assert.Equal(1, Count(Places, mine, client));
        }

        // A client kept to some class types (CLIENT.ClassAccess 2 and ClassTypeClient) is offered only those at the
        // location, and a search for another type finds none of its classes.
        [Fact]
        public void AClassTypeTheClientMayNotBookIsNotOffered()
        {
            string name = Clinic.Unique(), email = name + "@class-jobs.test";
            int location = Clinic.Location("Class jobs " + name);
            int prac = Clinic.Practitioner(location);
            int allowed = ClassData.ClassType("Allowed " + name), other = ClassData.ClassType("Other " + name);
            DateTime time = DateTime.Today.AddDays(2).AddHours(10);
            ClassData.Class(prac, allowed, time, 0);
            int otherClass = ClassData.Class(prac, other, time, 0);
            int client = Clinic.Client(email, "secret");
            Db.Execute("UPDATE CLIENT SET ClassAccess = 2 WHERE ClientID = @p0; INSERT INTO ClassTypeClient (ClassTypeID, ClientID) VALUES (@p1, @p0)", client, allowed);
            Site site = Site.SignedIn(email, "secret");

            string page = site.Get("/Class/New").Body;
            Assert.Contains("data-classtypeid=\"" + allowed + "\"", page);
            Assert.DoesNotContain("data-classtypeid=\"" + other + "\"", page);
            Assert.Equal("[" + allowed + "]", Post(site, "/Mobile/Class/ClassTypesAtLocation", new Dictionary<string, string> { { "PhysLocationID", location.ToString() } }).Body);
            string found = Post(site, "/Mobile/Class/DateTimeOptions", Options(location, other)).Body;
            Assert.DoesNotContain("data-classid=\"" + otherClass + "\"", found);
            Assert.Contains("id=\"NoResults\"", found);
        }

        // Going on from the classes found with none ticked books nothing.
        [Fact]
        public void NoClassChosenBooksNothing()
        {
            string name = Clinic.Unique(), email = name + "@class-jobs.test";
            int location = Clinic.Location("Class jobs " + name);
            int yoga = ClassData.ClassType("Yoga " + name);
            int only = ClassData.Class(Clinic.Practitioner(location), yoga, DateTime.Today.AddDays(2).AddHours(10), 0);
            int client = Clinic.Client(email, "secret");
            Site site = Site.SignedIn(email, "secret");

            Post(site, "/Mobile/Class/DateTimeOptions", Options(location, yoga));
            Assert.Equal(500, site.Post("/Mobile/Class/AvailableClasses", new Dictionary<string, string> { { "SelectedClasses", "" }, { "ClassTypeName", "Yoga " + name } }).Status);
            Assert.Equal(0, Count(Places, only, client));
        }

        // A guest (a pending client) while guests may not book is sent on from both entry points, not shown the page.
        [Fact]
        public void AGuestWhoMayNotBookIsSentOn()
        {
            string email = Clinic.Unique() + "@class-jobs.test";
            Db.Execute("UPDATE CLIENT SET PendingClient = true WHERE ClientID = @p0", Clinic.Client(email, "secret"));
            object allowed = Db.Scalar("SELECT AllowGuestNewBookings FROM BGSystemData");
            try
            {
                Db.Execute("UPDATE BGSystemData SET AllowGuestNewBookings = false");
                Site site = Site.SignedIn(email, "secret");
                Assert.Equal(302, site.Get("/Class/New").Status);
                site.UserAgent = Site.Phone;
                Assert.Equal("/Mobile/Account/LogOn", site.Get("/Mobile/Class/New").Header("Location"));
            }
            finally
            {
                Db.Execute("UPDATE BGSystemData SET AllowGuestNewBookings = @p0", allowed);
            }
        }

        // The change page, a note kept on the place, the place given up with the reason recorded; another
        // client's note is not written and their place is not given up.
        [Fact]
        public void AClientKeepsANoteOnAClassAndGivesUpThePlace()
        {
            string name = Clinic.Unique(), email = name + "@class-jobs.test";
            int location = Clinic.Location("Class jobs " + name);
            int prac = Clinic.Practitioner(location);
            int yoga = ClassData.ClassType("Yoga " + name);
            int booked = ClassData.Class(prac, yoga, DateTime.Today.AddDays(5).AddHours(10), 0);
            int client = Clinic.Client(email, "secret"), other = Clinic.Client(name + "-other@class-jobs.test", "secret");
            ClassData.Place(booked, client);
            ClassData.Place(booked, other);
            Site site = Site.SignedIn(email, "secret");
            site.UserAgent = Site.Phone;

            string change = site.Get("/Mobile/Class/Change?groupAppID=" + booked + "&ClientID=" + client).Body;
            Assert.Contains("Yoga " + name, change);
            Assert.Contains("action=\"/Mobile/Class/CancelAppointment\"", change);
            Assert.Contains("action=\"/Mobile/Class/UpdateClassNote\"", site.Get("/Mobile/Class/UpdateClassNote?AppID=" + booked + "&ClientID=0").Body);
            Assert.Equal("true", Post(site, "/Mobile/Class/UpdateClassNote", new Dictionary<string, string> { { "AppointmentID", booked.ToString() }, { "ClientID", client.ToString() }, { "Notes", "Bring a mat" } }).Body);
            Assert.Equal("Bring a mat", Db.Scalar("SELECT PBGNotes FROM GroupAppDetail WHERE GroupAppID = @p0 AND ClientID = @p1", booked, client));
            Assert.Contains("Bring a mat", site.Get("/Mobile/Class/UpdateClassNote?AppID=" + booked + "&ClientID=0").Body);
            Assert.Equal("false", Post(site, "/Mobile/Class/UpdateClassNote", new Dictionary<string, string> { { "AppointmentID", booked.ToString() }, { "ClientID", other.ToString() }, { "Notes", "Not mine" } }).Body);
            Assert.Null(Db.Scalar("SELECT PBGNotes FROM GroupAppDetail WHERE GroupAppID = @p0 AND ClientID = @p1", booked, other) as string);

            Assert.Equal("{\"success\":false}", Post(site, "/Mobile/Class/CancelAppointment", new Dictionary<string, string> { { "AppointmentID", booked.ToString() }, { "ClientID", other.ToString() }, { "Reason", "" } }).Body);
            Assert.Equal("{\"success\":true}", Post(site, "/Mobile/Class/CancelAppointment", new Dictionary<string, string> { { "AppointmentID", booked.ToString() }, { "ClientID", "0" }, { "Reason", "Away that week" } }).Body);
            Assert.Equal(0, Count(Places, booked, client));
            Assert.Equal(1, Count(Places, booked, other));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AppChange WHERE ClientID = @p0 AND PracID = @p1 AND ChangeType = 'Cancelled' AND Reason = 'Away that week'", client, prac));
        }
    }
}
