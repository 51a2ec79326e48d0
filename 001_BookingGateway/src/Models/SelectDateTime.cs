/*
 * Carries the date and time criteria for an appointment search. SelectAppointment reads them to
 * run the search and set its time bounds. Both constructors run the same steps, one from a
 * SelectPractitioner and one from a BookNowSelectPractitioner. They load hour bounds, the end-date
 * offset, the opening hours for the location, the months-in-advance limit and the available days
 * for the practitioners.
 */
using BookingGateway.Utilities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace BookingGateway.Models
{
    public class SelectDateTime
    {
        public SelectDateTime() { }

        public SelectDateTime(SelectPractitioner Model)
        {
            FindingNextAvailable = false;
            var ClinicUtility = new ClinicUtility();
            int MinTime = 0;
            int MaxTime = 0;
            // Seven is the offset kept unless StartEndTime overwrites it through its ref
            // parameter. The locals shadow the properties, which is why they are copied with this.
            int EndDateOffset = 7;
            ClinicUtility.StartEndTime(Model.PractitionerIDs, ref MinTime, ref MaxTime, ref EndDateOffset);
            OpeningHours = ClinicUtility.GetOpeningHours(Model.LocationID);
            this.MinTime = MinTime;
            this.MaxTime = MaxTime;
            this.EndDateOffset = EndDateOffset;
            this.PractitionerIDs = Model.PractitionerIDs;
            MonthsInAdvance = ClinicUtility.GetAppointmentMonthsInAdvance();
            // PractitionerIDs must be comma-separated integers. Int32.Parse throws FormatException
            // on any other entry, including an empty string.
            ClinicAvailableDays = ClinicUtility.AvailableDaysForPracs(Model.PractitionerIDs.Split(',').Select(s => Int32.Parse(s)).ToArray());
        }

        public SelectDateTime(BookNowSelectPractitioner Model)
        {
            FindingNextAvailable = false;
            var ClinicUtility = new ClinicUtility();
            int MinTime = 0;
            int MaxTime = 0;
            int EndDateOffset = 7;
            ClinicUtility.StartEndTime(Model.PractitionerIDs, ref MinTime, ref MaxTime, ref EndDateOffset);
            OpeningHours = ClinicUtility.GetOpeningHours(Model.LocationID);
            this.MinTime = MinTime;
            this.MaxTime = MaxTime;
            this.EndDateOffset = EndDateOffset;
            this.PractitionerIDs = Model.PractitionerIDs;
            MonthsInAdvance = ClinicUtility.GetAppointmentMonthsInAdvance();
            ClinicAvailableDays = ClinicUtility.AvailableDaysForPracs(Model.PractitionerIDs.Split(',').Select(s => Int32.Parse(s)).ToArray());
        }

        /// <summary>
        /// Hours of the day: SelectAppointment adds MinTime to midnight for the earliest time, and
        /// uses MaxTime - 2 as a late-day cutoff.
        /// </summary>
        public int MinTime { get; set; }
        public int MaxTime { get; set; }
        public bool[] ClinicAvailableDays { get; set; }

        public string PractitionerIDs { get; set; }

        public string OpeningHours { get; set; }
        public int MonthsInAdvance { get; set; }

        public int AppTypeID { get; set; }
        public int ProfessionID { get; set; }

        public bool FindingNextAvailable { get; set; }

        public bool SkippingSpecificStep { get; set; }

        public int StartTime { get; set; }
        public int EndTime { get; set; }

        [Display(Name = "From")]
        public DateTime? StartDate { get; set; }
        [Display(Name = "To")]
        public DateTime? EndDate { get; set; }

        public int SpecificTime { get; set; }
        public DateTime? SpecificDate { get; set; }

        public int EndDateOffset { get; set; }
        [Display(Name = "Available Days")]
        public bool[] Days { get; set; }

        public bool SpecificDateTimeFound { get; set; }
    }
}
