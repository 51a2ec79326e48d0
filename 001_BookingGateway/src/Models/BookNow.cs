/*
 * View models for the guest booking steps, filled from ClinicUtility when constructed.
 * BookNowSelectClassType loads class types and locations and can narrow locations by the session's
 * LocationParam. It then picks defaults from the "LastBooking" cookie, or the first item when the
 * cookie gives none. BookNowSelectPractitioner builds location and profession lists plus two
 * cross-reference dictionaries, trims them by LocationParam and ServiceParam, and takes its
 * defaults from the first guest-bookable practitioner. Booking pairs a practitioner with an
 * appointment, and BookingComplete either gets its classes from BookSelectedClasses or wraps a
 * list it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Web.UI;
using System.Data.Entity;

using BookingGateway.Utilities;

namespace BookingGateway.Models
{
    /// <summary>
    /// Holds no state; its only member is an empty constructor.
    /// </summary>
    public class BookNow
    {
        public BookNow()
        {

        }
    }

    /// <summary>
    /// Class types and locations to choose from, plus the entries preselected in each list.
    /// </summary>
    public class BookNowSelectClassType
    {
        private List<ClassTypeForDisplay> _ClassTypes;
        private List<LocationDisplay> _Locations;
        private List<ClassTypeForDisplay> _DefaultClassTypes;
        private List<LocationDisplay> _DefaultLocations;
        /// <summary>
        /// Neither selection string is set by any constructor here, so both start null.
        /// </summary>
        private string _SelectedClassTypes;
        private string _SelectedLocations;
        private bool _ExistingClient;

        /// <summary>
        /// Leaves every list null; only the Config overload fetches data.
        /// </summary>
        public BookNowSelectClassType()
        {

        }

        /// <summary>
        /// Fills the lists through ClinicUtility and reads HttpContext.Current, so it needs a live
        /// request.
        /// </summary>
        public BookNowSelectClassType(Config SessionObj)
        {

            ClinicUtility B = new ClinicUtility();

            ClassTypes = B.GetGuestBookingClassTypes();
            Locations = B.GetLocationsForClasses(true);

            // When LocationParam is null, every location from GetLocationsForClasses(true) is
            // kept.
            if (SessionObj.LocationParam != null)
            {
                // Limit locations if location param received on urk.
                // Remove list entries that do not match the supplied param.
                Locations = Locations.Where(l => SessionObj.LocationParam.Contains(l.LocationID.ToString())).ToList();
                // If no locations are selected, supplied location was invalid or does not provide classes, thus show original list.
                if (Locations.Count() == 0)
                {
                    // Get the original list, without limits.
                    Locations = B.GetLocationsForClasses(true);
                }
            }

            // The cookie is read after the location filter, so cookie defaults can only come from
            // locations still on offer.
            HttpCookieCollection MyCookieColl;
            MyCookieColl = HttpContext.Current.Request.Cookies;

            //get value for current cookie
            string LastLocations = MyCookieColl["LastBooking"] != null ? MyCookieColl["LastBooking"]["SelectedLocations"] : null;
            // The HttpCookie indexer reads a subkey, giving null when "SelectedLocations" or
            // "SelectedClassTypes" is absent, so each value is null when either the cookie or the
            // subkey is missing.
            string LastClassTypes = MyCookieColl["LastBooking"] != null ? MyCookieColl["LastBooking"]["SelectedClassTypes"] : null;

            // Each comma-separated ID that parses as an int and matches a loaded location is
            // added, in cookie order; text that does not parse is skipped. Example: cookie "3,x,7"
            // with only location 3 loaded gives DefaultLocations = [3]. An ID repeated in the
            // cookie adds that location twice.
            DefaultLocations = new List<LocationDisplay>();
            if (!string.IsNullOrWhiteSpace(LastLocations))
            {
                //break it up into an array
                string[] strLocations = LastLocations.Split(',');
                foreach (string LocationID in strLocations)
                {
                    int intLocationID = -1;
                    if (int.TryParse(LocationID, out intLocationID))
                    {
                        // locationid list for cookie is stored as int. No need for further checking.
                        DefaultLocations.AddRange(Locations.Where(x => x.LocationID == intLocationID).ToList());
                    }
                }
            }
            // No cookie saved locations.
            if (DefaultLocations.Count() < 1)
            {
                // Reached when there is no cookie or none of its IDs match; what is added for an
                // empty Locations list is whatever FirstItemOrDefault returns.
                DefaultLocations.Add(ListHelper.FirstItemOrDefault(Locations));
            }

            // Same cookie-driven selection as for locations, matched against ClassTypeID.
            DefaultClassTypes = new List<ClassTypeForDisplay>();
            if (!string.IsNullOrWhiteSpace(LastClassTypes))
            {
                //break it up into an array
                string[] strClassTypes = LastClassTypes.Split(',');
                foreach (string dbClassTypeID in strClassTypes)
                {
                    int intdbClassTypeID = -1;
                    if (int.TryParse(dbClassTypeID, out intdbClassTypeID))
                    {
                        // classtypeid list for cookie is stored as int. No need for further checking.
                        DefaultClassTypes.AddRange(ClassTypes.Where(x => x.ClassTypeID == intdbClassTypeID).ToList());
                    }
                }
            }
            // No cookie saved clas stypes.
            if (DefaultClassTypes.Count() < 1)
            {
                // Fallback to the first class type, as for locations.
                DefaultClassTypes.Add(ListHelper.FirstItemOrDefault(ClassTypes));
            }

        }

        public List<ClassTypeForDisplay> ClassTypes
        {
            get { return _ClassTypes; }
            set { _ClassTypes = value; }
        }

        public List<LocationDisplay> Locations
        {
            get { return _Locations; }
            set { _Locations = value; }
        }

        public List<ClassTypeForDisplay> DefaultClassTypes
        {
            get { return _DefaultClassTypes; }
            set { _DefaultClassTypes = value; }
        }

        public List<LocationDisplay> DefaultLocations
        {
            get { return _DefaultLocations; }
            set { _DefaultLocations = value; }
        }

        public string SelectedClassTypes
        {
            get { return _SelectedClassTypes; }
            set { _SelectedClassTypes = value; }
        }

        public string SelectedLocations
        {
            get { return _SelectedLocations; }
            set { _SelectedLocations = value; }
        }

        public bool ExistingClient
        {
            get { return _ExistingClient; }
            set { _ExistingClient = value; }
        }
    }


    /// <summary>
    /// Dropdown data and defaults for choosing a practitioner, service, location and appointment
    /// type.
    /// </summary>
    public class BookNowSelectPractitioner
    {
        // Practitioners = list of all practitioners (SelectListItem)
        // ListProfs = list of all professions (SelectListItem)
        // ListLocs = list of all locations (SelectListItem)

        // Dictionary (1)
        // ProfsWithLocs = dictionary of a profession and a list of locations where it is provided 
        //                      SelectListItem = profession (key)
        //                      SelectListItem's List = locations (value)

        // Dictionary (2)
        // LocsWithProfs = dictionary of a location and a list of professions provided there
        //                      SelectListItem = location (key)
        //                      SelectListItem's List = professions (value)

        // SelectListItem = string - display, string (integer) - id

        private List<SelectListItem> _Locations;
        private List<SelectListItem> _Professions;
        private List<SelectListItem> _Practitioners;
        private Dictionary<SelectListItem, List<SelectListItem>> _LocsWithProfs;
        private Dictionary<SelectListItem, List<SelectListItem>> _ProfsWithLocs;
        private string _PractitionerIDs;
        private int _LocationID;
        private int _ProfessionID;
        private int _AppTypeID;
        private int _AppTypeProfessionID;
        private List<GuestBookingPractitioner> _GuestBookingPractitioners;
        private List<AppTypeOptionGuest> _AppointmentTypes;
        private bool _ConditionHasNotChanged;
        private string _OngoingCareText;
        private bool _AllowAppTypeChange;
        private bool _ExistingClient;
        private int _MaxAppTypesAvailableForPBGExisting;
        private int _MaxAppTypesAvailableForPBGNew;

        /// <summary>
        /// Fills only Professions, LocsWithProfs and the two maximums; Locations, Practitioners,
        /// ProfsWithLocs and DefaultPractitioners stay null.
        /// </summary>
        public BookNowSelectPractitioner()
        {
            ClinicUtility U = new ClinicUtility();
            Professions = U.Professions();

            // LocsWithProfs
            ClinicUtility.LocationsWithProfessionsModel TempData = U.LocationsWithProfessionsGuest();
            LocsWithProfs = TempData.LocsWithProfs;
            // The second argument is false for the Existing count and true for the New count.
            MaxAppTypesAvailableForPBGExisting = U.MaxAppTypesAvailableForPBG(true, false);
            MaxAppTypesAvailableForPBGNew = U.MaxAppTypesAvailableForPBG(true, true);
        }
        public BookNowSelectPractitioner(Config SessionObj)
        {
            // initialize
            ClinicUtility U;
            U = new ClinicUtility();
            Locations = new List<SelectListItem>();
            Professions = new List<SelectListItem>();

            // Fetched first because Part 2 derives every default from this list.
            DefaultPractitioners = U.GetPractitionersForGuestBookings(false);

            #region Part 1: Get Data, Limit Based on Params

            // LocsWithProfs
            ClinicUtility.LocationsWithProfessionsModel TempData = U.LocationsWithProfessionsGuest();
            LocsWithProfs = TempData.LocsWithProfs;
            ProfsWithLocs = TempData.ProfsWithLocs;
            MaxAppTypesAvailableForPBGExisting = U.MaxAppTypesAvailableForPBG(true, false);
            MaxAppTypesAvailableForPBGNew = U.MaxAppTypesAvailableForPBG(true, true);

            // Keeps the unfiltered location keys so Locations can be restored if the LocationParam
            // filter leaves nothing.
            List<SelectListItem> LocsWithProfsList = new List<SelectListItem>();

            // populate the Locations and Professions lists using data pulled from the dictionaries
            foreach (KeyValuePair<SelectListItem, List<SelectListItem>> kvp in LocsWithProfs)
            {
                LocsWithProfsList.Add(kvp.Key);
                // The same key objects go into both lists.
                Locations.Add(kvp.Key);
            }
            foreach (KeyValuePair<SelectListItem, List<SelectListItem>> kvp in ProfsWithLocs)
            {
                // Professions here come from the ProfsWithLocs keys, while the ServiceParam
                // fallback below uses U.Professions() instead.
                Professions.Add(kvp.Key);
            }

            // Practitioners
            Practitioners = U.GetPractitionersList(true, -1);

            // Set DefaultLocation 
            // Populate Locations Dropdown
            // Change available Locations based on LocationParam
            if (SessionObj.LocationParam != null)
            {
                // Limit based on Location Param First.
                Locations = Locations.Where(l => SessionObj.LocationParam.Contains(l.Value)).ToList();
                // If no locations are selected, supplied location was invalid.
                if (Locations.Count() == 0)
                {
                    // Get the original list, without limits.
                    Locations = LocsWithProfsList;
                }

                // Unlike the Contains filter above, this needs an exact match of the key's Value
                // to LocationParam.ToString(). If nothing matches, LocsWithProfs ends up empty
                // even though Locations was restored to the full list.
                LocsWithProfs = LocsWithProfs.Where(l => l.Key.Value == SessionObj.LocationParam.ToString()).ToDictionary(k => k.Key, k => k.Value);

                // ToDictionary copies references, so RemoveAll edits the location lists held in
                // ProfsWithLocs in place. A profession not offered at the chosen location keeps
                // its key with an empty list.
                foreach (KeyValuePair<SelectListItem, List<SelectListItem>> kvp in ProfsWithLocs)
                {
                    kvp.Value.RemoveAll(l => l.Value != SessionObj.LocationParam.ToString());
                }
            }

            // Populate Professions Dropdown
            // Change available Professions based on ServiceParam
            if (SessionObj.ServiceParam != null)
            {
                // Limit based on Service Param
                Professions = Professions.Where(l => l.Value == SessionObj.ServiceParam.ToString()).ToList();
                // If no services are selected, supplied service was invalid.
                if (Professions.Count() == 0)
                {
                    // Get the original list, without limits.
                    Professions = U.Professions();
                }

                // Exact match of each key's Value to ServiceParam.ToString(); an unknown service
                // leaves ProfsWithLocs empty while Professions falls back.
                ProfsWithLocs = ProfsWithLocs.Where(l => l.Key.Value == SessionObj.ServiceParam.ToString()).ToDictionary(k => k.Key, k => k.Value);

                // Each location keeps only the chosen profession in its list, editing the shared
                // lists in place, as above.
                foreach (KeyValuePair<SelectListItem, List<SelectListItem>> kvp in LocsWithProfs)
                {
                    kvp.Value.RemoveAll(l => l.Value != SessionObj.ServiceParam.ToString());
                }
            }

            #endregion

            #region Part 2: Defaults From First Practitioner

            // Despite their names, these hold values from the first default practitioner, not from
            // a cookie. The profession is that practitioner's first profession and the location is
            // its LocationID.
            int cookieLocationID;
            int cookieProfessionID;

            // The first practitioner available for guest bookings defines the default profession and location.
            cookieProfessionID = ListHelper.FirstItemOrDefault(DefaultPractitioners).Professions.FirstOrDefault().ProfessionID;
            ProfessionID = cookieProfessionID;
            cookieLocationID = ListHelper.FirstItemOrDefault(DefaultPractitioners).LocationID;

            // Appointment types for all default practitioners, kept only where ProfessionID
            // matches the default profession. Example: if the first practitioner's first
            // profession is 4, only types with ProfessionID 4 remain.
            AppointmentTypes = U.GetGuestBookingAppTypesByPractitioner(DefaultPractitioners).Where(m => m.ProfessionID == cookieProfessionID).ToList();
            // With no matching types AppTypeID keeps its default of 0; a first type with a null
            // AppTypeID also gives 0.
            if (AppointmentTypes.Count > 0)
            {
                AppTypeID = AppointmentTypes.First().AppTypeID.GetValueOrDefault(0);
            }

            #endregion

            #region Part 3: Set Object Model Variables

            // Starts equal to ProfessionID.
            AppTypeProfessionID = cookieProfessionID;

            // set object variables
            OngoingCareText = U.CheckOngoingCareForProfession(cookieProfessionID);
            // The form starts with the condition flag false and appointment type changes allowed.
            ConditionHasNotChanged = false;
            AllowAppTypeChange = true;

            // Location
            LocationID = cookieLocationID;

            #endregion

        }

        public List<SelectListItem> Locations
        {
            get { return _Locations; }
            set { _Locations = value; }
        }

        public List<SelectListItem> Professions
        {
            get { return _Professions; }
            set { _Professions = value; }
        }

        public List<SelectListItem> Practitioners
        {
            get { return _Practitioners; }
            set { _Practitioners = value; }
        }

        public Dictionary<SelectListItem, List<SelectListItem>> LocsWithProfs
        {
            get { return _LocsWithProfs; }
            set { _LocsWithProfs = value; }
        }

        public Dictionary<SelectListItem, List<SelectListItem>> ProfsWithLocs
        {
            get { return _ProfsWithLocs; }
            set { _ProfsWithLocs = value; }
        }

        /// <summary>
        /// The Display names are the labels MVC shows for these fields. PractitionerIDs is a string
        /// and is never set by the constructors.
        /// </summary>
        [Display(Name = "I would like to be booked in for an appointment with:")]
        public string PractitionerIDs
        {
            get { return _PractitionerIDs; }
            set { _PractitionerIDs = value; }
        }

        [Display(Name = "Location")]
        public int LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        [Display(Name = "Service")]
        public int ProfessionID
        {
            get { return _ProfessionID; }
            set { _ProfessionID = value; }
        }

        [Display(Name = "For the following appointment type:")]
        public int AppTypeID
        {
            get { return _AppTypeID; }
            set { _AppTypeID = value; }
        }

        public int AppTypeProfessionID
        {
            get { return _AppTypeProfessionID; }
            set { _AppTypeProfessionID = value; }
        }

        /// <summary>
        /// Backed by _GuestBookingPractitioners; the property name differs from the field.
        /// </summary>
        public List<GuestBookingPractitioner> DefaultPractitioners
        {
            get { return _GuestBookingPractitioners; }
            set { _GuestBookingPractitioners = value; }
        }

        public List<AppTypeOptionGuest> AppointmentTypes
        {
            get { return _AppointmentTypes; }
            set { _AppointmentTypes = value; }
        }

        public bool ConditionHasNotChanged
        {
            get { return _ConditionHasNotChanged; }
            set { _ConditionHasNotChanged = value; }
        }

        public string OngoingCareText
        {
            get { return _OngoingCareText; }
            set { _OngoingCareText = value; }
        }

        public bool AllowAppTypeChange
        {
            get { return _AllowAppTypeChange; }
            set { _AllowAppTypeChange = value; }
        }

        public bool ExistingClient
        {
            get { return _ExistingClient; }
            set { _ExistingClient = value; }
        }

        public int MaxAppTypesAvailableForPBGExisting
        {
            get { return _MaxAppTypesAvailableForPBGExisting; }
            set { _MaxAppTypesAvailableForPBGExisting = value; }
        }

        public int MaxAppTypesAvailableForPBGNew
        {
            get { return _MaxAppTypesAvailableForPBGNew; }
            set { _MaxAppTypesAvailableForPBGNew = value; }
        }
    }


    /// <summary>
    /// A practitioner/appointment pair in which -1 marks an unset ID.
    /// </summary>
    public class Booking
    {
        public Booking()
        {
            PractitionerID = -1;
            AppointmentID = -1;
        }

        public Booking(int PractitionerID, int AppointmentID)
        {
            this.PractitionerID = PractitionerID;
            this.AppointmentID = AppointmentID;
        }
        /// <summary>
        /// Sets only PractitionerID, so AppointmentID is 0 here, not the -1 the parameterless
        /// constructor uses.
        /// </summary>
        public Booking(int PractitionerID)
        {
            this.PractitionerID = PractitionerID;
        }

        private int _PractitionerID;
        private int _AppointmentID;

        public int PractitionerID
        {
            get { return _PractitionerID; }
            set { _PractitionerID = value; }
        }

        public int AppointmentID
        {
            get { return _AppointmentID; }
            set { _AppointmentID = value; }
        }
    }

    public class BookingComplete
    {
        private List<AvailableClass> _BookedClasses;
        
        public BookingComplete()
        {

        }
        /// <summary>
        /// Calls U.BookSelectedClasses with the request ID and CB.SelectedClassIDs and keeps the
        /// result, so each construction repeats that call.
        /// </summary>
        public BookingComplete(ConfirmBookings CB, int BGAppRequestID)
        {
            ClinicUtility U = new ClinicUtility();

            BookedClasses = U.BookSelectedClasses(BGAppRequestID, CB.SelectedClassIDs);
        }

        /// <summary>
        /// Wraps an existing list without calling ClinicUtility.
        /// </summary>
        public BookingComplete(List<AvailableClass> BookedClasses)
        {
            this.BookedClasses = BookedClasses;
        }

        public List<AvailableClass> BookedClasses
        {
            get { return _BookedClasses; }
            set { _BookedClasses = value; }
        }
    }
}
