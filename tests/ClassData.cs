using System;

namespace BookingGateway.Tests
{
    /// <summary>
    /// A clinic's classes as the FrontDesk program keeps them, inserted for a test: class types, classes (a
    /// GroupAppoint placed in a practitioner's book) and the places clients hold in them. Each method returns the new
    /// row's generated id.
    /// </summary>
    public static class ClassData
    {
        public static int ClassType(string name, bool guestsMayBook = false)
        {
            return Db.Insert("INSERT INTO ClassType (ClassDescription, AllowGuestBooking) VALUES (@p0, @p1)", name, guestsMayBook);
        }

        /// <summary>A class of the type at the time in the practitioner's book, with room for maxClassSize (0: no limit).</summary>
        public static int Class(int pracId, int classTypeId, DateTime time, int maxClassSize)
        {
            int groupAppId = Db.Insert("INSERT INTO GroupAppoint (AppTime, ClassTypeID, MaxClassSize) VALUES (@p0, @p1, @p2)", time, classTypeId, maxClassSize);
            Db.Execute("INSERT INTO AppDetail (AppTime, PractitionerID, SlotNo, ShowRecord, GroupAppID) VALUES (@p0, @p1, 1, '', @p2)", time, pracId, groupAppId);
            return groupAppId;
        }

        /// <summary>The client's place in the class, as the clinic books it.</summary>
        public static int Place(int groupAppId, int clientId)
        {
            return Db.Insert("INSERT INTO GroupAppDetail (GroupAppID, ClientID) VALUES (@p0, @p1)", groupAppId, clientId);
        }
    }
}
