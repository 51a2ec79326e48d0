/*
 * A contact page model that lists the contact details for each location.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BookingGateway.Utilities;
using System.ComponentModel.DataAnnotations.Schema;

namespace BookingGateway.Models {
    public class ContactUs {
        private List<ContactDetail> _contactDetails;
        public ContactUs()
        {
            // The constructor always queries ClinicUtility, so every new instance fetches the
            // details, including one created for model binding.
            this.ContactDetails = new ClinicUtility().GetContactDetails();
        }
        public List<ContactDetail> ContactDetails { get { return _contactDetails; } set { _contactDetails = value; } }
    }
}
