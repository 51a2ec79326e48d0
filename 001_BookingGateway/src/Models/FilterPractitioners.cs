/*
 * Builds the practitioner list, plus location and profession names, for one booking step. One
 * constructor looks practitioners up by client ID and the other uses the guest-booking lookup with
 * an existing-client flag. When the session's PracParam is set, the list is narrowed to
 * practitioners whose ID, as a string, PracParam contains. If that match leaves nothing, the
 * unfiltered lookup is used instead.
 */
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BookingGateway.Models
{
    public class FilterPractitioners
    {
        public FilterPractitioners(Config SessionObj, int LocationID, int ProfessionID, int ClientID)
        {
            ClinicUtility objUtility = new ClinicUtility();
            Practitioners = objUtility.FilterPractitioners(LocationID, ProfessionID, ClientID);
            this.LocationName = objUtility.GetLocationNameByID(LocationID);
            this.ProfessionName = objUtility.GetProfessionNameByID(ProfessionID);

            if (SessionObj.PracParam != null)
            {

                // ToList materializes the filtered result, so the Count below does not re-run the
                // Where.
                this.Practitioners = Practitioners.Where(i => SessionObj.PracParam.Contains(i.PractitionerID.ToString())).ToList();    

                if (this.Practitioners.Count() == 0)
                {
                    // The fallback calls the utility again rather than reusing the first result,
                    // so this path queries twice.
                    this.Practitioners = objUtility.FilterPractitioners(LocationID, ProfessionID, ClientID);
                }
            }
        }

        /// <summary>
        /// Guest-booking counterpart of the constructor above, with the same PracParam narrowing
        /// and fallback.
        /// </summary>
        public FilterPractitioners(Config SessionObj, int LocationID, int ProfessionID, bool IsExisting)
        {
            ClinicUtility objUtility = new ClinicUtility();
            Practitioners = objUtility.FilterPractitionersForGuestBookings(LocationID, ProfessionID, IsExisting);
            this.LocationName = objUtility.GetLocationNameByID(LocationID);
            this.ProfessionName = objUtility.GetProfessionNameByID(ProfessionID);
            if (SessionObj.PracParam != null)
            {
                this.Practitioners = Practitioners.Where(i => SessionObj.PracParam.Contains(i.PractitionerID.ToString())).ToList();

                if (this.Practitioners.Count() == 0)
                {
                    this.Practitioners = objUtility.FilterPractitionersForGuestBookings(LocationID, ProfessionID, IsExisting);
                }
            }
        }

        public IEnumerable<Practitioner> Practitioners
        {
            get;
            set;
        }
        public string LocationName
        {
            get;
            set;
        }
        public string ProfessionName
        {
            get;
            set;
        }

    }
}
