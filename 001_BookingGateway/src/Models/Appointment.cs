/*
 * Plain data holders for one appointment and for a note attached to an appointment. Every property
 * is a get/set pair over a private field with no checks, so any value, including null strings, is
 * stored exactly as given. The two classes share no state.
 */
using System;

namespace BookingGateway.Models
{
    public class  Appointment
    {
        /// <summary>
        /// Nothing is set here, so the ints start at 0, the strings at null and AppTime at
        /// DateTime.MinValue until a caller assigns them.
        /// </summary>
        public Appointment()
        {

        }

        /// <summary>
        /// 0 is the value left when no id is assigned, so it cannot be told apart from an explicit
        /// 0.
        /// </summary>
        private int _AppointmentID;
        
        public int AppointmentID
        {
            get { return _AppointmentID; }
            set { _AppointmentID = value; }
        }

        private DateTime _AppTime;

        public DateTime AppTime
        {
            get { return _AppTime; }
            set { _AppTime = value; }
        }

        private int _PractitionerID;

        public int PractitionerID
        {
            get { return _PractitionerID; }
            set { _PractitionerID = value; }
        }

        private string _PractitionerName;

        public string PractitionerName
        {
            get { return _PractitionerName; }
            set { _PractitionerName = value; }
        }

        private string _LocationName;

        public string LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }

        private int _AppTypeID;

        public int AppTypeID
        {
            get { return _AppTypeID; }
            set { _AppTypeID = value; }
        }

        private int _ProfessionID;

        public int ProfessionID
        {
            get { return _ProfessionID; }
            set { _ProfessionID = value; }
        }

        private string _ClientName;

        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }

        private int _ClientID;

        public int ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        /// <summary>
        /// Free text with no length or null check.
        /// </summary>
        private string _Notes;

        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }
    }

    /// <summary>
    /// Carries only the client, the appointment and the note text. None of it is linked to an
    /// Appointment instance; the two ids are the only link.
    /// </summary>
    public class  AppointmentNote
    {
        public AppointmentNote()
        {

        }

        private int _ClientID;

        public int ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        private int _AppointmentID;

        public int AppointmentID
        {
            get { return _AppointmentID; }
            set { _AppointmentID = value; }
        }

        private string _Notes;

        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }
    }
}
