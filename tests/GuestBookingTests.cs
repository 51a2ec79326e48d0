using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // Booking without an account (BookNow, BookClassNow): the steps a guest's page posts, the pending client and its
    // temporary patient, the booking, the e-mails and the settings that open these bookings to guests.
    public class GuestBookingTests
    {
        private static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);


        private static Dictionary<string, string> Form(params object[] pairs)
        {
            var form = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                form[pairs[i].ToString()] = pairs[i + 1].ToString();
            return form;
        }

        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        private static string First(string body, string pattern)
        {
            return Regex.Match(body, pattern).Groups[1].Value;
        }

        private static void UseMail()
        {
            Mail.UseTestServer();
            Db.Execute("UPDATE BGSystemData SET URL = 'https://clinic.test/'");
        }

        // The first step as the page posts it, the first time the search offers from tomorrow, and that time chosen:
        // the page asking for the details. Returns the held appointment.
        private static int HoldATime(Site guest, int loc, int prof, int prac, int appType)
        {
            string times = guest.Post("/Mobile/BookNow/SelectPractitioner", Form("LocationID", loc, "ProfessionID", prof, "PractitionerIDs", prac,
                "AppTypeID", appType, "AppTypeProfessionID", prof, "ConditionHasNotChanged", "False", "ExistingClient", "false")).Body;
            Assert.Contains("SelectDateTimeExpandedSearchForm", times);
            int app = int.Parse(First(guest.Post("/Mobile/BookNow/SelectDateTime", Form("PractitionerIDs", prac, "AppTypeID", appType,
                "MinTime", 540, "MaxTime", 1020, "StartTime", 540, "EndTime", 1020, "StartDate", Tomorrow.ToString("yyyy-MM-dd"))).Body, "SelectedAppointmentInput_(\\d+)"));
            Assert.Contains("action=\"/Mobile/BookNow/PersonalDetails\"", guest.Post("/Mobile/BookNow/SelectAppointment", Form("SelectedAppointment", app, "AppTypeID", appType, "ProfessionID", 0)).Body);
            return app;
        }

        private static int HoldATime(Site guest, out int prac)
        {
            string u = Clinic.Unique();
            int loc = Clinic.Location("Guest " + u), prof = Clinic.Profession("Guest " + u);
            prac = Clinic.Practitioner(loc, prof);
            return HoldATime(guest, loc, prof, prac, Clinic.AppType(prac, "Visit " + u));
        }

        // The search step as the page posts it: new or returning guest, location and class type, then the days, times
        // and dates the options page offers; returns the classes found.
        private static string FindClasses(Site guest, int loc, int type, bool returning)
        {
            string options = guest.Post("/Mobile/BookClassNow/SelectClassType", Form("SelectedLocations", loc, "SelectedClassTypes", type, "ExistingClient", returning)).Body;
            var form = Form("SelectedLocations", loc, "SelectedClassTypes", type, "StartTime", First(options, "id=\"StartTime\"[^>]*>\\s*<option value=\"(\\d+)\""),
                "EndTime", Regex.Matches(options, "<option value=\"(\\d+)\"").Cast<Match>().Last().Groups[1].Value,
                "StartDate", DateTime.Today.ToString("yyyy-MM-dd"), "EndDate", DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"));
            for (int i = 0; i < 7; i++)
                form["Days[" + i + "]"] = "true";
            return guest.Post("/Mobile/BookClassNow/DateTimeOptions", form).Body;
        }

        // The link of the activation e-mail carries the pending client's code as BGResetCode to the e-mail confirmation,
        // which verifies the guest's client, so the guest can sign in with the password given.
        private static void Confirm(string email, int client)
        {
            string code = (string)Db.Scalar("SELECT a.ActivationCode FROM BGPendingClientActivation a JOIN BGPendingClient p ON p.PendingClientID = a.PendingClientID WHERE p.ClientEmail = @p0", email);
            string link = "/Account/ConfirmEmail?BGResetCode=" + code;
            Assert.Contains("\"https://clinic.test" + link + "\"", Mail.To(email, "Activate").HtmlBody);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND BGVerified = 1", client));
            Assert.Equal(200, Site.Visitor().Get(link).Status);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND BGVerified = 1 AND BGEmail = @p1", client, email));
        }

        // Each entry opens a guest booking's first step: on a phone the short URL, the Mobile class page and the log-on
        // page, which holds both; on a computer the root pages reached with "shorturl".
        [Theory]
        [InlineData("/Booking/New", "id=\"NewGuestAppointmentContainer\"")]
        [InlineData("/BookNow/New?shorturl", "id=\"NewGuestAppointmentContainer\"")]
        [InlineData("/Mobile/Account/LogOn", "id=\"NewGuestAppointmentContainer\"")]
        [InlineData("/Mobile/Account/LogOn", "id=\"NewGuestClassContainer\"")]
        [InlineData("/Mobile/BookClassNow/New", "id=\"NewGuestClassContainer\"")]
        [InlineData("/BookClassNow/New?shorturl", "id=\"NewGuestClassContainer\"")]
        public void EachEntryOpensTheGuestBooking(string url, string container)
        {
            // What opens both: a practitioner open to first bookings and a class type guests may book.
            Clinic.Practitioner(Clinic.Location("Entry " + Clinic.Unique()));
            ClassData.ClassType("Entry " + Clinic.Unique(), guestsMayBook: true);
            SiteResponse page = Site.Visitor(url.Contains("shorturl") ? null : Site.Phone).Get(url);

            Assert.Equal(200, page.Status);
            Assert.Contains(container, page.Body);
        }

        // The first step's lists, the held time, the details with a password, the booking for the temporary patient,
        // the booking-complete page (its appointment list and note), the receipt and the activation link.
        [Fact]
        public void GuestBooksAnAppointmentAndGetsTheActivationLink()
        {
            string u = Clinic.Unique(), email = u + "@guest.test";
            int loc = Clinic.Location("Guest " + u), prof = Clinic.Profession("Guest " + u), prac = Clinic.Practitioner(loc, prof), appType = Clinic.AppType(prac, "Visit " + u);
            UseMail();
            var guest = Site.Visitor();

            Assert.Contains("value=\"" + loc + "\"", Regex.Unescape(guest.Post("/Mobile/BookNow/FilterLocations", Form("IsNewCust", "true")).Body));
            Assert.Contains("value=\"" + prac + "\"", guest.Post("/Mobile/BookNow/FilterPractitioners", Form("LocationID", loc, "ProfessionID", prof, "IsNewCust", "true")).Body);
            Assert.Contains("rdbAppType" + appType, guest.Post("/Mobile/BookNow/FilterAppTypes", Form("PracID", prac, "ProfessionID", prof, "LocationID", loc, "Initial", "true")).Body);
            int app = HoldATime(guest, loc, prof, prac, appType);
            string done = guest.Post("/Mobile/BookNow/PersonalDetails", Form("Name", "Gina", "Surname", "Guest", "Email", email, "DynamicPhoneNumber", "0400000000",
                "Password", "secret1", "ConfirmPassword", "secret1")).Body;

            Assert.Contains("Your appointment has been successfully booked.", done);
            Assert.Contains("VerifyEmailText", done);
            Assert.Contains("id=\"app_" + app + "\"", guest.Post("/Mobile/MyAppointmentsAndClasses/ScheduledAppointments", Form("Apps[0].Appointment.AppointmentID", app)).Body);
            Assert.Equal("true", guest.Post("/Mobile/BookNow/UpdateAppointmentNote", Form("AppointmentID", app, "Notes", "Wheelchair access")).Body);
            Assert.Equal("Wheelchair access", Db.Scalar("SELECT PBGNotes FROM Appoint WHERE AppointmentID = @p0", app));
            int client = Count("SELECT GuestClientID FROM BGPendingClient WHERE ClientEmail = @p0", email);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND PendingClient = 1 AND Mobile = '0400000000'", client));
            Assert.Equal(client, Count("SELECT ClientID FROM Appoint WHERE AppointmentID = @p0", app));
            Assert.NotNull(Mail.To(email, "appointment"));
            Confirm(email, client);
        }

        // A link's location narrows the first step to that location; one that matches no location keeps the location
        // step with every location.
        [Fact]
        public void LinkedLocationNarrowsTheFirstStep()
        {
            int loc = Clinic.Location("Link " + Clinic.Unique());
            Clinic.Practitioner(loc);
            Clinic.Practitioner(Clinic.Location("Link " + Clinic.Unique()));
            Func<string, string> locationStep = location => First(Site.Visitor(Site.Phone).Get("/Mobile/BookNow/SelectPractitioner?location=" + location).Body,
                "(id=\"AccordionLocation\"[^>]*)");

            Assert.Contains("display:none", locationStep(loc.ToString()));
            Assert.DoesNotContain("display:none", locationStep("0"));
        }

        // A practitioner with no booking hours kept still leads on to the search for a time.
        [Fact]
        public void PractitionerWithoutBookingHoursLeadsOnToTheSearch()
        {
            string u = Clinic.Unique();
            int loc = Clinic.Location("Guest " + u), prof = Clinic.Profession("Guest " + u), prac = Clinic.Practitioner(loc, prof), appType = Clinic.AppType(prac, "Visit " + u);
            Db.Execute("DELETE FROM PracAppBookTime WHERE PracID = @p0", prac);

            Assert.Contains("SelectDateTimeExpandedSearchForm", Site.Visitor().Post("/Mobile/BookNow/SelectPractitioner", Form("LocationID", loc, "ProfessionID", prof,
                "PractitionerIDs", prac, "AppTypeID", appType, "AppTypeProfessionID", prof, "ConditionHasNotChanged", "False", "ExistingClient", "false")).Body);
        }

        // Class type at the location, options, classes found, confirmation, details with a password, the places
        // booked for the temporary patient, the booking-complete page, the receipt and the activation link.
        [Fact]
        public void GuestBooksClassesAndGetsTheActivationLink()
        {
            string u = Clinic.Unique(), email = u + "@guest.test";
            int loc = Clinic.Location("Classes " + u), prac = Clinic.Practitioner(loc), type = ClassData.ClassType("Yoga " + u, guestsMayBook: true);
            int first = ClassData.Class(prac, type, DateTime.Today.AddDays(2).AddHours(10), 8), second = ClassData.Class(prac, type, DateTime.Today.AddDays(3).AddHours(10), 8);
            UseMail();
            var guest = Site.Visitor();

            Assert.Equal("[" + type + "]", guest.Post("/Mobile/BookClassNow/ClassTypesAtLocation", Form("PhysLocationID", loc)).Body);
            string classes = FindClasses(guest, loc, type, returning: false);
            Assert.Contains("data-classid=\"" + first + "\"", classes);
            Assert.Contains("action=\"/Mobile/BookClassNow/ConfirmBookings\"", guest.Post("/Mobile/BookClassNow/AvailableClasses", Form("SelectedClasses", first + "," + second, "ClassTypeName", "Yoga")).Body);
            Assert.Contains("id=\"PersonalDetails\"", guest.Post("/Mobile/BookClassNow/ConfirmBookings", Form()).Body);
            string done = guest.Post("/Mobile/BookClassNow/PersonalDetails", Form("Name", "Cora", "Surname", "Guest", "Email", email, "DynamicPhoneNumber", "0400000000",
                "Password", "secret1", "ConfirmPassword", "secret1")).Body;

            Assert.Contains("successfully booked into all of your selected", done);
            int pending = Count("SELECT PendingClientID FROM BGPendingClient WHERE ClientEmail = @p0", email);
            int client = Count("SELECT GuestClientID FROM BGPendingClient WHERE PendingClientID = @p0", pending);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM GroupAppDetail WHERE ClientID = @p0 AND GroupAppID IN (@p1, @p2)", client, first, second));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SMSReply WHERE ClientID = @p0 AND MessageType = 5", pending));
            Assert.NotNull(Mail.To(email, "Your"));
            Confirm(email, client);
        }

        // A returning guest whose e-mail is an existing client's account is booked as a new pending client, and the front
        // desk gets a message to match the two (SMSReply, guest type 5).
        [Fact]
        public void ReturningGuestWithAClientsEmailIsLeftForTheFrontDeskToMatch()
        {
            string u = Clinic.Unique(), email = u + "@client.test";
            Clinic.Client(email, "secret1");
            int loc = Clinic.Location("Classes " + u), prac = Clinic.Practitioner(loc), type = ClassData.ClassType("Pilates " + u, guestsMayBook: true);
            int groupApp = ClassData.Class(prac, type, DateTime.Today.AddDays(2).AddHours(10), 8);
            UseMail();
            var guest = Site.Visitor();

            FindClasses(guest, loc, type, returning: true);
            guest.Post("/Mobile/BookClassNow/AvailableClasses", Form("SelectedClasses", groupApp, "ClassTypeName", "Pilates"));
            guest.Post("/Mobile/BookClassNow/PersonalDetails", Form("Name", "Rita", "Surname", "Return", "Email", email, "DynamicPhoneNumber", "0400000000"));

            int pending = Count("SELECT PendingClientID FROM BGPendingClient WHERE ClientEmail = @p0 AND ExistingClient = 1", email);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMSReply WHERE ClientID = @p0 AND MessageType = 5", pending));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM GroupAppDetail d JOIN BGPendingClient p ON p.GuestClientID = d.ClientID WHERE p.PendingClientID = @p0 AND d.GroupAppID = @p1", pending, groupApp));
        }

        // AllowBookingsForNewRegistrations off closes both guest bookings at every entry; GuestClassAccess 1 closes the
        // class booking only, whose entry then sends the guest to the appointment booking.
        [Fact]
        public void GuestBookingsSwitchedOffSendTheGuestAway()
        {
            try
            {
                Db.Execute("UPDATE BGSystemData SET AllowBookingsForNewRegistrations = false");
                var guest = Site.Visitor(Site.Phone);
                Assert.Equal("/Mobile/Home", guest.Get("/Booking/New").Header("Location"));
                Assert.Equal("/Account/LogOn", guest.Get("/BookNow/New?shorturl").Header("Location"));
                Assert.Equal("/Account/LogOn", guest.Get("/BookClassNow/New?shorturl").Header("Location"));
                string logOn = guest.Get("/Mobile/Account/LogOn").Body;
                Assert.DoesNotContain("id=\"NewGuestAppointmentContainer\"", logOn);
                Assert.DoesNotContain("id=\"NewGuestClassContainer\"", logOn);

                Db.Execute("UPDATE BGSystemData SET AllowBookingsForNewRegistrations = true, GuestClassAccess = 1");
                guest = Site.Visitor(Site.Phone);
                Assert.Equal("/Booking/New", guest.Get("/Mobile/BookClassNow/New").Header("Location"));
                Assert.Contains("NewGuestAppointmentContainer", guest.Get("/Booking/New").Body);
            }
            finally
            {
                Db.Execute("UPDATE BGSystemData SET AllowBookingsForNewRegistrations = true, GuestClassAccess = 0");
                Site.Visitor(Site.Phone).Get("/Booking/New");
            }
        }

        // A held time released before the details are sent: the guest is asked to search again, and no one is booked.
        [Fact]
        public void HeldTimeGoneBeforeTheDetailsAsksToSearchAgain()
        {
            string email = Clinic.Unique() + "@guest.test";
            var guest = Site.Visitor();
            int prac, app = HoldATime(guest, out prac);
            Db.Execute("UPDATE BGCurrentReservedApp SET Expiry = DATEADD(minute, -1, GETDATE()) WHERE ReservedAppID = @p0", app);
            Site.Host.Call("BookingGateway.Utilities.ClinicUtility", "RemoveAllReservedApps");

            string page = guest.Post("/Mobile/BookNow/PersonalDetails", Form("Name", "Gina", "Surname", "Late", "Email", email, "DynamicPhoneNumber", "0400000000")).Body;

            Assert.Contains("id=\"GuestBookingSpecificError\"", page);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BGPendingClient WHERE ClientEmail = @p0", email));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM AppDetail WHERE PractitionerID = @p0", prac));
        }

        // The details' page keeps Next off while the name or e-mail is empty; the site itself books what it is sent, for
        // a pending client known by the surname and phone, and sends no activation.
        [Fact]
        public void DetailsWithoutNameOrEmailStillBookForTheFrontDeskToCall()
        {
            string surname = "NoMail" + Clinic.Unique();
            var guest = Site.Visitor();
            int prac, app = HoldATime(guest, out prac);

            string done = guest.Post("/Mobile/BookNow/PersonalDetails", Form("Name", "", "Surname", surname, "Email", "", "DynamicPhoneNumber", "0400000002")).Body;

            Assert.Contains("Your appointment has been successfully booked.", done);
            int pending = Count("SELECT PendingClientID FROM BGPendingClient WHERE Surname = @p0 AND Name IS NULL AND Email = ''", surname);
            Assert.Equal(Count("SELECT GuestClientID FROM BGPendingClient WHERE PendingClientID = @p0", pending), Count("SELECT ClientID FROM Appoint WHERE AppointmentID = @p0", app));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BGPendingClientActivation WHERE PendingClientID = @p0", pending));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMSReply WHERE ClientID = @p0 AND MessageType = 5", pending));
        }
    }
}
