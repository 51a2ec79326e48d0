/*
 * Chooses practitioner appointment-type records, decides whether a request gets the mobile site,
 * and loads the booking site's settings for a session. Both InitPBG overloads read the first
 * BGSystemDatas row and clamp the session timeout. They write display, guest and booking settings
 * into GlobalConfig, put a new Config in Session under SessionVariableKey.CONFIG, and then fill in
 * client details for a signed-in user. The two overloads differ only on failure: the HttpRequest
 * form redirects to the error page, while the MVC form passes the exception on. IsMobile reads
 * EnableEmbedding and DisableAutoDetectMobileSiteForEmbedding from GlobalConfig, so its answer
 * follows whatever InitPBG last stored there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using BookingGateway.Models;
using System.Web.Configuration;
using System.Threading;
using System.Security.Claims;
using System.Data.Entity;
using System.Linq.Expressions;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        /// <summary>
        /// Returns the best PracAppType for a practitioner in three tiers. An exact match on
        /// practitioner, appointment type and item code comes first, then a match on practitioner
        /// and appointment type, then any row for the practitioner. The result is null when the
        /// practitioner has no row at all.
        /// </summary>
        public PracAppType FindPracAppType(int pracID, int appTypeID, string itemCode)
        {
            // The whole PracAppTypes set is loaded and filtered in memory, so each call reads
            // every row.
            List<PracAppType> list = frontDesk.PracAppTypes.ToList();
            PracAppType result = null;
            PracAppType padPracAppType = null;
            PracAppType padWithoutApp = null;

            // Each tier keeps overwriting its candidate, so when several rows fit the same tier
            // the last one in list order wins.
            foreach (var pad in list)
            {
                if (pad.PracID == pracID)
                {
                    if (pad.AppTypeID == appTypeID)
                    {
                        if (pad.ItemCode == itemCode)
                        {
                            result = pad;
                        }
                        padPracAppType = pad;
                    }
                    padWithoutApp = pad;
                }
            }
            // Example: for pracID 4, appTypeID 2 and item code "A1", rows (4,2,"B7") and
            // (4,9,"A1") give no exact match, so (4,2,"B7") is returned through the second tier.
            // With only (4,9,"A1") present, the result falls to the third tier.
            return result ?? padPracAppType ?? padWithoutApp;
        }

        public bool IsMobile(HttpRequestBase Request, HttpSessionStateBase Session)
        {
            // Only a device that the browser capabilities mark as mobile can get the mobile site;
            // every other request returns false at once.
            bool b = Request.Browser.IsMobileDevice;
            // For a mobile device, "mobilebase=true" anywhere in the lower-cased raw URL gives
            // true. Without it, the result is false only when embedding is on and auto-detection
            // for embedding is disabled. Example: embedding on, auto-detect disabled and a URL
            // without the flag gives false.
            return b && (Request.RawUrl.ToLower().Contains("mobilebase=true") || !GlobalConfig.EnableEmbedding || (GlobalConfig.EnableEmbedding && !GlobalConfig.DisableAutoDetectMobileSiteForEmbedding));
        }

        /// <summary>
        /// Loads settings for one session from the database; any exception thrown in the body sends
        /// the response to ~/error instead of reaching the caller.
        /// </summary>
        public void InitPBG(HttpRequest Request, HttpSessionState Session, HttpResponse Response, System.Security.Principal.IPrincipal User)
        {
            try
            {
                System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
                // A second ClinicUtility supplies theme colours, logo, contact details and display
                // options, while FindFacilityAccess below is called on the current instance.
                ClinicUtility cu = new ClinicUtility();

                string Primary = string.Empty;
                string Border = string.Empty;
                string BorderRGBA = string.Empty;
                string Gradient = string.Empty;
                // GetThemeColours fills the four strings by ref; each starts as string.Empty, so
                // any value it does not set is stored in GlobalConfig as empty.
                cu.GetThemeColours(ref Primary, ref Border, ref BorderRGBA, ref Gradient);

                using (var context = new FrontDeskEntities(Connection.GetConnectionString()))
                {
                    // First throws if BGSystemDatas has no rows, which lands in the catch and the
                    // redirect. Only the first row is read, so every setting comes from that row.
                    var dbConfig = context.BGSystemDatas.First();
                    // We need to set this to ensure we log out if Batman is still logged in!
                    int lockouthours = dbConfig.LockoutHours ?? 1;

                    // Timeout is in minutes. A null LockoutHours counts as 1 hour (60 minutes),
                    // zero or negative gives 30, anything above 99 is capped at 5940, and 5 hours
                    // gives 300.
                    if (lockouthours < 1)
                    {
                        Session.Timeout = 30;
                    }
                    else if (lockouthours > 99)
                    {
                        Session.Timeout = 5940; //Max lockout hours 99 -> 99*60
                    }
                    else
                    {
                        Session.Timeout = lockouthours * 60;
                    }
                    // googleAnalytics stays null rather than empty when the setting is empty, so
                    // GoogleAnalyticsScript can be null while the tag manager strings fall back to
                    // string.Empty.
                    string googleAnalytics = null;
                    if (!string.IsNullOrEmpty(dbConfig.GoogleAnalyticsScript))
                    {
                        googleAnalytics = dbConfig.GoogleAnalyticsScript;
                    }

                    string googleTagManagerHead = string.Empty;
                    // Existing script tags are stripped and one pair is wrapped round the rest, so
                    // "<script>x</script>" and "x" both become "<script>x</script>".
                    if (!string.IsNullOrEmpty(dbConfig.GoogleTagManagerHead))
                    {
                        googleTagManagerHead
                            = "<script>"
                            + dbConfig.GoogleTagManagerHead.Replace("<script>", string.Empty).Replace("</script>", string.Empty)
                            + "</script>";
                    }
                    string googleTagManagerBody = string.Empty;
                    // The body snippet gets the same stripping and rewrapping, using noscript
                    // tags.
                    if (!string.IsNullOrEmpty(dbConfig.GoogleTagManagerBody))
                    {
                        googleTagManagerBody
                            = "<noscript>"
                            + dbConfig.GoogleTagManagerBody.Replace("<noscript>", string.Empty).Replace("</noscript>", string.Empty)
                            + "</noscript>";
                    }
                    bool allowPatientNotes = dbConfig.AllowPatientNotes;

                    // The session config is replaced with a new Config before anything is written
                    // to it, so fields from an earlier call on the same session are dropped. The
                    // casts below read this same object back.
                    Session[SessionVariableKey.CONFIG] = new Config();
                    GlobalConfig.ThemeColour = Primary;
                    GlobalConfig.BorderColour = Border;
                    GlobalConfig.GradientColour = Gradient;
                    GlobalConfig.BorderRGBA = BorderRGBA;
                    GlobalConfig.AddressURL = dbConfig.URL;
                    GlobalConfig.DisplayClinicName = dbConfig.DisplayClinicName;
                    GlobalConfig.DisplayBusinessDesc = dbConfig.DisplayBusinessDesc;
                    GlobalConfig.DisplayClientDesc = dbConfig.DisplayClientDesc;
                    // ToTitleCase uses the current thread culture, so "physio therapist" becomes
                    // "Physio Therapist".
                    GlobalConfig.DisplayPracDesc = textInfo.ToTitleCase(dbConfig.DisplayPracDesc);
                    GlobalConfig.DisplayClassDesc = textInfo.ToTitleCase(dbConfig.DisplayClassName ?? "Class");
                    // The plural is built from the raw name. A null name gives "Classes" because
                    // "Class" ends in s, and "Workshop" gives "Workshops".
                    GlobalConfig.DisplayClassDescPlural = textInfo.ToTitleCase(dbConfig.DisplayClassName ?? "Class") + ((dbConfig.DisplayClassName ?? "Class").EndsWith("s") ? "es" : "s");
                    GlobalConfig.DisplayClinicPhone = dbConfig.DisplayClinicPhone;
                    GlobalConfig.Logo = cu.GetLogo();
                    // MultiLocation is true only when there are two or more contact details.
                    GlobalConfig.MultiLocation = cu.GetContactDetails().Count() > 1;
                    GlobalConfig.ShowNoOfBookings = cu.GetDisplayNoOfBookings();
                    GlobalConfig.MaxGroupAppsPerRequest = dbConfig.MaxGroupAppsPerRequest;
                    GlobalConfig.ShowAppDuration = dbConfig.ShowAppDuration;
                    // Webpage redirects from HTTP to HTTPS

                    if(bool.TryParse(WebConfigurationManager.AppSettings["PublicAddressHTTPS"] ?? System.Boolean.FalseString, out bool result))
                    {
                        // This is assigned only when parsing succeeds. A missing key falls back to
                        // "False" and gives false, while an unparsable value such as "yes" leaves
                        // the previous value in place.
                        GlobalConfig.PublicAddressHTTPS = result;
                    }

                    // Appointment booking for new registrations needs the setting, the
                    // appointments section, and at least one practice open to both first bookings
                    // and web appointments. The Any runs against the database context.
                    GlobalConfig.AllowBookingsForNewRegistrations = (dbConfig.AllowBookingsForNewRegistrations && dbConfig.EnableAppointmentsSection && context.Practices.Any(p => p.BGAllowFirstBooking && p.AvailableForWebAppoints));
                    // Class booking for new registrations also needs GuestClassAccess other than
                    // 1, the classes section, such a practice, and a non-archived class type. That
                    // class type must allow guest booking, unless GuestClassAccess is 0, in which
                    // case any non-archived class type counts.
                    GlobalConfig.AllowClassBookingsForNewRegistrations = (dbConfig.AllowBookingsForNewRegistrations && dbConfig.GuestClassAccess != 1 && dbConfig.EnableClassesSection && context.Practices.Any(p => p.BGAllowFirstBooking && p.AvailableForWebAppoints) && context.ClassTypes.Any(c => !c.Archive && (c.AllowGuestBooking || dbConfig.GuestClassAccess == 0)));
                    GlobalConfig.GuestCanBook = dbConfig.AllowGuestNewBookings;
                    GlobalConfig.GuestCanCancel = dbConfig.AllowGuestCancellations;
                    GlobalConfig.GuestCanReschedule = dbConfig.AllowGuestReschedules;
                    ((Config)Session[SessionVariableKey.CONFIG]).DefaultToMyClasses = dbConfig.DefaultToMyClasses;
                    GlobalConfig.GoogleAnalyticsScript = googleAnalytics;
                    GlobalConfig.EnableEmbedding = dbConfig.EnableEmbedding;
                    GlobalConfig.DisableAutoDetectMobileSiteForEmbedding = dbConfig.DisableAutoDetectMobileSiteForEmbedding;
                    GlobalConfig.GoogleTagManagerHead = googleTagManagerHead;
                    GlobalConfig.GoogleTagManagerBody = googleTagManagerBody;
                    GlobalConfig.AllowPatientNotes = allowPatientNotes;
                    GlobalConfig.TimeBeforeAppointment = dbConfig.TimeBeforeAppointment;
                    // A null DefaultAppEndTime becomes 7 and a null AppMonthsInAdvance becomes 3.
                    GlobalConfig.DefaultAppEndTime = dbConfig.DefaultAppEndTime ?? 7;
                    GlobalConfig.AppMonthsInAdvance = dbConfig.AppMonthsInAdvance ?? 3;
                    // The privacy policy counts as enabled only with the flag set and a non-blank
                    // URL. Otherwise PrivacyPolicy is reset to empty rather than keeping an
                    // earlier value.
                    GlobalConfig.PrivacyPolicyEnabled = dbConfig.PrivacyPolicy && !string.IsNullOrWhiteSpace(dbConfig.PrivacyPolicyURL);
                    GlobalConfig.PrivacyPolicy = string.Empty;
                    if (GlobalConfig.PrivacyPolicyEnabled)
                    {
                        GlobalConfig.PrivacyPolicy = dbConfig.PrivacyPolicyURL;
                    }
                    GlobalConfig.RequireDoB = dbConfig.RequireDoB;
                    GlobalConfig.RequireAddress = dbConfig.RequireAddress;
                    GlobalConfig.RequireGender = dbConfig.RequireGender;
                    GlobalConfig.BookingOrder = dbConfig.BookingOrder;

                    // Anonymous users keep the Config defaults, apart from DefaultToMyClasses from
                    // the database. Signed-in users also get client details and the My Classes and
                    // My Appointments flags.
                    if (User.Identity.IsAuthenticated)
                    {
                        // A linked account with no ClinicRequestID always counts; any other needs
                        // the Read bit in its facility's class or appointment access.
                        // DefaultToMyClasses is then overwritten and stays true only when
                        // ShowMyClasses holds and CheckDefaultToMyClasses agrees, so the database
                        // value set earlier no longer applies.
                        ClientUtility cu2 = new ClientUtility();
                        // User.Identity.Name must hold the numeric client ID; a non-numeric name
                        // throws and ends in the redirect.
                        CLIENT client = cu2.GetClientByID(Convert.ToInt32(User.Identity.Name));

                        ((Config)Session[SessionVariableKey.CONFIG]).ClientEmail = client.BGEmail;
                        ((Config)Session[SessionVariableKey.CONFIG]).ClientName = client.Name + " " + client.Surname;
                        ((Config)Session[SessionVariableKey.CONFIG]).LinkedAccounts = cu2.GetLinkedAccounts(client.ClientID);

                        ((Config)Session[SessionVariableKey.CONFIG]).ShowMyClasses = ((Config)Session[SessionVariableKey.CONFIG]).LinkedAccounts.Any(x => x.ClinicRequestID == null
                                                                                                     || (FindFacilityAccess(x.ClinicRequestID).BookClassAccess & FacilityAccessFlags.Read) == FacilityAccessFlags.Read);
                        ((Config)Session[SessionVariableKey.CONFIG]).ShowMyAppointments = ((Config)Session[SessionVariableKey.CONFIG]).LinkedAccounts.Any(x => x.ClinicRequestID == null
                                                                                                     || (FindFacilityAccess(x.ClinicRequestID).BookAppointmentAccess & FacilityAccessFlags.Read) == FacilityAccessFlags.Read);
                        ((Config)Session[SessionVariableKey.CONFIG]).DefaultToMyClasses = ((Config)Session[SessionVariableKey.CONFIG]).ShowMyClasses && cu.CheckDefaultToMyClasses();

                        ((Config)Session[SessionVariableKey.CONFIG]).GuestClient = client.PendingClient;

                        // The client ID is stored in the session in the same string form it was
                        // read from.
                        Session[SessionVariableKey.WEBCLIENTID] = User.Identity.Name;
                    }
                }
            }
            catch
            {
                // Work done before the failure stays in place: the timeout, GlobalConfig values
                // and a partly filled Config may already be set when the redirect happens.
                Response.Redirect($"~/error");
            }
        }

        /// <summary>
        /// Same setup as the HttpRequest overload, for MVC session types. It has no response, so
        /// failures are passed on to the caller.
        /// </summary>
        public void InitPBG(HttpSessionStateBase Session, System.Security.Principal.IPrincipal User)
        {
            try
            {
                System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
                ClinicUtility cu = new ClinicUtility();

                string Primary = string.Empty;
                string Border = string.Empty;
                string BorderRGBA = string.Empty;
                string Gradient = string.Empty;
                // The steps below repeat the HttpRequest overload line for line, so the same
                // timeout, tag wrapping, pluralising and flag rules hold here.
                cu.GetThemeColours(ref Primary, ref Border, ref BorderRGBA, ref Gradient);


                using (var context = new FrontDeskEntities(Connection.GetConnectionString()))
                {
                    // An empty BGSystemDatas table throws here before the session is touched, and
                    // the exception reaches the caller.
                    var dbConfig = context.BGSystemDatas.First();
                    // We need to set this to ensure we log out if Batman is still logged in!
                    int lockouthours = dbConfig.LockoutHours ?? 1;

                    // Same clamp: null gives 60 minutes, values below 1 give 30, and values above
                    // 99 give 5940.
                    if (lockouthours < 1)
                    {
                        Session.Timeout = 30;
                    }
                    else if (lockouthours > 99)
                    {
                        Session.Timeout = 5940; //Max lockout hours 99 -> 99*60
                    }
                    else
                    {
                        Session.Timeout = lockouthours * 60;
                    }
                    string googleAnalytics = null;
                    if (!string.IsNullOrEmpty(dbConfig.GoogleAnalyticsScript))
                    {
                        googleAnalytics = dbConfig.GoogleAnalyticsScript;
                    }

                    string googleTagManagerHead = string.Empty;
                    if (!string.IsNullOrEmpty(dbConfig.GoogleTagManagerHead))
                    {
                        googleTagManagerHead
                            = "<script>"
                            + dbConfig.GoogleTagManagerHead.Replace("<script>", string.Empty).Replace("</script>", string.Empty)
                            + "</script>";
                    }
                    string googleTagManagerBody = string.Empty;
                    if (!string.IsNullOrEmpty(dbConfig.GoogleTagManagerBody))
                    {
                        googleTagManagerBody
                            = "<noscript>"
                            + dbConfig.GoogleTagManagerBody.Replace("<noscript>", string.Empty).Replace("</noscript>", string.Empty)
                            + "</noscript>";
                    }
                    bool allowPatientNotes = dbConfig.AllowPatientNotes;

                    // From here on, a failure leaves this new Config in the session partly filled,
                    // since nothing is rolled back.
                    Session[SessionVariableKey.CONFIG] = new Config();
                    GlobalConfig.ThemeColour = Primary;
                    GlobalConfig.BorderColour = Border;
                    GlobalConfig.GradientColour = Gradient;
                    GlobalConfig.BorderRGBA = BorderRGBA;
                    GlobalConfig.AddressURL = dbConfig.URL;
                    GlobalConfig.DisplayClinicName = dbConfig.DisplayClinicName;
                    GlobalConfig.DisplayBusinessDesc = dbConfig.DisplayBusinessDesc;
                    GlobalConfig.DisplayClientDesc = dbConfig.DisplayClientDesc;
                    GlobalConfig.DisplayPracDesc = textInfo.ToTitleCase(dbConfig.DisplayPracDesc);
                    GlobalConfig.DisplayClassDesc = textInfo.ToTitleCase(dbConfig.DisplayClassName ?? "Class");
                    GlobalConfig.DisplayClassDescPlural = textInfo.ToTitleCase(dbConfig.DisplayClassName ?? "Class") + ((dbConfig.DisplayClassName ?? "Class").EndsWith("s") ? "es" : "s");
                    GlobalConfig.DisplayClinicPhone = dbConfig.DisplayClinicPhone;
                    GlobalConfig.Logo = cu.GetLogo();
                    GlobalConfig.MultiLocation = cu.GetContactDetails().Count() > 1;
                    GlobalConfig.ShowNoOfBookings = cu.GetDisplayNoOfBookings();
                    GlobalConfig.MaxGroupAppsPerRequest = dbConfig.MaxGroupAppsPerRequest;
                    GlobalConfig.ShowAppDuration = dbConfig.ShowAppDuration;
                    // Webpage redirects from HTTP to HTTPS

                    if(bool.TryParse(WebConfigurationManager.AppSettings["PublicAddressHTTPS"] ?? System.Boolean.FalseString, out bool result))
                    {
                        // As in the other overload, this is set only when the app setting parses
                        // as a boolean.
                        GlobalConfig.PublicAddressHTTPS = result;
                    }

                    GlobalConfig.AllowBookingsForNewRegistrations = (dbConfig.AllowBookingsForNewRegistrations && dbConfig.EnableAppointmentsSection && context.Practices.Any(p => p.BGAllowFirstBooking && p.AvailableForWebAppoints));
                    GlobalConfig.AllowClassBookingsForNewRegistrations = (dbConfig.AllowBookingsForNewRegistrations && dbConfig.GuestClassAccess != 1 && dbConfig.EnableClassesSection && context.Practices.Any(p => p.BGAllowFirstBooking && p.AvailableForWebAppoints) && context.ClassTypes.Any(c => !c.Archive && (c.AllowGuestBooking || dbConfig.GuestClassAccess == 0)));
                    GlobalConfig.GuestCanBook = dbConfig.AllowGuestNewBookings;
                    GlobalConfig.GuestCanCancel = dbConfig.AllowGuestCancellations;
                    GlobalConfig.GuestCanReschedule = dbConfig.AllowGuestReschedules;
                    ((Config)Session[SessionVariableKey.CONFIG]).DefaultToMyClasses = dbConfig.DefaultToMyClasses;
                    GlobalConfig.GoogleAnalyticsScript = googleAnalytics;
                    GlobalConfig.EnableEmbedding = dbConfig.EnableEmbedding;
                    GlobalConfig.DisableAutoDetectMobileSiteForEmbedding = dbConfig.DisableAutoDetectMobileSiteForEmbedding;
                    GlobalConfig.GoogleTagManagerHead = googleTagManagerHead;
                    GlobalConfig.GoogleTagManagerBody = googleTagManagerBody;
                    GlobalConfig.AllowPatientNotes = allowPatientNotes;
                    GlobalConfig.TimeBeforeAppointment = dbConfig.TimeBeforeAppointment;
                    GlobalConfig.DefaultAppEndTime = dbConfig.DefaultAppEndTime ?? 7;
                    GlobalConfig.AppMonthsInAdvance = dbConfig.AppMonthsInAdvance ?? 3;
                    GlobalConfig.PrivacyPolicyEnabled = dbConfig.PrivacyPolicy && !string.IsNullOrWhiteSpace(dbConfig.PrivacyPolicyURL);
                    GlobalConfig.PrivacyPolicy = string.Empty;
                    if (GlobalConfig.PrivacyPolicyEnabled)
                    {
                        GlobalConfig.PrivacyPolicy = dbConfig.PrivacyPolicyURL;                       
                    }
                    GlobalConfig.RequireDoB = dbConfig.RequireDoB;
                    GlobalConfig.RequireAddress = dbConfig.RequireAddress;
                    GlobalConfig.RequireGender = dbConfig.RequireGender;
                    GlobalConfig.BookingOrder = dbConfig.BookingOrder;

                    // Only a signed-in user's session gets client details, linked accounts and the
                    // My Classes and My Appointments flags.
                    if (User.Identity.IsAuthenticated)
                    {
                        ClientUtility cu2 = new ClientUtility();
                        // The client ID is read from User.Identity.Name; a value that is not a
                        // number throws and is passed on to the caller.
                        CLIENT client = cu2.GetClientByID(Convert.ToInt32(User.Identity.Name));

                        ((Config)Session[SessionVariableKey.CONFIG]).ClientEmail = client.BGEmail;
                        ((Config)Session[SessionVariableKey.CONFIG]).ClientName = client.Name + " " + client.Surname;
                        ((Config)Session[SessionVariableKey.CONFIG]).LinkedAccounts = cu2.GetLinkedAccounts(client.ClientID);

                        ((Config)Session[SessionVariableKey.CONFIG]).ShowMyClasses = ((Config)Session[SessionVariableKey.CONFIG]).LinkedAccounts.Any(x => x.ClinicRequestID == null
                                                                                                     || (FindFacilityAccess(x.ClinicRequestID).BookClassAccess & FacilityAccessFlags.Read) == FacilityAccessFlags.Read);
                        ((Config)Session[SessionVariableKey.CONFIG]).ShowMyAppointments = ((Config)Session[SessionVariableKey.CONFIG]).LinkedAccounts.Any(x => x.ClinicRequestID == null
                                                                                                     || (FindFacilityAccess(x.ClinicRequestID).BookAppointmentAccess & FacilityAccessFlags.Read) == FacilityAccessFlags.Read);
                        ((Config)Session[SessionVariableKey.CONFIG]).DefaultToMyClasses = ((Config)Session[SessionVariableKey.CONFIG]).ShowMyClasses && cu.CheckDefaultToMyClasses();

                        ((Config)Session[SessionVariableKey.CONFIG]).GuestClient = client.PendingClient;

                        // The session client ID is the same string the client was looked up by.
                        Session[SessionVariableKey.WEBCLIENTID] = User.Identity.Name;
                    }
                }
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so callers see where the
                // setup failed.
                throw;
            }
        }
    }
}
