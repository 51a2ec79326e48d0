/*
 * A view model for one group class, built from either of two stored-procedure result types. The
 * first constructor maps a listed class, and the second maps the result of a booking attempt and
 * also sets Booked and ClientID. Nullable source fields are collapsed to defaults (0, false or
 * DateTime.MinValue), so every property here is non-nullable. DisplayDetails has no field of its
 * own and just reads Booked, so setting Booked also switches whether details are shown.
 */
using System;
using System.Web;

namespace BookingGateway.Models
{
    public class AvailableClass
    {
        public AvailableClass()
        {  }

        /// <summary>
        /// A class that can be booked; Booked stays false and ClientID 0 (the result has neither).
        /// </summary>
        public AvailableClass(BGGetGroupAppointments_Result Result)
        {
            GroupAppID = Result.GroupAppID;
            ClassTime = Result.AppTime;
            // A null Duration becomes 0, so a zero-length class may mean the duration was missing.
            Duration = Result.Duration ?? 0;
            PractitionerID = Result.PracID;
            Practitioner = Result.PractitionerName;
            Location = Result.Location;
            MaxClassSize = Result.MaxClassSize;
            // A null CurrentClassSize counts as no bookings. For example, CurrentClassSize 7 with
            // MaxClassSize 10 gives NoOfBookings 7 out of 10.
            NoOfBookings = Result.CurrentClassSize ?? 0;
            IsGroupMember = Result.GroupMember ?? false;
            ClassDescription = Result.ClassDescription;
        }

        /// <summary>
        /// The outcome of one booking request: Booked is the procedure's Success flag.
        /// </summary>
        public AvailableClass(BGAddToGroup_Result Result)
        {
            // In this result type the id itself is nullable, so a missing id becomes 0.
            GroupAppID = Result.GroupAppID ?? 0;
            // A missing time becomes DateTime.MinValue, which would show as 01/01/0001 wherever
            // ClassTime is formatted.
            ClassTime = Result.AppTime ?? DateTime.MinValue;
            Duration = Result.Duration ?? 0;
            PractitionerID = Result.PracID;
            Practitioner = Result.PractitionerName;
            Location = Result.Location;
            MaxClassSize = Result.MaxClassSize ?? 0;
            NoOfBookings = Result.CurrentClassSize ?? 0;
            // A null Success counts as not booked, which also keeps DisplayDetails false.
            Booked = Result.Success ?? false;
            IsGroupMember = Result.GroupMember ?? false;
            // Only this constructor sets ClientID; a listing-built instance keeps 0.
            ClientID = Result.ClientID;
            ClassDescription = Result.ClassDescription;
        }

        private int _GroupAppID;
        public int GroupAppID
        {
            get { return _GroupAppID; }
            set { _GroupAppID = value; }
        }

        private DateTime _ClassTime;
        public DateTime ClassTime
        {
            get { return _ClassTime; }
            set { _ClassTime = value; }
        }

        private int _Duration;
        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        private int _PractitionerID;
        public int PractitionerID
        {
            get { return _PractitionerID; }
            set { _PractitionerID = value; }
        }

        private string _Practitioner;
        public string Practitioner
        {
            get { return _Practitioner; }
            set { _Practitioner = value; }
        }

        private string _Location;
        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        private int _MaxClassSize;
        public int MaxClassSize
        {
            get { return _MaxClassSize; }
            set { _MaxClassSize = value; }
        }

        private int _NoOfBookings;
        public int NoOfBookings
        {
            get { return _NoOfBookings; }
            set { _NoOfBookings = value; }
        }

        private bool _Booked;
        public bool Booked
        {
            get { return _Booked; }
            set { _Booked = value; }
        }

        private bool _IsGroupMember;
        public bool IsGroupMember
        {
            get { return _IsGroupMember; }
            set { _IsGroupMember = value; }
        }

        private int _ClientID;
        public int ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        private string _ClassDescription;
        public string ClassDescription
        {
            get { return _ClassDescription; }
            set { _ClassDescription = value; }
        }

        /// <summary>
        /// Whether the class's details are shown and sent in the booking receipt: only for a class
        /// that was booked.
        /// </summary>
        public bool DisplayDetails
        {
            // Computed on every read; no value is stored, so it always agrees with Booked.
            get { return Booked; }
        }
    }
}
