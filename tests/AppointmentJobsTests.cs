using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // A signed-in client's appointment jobs from their entry pages at the root and in the Mobile
    // area: book through the steps, reschedule, cancel, and the appointment's note.
    public class AppointmentJobsTests
    {
        private static readonly DateTime Tomorrow = DateTime.Today.AddDays(1), Later = DateTime.Today.AddDays(2);

        // A client of a new practitioner (9:00-17:00 every day but today's weekday, so the next free time is tomorrow
        // at 9:00; 30-minute consultations), signed in.
        private sealed class Client
        {
            public int Id, PracId, AppTypeId;
            public string Email = Guid.NewGuid().ToString("N") + "@example.com";
            public Site Site;

            public Client(int professionId = 0)
            {
                PracId = Clinic.Practitioner(Clinic.Location("Appointments " + Guid.NewGuid()), professionId);
                AppTypeId = Clinic.AppType(PracId, "Consultation");
                Db.Execute("UPDATE Practice SET Show" + DateTime.Today.DayOfWeek + " = 0 WHERE PracID = @p0", PracId);
                Id = Clinic.Client(Email, "secret1");
                Db.Execute("UPDATE CLIENT SET PractitionerID = @p0 WHERE ClientID = @p1", PracId, Id);
                Site = Site.SignedIn(Email, "secret1");
            }

            // The client's appointment (of the consultation type) with the practitioner.
            public int Appointment(DateTime time)
            {
                int appId = Clinic.Appointment(PracId, Id, time);
                Db.Execute("UPDATE Appoint SET AppTypeID = @p0 WHERE AppointmentID = @p1", AppTypeId, appId);
                return appId;
            }
        }

        // The hidden and text fields of a page (a step's form as the page script posts it).
        private static Dictionary<string, string> Fields(string html)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input[^>]*>").Cast<Match>().Where(i => !Regex.IsMatch(i.Value, "type=\"(radio|checkbox)\"")))
            {
                Match name = Regex.Match(input.Value, " name=\"([^\"]*)\""), value = Regex.Match(input.Value, " value=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                if (name.Success && !fields.ContainsKey(name.Groups[1].Value))
                    fields[name.Groups[1].Value] = WebUtility.HtmlDecode(value.Groups[1].Value);
            }
            return fields;
        }

        private static List<int> Offered(SiteResponse page)
        {
            return Regex.Matches(page.Body, "id=\"SelectedAppointmentInput_(\\d+)\"").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
        }

        private static DateTime Time(int appointmentId)
        {
            return (DateTime)Db.Scalar("SELECT FirstAppointment FROM Appoint WHERE AppointmentID = @p0", appointmentId);
        }

        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        private static Dictionary<string, string> With(Dictionary<string, string> fields, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
                fields[pairs[i]] = pairs[i + 1];
            return fields;
        }

        // The booking page at the entry URL, then its first two steps as the page scripts post them: the practitioner
        // step's form and the date step's form (the next available times, held for the client).
        private static SiteResponse FirstTimes(Client client, string entryUrl)
        {
            SiteResponse page = client.Site.Get(entryUrl);
            Assert.Equal(200, page.Status);
            SiteResponse dates = client.Site.Post("/Mobile/Appointment/SelectPractitioner", Fields(page.Body));
            Assert.Contains("SelectDateTimeForm", dates.Body);
            Assert.Contains("src=\"/Scripts/SelectDateTime.js\"", dates.Body);
            return client.Site.Post("/Mobile/Appointment/SelectDateTime", Fields(dates.Body));
        }

        private static SiteResponse Confirm(Client client, int appointmentId, int rescheduleAppointmentId = -1)
        {
            return client.Site.Post("/Mobile/Appointment/SelectAppointment", new Dictionary<string, string> {
                { "SelectedAppointment", appointmentId.ToString() }, { "RescheduleAppointmentID", rescheduleAppointmentId.ToString() },
                { "AppTypeID", client.AppTypeId.ToString() }, { "ProfessionID", "0" } });
        }

        // On a computer at the root site and on a phone (sent on to the Mobile area): the page and its step scripts, the
        // steps, the booking of a held time, the other holds released, and the receipt e-mail.
        [Theory]
        [InlineData(false, "/Appointment", "/Appointment/New")]
        [InlineData(true, "/Mobile/Appointment", "/Mobile/MyAppointmentsAndClasses")]
        public void ClientBooksAnAppointmentThroughTheSteps(bool phone, string area, string indexTarget)
        {
            Mail.UseTestServer();
            var client = new Client();
            client.Site.UserAgent = phone ? Site.Phone : client.Site.UserAgent;
            string entry = area + "/New";
            Assert.Equal(indexTarget, client.Site.Get(area).Header("Location"));

            SiteResponse page = client.Site.Get(entry);
            Assert.Contains("defaultid = " + client.PracId + ";", page.Body);
            foreach (string script in new[] { "Appointment", "SelectPractitioner" })
            {
                Assert.Contains("src=\"/Scripts/" + script + ".js\"", page.Body);
                Assert.Equal(200, client.Site.Get("/Scripts/" + script + ".js").Status);
            }
            List<int> offered = Offered(FirstTimes(client, entry));
            Assert.Equal(Tomorrow.AddHours(9), Time(offered.First()));

            SiteResponse done = Confirm(client, offered.Last());

            Assert.Contains("successfully booked", done.Body);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID = @p0 AND ClientID = @p1 AND AppTypeID = @p2", offered.Last(), client.Id, client.AppTypeId));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BGCurrentReservedApp WHERE ClientID = @p0", client.Id));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID IN (" + string.Join(",", offered) + ")"));
            Assert.Contains(Time(offered.Last()).ToString("hh:mm tt"), Mail.To(client.Email).HtmlBody);
        }

        // The practitioner step answers for the client chosen among the linked clients: their usual location,
        // profession and practitioner, the practitioners and appointment types there, and whether they may book.
        [Fact]
        public void PractitionerStepAnswersForTheChosenLinkedClient()
        {
            var parent = new Client();
            string childEmail = Guid.NewGuid().ToString("N") + "@example.com";
            int child = Clinic.Client(childEmail, "secret1");
            Db.Execute("UPDATE CLIENT SET PractitionerID = @p0 WHERE ClientID = @p1; INSERT INTO BGClientLink (GroupID, ClientID) VALUES (@p2, @p1)", parent.PracId, child, parent.Id);
            int locationId = Count("SELECT PhysicalLocationID FROM Practice WHERE PracID = @p0", parent.PracId);
            int professionId = Count("SELECT ProfessionID FROM Practice WHERE PracID = @p0", parent.PracId);
            var site = parent.Site;
            site.UserAgent = Site.Phone;
            site.Get("/Mobile/Appointment/New");

            Assert.Equal("Test " + childEmail, Fields(site.Get("/Mobile/Appointment/SwitchClient?ClientID=" + child).Body)["ClientName"]);
            Assert.Equal("Test " + parent.Email, Fields(site.Get("/Mobile/Appointment/SwitchClient?ClientID=" + Clinic.Client(Guid.NewGuid() + "@example.com", "x")).Body)["ClientName"]);
            Assert.Equal(locationId + "|" + professionId + "|" + parent.PracId, site.Get("/Mobile/Appointment/GetDefaultsForClient?ClientID=" + child).Body);
            Assert.Contains("id=\"rdbPractitioner" + parent.PracId + "\"", site.Post("/Mobile/Appointment/FilterPractitioners", new Dictionary<string, string> {
                { "LocationID", locationId.ToString() }, { "ProfessionID", professionId.ToString() }, { "ClientID", child.ToString() } }).Body);
            Assert.Contains("id=\"rdbAppType" + parent.AppTypeId + "\"", site.Post("/Mobile/Appointment/FilterAppTypes", new Dictionary<string, string> {
                { "ClientID", child.ToString() }, { "PracID", parent.PracId.ToString() }, { "ProfessionID", professionId.ToString() }, { "LocationID", locationId.ToString() } }).Body);
            Assert.Equal("true", site.Get("/Mobile/Appointment/CanClientMakeBooking").Body);
        }

        // A client whose usual practitioner offers no appointment type online is offered the types of the first profession
        // that has any.
        [Fact]
        public void FirstStepOffersAProfessionsTypesWhenTheUsualPractitionerHasNone()
        {
            var client = new Client();
            Db.Execute("DELETE FROM PracAppType WHERE PracID = @p0", client.PracId);
            int profession = Count("SELECT ProfessionID FROM Practice WHERE PracID = @p0", client.PracId);
            Clinic.AppType(Clinic.Practitioner(Clinic.Location("Appointments " + Guid.NewGuid()), profession), "Assessment");

            Assert.True(int.Parse(Fields(client.Site.Get("/Appointment/New").Body)["AppTypeID"]) > 0);
        }

        // A profession may take online bookings only from clients it has seen lately, or ask first whether their
        // condition has changed: the step after the practitioner says why the client cannot book, or goes on once the
        // client confirms.
        [Fact]
        public void ProfessionRulesAnswerWhyTheClientCannotBookOnline()
        {
            int followUp = Clinic.Profession("Osteopathy " + Guid.NewGuid(), 6), ongoing = Clinic.Profession("Physiotherapy " + Guid.NewGuid());
            Db.Execute("UPDATE tblProfession SET AskConditionChanged = true, ConditionChangedText = 'Has it changed?', ConditionChangedFailText = 'Please call us first.' WHERE ProfessionID = @p0", ongoing);
            var seenLongAgo = new Client(followUp);
            seenLongAgo.Appointment(DateTime.Today.AddMonths(-8));
            var unsure = new Client(ongoing);
            Func<Client, string, SiteResponse> practitionerStep = (client, unchanged) => client.Site.Post("/Mobile/Appointment/SelectPractitioner",
                With(Fields(client.Site.Get("/Appointment/New").Body), "ConditionHasNotChanged", unchanged));

            Assert.Contains("over 6 months ago", practitionerStep(seenLongAgo, "False").Body);
            Assert.Contains("\"Has it changed?\"", unsure.Site.Post("/Mobile/Appointment/OngoingCare", new Dictionary<string, string> { { "ProfessionID", ongoing.ToString() } }).Body);
            Assert.Contains("Please call us first.", practitionerStep(unsure, "False").Body);
            Assert.Contains("SelectDateTimeForm", practitionerStep(unsure, "True").Body);
            Assert.Contains("be completed online", unsure.Site.Post("/Mobile/Appointment/CannotMakeAppJSON", new Dictionary<string, string>()).Body);
        }

        // The Appointment Search tab with no dates chosen searches from today; a preferred date with a period of the day
        // offers that day's times in it.
        [Fact]
        public void SearchesOfferTimesFromTheChosenDateOrFromToday()
        {
            var client = new Client();
            SiteResponse dates = client.Site.Post("/Mobile/Appointment/SelectPractitioner", Fields(client.Site.Get("/Appointment/New").Body));
            string search = dates.Body.Substring(dates.Body.IndexOf("SelectDateTimeExpandedSearchForm"));
            var searchFields = With(Fields(search), "StartTime", "540", "EndTime", "1020");

            Assert.Contains("SelectDateTimeExpandedSearchResults", client.Site.Post("/Mobile/Appointment/SelectDateTimeExpandedSearch", searchFields).Body);
            List<DateTime> fromToday = Offered(client.Site.Post("/Mobile/Appointment/SelectDateTimeExpandedSearchResultsResults", searchFields)).Select(Time).ToList();
            Assert.Equal(Tomorrow.AddHours(9), fromToday.First());

            DateTime day = DateTime.Today.AddDays(3);
            List<DateTime> afternoon = Offered(client.Site.Post("/Mobile/Appointment/GetMoreTimes", With(Fields(dates.Body),
                "MoreTimesDate", day.ToString("MMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture), "MoreTimesTime", "[{\"TimeFrom\":720,\"TimeTo\":1020}]", "MoreTimesModifier", ""))).Select(Time).ToList();
            Assert.Equal(day.AddHours(12), afternoon.First());
            Assert.True(afternoon.All(t => t.Date == day && t.Hour >= 12));
        }

        // Going back from the times releases the client's holds on them.
        [Fact]
        public void StepBackReleasesTheHeldTimes()
        {
            var client = new Client();
            List<int> held = Offered(FirstTimes(client, "/Appointment/New"));
            Assert.Equal(held.Count, Count("SELECT COUNT(*) FROM BGCurrentReservedApp WHERE ClientID = @p0", client.Id));

            client.Site.Post("/Mobile/Appointment/StepBack", held.Select((id, i) => new KeyValuePair<string, string>("Apps[" + i + "]", id.ToString())).ToDictionary(p => p.Key, p => p.Value));

            Assert.Equal(0, Count("SELECT COUNT(*) FROM BGCurrentReservedApp WHERE ClientID = @p0", client.Id));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID IN (" + string.Join(",", held) + ")"));
        }

        // A time whose hold ran out and that someone else booked meanwhile cannot be booked: the client is told it is no
        // longer available.
        [Fact]
        public void TimeTakenBySomeoneElseMeanwhileIsUnavailable()
        {
            var client = new Client();
            int held = Offered(FirstTimes(client, "/Appointment/New")).First();
            Db.Execute("UPDATE BGCurrentReservedApp SET Expiry = DATEADD(minute, -1, GETDATE()) WHERE ClientID = @p0", client.Id);
            Site.Host.Call("BookingGateway.Utilities.ClinicUtility", "RemoveAllReservedApps");
            var other = new Client();
            Db.Execute("UPDATE CLIENT SET PractitionerID = @p0 WHERE ClientID = @p1", client.PracId, other.Id);
            int taken = Offered(FirstTimes(other, "/Appointment/New")).First();
            Assert.Equal(Tomorrow.AddHours(9), Time(taken));
            Assert.Contains("successfully booked", Confirm(other, taken).Body);

            Assert.Contains("no longer available", Confirm(client, held).Body);
            Assert.Equal(other.Id, Count("SELECT ClientID FROM Appoint a JOIN AppDetail d ON d.AppointmentID = a.AppointmentID WHERE d.PractitionerID = @p0 AND d.AppTime = @p1", client.PracId, Tomorrow.AddHours(9)));
        }

        // From the root site on a computer and from the Mobile area on a phone: the appointment moves to the time
        // chosen (the page picks the appointment's client, not a linked client), the change is recorded and the
        // receipt e-mailed.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ClientReschedulesAnAppointment(bool phone)
        {
            Mail.UseTestServer();
            var client = new Client();
            client.Site.UserAgent = phone ? Site.Phone : client.Site.UserAgent;
            string area = phone ? "/Mobile" : "";
            int appId = client.Appointment(Later.AddHours(9));
            Db.Execute("INSERT INTO BGClientLink (GroupID, ClientID) VALUES (@p0, @p1)", client.Id, Clinic.Client(Guid.NewGuid() + "@example.com", "x"));
            Assert.Contains("AppTableReschedule", client.Site.Post("/Mobile/Appointment/ChangeApp", new Dictionary<string, string> { { "AppID", appId.ToString() }, { "ClientID", client.Id.ToString() } }).Body);

            SiteResponse page = client.Site.Get(area + "/Appointment/Reschedule/" + appId);
            Assert.Contains("Reschedule Appointment", page.Body);
            Assert.Equal(new[] { client.Id.ToString() }, Regex.Matches(page.Body, "<input checked=\"checked\" id=\"rdbClient(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            List<int> offered = Offered(FirstTimes(client, area + "/Appointment/Reschedule/" + appId));
            int later = offered.Single(id => Time(id) == Tomorrow.AddHours(10));
            Assert.Contains("successfully booked", Confirm(client, later, appId).Body);

            Assert.Equal(Tomorrow.AddHours(10), Time(appId));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AppChange WHERE ClientID = @p0 AND DateOld = @p1 AND DateNew = @p2", client.Id, Later.AddHours(9), Tomorrow.AddHours(10)));
            Assert.Contains("10:00 AM", Mail.To(client.Email).HtmlBody);
        }

        // Another client's appointment is not the client's to move: the page, the change panel and the confirmation
        // refuse it and it stays where it was.
        [Fact]
        public void RescheduleOfAnotherClientsAppointmentIsRefused()
        {
            var client = new Client();
            var other = new Client();
            int othersApp = other.Appointment(Later.AddHours(9));

            Assert.Equal("/MyAppointments", client.Site.Get("/Appointment/Reschedule/" + othersApp).Header("Location"));
            client.Site.UserAgent = Site.Phone;
            Assert.Equal("/Mobile/Home/Error", client.Site.Get("/Mobile/Appointment/Reschedule/" + othersApp).Header("Location"));
            Assert.StartsWith("/Mobile/Account/LogOn", client.Site.Post("/Mobile/Appointment/ChangeApp", new Dictionary<string, string> {
                { "AppID", othersApp.ToString() }, { "ClientID", other.Id.ToString() } }).Header("Location"));
            int held = Offered(FirstTimes(client, "/Mobile/Appointment/New")).First();
            Assert.Contains("no longer available", Confirm(client, held, othersApp).Body);
            Assert.Equal(Later.AddHours(9), Time(othersApp));
            Assert.Equal(other.Id, Count("SELECT ClientID FROM Appoint WHERE AppointmentID = @p0", othersApp));
        }

        // Cancelling records the reason and frees the time; another client's appointment is not cancelled.
        [Fact]
        public void ClientCancelsAnAppointment()
        {
            var client = new Client();
            int appId = client.Appointment(Later.AddHours(11));
            var other = new Client();
            int othersApp = other.Appointment(Later.AddHours(11));
            Func<int, int, string> cancel = (app, clientId) => client.Site.Post("/Mobile/Appointment/CancelAppointment", new Dictionary<string, string> {
                { "AppointmentID", app.ToString() }, { "ClientID", clientId.ToString() }, { "Reason", "Feeling better" } }).Body;

            Assert.Equal("{\"success\":false}", cancel(othersApp, other.Id));
            Assert.Equal("{\"success\":true}", cancel(appId, client.Id));

            Assert.Equal(0, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID = @p0", appId));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM AppDetail WHERE AppointmentID = @p0", appId));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AppChange WHERE ClientID = @p0 AND ChangeType = 'Cancelled' AND Reason = 'Feeling better'", client.Id));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID = @p0", othersApp));
        }

        // A practitioner chosen by ID who offers no appointment types online still opens the first step, with no type
        // chosen.
        [Fact]
        public void ChosenPractitionerWithoutAppointmentTypesOpensTheFirstStep()
        {
            var client = new Client();
            int bare = Clinic.Practitioner(Clinic.Location("Appointments " + Guid.NewGuid()));
            client.Site.UserAgent = Site.Phone;
            SiteResponse page = client.Site.Get("/Mobile/Appointment/SelectPractitioner?PractitionerID=" + bare + "&AppointmentID=0");

            Assert.Equal(200, page.Status);
            Assert.Equal("-1", Fields(page.Body)["AppTypeID"]);
        }

        // The note form shows the appointment's note and saves it; an emptied note is removed. Another client's
        // appointment note is neither shown nor written.
        [Fact]
        public void ClientWritesAnAppointmentNote()
        {
            var client = new Client();
            int appId = client.Appointment(Tomorrow.AddHours(12));
            int othersApp = Clinic.Appointment(client.PracId, Clinic.Client(Guid.NewGuid().ToString("N") + "@example.com", "secret1"), Tomorrow.AddHours(14));
            client.Site.UserAgent = Site.Phone;
            Func<int, string, string> write = (app, notes) => client.Site.Post("/Mobile/Appointment/UpdateAppointmentNote", new Dictionary<string, string> {
                { "AppointmentID", app.ToString() }, { "ClientID", client.Id.ToString() }, { "Notes", notes } }).Body;
            Func<string, string> save = notes => write(appId, notes);

            Assert.Equal("false", write(othersApp, "Not mine"));
            Assert.Null(Db.Scalar("SELECT PBGNotes FROM Appoint WHERE AppointmentID = @p0", othersApp) as string);
            Assert.DoesNotContain("name=\"AppointmentID\" value=\"" + othersApp + "\"", client.Site.Get("/Mobile/Appointment/UpdateAppointmentNote?ID=" + othersApp).Body);

            Assert.Contains("name=\"AppointmentID\" value=\"" + appId + "\"", client.Site.Get("/Mobile/Appointment/UpdateAppointmentNote?ID=" + appId).Body);
            Assert.Equal("true", save("Running late"));
            Assert.Contains("Running late</textarea>", client.Site.Get("/Mobile/Appointment/UpdateAppointmentNote?ID=" + appId).Body);
            Assert.Equal("true", save(""));
            Assert.Null(Db.Scalar("SELECT PBGNotes FROM Appoint WHERE AppointmentID = @p0", appId) as string);
        }
    }
}
