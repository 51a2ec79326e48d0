/*
 * Extends Practitioner with a settable list of AppTypeOption entries.
 */
using System.Collections.Generic;

namespace BookingGateway.Models {

    public class GuestBookingPractitioner : Practitioner {
        /// <summary>
        /// Null until assigned, since nothing here creates the list.
        /// </summary>
        public List<AppTypeOption> AppTypes { get; set; }
    }
}
