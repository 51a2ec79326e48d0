/*
 * A plain holder that combines one class occurrence with a client and the location's address,
 * phone and email. It has no logic beyond storing fields.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models {
    public class ClassWithClient {
        private string _classDescription;
        private DateTime _classTime;
        private int _duration;
        private int _groupAppID;
        private string _location;
        private string _practitionerName;
        private string _clientName;
        private int _clientID;
        private string _notes;
        private string _address1;
        private string _address2;
        private string _address3;
        private string _locationPhone;
        private string _locationEmail;

        public ClassWithClient() { }
        public string ClassDescription { get { return _classDescription; } set { _classDescription = value; } }
        /// <summary>
        /// Class.ClassTime and Class.Duration are nullable, but ClassTime and Duration here are
        /// not, so copying from Class needs an explicit value for the null case. If never set, they
        /// read as DateTime.MinValue and 0.
        /// </summary>
        public DateTime ClassTime { get { return _classTime; } set { _classTime = value; } }
        public int Duration { get { return _duration; } set { _duration = value;} }
        public int GroupAppID { get { return _groupAppID; } set { _groupAppID = value; } }
        public string Location { get { return _location; } set { _location = value; } }
        public string PractitionerName { get { return _practitionerName; } set { _practitionerName = value; } }
        public string ClientName { get { return _clientName; } set { _clientName = value; } }
        public int ClientID { get { return _clientID; } set { _clientID = value; } }
        public string Notes { get { return _notes; } set { _notes = value; } }
        public string Address1 { get { return _address1; } set { _address1 = value; } }
        public string Address2 { get { return _address2; } set { _address2 = value; } }
        public string Address3 { get { return _address3; } set {_address3=value;} }
        public string LocationPhone { get { return _locationPhone; } set {_locationPhone=value;} }
        public string LocationEmail { get { return _locationEmail; } set {_locationEmail=value;} }
    }
}
