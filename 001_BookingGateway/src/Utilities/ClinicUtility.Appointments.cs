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
        /// Builds the Appointment from its Appoint row and its first AppDetail (slot) row; null when
        /// either is missing.
        /// </summary>
        public Appointment GetAppointmentByID(int AppointmentID)
        {
            Appoint app = frontDesk.Appoints.FirstOrDefault(a => a.AppointmentID == AppointmentID);
            AppDetail detail = frontDesk.AppDetails.Where(d => d.AppointmentID == AppointmentID).OrderBy(d => d.AppTime).FirstOrDefault();
            if (app == null || detail == null)
                return null;

            Practice prac = frontDesk.Practices.FirstOrDefault(p => p.PracID == detail.PractitionerID);
            CLIENT client = frontDesk.CLIENTs.FirstOrDefault(c => c.ClientID == app.ClientID);

            return new Appointment
            {
                AppointmentID = app.AppointmentID,
                AppTime = (detail.AppTime ?? app.FirstAppointment).GetValueOrDefault(),
                PractitionerID = detail.PractitionerID,
                PractitionerName = prac != null ? prac.Name : null,
                LocationName = GetLocationForPrac(detail.PractitionerID),
                AppTypeID = app.AppTypeID,
                ProfessionID = app.ProfessionID ?? 0,
                ClientID = app.ClientID ?? 0,
                ClientName = client != null ? client.Name + " " + client.Surname : null,
                Notes = app.PBGNotes
            };
        }

        /// <summary>
        /// A client's search: holds the free appointments found (see ReserveFoundAppointments) and
        /// records the search for the client's search limit (ClientCanMakeAppointments).
        /// FirstSearch is the "next available" search, which the limit does not count.
        /// </summary>
        public List<Appointment> FindAppointments(SelectDateTime Model, int ClientID, bool FirstSearch, DateTime? GetMoreTimeFrom, int? TimeFrom2, int? TimeTo2)
        {
            List<BGCurrentReservedApp> holds;
            List<Appointment> apps = ReserveFoundAppointments(Model, ClientID, GetMoreTimeFrom, TimeFrom2, TimeTo2, out holds);

            frontDesk.BGClientSearchResults.AddObject(new BGClientSearchResult { ClientID = ClientID, SearchDateTime = DateTime.Now, NoOfAppsSeen = apps.Count, NextAvailableAppointment = FirstSearch });
            frontDesk.SaveChanges();

            return apps;
        }

        /// <summary>
        /// A guest's search: as for a client, but recorded (and its holds marked) by IP address,
        /// counted in the session's search limit, and the held appointments are kept in the session
        /// for the booking steps and for release when the session ends.
        /// </summary>
        public List<Appointment> FindAppointments(SelectDateTime Model, HttpRequestBase Request, bool FirstSearch, HttpSessionStateBase Session, HttpResponseBase Response, DateTime? GetMoreTimeFrom, int? TimeFrom2, int? TimeTo2)
        {
            List<BGCurrentReservedApp> holds;
            List<Appointment> apps = ReserveFoundAppointments(Model, null, GetMoreTimeFrom, TimeFrom2, TimeTo2, out holds);

            frontDesk.BGGuestSearchResults.AddObject(new BGGuestSearchResult { IPAddress = ClientIPAddress(Request), SearchDateTime = DateTime.Now, NoOfAppsSeen = apps.Count, NextAvailableAppointment = FirstSearch });
            holds.ForEach(h => h.IPAddress = ClientIPAddress(Request));
            frontDesk.SaveChanges();

            if (!FirstSearch)
                Session["BGMaxReservations"] = Convert.ToInt32(Session["BGMaxReservations"]) + apps.Count;

            // Later searches ("more times") add to the lists, as the page still offers the earlier
            // times.
            Session[Common.RESERVED_APP_INFO] = ((List<Appointment>)Session[Common.RESERVED_APP_INFO] ?? new List<Appointment>()).Concat(apps).ToList();
            Session["NewGuestReservedAppIDs"] = ((List<BGCurrentReservedApp>)Session["NewGuestReservedAppIDs"] ?? new List<BGCurrentReservedApp>()).Concat(holds).ToList();

            return apps;
        }

        /// <summary>
        /// Saves the search as a BGAppRequest (ClientID null for a guest) with its practitioners
        /// and days, runs the reservation procedure (BGMoreReservedApps continues from
        /// GetMoreTimeFrom), and gives back the holds it made (the removal timers release them once
        /// they have expired).
        /// Times are minutes of the day; TimeFrom2/TimeTo2 add a second window to each day.
        /// </summary>
        private List<Appointment> ReserveFoundAppointments(SelectDateTime Model, int? ClientID, DateTime? GetMoreTimeFrom, int? TimeFrom2, int? TimeTo2, out List<BGCurrentReservedApp> Holds)
        {
            Func<int, DateTime> EndOfWindow = m => (m >= 24 * 60) ? DateTime.Today.AddDays(1).AddSeconds(-1) : DateTime.Today.AddMinutes(m);

            BGAppRequest AppRequest = new BGAppRequest
            {
                StartDate = Model.StartDate ?? Model.SpecificDate ?? DateTime.Today,
                EndDate = Model.EndDate ?? DateTime.Today.AddMonths(GlobalConfig.AppMonthsInAdvance),
                ClientID = ClientID
            };
            // Flag index 0 (Sunday) becomes Day 1, as for classes; without chosen days the
            // practitioners' working days are searched.
            bool[] Days = Model.Days ?? Model.ClinicAvailableDays;
            for (int i = 0; i < 7; i++)
            {
                if (Days == null || Days[i])
                    AppRequest.BGAppRequestDays.Add(new BGAppRequestDay
                    {
                        Day = (i + 1),
                        StartTime = DateTime.Today.AddMinutes(Model.StartTime),
                        EndTime = EndOfWindow(Model.EndTime),
                        StartTime2 = TimeFrom2.HasValue ? DateTime.Today.AddMinutes(TimeFrom2.Value) : (DateTime?)null,
                        EndTime2 = TimeTo2.HasValue ? EndOfWindow(TimeTo2.Value) : (DateTime?)null
                    });
            }
            foreach (int PracID in System.Array.ConvertAll(Model.PractitionerIDs.Split(','), int.Parse))
            {
                AppRequest.BGAppRequestPracs.Add(new BGAppRequestPrac { PracID = PracID });
            }
            frontDesk.BGAppRequests.AddObject(AppRequest);
            frontDesk.SaveChanges();

            List<int?> Found = GetMoreTimeFrom.HasValue
                ? frontDesk.BGMoreReservedApps(AppRequest.BGAppRequestID, Model.AppTypeID, GetMoreTimeFrom).ToList()
                : frontDesk.BGGetReservedApps(AppRequest.BGAppRequestID, Model.AppTypeID).ToList();
            int[] AppIDs = Found.Where(x => x.HasValue).Select(x => x.Value).ToArray();

            Holds = frontDesk.BGCurrentReservedApps.Where(r => AppIDs.Contains(r.ReservedAppID)).ToList();

            return AppIDs.Select(id => GetAppointmentByID(id)).Where(a => a != null).ToList();
        }

        /// <summary>
        /// Cancels the client's appointment when it starts after the cancellation threshold: the
        /// change is logged in AppChanges with the reason, and the appointment and its slots are
        /// removed from the book.
        /// </summary>
        public bool CancelAppointment(int AppointmentID, string Reason, int ClientID, string IPAddress, string Email, out int AppID)
        {
            AppID = AppointmentID;
            if (!VerifyClientApp(new List<int> { ClientID }, AppointmentID))
                return false;

            Appointment app = GetAppointmentByID(AppointmentID);

            frontDesk.AppChanges.AddObject(new AppChange { DateChange = DateTime.Now, DateOld = app.AppTime, ClientID = ClientID, PracID = app.PractitionerID, ChangeType = "Cancelled", Reason = Reason, ChangedByUser = Email });
            foreach (AppDetail detail in frontDesk.AppDetails.Where(d => d.AppointmentID == AppointmentID).ToList())
                frontDesk.DeleteObject(detail);
            frontDesk.DeleteObject(frontDesk.Appoints.First(a => a.AppointmentID == AppointmentID));
            frontDesk.SaveChanges();

            new AuditUtility().LogAppointmentCancellation(IPAddress, Email, app.AppTime, app.PractitionerName);
            return true;
        }

        /// <summary>
        /// Takes the client off the class (AppointmentID is the GroupAppID), the change logged in
        /// AppChanges with the reason as for an appointment; false when the client is not booked on it.
        /// </summary>
        public bool CancelGroupAppointment(int AppointmentID, string Reason, int ClientID, string IPAddress, string Email)
        {
            GroupAppoint groupApp = GetClassByID(AppointmentID);
            if (groupApp == null || !frontDesk.GroupAppDetails.Any(g => g.GroupAppID == AppointmentID && g.ClientID == ClientID))
                return false;

            frontDesk.AppChanges.AddObject(new AppChange { DateChange = DateTime.Now, DateOld = groupApp.AppTime, ClientID = ClientID, PracID = frontDesk.AppDetails.Where(d => d.GroupAppID == AppointmentID).Select(d => d.PractitionerID).FirstOrDefault(), ChangeType = "Cancelled", Reason = Reason, ChangedByUser = Email });
            frontDesk.SaveChanges();
            frontDesk.BGDeleteGroupAppDetail(ClientID, AppointmentID);

            new AuditUtility().LogGroupAppointmentCancellation(IPAddress, Email, groupApp.AppTime);
            return true;
        }

        /// <summary>
        /// The future appointments of the clients, or only the one with ID AppID, with the address
        /// of the practitioner's location.
        /// </summary>
        public List<PrintApp> GetPrintableAppointments(List<int> ClientIDs, string AppID)
        {
            List<PrintApp> Result = new List<PrintApp>();
            foreach (int ClientID in ClientIDs)
            {
                foreach (GetFutureAppointmentsForClient_Result app in frontDesk.GetFutureAppointmentsForClient(ClientID).ToList())
                {
                    if (AppID != null && app.AppointmentID.ToString() != AppID)
                        continue;

                    int? LocationID = frontDesk.Practices.Where(p => p.PracID == app.PractitionerID).Select(p => p.PhysicalLocationID).FirstOrDefault();
                    string[] Address = LocationID.HasValue ? GetAddressForLocation(LocationID.Value) : new string[3];

                    Result.Add(new PrintApp
                    {
                        AppID = app.AppointmentID,
                        LocationName = LocationID.HasValue ? GetLocationNameByID(LocationID.Value) : string.Empty,
                        LocationAddress1 = Address[0],
                        LocationAddress2 = Address[1],
                        LocationAddress3 = Address[2],
                        Practitioner = app.PractitionerName,
                        AppTime = app.AppTime ?? DateTime.Now,
                        Duration = GetAppTypeDuration(app.PractitionerID, app.AppTypeID),
                        ClientName = app.ClientName
                    });
                }
            }
            return Result;
        }

        /// <summary>
        /// Booking rights of an account that came from a clinic request. No table of the model
        /// keeps per-request facility rights, so such an account may view both sections.
        /// </summary>
        public FacilityAccess FindFacilityAccess(int? clinicRequestID)
        {
            return new FacilityAccess { BookClassAccess = FacilityAccessFlags.Read, BookAppointmentAccess = FacilityAccessFlags.Read };
        }
    }
}
