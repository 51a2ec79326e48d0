/*
 * A contact-request form that takes a typed contact name and phone directly, with no
 * ClientID-based phone list.
 */
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BookingGateway.Models {
    public class ContactMeGuest {
        private string _contactName;
        private string _contactDatesTimes;
        private string _contactPhone;
        private string _contactBookingLocation;
        public ContactMeGuest() { }
        public string ContactName {
            get { return _contactName; }
            set { _contactName = value; }
        }
        public string ContactDatesTimes {
            get { return _contactDatesTimes; }
            set { _contactDatesTimes = value; }
        }
        public string ContactPhone {
            get { return _contactPhone; }
            set { _contactPhone = value; }
        }
        /// <summary>
        /// As in ContactMe, AllowHtml lets request validation accept markup in this field only.
        /// </summary>
        [AllowHtml]
        public string ContactBookingLocation {
            get { return _contactBookingLocation; }
            set { _contactBookingLocation = value; }
        }
    }
}
