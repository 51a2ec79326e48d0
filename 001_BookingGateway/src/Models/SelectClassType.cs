/*
 * Builds the class-type picker for a linked account. Guests get the guest class types and other
 * clients get their own class types. Locations come from ClinicUtility and may be narrowed by the
 * session's LocationParam. Preselected locations and class types are read from a per-clinic cookie
 * as comma-separated IDs. Each default list falls back to a single entry from
 * ListHelper.FirstItemOrDefault when nothing in the cookie matches.
 */
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BookingGateway.Models
{
    public class SelectClassType
    {
        public SelectClassType() { }

        public SelectClassType(Config SessionObj, LinkedAccount Client)
        {
            ClientID = Client.ClientID;
            ClientName = Client.Name;
            var ClinicUtility = new ClinicUtility();
            if (!Client.IsGuest)
            {
                ClassTypes = ClinicUtility.GetClassTypesForClient(Client.ClientID);
            }
            else
            {
                ClassTypes = ClinicUtility.GetGuestBookingClassTypes();
            }
            Locations = ClinicUtility.GetLocationsForClasses(false, Client.ClientID);

            // When the LocationParam filter leaves no locations, the full list is queried again,
            // so an unmatched parameter never empties the choices.
            if (SessionObj.LocationParam != null)
            {
                Locations = Locations.Where(x => SessionObj.LocationParam.Contains(x.LocationID.ToString())).ToList();
                if (Locations.Count() == 0)
                {
                    Locations = ClinicUtility.GetLocationsForClasses(false, Client.ClientID);
                }
            }

            // Reads HttpContext.Current, so this constructor needs an active request. Both values
            // come from the cookie named "BGClinic_" plus Variables.ClinicID.
            var cookies = HttpContext.Current.Request.Cookies;
            var storedLocationIDs = (cookies["BGClinic_" + Variables.ClinicID] != null) ? cookies["BGClinic_" + Variables.ClinicID]["LocationIDs"] : null;
            var storedClassTypeIDs = (cookies["BGClinic_" + Variables.ClinicID] != null) ? cookies["BGClinic_" + Variables.ClinicID]["ClassTypeIDs"] : null;

            DefaultLocations = new List<LocationDisplay>();
            if (!string.IsNullOrWhiteSpace(storedLocationIDs))
            {
                // Entries that fail Int32.TryParse are skipped, and IDs missing from Locations add
                // nothing. A repeated ID adds its location once per occurrence.
                string[] ids = storedLocationIDs.Split(',');
                foreach (string s in ids)
                {
                    int LocationID = -1;
                    if (Int32.TryParse(s, out LocationID))
                    {
                        DefaultLocations.AddRange(Locations.Where(x => x.LocationID == LocationID).ToList());
                    }
                }
            }
            // Applies to an absent cookie, an empty value, or a value with no matching IDs.
            if (DefaultLocations.Count() < 1)
            {
                DefaultLocations.Add(ListHelper.FirstItemOrDefault(Locations));
            }

            DefaultClassTypes = new List<ClassTypeForDisplay>();
            if (!string.IsNullOrWhiteSpace(storedClassTypeIDs))
            {
                string[] ids = storedClassTypeIDs.Split(',');
                foreach (string s in ids)
                {
                    int ClassTypeID = -1;
                    if (Int32.TryParse(s, out ClassTypeID))
                    {
                        DefaultClassTypes.AddRange(ClassTypes.Where(x => x.ClassTypeID == ClassTypeID).ToList());
                    }
                }
            }
            // Same fallback as for locations, taken from ClassTypes.
            if (DefaultClassTypes.Count() < 1) { DefaultClassTypes.Add(ListHelper.FirstItemOrDefault(ClassTypes)); }
        }

        public List<ClassTypeForDisplay> ClassTypes { get; set; }
        public List<LocationDisplay> Locations { get; set; }


        public List<ClassTypeForDisplay> DefaultClassTypes { get; set; }
        public List<LocationDisplay> DefaultLocations { get; set; }

        public string SelectedClassTypes { get; set; }
        public string SelectedLocations { get; set; }

        public int ClientID { get; set; }
        public string ClientName { get; set; }
    }
}
