using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace BookingGateway.Tests
{
    // Finding and booking classes (ClinicUtility's class methods and the class procedures behind them): the time
    // window of a search, class size limits, cancelled places, and the class types open to guests.
    public class ClassBookingTests
    {
        private const string ClinicUtility = "BookingGateway.Utilities.ClinicUtility";


        // A search as the class pages send it: from today for a week, every day, 9:00 to 12:00 (minutes of the day).
        private static List<Dictionary<string, object>> Search(int? clientId, int locationId, params int[] classTypeIds)
        {
            // Times are minutes of the day, 540 to 720, so a 10:00 class falls inside the window
            // and a 15:00 one outside.
            var request = new Dictionary<string, object>
            {
                ["StartDate"] = DateTime.Today, ["EndDate"] = DateTime.Today.AddDays(7), ["StartTime"] = 9 * 60, ["EndTime"] = 12 * 60,
                ["DaysOfTheWeek"] = Enumerable.Repeat(true, 7).ToArray(), ["LocationIDs"] = locationId.ToString(), ["ClassTypeIDs"] = string.Join(",", classTypeIds)
            };
            return Site.Host.CallForValues(ClinicUtility, "GetAvailableClasses", request, clientId, 0);
        }

        // Books the classes from the client's last search.
        private static List<Dictionary<string, object>> Book(int clientId, params int[] groupAppIds)
        {
            // Booking runs against the newest request, which a search for this client creates, so
            // a search must come first or there is no request to book.
            int requestId = Convert.ToInt32(Db.Scalar("SELECT MAX(BGAppRequestID) FROM BGAppRequest WHERE ClientID = @p0", clientId));
            return Site.Host.CallForValues(ClinicUtility, "BookSelectedClasses", requestId, string.Join(",", groupAppIds));
        }

        private static Dictionary<string, object> Of(List<Dictionary<string, object>> classes, int groupAppId)
        {
            // Throws unless the class appears exactly once.
            return classes.Single(c => (int)c["GroupAppID"] == groupAppId);
        }

        [Fact]
        public void SearchOffersTheClassesInTheTimeWindowAndBooksAPlaceTheClientThenSees()
        {
            string name = Clinic.Unique();
            int location = Clinic.Location("Classes " + name);
            int prac = Clinic.Practitioner(location);
            int yoga = ClassData.ClassType("Yoga " + name);
            DateTime day = DateTime.Today.AddDays(2);
            // Two days ahead is inside the week; only this 10:00 class is in the window, the 15:00
            // one is not.
            int morning = ClassData.Class(prac, yoga, day.AddHours(10), 8);
            ClassData.Class(prac, yoga, day.AddHours(15), 8);
            int client = Clinic.Client(name + "@classes.test", "secret");

            var found = Assert.Single(Search(client, location, yoga));
            Assert.Equal(morning, found["GroupAppID"]);
            Assert.Equal(0, found["NoOfBookings"]);

            // Uses the request made by the search just above.
            Assert.True((bool)Assert.Single(Book(client, morning))["Booked"]);
            var mine = Assert.Single(Site.Host.CallForValues("BookingGateway.Utilities.ClientUtility", "GetClasses", client));
            Assert.Equal(morning, mine["GroupAppID"]);
            Assert.Equal("Classes " + name, mine["Location"]);
        }

        // A class whose places are all taken is still shown, but refuses the booking; one without a limit
        // (MaxClassSize 0) takes it; a cancelled place frees the full class again.
        [Fact]
        public void AFullClassRefusesABookingUntilAPlaceIsCancelled()
        {
            string name = Clinic.Unique();
            int location = Clinic.Location("Classes " + name);
            int prac = Clinic.Practitioner(location);
            int pilates = ClassData.ClassType("Pilates " + name);
            DateTime time = DateTime.Today.AddDays(3).AddHours(10);
            int full = ClassData.Class(prac, pilates, time, 1);
            int unlimited = ClassData.Class(prac, pilates, time.AddMinutes(30), 0);
            int other = Clinic.Client(name + "-other@classes.test", "secret");
            int client = Clinic.Client(name + "@classes.test", "secret");
            // The other client takes the one place in the full class, and a place in the unlimited
            // one, which must not stop a booking there.
            ClassData.Place(full, other);
            ClassData.Place(unlimited, other);

            // This search also makes the request that the booking below uses.
            Assert.Equal(1, Of(Search(client, location, pilates), full)["NoOfBookings"]);
            var result = Book(client, full, unlimited);

            Assert.False((bool)Of(result, full)["Booked"]);
            Assert.True((bool)Of(result, unlimited)["Booked"]);
            // The refused booking added no row; only the other client's place remains.
            Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM GroupAppDetail WHERE GroupAppID = @p0", full));

            // The other client's cancellation frees the only place.
            Assert.True((bool)Site.Host.Call(ClinicUtility, "CancelGroupAppointment", full, "", other, "127.0.0.1", name + "-other@classes.test"));
            // A fresh search, so the next booking has a new request and sees the freed place.
            Assert.Equal(0, Of(Search(client, location, pilates), full)["NoOfBookings"]);
            Assert.True((bool)Assert.Single(Book(client, full))["Booked"]);
        }

        // With BGSystemData.GuestClassAccess 2 a guest is offered only the types that allow guest bookings, and
        // only the locations holding such classes; a client is offered every type; with 1 guests get none.
        [Fact]
        public void AGuestSeesOnlyTheClassTypesOpenToGuests()
        {
            string name = Clinic.Unique();
            int location = Clinic.Location("Classes " + name);
            int clientsOnlyLocation = Clinic.Location("Client classes " + name);
            int prac = Clinic.Practitioner(location);
            // The A and B prefixes fix the two names' alphabetical order, which the client's
            // expected list follows.
            int open = ClassData.ClassType("A open " + name, guestsMayBook: true);
            int closed = ClassData.ClassType("B closed " + name);
            DateTime time = DateTime.Today.AddDays(2).AddHours(10);
            int openClass = ClassData.Class(prac, open, time, 0);
            ClassData.Class(prac, closed, time, 0);
            // This location holds only a class closed to guests, so a guest's location list must
            // leave it out.
            ClassData.Class(Clinic.Practitioner(clientsOnlyLocation), closed, time, 0);
            int client = Clinic.Client(name + "@classes.test", "secret");
            Func<bool, int?, int[]> typesAtLocation = (guest, clientId) => Site.Host.CallForValues(ClinicUtility, "GetClassesForLocation", guest, clientId, location).Select(t => (int)t["ClassTypeID"]).ToArray();

            // The tests share one database, so the setting is saved here and put back in finally.
            object access = Db.Scalar("SELECT GuestClassAccess FROM BGSystemData");
            try
            {
                Db.Execute("UPDATE BGSystemData SET GuestClassAccess = 2");
                Assert.Equal(new[] { open }, typesAtLocation(true, null));
                Assert.Equal(new[] { open, closed }, typesAtLocation(false, client));
                var guestLocations = Site.Host.CallForValues(ClinicUtility, "GetLocationsForClasses", true, null).Select(l => (int)l["PhysicalLocationID"]).ToList();
                Assert.Contains(location, guestLocations);
                Assert.DoesNotContain(clientsOnlyLocation, guestLocations);
                // A guest search naming both types still returns only the class of the open type.
                Assert.Equal(openClass, Assert.Single(Search(null, location, open, closed))["GroupAppID"]);

                Db.Execute("UPDATE BGSystemData SET GuestClassAccess = 1");
                Assert.Empty(typesAtLocation(true, null));
            }
            finally
            {
                Db.Execute("UPDATE BGSystemData SET GuestClassAccess = @p0", access);
            }
        }
    }
}
