using System;
using System.Security.Cryptography;
using System.Text;

namespace BookingGateway.Tests
{
    /// <summary>
    /// A clinic's data as the FrontDesk program keeps it, inserted for a test; each method returns the new row's
    /// generated id. Names are the caller's: pass unique ones.
    /// </summary>
    public static class Clinic
    {
        /// <summary>A short name no other test uses.</summary>
        public static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>An active physical location.</summary>
        public static int Location(string name)
        {
            return Db.Insert("INSERT INTO tblPhysicalLocation (DisplayName, Address1, ContactPhone) VALUES (@p0, @p1, @p2)", name, "1 Test Street", "5550 0000");
        }

        /// <summary>An active, online-bookable profession; with monthsSinceLastApp > 0 only clients seen for it
        /// within that many months may book it online.</summary>
        public static int Profession(string name, int monthsSinceLastApp = 0)
        {
            return Db.Insert("INSERT INTO tblProfession (ProfessionName, MonthsSinceLastApp, ConditionChangedFailText) VALUES (@p0, @p1, '')", name, monthsSinceLastApp);
        }

        /// <summary>
        /// A practitioner at the location, open to online and guest bookings, who works every day from
        /// 9:00 to 17:00 in 15-minute slots in one column of the appointment book, with the profession
        /// (a new one when 0) offered at the location.
        /// </summary>
        public static int Practitioner(int locationId, int professionId = 0, string name = null)
        {
            name = name ?? "Prac " + Unique();
            if (professionId == 0)
                professionId = Profession(name + " profession");
            int pracId = Db.Insert("INSERT INTO Practice (Name, Active, PhysicalLocationID, ProfessionID, AvailableForWebAppoints, BGAllowFirstBooking, MedicareServiceTypeCode, DVAServiceTypeCode, "
                + "ShowMonday, ShowTuesday, ShowWednesday, ShowThursday, ShowFriday, ShowSaturday, ShowSunday) VALUES (@p0, 'True', @p1, @p2, 1, 1, '', '', 1, 1, 1, 1, 1, 1, 1)", name, locationId, professionId);
            // Book times are kept in 5-minute units: 108 = 9:00, 204 = 17:00.
            Db.Execute("INSERT INTO PracAppBookTime (PracID, PGroupID, AppointmentTimeSlots, AppointmentStartTime, AppointmentEndTime) VALUES (@p0, 0, 15, 108, 204); "
                + "INSERT INTO Slot (SlotID, PractitionerID) VALUES (1, @p0); INSERT INTO ProfessionPractitioner (PracID, ProfessionID) VALUES (@p0, @p1); "
                + "INSERT INTO tblProfessionAtLocation (PhysicalLocationID, ProfessionID) SELECT @p2, @p1 WHERE NOT EXISTS (SELECT 1 FROM tblProfessionAtLocation WHERE PhysicalLocationID = @p2 AND ProfessionID = @p1)",
                pracId, professionId, locationId);
            return pracId;
        }

        /// <summary>An appointment type the practitioner offers online, lasting the given number of book slots.</summary>
        public static int AppType(int pracId, string name, int slots = 2)
        {
            int appTypeId = Db.Insert("INSERT INTO AppType (Description, ShortDesc, BGDisplayName) VALUES (@p0, @p0, @p0)", name);
            Db.Execute("INSERT INTO PracAppType (AppTypeID, PracID, Interval) VALUES (@p0, @p1, @p2)", appTypeId, pracId, slots);
            return appTypeId;
        }

        /// <summary>An appointment the front desk made in the first column of the practitioner's book: cells of 15 minutes from the time.</summary>
        public static int Appointment(int pracId, int? clientId, DateTime time, int cells = 2)
        {
            int appId = Db.Insert("INSERT INTO Appoint (ClientID, AppTypeID, FirstAppointment, PatientIn, Reminder) VALUES (@p0, 0, @p1, 'N', 'N')", (object)clientId ?? DBNull.Value, time);
            for (int i = 0; i < cells; i++)
                Db.Execute("INSERT INTO AppDetail (AppTime, AppointmentID, PractitionerID, SlotNo, ShowRecord) VALUES (@p0, @p1, @p2, 1, @p3)", time.AddMinutes(15 * i), appId, pracId, i == 0 ? "Y" : "N");
            return appId;
        }

        /// <summary>A client who may sign in with the e-mail and password, the password stored as the site hashes it.</summary>
        public static int Client(string email, string password)
        {
            string hash = Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes(password)));
            return Db.Insert("INSERT INTO CLIENT (Name, Surname, Email, BGEmail, BGPassword, BGAccess, BGVerified) VALUES ('Test', @p0, @p0, @p0, @p1, 1, 1)", email, hash);
        }
    }
}
