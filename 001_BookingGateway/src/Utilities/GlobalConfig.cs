using BookingGateway.Models;
using System.Linq;
using System.Web;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Global config store to minimise access time. These variables are often used in every request and thus are
    /// all kept in one place to minimise access time.
    /// 
    /// WARNING: YOU SHOULD ONLY ACCESS THIS STATIC MEMBER FROM GETTERS OR AS BOOLEAN COMPARISONS. 
    /// Do not assign things to it from anywhere else but the Global.asax.cs file. Thank you.
    /// </summary>
    public static class GlobalConfig
    {
        private static string _addressURL = null;
        public static string AddressURL
        {
            get
            {
                return _addressURL;
            }
            set
            {
                _addressURL = value;
            }
        }

        /// <summary>
        /// Defaults to false until startup sets it, so links are built as HTTP until configured.
        /// </summary>
        private static bool _publicAddressHTTPS = false;

        /// <summary>
        /// Flag that determines whether the domain uses HTTPS or not
        /// </summary>
        public static bool PublicAddressHTTPS
        {
            get
            {
                return _publicAddressHTTPS;
            }
            set
            {
                _publicAddressHTTPS = value;
            }
        }

        private static string _themeColour = null;
        
        /// <summary>
        /// Colour used for the header, footer, and many other bits of styling - it is transformed into
        /// all the other important parts of the UI style, including the border colour etc.
        /// </summary>
        public static string ThemeColour
        {
            get
            {
                return _themeColour;
            }
            set
            {
                _themeColour = value;
            }
        }

        private static string _borderColour = null;

        /// <summary>
        /// Colour used on the buttons for the calendar and for button borders.
        /// </summary>
        public static string BorderColour
        {
            get
            {
                return _borderColour;
            }
            set
            {
                _borderColour = value;
            }
        }

        private static string _gradientColour = null;

        /// <summary>
        /// Colour that adds a subtle gradient onto buttons for the UI.
        /// </summary>
        public static string GradientColour
        {
            get
            {
                return _gradientColour;
            }
            set
            {
                _gradientColour = value;
            }
        }

        private static string _borderRGBA = null;

        /// <summary>
        /// Border colour of the booking tiles - will fade back to white after the first fade out.
        /// </summary>
        public static string BorderRGBA
        {
            get
            {
                return _borderRGBA;
            }
            set
            {
                _borderRGBA = value;
            }
        }

        private static string _displayClinicName = null;

        /// <summary>
        /// Display name 
        /// </summary>
        public static string DisplayClinicName
        {
            get
            {
                return _displayClinicName;
            }
            set
            {
                _displayClinicName = value;
            }
        }

        private static string _displayBusinessDesc = null;
        public static string DisplayBusinessDesc
        {
            get
            {
                return _displayBusinessDesc;
            }
            set
            {
                _displayBusinessDesc = value;
            }
        }

        private static string _displayClientDesc = null;
        public static string DisplayClientDesc
        {
            get
            {
                return _displayClientDesc;
            }
            set
            {
                _displayClientDesc = value;
            }
        }

        private static string _displayPracDesc = null;
        public static string DisplayPracDesc
        {
            get
            {
                return _displayPracDesc;
            }
            set
            {
                _displayPracDesc = value;
            }
        }

        private static string _displayClinicPhone = null;
        public static string DisplayClinicPhone
        {
            get
            {
                return _displayClinicPhone;
            }
            set
            {
                _displayClinicPhone = value;
            }
        }

        private static string _displayClassDesc = null;
        public static string DisplayClassDesc
        {
            get
            {
                return _displayClassDesc;
            }
            set
            {
                _displayClassDesc = value;
            }
        }

        private static string _displayClassDescPlural = null;
        public static string DisplayClassDescPlural
        {
            get
            {
                return _displayClassDescPlural;
            }
            set
            {
                _displayClassDescPlural = value;
            }
        }

        private static byte[] _logo = null;

        /// <summary>
        /// Logo stored in binary, do not tamper with it at all!!
        /// </summary>
        public static byte[] Logo
        {
            get
            {
                return _logo;
            }
            set
            {
                _logo = value;
            }
        }

        private static bool _multiLocation = false;

        /// <summary>
        /// Shows location on booking slots - DO NOT request this from DB, use methods and calculations instead to MINIMISE DB REQUESTS !!
        /// </summary>
        public static bool MultiLocation
        {
            get
            {
                return _multiLocation;
            }
            set
            {
                _multiLocation = value;
            }
        }

        private static bool _showNoOfBookings = false;

        /// <summary>
        /// Shows slots and capacity on booking slots - DO NOT request this from DB, use methods and calculations instead to MINIMISE DB REQUESTS !!
        /// </summary>
        public static bool ShowNoOfBookings
        {
            get
            {
                return _showNoOfBookings;
            }
            set
            {
                _showNoOfBookings = value;
            }
        }

        /// <summary>
        /// Holds 0 until set, which may hide every group appointment wherever this value caps the
        /// count.
        /// </summary>
        private static int _maxGroupAppsPerRequest;

        /// <summary>
        /// Stores the number of group appointments the system should show. This was added for performance reasons to prevent attempts
        /// to process entrie repeating appointments series (e.g. monthly for 25 years)
        /// </summary>
        public static int MaxGroupAppsPerRequest
        {
            get
            {
                return _maxGroupAppsPerRequest;
            }
            set
            {
                _maxGroupAppsPerRequest = value;
            }
        }

        private static bool _showAppDuration = false;

        /// <summary>
        /// Stores whether the app duration tag can be displayed on emails - DO NOT request this from DB, use methods and calculations instead to MINIMISE DB REQUESTS !!
        /// </summary>
        public static bool ShowAppDuration
        {
            get
            {
                return _showAppDuration;
            }
            set
            {
                _showAppDuration = value;
            }
        }

        private static bool _allowBookingsForNewRegistrations = false;

        /// <summary>
        /// Should the system let new registrants book appointments? This is disabled by default as depending on
        /// system configuration this could just lead to a crazy level of junk registrations (IP bans are not affective due to
        /// potentially hundreds of thousands to millions of spoofed IP addresses)
        /// </summary>
        public static bool AllowBookingsForNewRegistrations
        {
            get
            {
                return _allowBookingsForNewRegistrations;
            }
            set
            {
                _allowBookingsForNewRegistrations = value;
            }
        }

        private static bool _allowClassBookingsForNewRegistrations = false;

        /// <summary>
        /// Should the system let new registrants book classes? This is disabled by default as depending on
        /// system configuration this could just lead to a crazy level of junk registrations (IP bans are not affective due to
        /// potentially hundreds of thousands to millions of spoofed IP addresses)
        /// </summary>
        public static bool AllowClassBookingsForNewRegistrations
        {
            get
            {
                return _allowClassBookingsForNewRegistrations;
            }
            set
            {
                _allowClassBookingsForNewRegistrations = value;
            }
        }

        private static bool _guestCanBook = false;

        public static bool GuestCanBook
        {
            get
            {
                return _guestCanBook;
            }
            set
            {
                _guestCanBook = value;
            }
        }

        private static bool _guestCanCancel = false;

        public static bool GuestCanCancel
        {
            get
            {
                return _guestCanCancel;
            }
            set
            {
                _guestCanCancel = value;
            }
        }

        private static bool _guestCanReschedule = false;

        public static bool GuestCanReschedule
        {
            get
            {
                return _guestCanReschedule;
            }
            set
            {
                _guestCanReschedule = value;
            }
        }

        private static bool _disableAutoDetectMobileSiteForEmbedding = false;

        /// <summary>
        /// Because the responsive design of the site is such that the profile buttons won't appear under a certain screen width
        /// and the profile menu / burger menu will be shown instead it will not automatically be included on an embed.
        /// This way profile buttons can be included in an embedded site deliberately.
        /// </summary>
        public static bool DisableAutoDetectMobileSiteForEmbedding
        {
            get
            {
                return _disableAutoDetectMobileSiteForEmbedding;
            }
            set
            {
                _disableAutoDetectMobileSiteForEmbedding = value;
            }
        }

        private static string _googleTagManagerHead = null;

        /// <summary>
        /// A script that should be included in the head tag of the website IMMEDIATELY to load GTM.
        /// </summary>
        public static string GoogleTagManagerHead
        {
            get
            {
                return _googleTagManagerHead;
            }
            set
            {
                _googleTagManagerHead = value;
            }
        }

        private static string _googleTagManagerBody = null;

        /// <summary>
        /// A script that should be included in the body tag of the website IMMEDIATELY after the body tag opens to load GTM.
        /// </summary>
        public static string GoogleTagManagerBody
        {
            get
            {
                return _googleTagManagerBody;
            }
            set
            {
                _googleTagManagerBody = value;
            }
        }

        private static bool _allowPatientNotes = false;

        public static bool AllowPatientNotes
        {
            get
            {
                return _allowPatientNotes;
            }
            set
            {
                _allowPatientNotes = value;
            }
        }

        /// <summary>
        /// Total number of days, including the 14-day short-notice window; DaysBeforeAppointment
        /// subtracts that window.
        /// </summary>
        private static int _timeBeforeAppointment = 0;

        /// <summary>
        /// Stores how many days BEFORE you can actually cancel an appointment, including the 14 day short-notice time for cancellation - DO NOT request this from DB, use methods and calculations instead to MINIMISE DB REQUESTS !!
        /// </summary>
        public static int TimeBeforeAppointment
        {
            get
            {
                return _timeBeforeAppointment;
            }
            set
            {
                _timeBeforeAppointment = value;
            }
        }

        /// <summary>
        /// The window beyond the 14-day notice period, never negative. For example 20 gives 6,
        /// while 10 or 14 gives 0.
        /// </summary>
        public static int DaysBeforeAppointment
        {
            get
            {
                if(TimeBeforeAppointment - 14 <= 0)
                {
                    return 0;
                }

                return TimeBeforeAppointment - 14;
            }
            
        }

        private static string _googleAnalyticsScript = null;

        public static string GoogleAnalyticsScript
        {
            get
            {
                return _googleAnalyticsScript;
            }
            set
            {
                _googleAnalyticsScript = value;
            }
        }

        private static bool _enableEmbedding = false;

        /// <summary>
        /// Enable X-Frame-Options to run with the value ALLOWALL when the site is accessed by the HTTP method. This needs to be
        /// disabled by default for security reasons: unless the administrator WANTS it.
        /// </summary>
        public static bool EnableEmbedding
        {
            get
            {
                return _enableEmbedding;
            }
            set
            {
                _enableEmbedding = value;
            }
        }

        private static bool _privacyPolicyEnabled = false;

        /// <summary>
        /// Decides if the policy HTML can be returned.
        /// </summary>
        public static bool PrivacyPolicyEnabled
        {
            get
            {
                return _privacyPolicyEnabled;
            }
            set
            {
                _privacyPolicyEnabled = value;
            }
        }

        private static string _privacyPolicy = null;

        /// <summary>
        /// Privacy policy string as Html in case user has things like an Amazon style Privacy Notice with images etc.
        /// </summary>
        public static string PrivacyPolicy
        {
            get
            {
                return _privacyPolicy;
            }
            set
            {
                _privacyPolicy = value;
            }
        }

        /// <summary>
        /// Holds 0 until startup assigns it.
        /// </summary>
        private static int _defaultAppEndTime;

        /// <summary>
        /// modify the default duration on the system to a different value
        /// </summary>
        public static int DefaultAppEndTime
        {
            get
            {
                return _defaultAppEndTime;
            }
            set
            {
                _defaultAppEndTime = value;
            }
        }

        /// <summary>
        /// Advance-booking limit in 30-day blocks, so 3 allows 90 days, not three calendar months.
        /// </summary>
        private static int _appMonthsInAdvance;

        /// <summary>
        /// Number to multiply 30 days by when doing tests to see if it's within the advanced appointment range.
        /// </summary>
        public static int AppMonthsInAdvance
        {
            get
            {
                return _appMonthsInAdvance;
            }
            set
            {
                _appMonthsInAdvance = value;
            }
        }
      

        private static bool _requireDoB = false;

        /// <summary>
        /// Switches should the date of birth be required on the patient profile
        /// </summary>
        public static bool RequireDoB
        {
            get
            {
                return _requireDoB;
            }
            set
            {
                _requireDoB = value;
            }
        }

        private static bool _requireAddress = false;

        /// <summary>
        /// Switches should any address be required on the patient profile
        /// </summary>
        public static bool RequireAddress
        {
            get
            {
                return _requireAddress;
            }
            set
            {
                _requireAddress = value;
            }
        }

        private static bool _requireGender = false;

        /// <summary>
        /// Switches should gender be required on the patient profile
        /// </summary>
        public static bool RequireGender
        {
            get
            {
                return _requireGender;
            }
            set
            {
                _requireGender = value;
            }
        }

        /// <summary>
        /// A byte code rather than a flag; 0 is the default order until startup assigns it.
        /// </summary>
        private static byte _bookingOrder = 0;

        /// <summary>
        /// Switches the location between first and second displaying in the calendar bookings
        /// </summary>
        public static byte BookingOrder
        {
            get
            {
                return _bookingOrder;
            }
            set
            {
                _bookingOrder = value;
            }
        }
    }
}
