/*
 * Lists guest-booking appointment types for one profession at a location, drawn from that
 * location's guest-booking practitioners and narrowed to a single practitioner when PracID is
 * positive.
 */
using BookingGateway.Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BookingGateway.Models
{
    public class FilterAppTypesGuest
    {
        private List<AppTypeOptionGuest> ATOG;

        public FilterAppTypesGuest(int PracID, int ProfessionID, int LocationID, bool Initial)
        {
            var ClinicUtility = new ClinicUtility();

            List<GuestBookingPractitioner> Practitioners;

            // If no practitioner matches a positive PracID, the list is left empty, with no
            // fallback to all practitioners.
            if (PracID > 0)
                Practitioners = ClinicUtility.GetPractitionersForGuestBookings(ProfessionID, LocationID, Initial).Where(x => x.PractitionerID == PracID).ToList();
            else
                Practitioners = ClinicUtility.GetPractitionersForGuestBookings(ProfessionID, LocationID, Initial);

            // The profession filter runs after the type lookup, so types a practitioner offers
            // under other professions are dropped.
            AppTypeOptions = ClinicUtility.GetGuestBookingAppTypesByPractitioner(Practitioners).Where(x => x.ProfessionID == ProfessionID).ToList();

        }

        public List<AppTypeOptionGuest> AppTypeOptions { get => ATOG; set => ATOG = value; }

    }
}
