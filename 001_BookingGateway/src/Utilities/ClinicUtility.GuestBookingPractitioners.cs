/*
 * Builds the list of practitioners that guests can book online, with each one's location,
 * professions and appointment types. Both overloads start from the practitioner IDs that
 * frontDesk.BGGetPracsForGuestBookings returns for the new-patient flag. They keep only practices
 * that are in that set and available for web appointments, then project each one into a
 * GuestBookingPractitioner. A second pass fills in AppTypes. The second overload also narrows the
 * list by first-booking permission, profession and location.
 */
using BookingGateway.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        public List<GuestBookingPractitioner> GetPractitionersForGuestBookings(bool NewPatient)
        {

            // The call returns nullable IDs, so each PracID is checked for membership in this
            // List<int?>.
            List<int?> PracsWithGuestBookings = frontDesk.BGGetPracsForGuestBookings(NewPatient).ToList();

            List<GuestBookingPractitioner> pracs = frontDesk.Practices.Where(p => PracsWithGuestBookings.Contains(p.PracID)
                                                                        && p.AvailableForWebAppoints).Select(p => new GuestBookingPractitioner
                                                                          {
                                                                              LocationID = p.PhysicalLocationID ?? 0,
                                                                              LocationName = frontDesk.PhysicalLocations.FirstOrDefault(pl => pl.PhysicalLocationID == p.PhysicalLocationID.Value).DisplayName,
                                                                              PractitionerID = p.PracID,
                                                                              PractitionerName = p.Name,
                                                                              Professions = p.Professions.Select(pp => new PracProfession { ProfessionID = pp.ProfessionID, ProfessionName = pp.ProfessionName })
                                                                          }).ToList();

            foreach (GuestBookingPractitioner p in pracs)
            {
                // AppTypes are filled only after ToList. This makes one GetAppTypesByPractitioner
                // call per listed practitioner, always with -1 as the second argument.
                p.AppTypes = GetAppTypesByPractitioner(p.PractitionerID, -1);
            }

            return pracs;
        }

        public List<GuestBookingPractitioner> GetPractitionersForGuestBookings(int ProfessionID, int LocationID, bool NewPatient)
        {
            List<int?> PracsWithGuestBookings = frontDesk.BGGetPracsForGuestBookings(NewPatient).ToList();

            // Compared with the first overload, this one also requires BGAllowFirstBooking, a
            // profession whose ID equals ProfessionID, and a PhysicalLocationID equal to
            // LocationID.
            List<GuestBookingPractitioner> pracs = frontDesk.Practices.Where(p => PracsWithGuestBookings.Contains(p.PracID)
                                                                         && p.AvailableForWebAppoints && p.BGAllowFirstBooking && p.Professions.Any(pp => pp.ProfessionID == ProfessionID) && p.PhysicalLocationID == LocationID).Select(p => new GuestBookingPractitioner
                                                                         {
                                                                             LocationID = p.PhysicalLocationID.Value,
                                                                             LocationName = frontDesk.PhysicalLocations.FirstOrDefault(pl => pl.PhysicalLocationID == p.PhysicalLocationID.Value).DisplayName,
                                                                             PractitionerID = p.PracID,
                                                                             PractitionerName = p.Name,
                                                                             Professions = p.Professions.Select(pp => new PracProfession { ProfessionID = pp.ProfessionID, ProfessionName = pp.ProfessionName })
                                                                         }).ToList();

            foreach (GuestBookingPractitioner p in pracs)
            {
                // This fills AppTypes the same way as the first overload, so both overloads return
                // the same shape.
                p.AppTypes = GetAppTypesByPractitioner(p.PractitionerID, -1);
            }

            return pracs;
        }
    }
}
