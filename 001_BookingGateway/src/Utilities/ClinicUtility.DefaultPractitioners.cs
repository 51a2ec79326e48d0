/*
 * Looks up an appointment's profession or location, a client's default practitioners, and
 * practitioner dropdown entries, all by querying the shared frontDesk context. The location
 * lookups follow a chain: detail rows give a practitioner ID, the practice gives its
 * PhysicalLocationID, and that gives the PhysicalLocation row; the first missing link returns
 * null. GetDefaultPractitioners picks the client's default practitioner from BGGetPracs. It then
 * either projects that practice into Practitioner objects or falls back to FilterPractitioners.
 * GetPractitionersList builds SelectListItems whose Value is the practice's physical location ID
 * as text.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Web.Mvc;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        /// <summary>
        /// Two lookups, appointment then profession by its nullable ProfessionID; null comes back
        /// when either row is not found.
        /// </summary>
        public Profession GetProfessionForApp(int AppointmentID)
        {
            var app = frontDesk.Appoints.FirstOrDefault(e => e.AppointmentID == AppointmentID); if (app != null)
            {
                int? proID = app.ProfessionID;
                var pro = frontDesk.Professions.FirstOrDefault(e => e.ProfessionID == proID);
                if (pro != null)
                {
                    return pro;
                }
            }
            return null;
        }

        public PhysicalLocation GetLocationForApp(int AppointmentID)
        {
            // prac is an unexecuted query, so the null check never fails; Count() and each
            // FirstOrDefault() below send separate queries. With several matching detail rows,
            // only whichever practitioner the database returns first is used.
            var prac = frontDesk.AppDetails.Where(e => e.AppointmentID == AppointmentID).Select(e => e.PractitionerID);
            if (prac != null && prac.Count() > 0)
            {
                var pracLoc = frontDesk.Practices.Where(e => e.PracID == prac.FirstOrDefault());
                if (pracLoc != null && pracLoc.Count() > 0)
                {
                    var pracLocID = pracLoc.FirstOrDefault();
                    // pracLocID cannot be null here because Count() was above zero, though a
                    // separate query fetched it.
                    if (pracLocID.PhysicalLocationID != null)
                    {
                        var physicalLoc = frontDesk.PhysicalLocations.Where(e => e.PhysicalLocationID == pracLocID.PhysicalLocationID);
                        if (physicalLoc != null && physicalLoc.Count() > 0)
                        {
                            return physicalLoc.FirstOrDefault();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same chain as GetLocationForApp, but the detail rows are matched on GroupAppID instead
        /// of AppointmentID.
        /// </summary>
        public PhysicalLocation GetLocationForClass(int GroupAppID)
        {
            var prac = frontDesk.AppDetails.Where(e => e.GroupAppID == GroupAppID).Select(e => e.PractitionerID);
            if (prac != null && prac.Count() > 0)
            {
                var pracLoc = frontDesk.Practices.Where(e => e.PracID == prac.FirstOrDefault());
                if (pracLoc != null && pracLoc.Count() > 0)
                {
                    var pracLocID = pracLoc.FirstOrDefault();
                    if (pracLocID.PhysicalLocationID != null)
                    {
                        var physicalLoc = frontDesk.PhysicalLocations.Where(e => e.PhysicalLocationID == pracLocID.PhysicalLocationID);
                        if (physicalLoc != null && physicalLoc.Count() > 0)
                        {
                            return physicalLoc.FirstOrDefault();
                        }
                    }
                }
            }

            return null;
        }

        public IEnumerable<Practitioner> GetDefaultPractitioners(int ClientID)
        {
            // Materialized once so the Count and First calls below work on this in-memory list
            // rather than re-running the stored procedure.
            var clientPracs = frontDesk.BGGetPracs(ClientID).ToList();
            if (clientPracs.Count == 0)
            {
                // Callers get null, not an empty sequence, when the client has no practitioners,
                // so they must check before enumerating.
                return null;
            }

            // First throws InvalidOperationException when no row has IsDefault set, even
            // though the list is non-empty; a null PracID becomes 0.
            int defaultPracID = clientPracs.First(e => e.IsDefault == true).PracID.GetValueOrDefault();

            // OrderBy on a bool puts rows with IsDefault false or null first and
            // true last.
            var DefaultPractitioners = frontDesk.BGGetProfessions(ClientID, defaultPracID).OrderBy(e => e.IsDefault == true).ToList();

            //if a practitioner is to be displayed, we just display practitioner(s) else we do the same as for the profession page filter
            switch (ValidPractitioner(defaultPracID))
            {
                // Taken only when ValidPractitioner accepts the default ID; any other answer goes
                // to the default branch.
                case true:
                    {
                        // Filtering runs in SQL before ToList, so the projection below runs in
                        // memory; p.Professions is loaded lazily, so this context must still be
                        // open when the result is read.
                        List<Practice> pracs = frontDesk.Practices.Where(e => e.PracID == defaultPracID).ToList();
                        IEnumerable<Practitioner> FDDefaultPractitioner = from p in pracs
                                                                          select new Practitioner()
                                                                          {
                                                                              // Each Practice becomes one Practitioner.
                                                                              // InactiveTag is true for any Active value other
                                                                              // than "Y". A null PhysicalLocationID gives
                                                                              // LocationID 0.
                                                                              PractitionerID = p.PracID,
                                                                              LocationID = p.PhysicalLocationID.GetValueOrDefault(),
                                                                              Professions = p.Professions.Select(y => new PracProfession { ProfessionID = y.ProfessionID, ProfessionName = y.ProfessionName }).ToList(),
                                                                              RecordNumber = p.PracID.ToString(),
                                                                              PractitionerName = p.Name,
                                                                              InactiveTag = (p.Active != "Y") ? true : false,
                                                                              Title = p.Title,
                                                                              FirstName = p.FirstName,
                                                                              Initials = p.Initials,
                                                                              IsGrowlerPrac = p.IsGrowler,
                                                                              ProFacilityCode = p.PhysicalLocationID.ToString()
                                                                          };
                        // The projection is returned unevaluated, so each enumeration re-runs the
                        // select over pracs and re-reads p.Professions.
                        return FDDefaultPractitioner;
                    }
                default:
                    {
                            // Uses the first PhysicalLocation and first Profession rows the
                            // database returns; First throws if either table is empty.
                            return FilterPractitioners(frontDesk.PhysicalLocations.First().PhysicalLocationID, frontDesk.Professions.First().ProfessionID, ClientID);
                    }
            }
        }
        public List<SelectListItem> GetPractitionersList(bool Guest, int ClientID)
        {
            List<SelectListItem> prac;
            if (Guest)
            {
                // Guest path: practices must be web-bookable, allow first bookings, not be
                // classes-only, and have Active equal to "True". StringConvert runs in SQL and
                // right-pads the number into a fixed-width field, so Trim is needed: location 42
                // becomes "        42" and then "42".
                prac = frontDesk.Practices.Where(e => e.AvailableForWebAppoints == true && e.BGAllowFirstBooking == true && !e.PBGClassesOnly && e.Active == "True").Select(p => new SelectListItem { Text = p.Name, Value = (SqlFunctions.StringConvert((double)p.PhysicalLocationID).Trim()) }).ToList();
                return prac;
            }

            // Collects the client's practitioner IDs; Contains on this list becomes a SQL IN
            // clause in the query below.
            List<int?> idList = frontDesk.BGGetPracs(ClientID).Select(e => e.PracID).ToList();

            // Member path: restricted to the client's practitioners, web-bookable and Active equal
            // to "Y", without the first-booking or classes-only conditions.
            prac = frontDesk.Practices.Where(e => idList.Contains(e.PracID) && e.AvailableForWebAppoints == true && e.Active == "Y" ).Select(p => new SelectListItem { Text = p.Name, Value = (SqlFunctions.StringConvert((double)p.PhysicalLocationID).Trim()) }).ToList();
            return prac;
        }

    }
}
