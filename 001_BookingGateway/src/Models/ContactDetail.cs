/*
 * A plain record of one physical location's contact data: its id, location name, phone and email.
 * The values sit in backing fields with no logic, and ContactUs holds a list of these.
 */
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models {
    public class ContactDetail {
        private int _physLocationID;
        private string _location;
        private string _phone;
        private string _email;
        public ContactDetail() { }
        public int PhysLocationID { get { return _physLocationID; } set { _physLocationID = value; } }
        public string Location { get { return _location; } set { _location = value; } }
        public string Phone { get { return _phone; } set {_phone=value;} }
        public string Email { get { return _email; } set {_email=value;} }
    }
}
