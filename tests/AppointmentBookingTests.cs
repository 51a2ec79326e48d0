using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BookingGateway.TestHost;
using Xunit;

namespace BookingGateway.Tests
{
    // Booking an appointment online: a search holds free times in the practitioner's book (BGGetReservedApps,
    // BGMoreReservedApps), the visitor books one (BGCreateTemporaryPatient, BGConfirmApp) or moves an appointment to
    // it (BGRescheduleApp), holds expire and are released, and BGCanMakeApp decides who may book a profession.
    public class AppointmentBookingTests
    {
        private const string ClinicUtility = "BookingGateway.Utilities.ClinicUtility";
        private const string Holds = "SELECT COUNT(*) FROM BGCurrentReservedApp WHERE ReservedAppID", Appoints = "SELECT COUNT(*) FROM Appoint WHERE AppointmentID";
        private static readonly DateTime Tomorrow = DateTime.Today.AddDays(1);

        // A practitioner who works every day 9:00-17:00 in 15-minute cells, with a 30-minute appointment type.
        private static int Practitioner(out int appTypeId)
        {
            int pracId = Clinic.Practitioner(Clinic.Location("Booking " + Guid.NewGuid()));
            appTypeId = Clinic.AppType(pracId, "Consultation");
            return pracId;
        }

        private static int NewClient()
        {
            return Clinic.Client(Guid.NewGuid().ToString("N") + "@example.com", "secret1");
        }

        // A guest's search on the Mobile BookNow page between the times (minutes of the day): the times offered.
        private static List<int> Search(Site guest, int pracId, int appTypeId, DateTime from, DateTime to, int fromMinute = 540, int toMinute = 1020)
        {
            SiteResponse page = guest.Post("/Mobile/BookNow/SelectDateTime", new Dictionary<string, string> {
                { "PractitionerIDs", pracId.ToString() }, { "AppTypeID", appTypeId.ToString() }, { "StartDate", from.ToString("yyyy-MM-dd") },
                { "EndDate", to.ToString("yyyy-MM-dd") }, { "StartTime", fromMinute.ToString() }, { "EndTime", toMinute.ToString() } });
            Assert.Equal(200, page.Status);
            return Offered(page);
        }

        private static List<int> Offered(SiteResponse page)
        {
            return Regex.Matches(page.Body, "id=\"SelectedAppointmentInput_(\\d+)\"").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
        }

        private static IEnumerable<DateTime> Times(IEnumerable<int> appointmentIds)
        {
            return appointmentIds.Select(id => (DateTime)Db.Scalar("SELECT FirstAppointment FROM Appoint WHERE AppointmentID = @p0", id)).ToList();
        }

        private static IEnumerable<DateTime> Tomorrows(params double[] hours)
        {
            return hours.Select(h => Tomorrow.AddHours(h));
        }

        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        // The count of rows whose column (the end of the SQL) is one of the ids.
        private static int CountIn(string sql, IList<int> ids)
        {
            return Count(sql + " IN (" + string.Join(",", ids.Select((_, i) => "@p" + i)) + ")", ids.Cast<object>().ToArray());
        }

        [Fact]
        public void GuestBooksAHeldTimeThroughTheBookingSteps()
        {
            int appTypeId, pracId = Practitioner(out appTypeId);
            var guest = Site.Visitor();

            List<int> offered = Search(guest, pracId, appTypeId, Tomorrow, Tomorrow.AddDays(6));

            Assert.Equal(Tomorrows(9, 9.5, 10, 10.5, 11), Times(offered));
            foreach (int id in offered)
            {
                Assert.Equal(2, Count("SELECT COUNT(*) FROM AppDetail WHERE AppointmentID = @p0 AND PractitionerID = @p1 AND SlotNo = 1", id, pracId));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM BGCurrentReservedApp WHERE ReservedAppID = @p0 AND ClientID = 0 AND IPAddress = '127.0.0.1' "
                    + "AND Expiry BETWEEN DATEADD(minute, 9, GETDATE()) AND DATEADD(minute, 10, GETDATE())", id));
            }

            string email = Guid.NewGuid().ToString("N") + "@example.com";
            guest.Post("/Mobile/BookNow/SelectAppointment", new Dictionary<string, string> {
                { "SelectedAppointment", offered[1].ToString() }, { "AppTypeID", appTypeId.ToString() }, { "ProfessionID", "0" } });
            guest.Post("/Mobile/BookNow/PersonalDetails", new Dictionary<string, string> {
                { "Name", "Gina" }, { "Surname", "Guest" }, { "Email", email }, { "Mobile", "0400000000" } });

