using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace BookingGateway.Models
{
    /// <summary>
    /// Narrows the locations, professions and their cross maps using the location and service
    /// parameters in the session config, going back to the full lists when the narrowing leaves
    /// nothing.
    /// </summary>
    public class FilterLocations
    {
        private List<SelectListItem> l;
        private List<SelectListItem> p;
        private Dictionary<SelectListItem, List<SelectListItem>> lwp;
        private Dictionary<SelectListItem, List<SelectListItem>> pwl;
        public FilterLocations(Config SessionObj)
        {
            var Utility = new ClinicUtility();

            Locations = new List<SelectListItem>();
            Professions = new List<SelectListItem>();

            // Taken from LocationsWithProfessionsGuest; the untouched maps are kept so the default
            // case at the end can restore them.
            var LWPwithDeactivated = Utility.LocationsWithProfessionsGuest();
            LocsWithProfs = LWPwithDeactivated.LocsWithProfs.ToDictionary(a => a.Key, a => a.Value.ToList());
            ProfsWithLocs = LWPwithDeactivated.ProfsWithLocs.ToDictionary(a => a.Key, a => a.Value.ToList());

            var LWPnoDeactivated = new List<SelectListItem>();
            foreach (KeyValuePair<SelectListItem, List<SelectListItem>> loc in LocsWithProfs)
            {
                LWPnoDeactivated.Add(loc.Key);
                Locations.Add(loc.Key);
            }
            foreach (KeyValuePair<SelectListItem, List<SelectListItem>> prof in ProfsWithLocs)
            {
                Professions.Add(prof.Key);
            }

            // A location is kept only if its value matches a value in this practitioner list.
            var CurPracList = Utility.GetPractitionersList(true, -1);

            // guest and not deactivated calendar locations
            Locations = LWPnoDeactivated.Where(a => CurPracList.Any(b => b.Value == a.Value)).ToList();

            // possible to have a param but no specific location selected, eg. links coming from Practitiers or Locations page

            if (SessionObj.LocationParam != null)
            {
                // reduce available locations to location param selected if not deactivated
                Locations = Locations.Where(a => SessionObj.LocationParam.Contains(a.Value)).ToList();

                // reduce locations if we got here with no locations
                if (Locations.Count() == 0)
                {
                    // An unknown or filtered-out location param shows every location rather than
                    // an empty list.
                    Locations = LWPnoDeactivated.Where(a => CurPracList.Any(b => b.Value == a.Value)).ToList();
                }

                // reduce locs and profs to with location param if not deactivated
                LocsWithProfs = LocsWithProfs.Where(a => SessionObj.LocationParam.Contains(a.Key.Value)).ToDictionary(a => a.Key, a => a.Value);
                // Despite the name nothing is removed from the dictionary; the location lists of
                // the other professions are trimmed in place. Those lists are copies, so the
                // default-case restore still sees the untouched lists in LWPwithDeactivated.
                var KeysToRemove = ProfsWithLocs.Where(a => !SessionObj.LocationParam.Contains(a.Key.Value)).ToList();
                foreach (KeyValuePair<SelectListItem, List<SelectListItem>> kvp in KeysToRemove)
                {
                    kvp.Value.RemoveAll(a => !SessionObj.LocationParam.Contains(a.Value));
                }

            }

            // if not null, then we know we are linking from the services page

            if (SessionObj.ServiceParam != null)
            {
                // narrow selection to param profession
                Professions = Professions.Where(a => SessionObj.ServiceParam.Contains(a.Value)).ToList();

                // reduce professions if none found
                if (Professions.Count() == 0)
                {
                    // With no match the full profession list from Utility is used, not the
                    // guest-filtered one.
                    Professions = Utility.Professions();
                }

                // reduce loc and prof lists
                var KeysToRemove = LocsWithProfs.Where(a => !SessionObj.ServiceParam.Contains(a.Key.Value)).ToList();
                // As above, this trims the copied lists in place and removes no keys.
                foreach (KeyValuePair<SelectListItem, List<SelectListItem>> kvp in KeysToRemove)
                {
                    kvp.Value.RemoveAll(a => !SessionObj.ServiceParam.Contains(a.Value));
                }

                ProfsWithLocs = ProfsWithLocs.Where(a => SessionObj.ServiceParam.Contains(a.Key.Value)).ToDictionary(a => a.Key, a => a.Value);


            }

            // default condition

            if (LocsWithProfs.Count() == 0 || ProfsWithLocs.Count() == 0)
            {
                // If either map ends up empty, everything goes back to the unfiltered lists so the
                // page never shows an empty selector.
                Professions = Utility.Professions();
                Locations = LWPnoDeactivated.Where(a => CurPracList.Any(b => b.Value == a.Value)).ToList();
                LocsWithProfs = LWPwithDeactivated.LocsWithProfs;
                ProfsWithLocs = LWPwithDeactivated.ProfsWithLocs;
            }

        }

        public List<SelectListItem> Locations { get => l; set => l = value; }
        public List<SelectListItem> Professions { get => p; set => p = value; }
        public Dictionary<SelectListItem, List<SelectListItem>> LocsWithProfs { get => lwp; set => lwp = value; }
        public Dictionary<SelectListItem, List<SelectListItem>> ProfsWithLocs { get => pwl; set => pwl = value; }
    }
}
