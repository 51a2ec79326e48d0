/*
 * A form model for a client's contact request: phone choices for that client, preferred dates and
 * times, the chosen phone and a booking location text.
 */
using BookingGateway.Utilities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web.Mvc;

namespace BookingGateway.Models {
    public class ContactMe {
        private List<SelectListItem> _contactPhoneList;
        private string _contactDatesTimes;
        private string _contactPhone;
        private string _contactBookingLocation;
        public ContactMe() { }
        /// <summary>
        /// Loads the phone dropdown from ClientUtility for the given client. The parameterless
        /// constructor leaves ContactPhoneList null, so a model rebuilt from a form post has no
        /// list until one is set again.
        /// </summary>
        public ContactMe(int ClientID) {
            this.ContactPhoneList = new ClientUtility().GetClientContactPhoneList(ClientID);
        }
        public List<SelectListItem> ContactPhoneList { get { return _contactPhoneList; } set { _contactPhoneList = value; } }
        public string ContactDatesTimes {
            get { return _contactDatesTimes; }
            set { _contactDatesTimes = value; }
        }
        [Display(Name="Please specify your preferred contact phone number:")]
        public string ContactPhone {
            get { return _contactPhone; }
            set { _contactPhone = value; }
        }
        /// <summary>
        /// AllowHtml lets MVC request validation accept markup in this value.
        /// </summary>
        [AllowHtml]
        public string ContactBookingLocation {
            get { return _contactBookingLocation; }
            set { _contactBookingLocation = value; }
        }
    }
}
