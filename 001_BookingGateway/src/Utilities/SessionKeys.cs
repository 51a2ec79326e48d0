using System.Web.Configuration;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Session keys of the guest booking (BookNow) pages. Keys that other code reads under a
    /// literal name carry that name.
    /// </summary>
    public static class Common
    {
        public const string CONFIG = "Config";
        public const string APP_CONFIRMED = "AppConfirmed";
        public const string EXISTING_CLIENT = "ExistClient";
        public const string GUEST_BOOKED_PROFESSION_ID = "GuestBookedProfessionID";
        public const string LOCATION_NAME = "LocationName";
        public const string REBUILD_PRACTITIONER_PANE = "RebuildPractitionerPane";
        public const string RESELLER_ID = "ResellerID";
        /// <summary>The Appointment the guest picked.</summary>
        public const string RESERVED_APP = "ReservedApp";
        /// <summary>List of the Appointments held for the guest (released when the session ends).</summary>
        public const string RESERVED_APP_INFO = "NewGuestAppointments";
        public const string SHOW_DETAILS_TOGGLE = "ShowDetailsToggle";
    }

    public static class ClientManagement
    {
        public const string SESSION_SELECTED_CLIENT = "SelectedClient";
    }

    public static class SessionVariableKey
    {
        public const string CONFIG = "Config";
        /// <summary>The signed-in client's ID (the forms user name).</summary>
        public const string WEBCLIENTID = "uid";
    }

    public static class Modify
    {
        /// <summary>ID of the appointment being rescheduled.</summary>
        public const string AppointmentID = "ReschedAppID";
    }

    public static class Variables
    {
        /// <summary>
        /// Tells the clinics served from one host apart: the clinic's database name.
        /// </summary>
        public static string ClinicID
        {
            get
            {
                return WebConfigurationManager.AppSettings["InitialCatalog"];
            }
        }
    }
}
