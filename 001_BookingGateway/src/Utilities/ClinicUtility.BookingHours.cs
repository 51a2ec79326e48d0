using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        /// <summary>
        /// Returns a list of practitioners for the profession that are available for Web Bookings.
        /// </summary>
        public List<GuestBookingPractitioner> GetPractitionersForGuestBookingsByProfession(int ProfessionID, bool NewPatient)
        {
            var PracList = frontDesk.BGGetPracsForGuestBookings(NewPatient).ToList();

            // Runs as one query, so PracList is sent as an IN list of IDs.
            var PracListQ = frontDesk.Practices.Where(p => PracList.Contains(p.PracID) && p.AvailableForWebAppoints == true
                && p.Professions.Any(i => i.ProfessionID == ProfessionID));

            var q = PracListQ.Select(p => new GuestBookingPractitioner
            {
                LocationID = p.PhysicalLocationID ?? 0,
                LocationName = frontDesk.PhysicalLocations.FirstOrDefault(l => l.PhysicalLocationID == p.PhysicalLocationID.Value).DisplayName,
                PractitionerID = p.PracID,
                PractitionerName = p.Name,
                Professions = p.Professions.Select(pr => new PracProfession { ProfessionID = pr.ProfessionID, ProfessionName = pr.ProfessionName  })
            });

            var GBPList = q.ToList();

            // App types are loaded one practitioner at a time after the list is materialised.
            foreach (var gbp in GBPList)
                gbp.AppTypes = GetAppTypesByPractitioner(gbp.PractitionerID, -1);

            return GBPList;
        }

        /// <summary>
        /// Validates that online booking is enabled at the prac
        /// </summary>
        public bool ValidPractitioner (int PracID)
        {
            //Insure that online booking is enabled
            if (frontDesk.Practices.Any(p => p.PracID == PracID && p.AvailableForWebAppoints == true && p.Active == "True"))
            {
                //return true if prac has at least one slot
                return frontDesk.Slots.Any(s => s.PractitionerID == PracID);
            }
            return false;
        }

        /// <summary>
        /// Gets start and end time for the Practitioners. (StartTime, EndTime are display divided by 5)
        /// </summary>
        public void StartEndTime (string PractitionerIDs, ref int StartTime, ref int EndTime, ref int EndDateOffset)
        {
            // Every comma-separated part must parse as an int; empty parts are skipped, and a
            // non-numeric part makes Int32.Parse throw.
            var PracIDs = Array.ConvertAll(PractitionerIDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), new Converter<string, int>(Int32.Parse));

            var Timing = frontDesk.PracAppBookTimes.Where(t => PracIDs.Contains(t.PracID)).ToList();


            // Stored times are the display value divided by 5, so multiplying restores it. A
            // stored 100 gives 500. With no matching rows, the caller's fallback values stay.
            EndTime = (Timing.Max(t => t.AppointmentEndTime) * 5) ?? EndTime;
            StartTime = (Timing.Min(t => t.AppointmentStartTime) * 5) ?? StartTime;

            // The configured value is multiplied by 30, so 3 gives a 90-day search window.
            EndDateOffset = GlobalConfig.DefaultAppEndTime * 30;
        }

        /// <summary>
        /// Gets start and end time for Practitioners. (StartTime, EndTime are display divided by 5)
        /// Returns the EndDateOffset; the number of days to check for a last available appointment
        /// </summary>
        public void StartEndTime(ref int StartTime, ref int EndTime, ref int EndDateOffset)
        {
            // Uses every practitioner that has booking times.
            StartEndTime(string.Join(",", frontDesk.PracAppBookTimes.Select(t => t.PracID)), ref StartTime, ref EndTime, ref EndDateOffset);
        }

        /// <summary>
        /// Gets start and end time for Practitioners. (StartTime, EndTime are display divided by 5)
        /// Returns a range of the configured number of weeks (12 by default) offset from the current date.
        /// </summary>
        public void StartEndTimeClass(ref int StartTime, ref int EndTime, ref int EndDateOffset)
        {
            StartEndTime(string.Join(",", frontDesk.PracAppBookTimes.Select(t => t.PracID)), ref StartTime, ref EndTime, ref EndDateOffset);

            // Replaces the offset set just above with weeks times 7. A null setting means 12
            // weeks, which is 84 days. First throws if BGSystemDatas is empty.
            EndDateOffset = (frontDesk.BGSystemDatas.Select(c => c.DefaultClassEndTime).First() ?? 12) * 7;
        }

        /// <summary>
        /// Returns true if the client can book an appointment with the clinic. 
        /// Looks at if the Patient has passed more than the authorized number of patient searches within the time limit.
        /// </summary>
        public bool ClientCanMakeAppointments(int ClientID)
        {
            int? LimitHours = frontDesk.BGSystemDatas.Select(s => s.LockoutHours).First();
            int? MaxSearch = frontDesk.BGSystemDatas.Select(s => s.MaxAppsBeforeLockout).First();

            // A missing or non-positive setting turns the lockout off, so the ?? fallbacks further
            // down never apply.
            if (LimitHours == null || LimitHours < 1 || MaxSearch == null || MaxSearch < 1)
                return true;

            var TimeLimit = DateTime.Now.AddHours((-1 * LimitHours) ?? -24);
            // Only searches after TimeLimit count, and a search flagged NextAvailableAppointment
            // adds nothing. The int? cast lets Sum give null when no rows match, so ?? 0 turns an
            // empty history into zero.
            int AppsMade = frontDesk.BGClientSearchResults.Where(b => b.ClientID == ClientID && b.SearchDateTime > TimeLimit && !b.NextAvailableAppointment).Sum(b => (int?)b.NoOfAppsSeen) ?? 0;

            // Blocks once the count reaches MaxSearch. With MaxSearch 5, four apps seen still pass
            // and five block.
            return AppsMade < (MaxSearch ?? 6);
        }

    }
}
