/*
 * Handles the booking-side checks and actions for client appointments, reading limits from the
 * first BGSystemDatas row through the shared frontDesk context. ClientCanMakeAppointments keeps a
 * per-session window end and reservation count and decides whether the client may book more.
 * Confirm and reschedule pass reserved slot IDs to stored procedures and load the resulting
 * appointment. The threshold properties turn cancellation and reschedule hours into cut-off times,
 * which VerifyClientApp uses to accept only appointments far enough ahead.
 */
using BookingGateway.Models;
using System;
using System.Linq;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        public bool ClientCanMakeAppointments(System.Web.HttpRequestBase Request, System.Web.HttpSessionStateBase Session)
        {
            int? LockoutHours = frontDesk.BGSystemDatas.Select(x => x.LockoutHours).First();
            int? MaxAppInLockout = frontDesk.BGSystemDatas.Select(x => x.MaxAppsBeforeLockout).First();

            // A missing or non-positive limit turns the lockout off: the session window is reset
            // and booking is always allowed.
            if (LockoutHours == null || LockoutHours < 1 || MaxAppInLockout == null || MaxAppInLockout < 1)
            {
                Session["LockoutPeriodEnds"] = DateTime.Now.AddHours(LockoutHours ?? 0.5);
                Session["BGMaxReservations"] = 0;

                return true;
            }

            DateTime LockoutPeriodEnds = DateTime.Now;

            // With no valid stored window end, a fresh window starts and the client may book; an
            // expired window is renewed and its count reset to 0.
            if (Session["LockoutPeriodEnds"] != null && Session["LockoutPeriodEnds"] is DateTime)
            {
                LockoutPeriodEnds = (DateTime)Session["LockoutPeriodEnds"];

                if (DateTime.Now > LockoutPeriodEnds)
                {
                    Session["LockoutPeriodEnds"] = DateTime.Now.AddHours(LockoutHours ?? 0.5);
                    Session["BGMaxReservations"] = 0;
                }
            }
            else
            {
                Session["LockoutPeriodEnds"] = DateTime.Now.AddHours(LockoutHours ?? 0.5);
                Session["BGMaxReservations"] = 0;

                return true;
            }

            int BGMaxReservations = 0;

            if (Session["BGMaxReservations"] != null && Session["BGMaxReservations"] is int)
            {
                BGMaxReservations = (int)Session["BGMaxReservations"];

                // The count here is only read, never increased. With MaxAppsBeforeLockout 3, a
                // session count of 3 or more blocks booking until the window ends.
                if (BGMaxReservations >= MaxAppInLockout) return false;
            }
            else
            {
                Session["BGMaxReservations"] = 0;

                return true;
            }

            return true;
        }

        public BookingGateway.Models.Appointment ConfirmAppointment(int ClientID, int ReservedAppID, int AppTypeID, int ProfessionID) 
        {
            // Non-positive reserved IDs are rejected before the stored procedure runs.
            if (ReservedAppID < 1) return null;

            // An empty or null procedure result becomes -1, which is passed on to
            // GetAppointmentByID.
            int AppointmentID = frontDesk.BGConfirmApp(ClientID, ReservedAppID, AppTypeID, ProfessionID).FirstOrDefault() ?? -1;

            return GetAppointmentByID(AppointmentID);
        }

        public BookingGateway.Models.Appointment RescheduleAppointment(int ClientID, int RescheduleAppID, int ReservedAppID, int AppTypeID, int ProfessionID)
        {
            if (ReservedAppID < 1) return null;

            // First, unlike FirstOrDefault above, throws InvalidOperationException when the
            // procedure returns no rows.
            int AppointmentID = frontDesk.BGRescheduleApp(ClientID, RescheduleAppID, ReservedAppID, AppTypeID, ProfessionID).First() ?? -1;

            return GetAppointmentByID(AppointmentID);
        }

        public GroupAppoint GetClassByID(int GroupAppID)
        {
            if (GroupAppID < 1) return null;

            return frontDesk.GroupAppoints.Where(x => x.GroupAppID == GroupAppID).FirstOrDefault();
        }

        public DateTime LastCancellationTime
        {
            get
            {
                // A null threshold means 24 hours, so the cut-off is 24 hours from now; a
                // threshold of 48 gives now plus 48 hours.
                return DateTime.Now.AddHours(frontDesk.BGSystemDatas.Select(x => x.CancellationThreshold).First() ?? 24);
            }
        }

        public DateTime LastRescheduleTime
        {
            get
            {
                return DateTime.Now.AddHours(frontDesk.BGSystemDatas.Select(x => x.RescheduleThreshold).First() ?? 24);
            }
        }

        public int CancellationThreshold
        {
            get
            {
                int val = frontDesk.BGSystemDatas.Select(x => x.CancellationThreshold).First() ?? 24;

                // A zero threshold is raised to 1 hour and null becomes 24; negative values pass
                // through unchanged.
                if (val == 0) val = 1;
                
                return val;
            }
        }

        public int RescheduleThreshold
       {
           get
           {
               int val = frontDesk.BGSystemDatas.Select(x => x.RescheduleThreshold).First() ?? 24;

               if (val == 0) val = 1;

               return val;
           }
       }

        public bool RequestCancellationReason
        {
            get
            {
                return frontDesk.BGSystemDatas.Select(x => x.CancellationReason).First() ?? false;
            }
        }

        public System.Collections.Generic.IEnumerable<BookingGateway.Models.Practitioner> GetPractitionerByID(int PracID)
        {
            // The projection is a deferred query, so it runs when enumerated;
            // PhysicalLocationID.Value requires every matching practice to have a location.
            return frontDesk.Practices.Where(x => x.PracID == PracID).Select(x => new Practitioner
            {
                LocationID = x.PhysicalLocationID.Value,
                LocationName = frontDesk.PhysicalLocations.Where(y => y.PhysicalLocationID == x.PhysicalLocationID.Value).FirstOrDefault().DisplayName,
                PractitionerID = x.PracID,
                PractitionerName = x.Name,
                Professions = x.Professions.Select(y => new PracProfession { ProfessionID = y.ProfessionID, ProfessionName = y.ProfessionName })
            });
        }

        public bool VerifyClientApp(int ClientID, int AppointmentID)
        {
            return frontDesk.Appoints.Any(x => x.ClientID == ClientID && x.AppointmentID == AppointmentID);
        }
     
        public bool VerifyClientApp(System.Collections.Generic.List<int> ClientIDs, int AppointmentID)
        {
            // Only appointments starting at or after the cancellation cut-off count as verified,
            // so one inside that window fails the check.
            DateTime LastCancelTime = new ClinicUtility().LastCancellationTime;
            
            return frontDesk.Appoints.Any(x => x.ClientID.HasValue && ClientIDs.Contains(x.ClientID.Value) && x.AppointmentID == AppointmentID && x.FirstAppointment >= LastCancelTime);
        }

    }
}
