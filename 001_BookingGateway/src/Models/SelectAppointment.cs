/*
 * Holds the result of an appointment search for the criteria in a SelectDateTime. Each constructor
 * fetches ReservedAppointments through ClinicUtility.FindAppointments and then calls
 * UpdateLastAppTimeSpecific. That call derives FirstAppTimeSpecific and LastAppTimeSpecific from
 * the results, or from the criteria dates when there are no results. SelectDateTime is stored
 * before the search, because UpdateLastAppTimeSpecific reads its MinTime, MaxTime and dates.
 */
using BookingGateway.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BookingGateway.Models
{
    public class SelectAppointment
    {
        public SelectAppointment() { }

        /// <summary>
        /// Searches by a known client ID; GetMoreTimeFrom and the optional second time range are
        /// passed through to FindAppointments unchanged.
        /// </summary>
        public SelectAppointment(SelectDateTime Model, int ClientID, bool FirstSearch, DateTime? GetMoreTimeFrom = null, int? TimeFrom2 = null, int? TimeTo2 = null)
        {
            SelectDateTime = Model;
            var ClinicUtility = new ClinicUtility();
            ReservedAppointments = ClinicUtility.FindAppointments(Model, ClientID, FirstSearch, GetMoreTimeFrom, TimeFrom2, TimeTo2);
            UpdateLastAppTimeSpecific();
        }

        /// <summary>
        /// Same flow as the client ID constructor, but FindAppointments receives the HTTP request,
        /// session and response instead of a client ID.
        /// </summary>
        public SelectAppointment(SelectDateTime Model, HttpRequestBase Request, bool FirstSearch, HttpSessionStateBase Session, HttpResponseBase Response, DateTime? GetMoreTimeFrom = null, int? TimeFrom2 = null, int? TimeTo2 = null)
        {
            SelectDateTime = Model;
            var ClinicUtility = new ClinicUtility();
            ReservedAppointments = ClinicUtility.FindAppointments(Model, Request, FirstSearch, Session, Response, GetMoreTimeFrom, TimeFrom2, TimeTo2);
            UpdateLastAppTimeSpecific();
        }

        public List<Appointment> ReservedAppointments { get; set; }
        public List<Appointment> NextAvailableReservedAppointments { get; set; }
        public int SelectedAppointment { get; set; }
        public int RescheduleAppointmentID { get; set; }

        public int AppTypeID { get; set; }
        public int ProfessionID { get; set; }
        public SelectDateTime SelectDateTime { get; set; }
        public DateTime? LastAppTimeSpecific { get; set; }
        public DateTime? FirstAppTimeSpecific { get; set; }


        /// <summary>
        /// Takes the first and last entries of ReservedAppointments as they are ordered, without
        /// sorting them. Any bound later than two hours before MaxTime on its own day moves to
        /// MinTime on the next day.
        /// </summary>
        public void UpdateLastAppTimeSpecific()
        {
            DateTime endOfDay, startOfDay;
            if (ReservedAppointments != null && ReservedAppointments.Count() > 0)
            {
                FirstAppTimeSpecific = ReservedAppointments.First().AppTime;
                LastAppTimeSpecific = ReservedAppointments.Last().AppTime;
                endOfDay = new DateTime(LastAppTimeSpecific.Value.Year, LastAppTimeSpecific.Value.Month, LastAppTimeSpecific.Value.Day);
                // Cutoff is midnight plus (MaxTime - 2) hours: with MaxTime 18 and MinTime 8, a
                // last appointment at 16:30 is past 16:00 and becomes 08:00 the next day.
                endOfDay = endOfDay.AddHours(SelectDateTime.MaxTime - 2);
                if (LastAppTimeSpecific > endOfDay)
                {
                    LastAppTimeSpecific = ReservedAppointments.Last().AppTime.Date.AddDays(1).AddHours(SelectDateTime.MinTime);
                }

                startOfDay = new DateTime(FirstAppTimeSpecific.Value.Year, FirstAppTimeSpecific.Value.Month, FirstAppTimeSpecific.Value.Day);
                // The first appointment is checked against the same MaxTime - 2 cutoff, not
                // against MinTime.
                startOfDay = startOfDay.AddHours(SelectDateTime.MaxTime - 2);
                if (FirstAppTimeSpecific > startOfDay)
                {
                    FirstAppTimeSpecific = ReservedAppointments.First().AppTime.Date.AddDays(1).AddHours(SelectDateTime.MinTime);
                }
            }
            else if (SelectDateTime != null)
            {
                // With no results, the last time prefers EndDate and the first time prefers
                // StartDate, each moved to MinTime hours. If neither date is set, both properties
                // keep their current values.
                if (SelectDateTime.EndDate.HasValue)
                {
                    LastAppTimeSpecific = SelectDateTime.EndDate.Value.AddHours(SelectDateTime.MinTime);
                }
                else if (SelectDateTime.StartDate.HasValue)
                {
                    LastAppTimeSpecific = SelectDateTime.StartDate.Value.AddHours(SelectDateTime.MinTime);
                }
                if (SelectDateTime.StartDate.HasValue)
                {
                    FirstAppTimeSpecific = SelectDateTime.StartDate.Value.AddHours(SelectDateTime.MinTime);
                }
                else if (SelectDateTime.EndDate.HasValue)
                {
                    FirstAppTimeSpecific = SelectDateTime.EndDate.Value.AddHours(SelectDateTime.MinTime);
                }
            }
            else
            {
                // This branch runs only when SelectDateTime is null, so no MinTime is available
                // and both times fall back to the start of today.
                LastAppTimeSpecific = DateTime.Today;
                FirstAppTimeSpecific = DateTime.Today;
            }
        }
    }
}
