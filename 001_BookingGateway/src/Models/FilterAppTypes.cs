/*
 * Builds the list of appointment types offered to a client, taken from the practitioner's types
 * when a practitioner ID is given and otherwise from the profession's. If the session holds a
 * one-off appointment ID whose appointment type is missing from that list, the type is looked up
 * among guest-booking practitioners. The search tries those returned with the flag true first,
 * then those returned with false, and appends any match as a new option. The cap on available
 * appointment types is read up front and exposed alongside the list.
 */
using BookingGateway.Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BookingGateway.Models
{
    public class FilterAppTypes
    {
        private List<AppTypeOption> AppT;
        private int MaxAppTypes;

            public FilterAppTypes(int ClientID, int PracID, int ProfessionID, int LocationID)
        {
            var ClinicUtility = new ClinicUtility();

            MaxAppTypesAvailableForPBG = ClinicUtility.MaxAppTypesAvailableForPBG(false, false);

            // Any PracID of zero or less falls back to the profession-wide list.
            if (PracID > 0)
                AppTypeOptions = ClinicUtility.GetAppTypesByPractitioner(PracID, ClientID, ProfessionID); // Client guests only
            else
                AppTypeOptions = ClinicUtility.GetAppTypesByProfession(ProfessionID, ClientID); // Client guests only

            // first check if one off practitioner is available for view only
            // then add the apptype of that appt if not already in AppTypeOptions

            if (HttpContext.Current.Session["OneOffApptID"] != null)
            {
                // The direct cast unboxes the session value, so it must have been stored as an
                // int.
                int apptID = (int)HttpContext.Current.Session["OneOffApptID"];

                var oneOffAppt = new ClinicUtility().GetAppointmentByID(apptID);
                if (!AppTypeOptions.Any(x => x.AppTypeID == oneOffAppt.AppTypeID))
                {

                    // Both practitioner lists and their appointment types are fetched before
                    // searching, even when the search in the first list succeeds.
                    var getPractClient = ClinicUtility.GetPractitionersForGuestBookings(ProfessionID, LocationID, true);
                    var getPractAll = ClinicUtility.GetPractitionersForGuestBookings(ProfessionID, LocationID, false);

                    List<AppTypeOptionGuest> AppTypesByPractClient = ClinicUtility.GetGuestBookingAppTypesByPractitioner(getPractClient).ToList();
                    List<AppTypeOptionGuest> AppTypesByPractAll = ClinicUtility.GetGuestBookingAppTypesByPractitioner(getPractAll).ToList();

                    // find in client's practitioners
                    AppTypeOptionGuest AppTypeGuest = AppTypesByPractClient.FirstOrDefault(x => x.AppTypeID == oneOffAppt.AppTypeID);

                    // not found, find in all practitioners
                    if (AppTypeGuest == null)
                        AppTypeGuest = AppTypesByPractAll.FirstOrDefault(x => x.AppTypeID == oneOffAppt.AppTypeID);

                    // if neither found don't bother
                    if (AppTypeGuest != null)
                    {
                        // The new option takes its fee range and descriptions from the guest
                        // entry; a null AppTypeID becomes 0 through GetValueOrDefault, and the
                        // profession name is looked up by ID.
                        AppTypeOptions.Add(new AppTypeOption()
                        {
                            AppTypeID = AppTypeGuest.AppTypeID.GetValueOrDefault(),
                            BGLongDescription = AppTypeGuest.BGLongDescription,
                            Description = AppTypeGuest.Description,
                            ProfessionID = ProfessionID,
                            Profession = new ClinicUtility().GetProfessionNameByID(ProfessionID),
                            MaxFee = AppTypeGuest.MaxFee,
                            MinFee = AppTypeGuest.MinFee
                        });
                    }
                }
            }
        }


        public List<AppTypeOption> AppTypeOptions { get => AppT; set => AppT = value; }
        public int MaxAppTypesAvailableForPBG { get => MaxAppTypes; set => MaxAppTypes = value; }
    }
}
