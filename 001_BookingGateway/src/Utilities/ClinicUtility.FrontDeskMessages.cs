/*
 * Reads appointment, class and location data from the frontDesk context and writes front-desk
 * notes as SMSReply rows. Contact requests build a message text, email it when the first
 * system-data row turns email on, and then queue it as a note. Requests from registered clients
 * are also audited in a finally block. Each note method adds one row stamped with DateTime.Now and
 * saves at once, so every note is committed on its own. Booking and registration notes choose a
 * message type from the guest and parent flags.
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
        public bool VerifyClientAppReschedule(List<int> ClientIDs, int AppointmentID)
        {
            // The cutoff is read from a new ClinicUtility instance, not from this one.
            DateTime LastUpdateTime = new ClinicUtility().LastRescheduleTime;

            // True only if the appointment with this ID belongs to one of the listed clients and
            // its FirstAppointment is at or after the cutoff; a null ClientID never matches, and
            // an empty list gives false.
            return
                frontDesk.Appoints.Any
                    (a =>
                        a.ClientID.HasValue &&
                        ClientIDs.Contains(a.ClientID.Value) &&
                        a.AppointmentID == AppointmentID &&
                        a.FirstAppointment >= LastUpdateTime);
        }

        public int GetPractitionerForApp(int AppointmentID)
        {
            // Because of the inner join, an appointment with no detail row gives no result, and
            // FirstOrDefault then returns 0; with several detail rows, the first one returned
            // wins.
            return (
                from a in frontDesk.Appoints
                join ad in frontDesk.AppDetails on (int?)a.AppointmentID equals ad.AppointmentID
                where a.AppointmentID == AppointmentID
                select ad.PractitionerID).FirstOrDefault();
        }

        public int GetPractitionerForClass(int GroupAppID)
        {
            // Works like the appointment lookup but matches on GroupAppID, and also returns 0 when
            // nothing matches.
            return (
                from ga in frontDesk.GroupAppoints
                join ad in frontDesk.AppDetails on (int?)ga.GroupAppID equals ad.GroupAppID
                where ga.GroupAppID == GroupAppID
                select ad.PractitionerID).FirstOrDefault();
        }

        public string GetOpeningHours(int LocationID)
        {
            var l = frontDesk.PhysicalLocations.FirstOrDefault(x => x.PhysicalLocationID == LocationID);
            // An unknown location gives an empty string rather than null.
            if (l == null) { return string.Empty; }
            return l.OpeningHours;
        }

        public bool SendContactRequest(int ClientID, string IPAddress, string ContactPhone, string ContactTimes, string Email, string ContactBookingLocation)
        {
            // A null or empty location leaves the line empty; any other value gets a newline and a
            // label in front of it, and a fixed abbreviation is applied.
            string ContactBookingLocationLine = ContactBookingLocation == string.Empty || ContactBookingLocation == null ? string.Empty : "\nBooking Location: " + ContactBookingLocation.Replace("Active and Healthy Magazine", "A&H Magazine");
            try
            {
                
                // First() needs at least one BGSystemDatas row; with none it throws before any
                // note is written.
                if (frontDesk.BGSystemDatas.Select(t => t.ReceiveMessagesViaEmail).First() == true)
                {
                    EmailUtility e1 = new EmailUtility();
                    // The email gets the location without its label, for example "\nBooking
                    // Location: Main St" becomes "Main St".
                    e1.SendEmail(new EmailClientContactRequest(ClientID, ContactPhone, ContactTimes, ContactBookingLocationLine == string.Empty ? string.Empty : ContactBookingLocationLine.Substring("\nBooking Location: ".Length)));
                }

                // Single throws unless exactly one client has this ID; by then the email may
                // already be sent, and the note is not written.
                var c = frontDesk.CLIENTs.Single(x => x.ClientID == ClientID);
                string Message = "Contact request: " + c.Title + " " + c.Name + " " + c.Surname + "\nPhone: " + ContactPhone + ContactBookingLocationLine + "\nTimes: " + ContactTimes;

                SendFDMessage(Message, ClientID);

                return true;
            }
            finally
            {
                // Runs whether the send succeeds or throws, so every attempt is audited; any
                // exception still reaches the caller.
                new AuditUtility().LogClientContactRequest(IPAddress, Email, ContactPhone, ContactTimes);
            }
        }

        public bool SendContactRequestGuest(string ClientName, string ContactPhone, string ContactTimes, string ContactBookingLocation)
        {
            string ContactBookingLocationLine = ContactBookingLocation == string.Empty || ContactBookingLocation == null ? string.Empty : "\nBooking Location: " + ContactBookingLocation.Replace("Active and Healthy Magazine", "A&H Magazine");

            if (frontDesk.BGSystemDatas.Select(t => t.ReceiveMessagesViaEmail).First() == true)
            {
                EmailUtility e1 = new EmailUtility();
                e1.SendEmail(new EmailClientContactRequest(ClientName, ContactPhone, ContactTimes, ContactBookingLocationLine == string.Empty ? string.Empty : ContactBookingLocationLine.Substring("\nBooking Location: ".Length)));
            }

            string Message = "Contact request: " + ClientName + "\nPhone: " + ContactPhone + ContactBookingLocationLine + "\nTimes: " + ContactTimes;
            
            // A guest note carries no ClientID and uses the type-8 variant.
            SendFDMessageGlobeIcon(Message);

            return true;
        }

        public void SendFDMessage(string Message)
        {
            // This overload stores type 2 and no client, while the overload that takes a client
            // stores type 8.
            frontDesk.SMSReplies.AddObject(new SMSReply() { MessageText = Message, MessageType = 2, Hidden = false, MessageReceived = DateTime.Now });
            frontDesk.SaveChanges();
        }

        public void SendFDMessageGlobeIcon(string Message)
        {
            frontDesk.SMSReplies.AddObject(new SMSReply() { MessageText = Message, MessageType = 8, Hidden = false, MessageReceived = DateTime.Now });
            frontDesk.SaveChanges();
        }

        public void SendFDMessage(string Message, int Client)
        {
            frontDesk.SMSReplies.AddObject(new SMSReply() { MessageText = Message, MessageType = 8, Hidden = false, MessageReceived = DateTime.Now, ClientID = Client });
            frontDesk.SaveChanges();
        }

        public void SendFDCancellationNote(string Message, int Client)
        {
            frontDesk.SMSReplies.AddObject(new SMSReply() { MessageText = Message, MessageType = 8, Hidden = false, MessageReceived = DateTime.Now, ClientID = Client });
            frontDesk.SaveChanges();
        }

        public void SendFDBookingMessage(BGPendingClient client, bool IsGuest, bool HasParent)
        {
            short MessageType = 3; //new client

            // A guest gets 5, or 7 with a parent; anyone else gets 3, or 6 with a parent. Every
            // branch overwrites the starting value, and PendingClientID is stored as the ClientID.
            if (IsGuest) { MessageType = HasParent == false ? (short)5 : (short)7; }
            else { MessageType = HasParent == false ? (short)3 : (short)6; }

            frontDesk.SMSReplies.AddObject(new SMSReply() { ClientID = client.PendingClientID, MessageType = MessageType, MessageReceived = DateTime.Now, MessageText = client.PreferredContactTime });
            frontDesk.SaveChanges();
        }

        public void SendFDClientReg(BGPendingClient client, bool IsGuest, bool HasParent)
        {
            short MessageType = 3; //new client
            // Matches the booking mapping except that a guest without a parent gets 10.
            if (IsGuest) { MessageType = HasParent == false ? (short)10 : (short)7; }
            else { MessageType = HasParent == false ? (short)3 : (short)6; }

            frontDesk.SMSReplies.AddObject(new SMSReply() { ClientID = client.PendingClientID, MessageType = MessageType, MessageReceived = DateTime.Now, MessageText = client.PreferredContactTime });
            frontDesk.SaveChanges();
        }

        public void SendReactivationRequest(int ClientID)
        {
            // Only the client and the type are stored; no message text is set.
            frontDesk.SMSReplies.AddObject(new SMSReply() { ClientID = ClientID, MessageType = 4, MessageReceived = DateTime.Now });
            frontDesk.SaveChanges();
        }
    }
}