            int clientId = Count("SELECT GuestClientID FROM BGPendingClient WHERE ClientEmail = @p0", email);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CLIENT WHERE ClientID = @p0 AND Surname = 'Guest' AND Email = @p1 AND PendingClient = 1", clientId, email));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Appoint WHERE AppointmentID = @p0 AND ClientID = @p1 AND AppTypeID = @p2 AND BookedViaBG = 1",
                offered[1], clientId, appTypeId));
            // The booking is no hold any more; the step released the other holds.
            Assert.Equal(0, CountIn(Holds, offered));
            Assert.Equal(1, CountIn(Appoints, offered));
        }

        // Only free times inside the request's day, time window and the booking horizon are offered, a held or
        // booked time to nobody else, and "More Times" goes on after the time given.
        [Fact]
        public void SearchOffersFreeTimesOnlyOnce()
        {
            int appTypeId, pracId = Practitioner(out appTypeId);
            Clinic.Appointment(pracId, null, Tomorrow.AddHours(9.5));
            var first = Site.Visitor();

            Assert.Equal(Tomorrows(9, 10, 10.5), Times(Search(first, pracId, appTypeId, Tomorrow, Tomorrow, 540, 660)));
            Assert.Empty(Search(Site.Visitor(), pracId, appTypeId, Tomorrow, Tomorrow, 540, 660));
            Assert.Empty(Search(Site.Visitor(), pracId, appTypeId, DateTime.Today.AddMonths(3).AddDays(1), DateTime.Today.AddMonths(4)));

            SiteResponse more = first.Post("/Mobile/BookNow/GetMoreTimes", new Dictionary<string, string> {
                { "PractitionerIDs", pracId.ToString() }, { "AppTypeID", appTypeId.ToString() }, { "MoreTimesDate", Tomorrow.ToString("yyyy-MM-dd") },
                { "MoreTimesTime", "[{\"TimeFrom\":540,\"TimeTo\":1020}]" }, { "MoreTimesModifier", "630" } });
            Assert.Equal(Tomorrows(11, 11.5, 12, 12.5, 13), Times(Offered(more)));
        }

        // Holds last until their expiry and are then released (the start-up sweep), and their times are offered
        // again; a hold that was booked stays, and a released hold can no longer be booked.
        [Fact]
        public void ExpiredHoldsAreReleasedButBookingsStay()
        {
            int appTypeId, pracId = Practitioner(out appTypeId), clientId = NewClient();
            List<int> offered = Search(Site.Visitor(), pracId, appTypeId, Tomorrow, Tomorrow);
            var booking = Site.Host.CallForValues(ClinicUtility, "ConfirmAppointment", clientId, offered[0], appTypeId, 0).Single();
            Assert.Equal(new object[] { offered[0], clientId, Tomorrow.AddHours(9) }, new[] { booking["AppointmentID"], booking["ClientID"], booking["AppTime"] });

            Site.Host.Call(ClinicUtility, "RemoveAllReservedApps");
            Assert.Equal(5, CountIn(Appoints, offered));

            Db.Execute("UPDATE BGCurrentReservedApp SET Expiry = DATEADD(minute, -1, GETDATE()) WHERE ReservedAppID IN (@p0, @p1, @p2, @p3, @p4)",
                offered.Cast<object>().ToArray());
            Site.Host.Call(ClinicUtility, "RemoveAllReservedApps");

            Assert.Equal(clientId, Count("SELECT ClientID FROM Appoint WHERE AppointmentID = @p0", offered[0]));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AppDetail WHERE PractitionerID = @p0", pracId));
            Assert.Null(Site.Host.Call(ClinicUtility, "ConfirmAppointment", clientId, offered[1], appTypeId, 0));
            Assert.Equal(Tomorrow.AddHours(9.5), Times(Search(Site.Visitor(), pracId, appTypeId, Tomorrow, Tomorrow)).First());
        }

        // Rescheduling moves the client's appointment (same ID) into the held time, frees its old time and records
        // the change; it leaves an appointment of another client alone.
        [Fact]
        public void RescheduleMovesTheClientsAppointmentToTheHeldTime()
        {
            int appTypeId, pracId = Practitioner(out appTypeId), clientId = NewClient();
            int appId = Clinic.Appointment(pracId, clientId, Tomorrow.AddHours(9));
            List<int> offered = Search(Site.Visitor(), pracId, appTypeId, Tomorrow, Tomorrow);

            Assert.Null(Site.Host.Call(ClinicUtility, "RescheduleAppointment", NewClient(), appId, offered[2], appTypeId, 0));
            var moved = Site.Host.CallForValues(ClinicUtility, "RescheduleAppointment", clientId, appId, offered[2], appTypeId, 0).Single();

            Assert.Equal(new object[] { appId, Tomorrow.AddHours(10.5) }, new[] { moved["AppointmentID"], moved["AppTime"] });
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AppDetail WHERE AppointmentID = @p0", appId));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AppDetail WHERE AppointmentID = @p0 AND AppTime IN (@p1, @p2)", appId, Tomorrow.AddHours(10.5), Tomorrow.AddHours(10.75)));
            Assert.Equal(0, CountIn(Appoints, new[] { offered[2] }));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AppChange WHERE ClientID = @p0 AND PracID = @p1 AND DateOld = @p2 AND DateNew = @p3",
                clientId, pracId, Tomorrow.AddHours(9), Tomorrow.AddHours(10.5)));
            Assert.Equal(Tomorrow.AddHours(9), Times(Search(Site.Visitor(), pracId, appTypeId, Tomorrow, Tomorrow)).First());
        }

        // BGCanMakeApp: a profession with MonthsSinceLastApp takes online bookings only from clients it has seen
        // within that many months (1: last visit too long ago, 2: never seen); otherwise anyone may book (0).
        [Fact]
        public void CanMakeAppointmentOnlyForClientsSeenWithinTheProfessionsMonths()
        {
            int open = Clinic.Profession("Open " + Guid.NewGuid()), followUp = Clinic.Profession("Follow-up " + Guid.NewGuid(), 6);
            int pracId = Clinic.Practitioner(Clinic.Location("Eligibility " + Guid.NewGuid()), followUp);
            int recent = NewClient(), longAgo = NewClient(), never = NewClient();
            Clinic.Appointment(pracId, recent, DateTime.Today.AddMonths(-2));
            Clinic.Appointment(pracId, longAgo, DateTime.Today.AddMonths(-8));
            Func<int, int, int> canMake = (professionId, clientId) =>
                (int)Site.Host.Call(ClinicUtility, "CanMakeAppointment", professionId, clientId, true, null, 0);

            Assert.Equal(new[] { 0, 1, 2, 0 }, new[] { canMake(followUp, recent), canMake(followUp, longAgo), canMake(followUp, never), canMake(open, never) });
        }
    }
}
