/*
 * Reads and writes booking-gateway data through the shared frontDesk context. It covers guest
 * permission flags, notes for single appointments and for class attendees, which weekdays
 * practices show, contact days, client IP and location address resolution, and stored-procedure
 * lookups for appointment and class types. The note setters change the loaded entity and then call
 * SaveChanges, so they return true only when at least one change is saved. GetAddressForLocation
 * loads its location through its own short-lived context and then hands off to the clinic or
 * practice-group address helpers.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using BookingGateway.Models;
namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        #region Public Properties

        ///<summary>Can guests book new appointments using the gateway?</summary>
        public Boolean GuestCanBook {
            get {
                // Only the first BGSystemDatas row is read, and First throws if the table is
                // empty; the two flags below follow the same rule.
                return frontDesk.BGSystemDatas.Select(e => e.AllowGuestNewBookings).First();
            }
        }

        ///<summary>Can guests reschedule existing appointments using the gateway?</summary>
        public Boolean GuestCanReschedule {
            get {
                return frontDesk.BGSystemDatas.Select(e => e.AllowGuestReschedules).First();
            }
        }

        ///<summary>Can guests cancel appointments using the gateway?</summary>
        public Boolean GuestCanCancel {
            get {
                return frontDesk.BGSystemDatas.Select(e => e.AllowGuestCancellations).First();
            }
        }
        #endregion        

        /// <summary>
        /// The appointment must exist, because PBGNotes is read straight off the FirstOrDefault
        /// result.
        /// </summary>
        public AppointmentNote GetAppointmentNote(Int32 AppointmentID) {
            return new AppointmentNote() {
                AppointmentID = AppointmentID,
                Notes = frontDesk.Appoints
                    .Where(e => e.AppointmentID == AppointmentID)
                    .FirstOrDefault().PBGNotes
            };
        }

        public Boolean SetAppointmentNote(AppointmentNote Note) {
            // Empty or null notes are stored as null, and each CRLF becomes <br>, so "a\r\nb" is
            // saved as "a<br>b"; a lone \n is left as it is.
            frontDesk.Appoints
                .Where(e => e.AppointmentID == Note.AppointmentID)
                .FirstOrDefault().PBGNotes = String.IsNullOrEmpty(Note.Notes) ? null : Note.Notes.Replace("\r\n", "<br>");
            // SaveChanges returns the count of saved changes, so writing the same note again
            // returns false.
            return frontDesk.SaveChanges() > 0;
        }

        /// <summary>
        /// Class notes are keyed by the group appointment plus the client; the returned note sets
        /// only AppointmentID, not ClientID.
        /// </summary>
        public AppointmentNote GetClassNote(Int32 AppointmentID, Int32 ClientID) {
            return new AppointmentNote() {
                AppointmentID = AppointmentID,
                Notes = frontDesk.GroupAppDetails
                    .Where(e => e.GroupAppID == AppointmentID && e.ClientID == ClientID)
                    .FirstOrDefault().PBGNotes
            };
        }

        public Boolean SetClassNote(AppointmentNote Note) {
            frontDesk.GroupAppDetails
                .Where(e => e.GroupAppID == Note.AppointmentID && e.ClientID == Note.ClientID)
                .FirstOrDefault().PBGNotes = String.IsNullOrEmpty(Note.Notes) ? null : Note.Notes.Replace("\r\n","<br>");
            return frontDesk.SaveChanges() > 0;
        }

        /// <summary>
        /// Index 0 is Sunday through index 6 Saturday. A day is true when any selected practice
        /// shows it; a null flag fails == true and counts as false, and an empty ID array gives
        /// seven falses.
        /// </summary>
        public Boolean[] AvailableDaysForPracs(Int32[] PracIDs) {
            List<Practice> PracSet = frontDesk.Practices.Where(e => PracIDs.Contains(e.PracID)).ToList();
            return new Boolean[] {
                PracSet.Any(e => e.ShowSunday == true),
                PracSet.Any(e => e.ShowMonday == true),
                PracSet.Any(e => e.ShowTuesday == true),
                PracSet.Any(e => e.ShowWednesday == true),
                PracSet.Any(e => e.ShowThursday == true),
                PracSet.Any(e => e.ShowFriday == true),
                PracSet.Any(e => e.ShowSaturday == true)
            };
        }
        /// <summary>Calculates Days available based on Prac->Location.
        /// </summary>
        public Boolean[] AvailableDaysForPracsClass(Int32[] LocIDs) {
            // A practice with no location is mapped to -1, so it matches only when LocIDs contains
            // -1.
            List<Practice> PracSet = frontDesk.Practices.Where(e => LocIDs.Contains( e.PhysicalLocationID == null ? -1 : (Int32)e.PhysicalLocationID ) ).ToList();
            return new Boolean[] {
                PracSet.Any(e => e.ShowSunday == true),
                PracSet.Any(e => e.ShowMonday == true),
                PracSet.Any(e => e.ShowTuesday == true),
                PracSet.Any(e => e.ShowWednesday == true),
                PracSet.Any(e => e.ShowThursday == true),
                PracSet.Any(e => e.ShowFriday == true),
                PracSet.Any(e => e.ShowSaturday == true)
            };
        }

        ///<summary>Returns the contact days, morning entries first, each group ordered by day.
        ///</summary>
        public BGContactDay[] AvailableContactDays() {
            return frontDesk.BGContactDays.OrderByDescending(e => e.AM).ThenBy(kk => kk.ContactDay).ToArray();
        }

        ///<summary>Figures out the source address for website visitor traffic, accounting for proxies and load balancing 
        ///</summary>
        public string ClientIPAddress(HttpRequestBase Request){
            if (Request!=null){
                // The forwarded header is returned whole, including any comma-separated chain,
                // when it holds a usable value.
                string output = Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                // Blank, whitespace-only or "unknown" (in any case) values fall through to
                // REMOTE_ADDR, then to UserHostAddress; the last value is returned even if it is
                // still blank.
                if (String.IsNullOrEmpty(output) || String.IsNullOrWhiteSpace(output) || output.ToLower().Equals("unknown")) output = Request.ServerVariables["REMOTE_ADDR"];
                if (String.IsNullOrEmpty(output) || String.IsNullOrWhiteSpace(output) || output.ToLower().Equals("unknown")) output = Request.UserHostAddress;
                return output;
            }
            return null;
        }
        ///<summary>Figures out the source address for website visitor traffic, accounting for proxies and load balancing 
        ///</summary>
        public string ClientIPAddress(HttpRequest Request){
            if (Request!=null){
                // Wrapping the request lets both overloads share the HttpRequestBase logic.
                return ClientIPAddress(new HttpRequestWrapper(Request));
            }
            return null;
        }

        ///<summary>Figures out Address of a physical location based on preferences in the database 
        ///</summary>
        public string[] GetAddressForLocation(int PhysicalLocationID) {
            PhysicalLocation loc = null;
            string[] address = null;

            // This context is disposed before the address helpers run; First throws if the
            // location ID does not exist.
            using (FrontDeskEntities fde = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                loc = fde.PhysicalLocations.Where(e => e.PhysicalLocationID == PhysicalLocationID).First();
            }

            // A null AddressOption counts as 0: option 1 uses the clinic address, option 2 uses
            // the practice-group address, and any other value uses the location's own lines.
            if ((loc.AddressOption ?? 0) == 1)
            {
                address = this.GetPBGAddressForClinic();
            }
            else if ((loc.AddressOption ?? 0) == 2)
            {
                if (loc.PracticeGroupID != null)
                {
                    address = GetPBGAddressForPracticeGroupID((Int32)loc.PracticeGroupID);
                }
                else
                {
                    // Null lines become empty strings, so the fallback always yields three
                    // entries.
                    address = new string[] { loc.Address1 ?? string.Empty, loc.Address2 ?? string.Empty, loc.Address3 ?? string.Empty };
                }
            }
            else
            {
                address = new string[] { loc.Address1 ?? string.Empty, loc.Address2 ?? string.Empty, loc.Address3 ?? string.Empty };
            }

            return address;
        }

        ///<summary>Calls stored procedure to determine available AppTypes at the time alloted for the BGAppRequest.
        ///Parameter 2 is Force appTypeID
        ///</summary>
        public Int32[] BGGetAppAtTime(Int32 bGAppRequestID, Int32 forceAppTypeID)
        {
            // ExecuteStoreQuery turns {0} and {1} into command parameters rather than splicing the
            // values into the text.
            var result = frontDesk.ExecuteStoreQuery<int>(
                "exec BGGetAppTypesAtTime {0}, {1}",
                bGAppRequestID,
                forceAppTypeID).ToList();
            return result.ToArray();
        }
                                     
        public GetClassTypesForClient_Result[] GetClassTypesForClientAndLocation(Int32? ClientID, Int32? PhysicalLocationID)
        {
            // Null arguments are sent as DBNull.Value so the procedure receives SQL NULL.
            var result = frontDesk.ExecuteStoreQuery<GetClassTypesForClient_Result>(
                "exec BGSGetClassesForClient @ClientID, @PhysicalLocationID",
                new SqlParameter("@ClientID", (object)ClientID ?? DBNull.Value),
                new SqlParameter("@PhysicalLocationID", (object)PhysicalLocationID ?? DBNull.Value)
                ).ToList();
            return result.ToArray();
        }

        public Int32 GetAppTypeDuration(Int32 pracID, Int32 appTypeID) 
        {
            PracAppType pat = this.FindPracAppType(pracID, appTypeID, "PracID, AppTypeID");
    
            // Without a matching PracAppType the interval stays 1, so the duration is just the
            // slot count.
            Int32 interval = 1;
            try
            {
                if (pat != null)
                {
                    interval = pat.Interval;
                }
                // The duration is interval times the practice's slot count, e.g. 15 × 4 = 60. A
                // null or zero count, a missing PracAppBookTimes row or any other exception falls
                // through to 60.
                Int32 timeSlots = frontDesk.PracAppBookTimes.Where(pab => pab.PracID == pracID).First().AppointmentTimeSlots ?? 0;
                if (timeSlots > 0)
                {
                    return (interval * timeSlots);
                }
            }
            catch (Exception) {}
            // Default duration is 1 hour
            return 60;
        }
    }
}
