/*
 * Holds the date and time limits a class-booking search form works within, along with the class
 * types and locations the user chose. Both constructors read the limits from a ClinicUtility
 * instance. Start time, end time and day offset come back through ref arguments. The months-ahead
 * limit comes from a separate call, and the open days come from the comma-separated location IDs.
 * StartTime, EndTime, StartDate, EndDate and Days are left unset for the form to fill.
 */
using BookingGateway.Models;
using BookingGateway.Utilities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;

namespace BookingGateway.Models
{
    public class DateTimeOptions
    {
        public DateTimeOptions() { }

        /// <summary>
        /// SelectedLocations must be a comma-separated list of whole numbers, such as "3,5", which
        /// becomes [3, 5]; an empty entry or non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public DateTimeOptions(SelectClassType SCT)
        {
            ClinicUtility U = new ClinicUtility();

            int minTime = 0;
            int maxTime = 0;
            // 7 is only the starting value handed to StartEndTimeClass by ref; whatever it leaves
            // there becomes EndDateOffset.
            int dayOffset = 7;

            U.StartEndTimeClass(ref minTime, ref maxTime, ref dayOffset);
            MinTime = minTime;
            MaxTime = maxTime;
            EndDateOffset = dayOffset;
            MonthsInAdvance = U.GetAppointmentMonthsInAdvance();

            ClinicAvailableDays = U.AvailableDaysForPracsClass(
                SCT.SelectedLocations.Split(',').Select(x => Convert.ToInt32(x)).ToArray()
            );

            SelectedClassTypes = SCT.SelectedClassTypes;
            SelectedLocations = SCT.SelectedLocations;
        }

        /// <summary>
        /// Same steps as the constructor above, taking a BookNowSelectClassType instead.
        /// </summary>
        public DateTimeOptions(BookNowSelectClassType SCT)
        {
            ClinicUtility U = new ClinicUtility();

            int minTime = 0;
            int maxTime = 0;
            int dayOffset = 7;

            U.StartEndTimeClass(ref minTime, ref maxTime, ref dayOffset);
            MinTime = minTime;
            MaxTime = maxTime;
            EndDateOffset = dayOffset;
            MonthsInAdvance = U.GetAppointmentMonthsInAdvance();

            ClinicAvailableDays = U.AvailableDaysForPracsClass(
                SCT.SelectedLocations.Split(',').Select(x => Convert.ToInt32(x)).ToArray()
            );

            SelectedClassTypes = SCT.SelectedClassTypes;
            SelectedLocations = SCT.SelectedLocations;
        }

        public int MinTime { get; set; }

        public int MaxTime { get; set; }

        public bool[] ClinicAvailableDays { get; set; }

        public string SelectedLocations { get; set; }

        public string SelectedClassTypes { get; set; }

        public int MonthsInAdvance { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        [Display(Name = "From")]
        public DateTime? StartDate { get; set; }
        [Display(Name = "To")]
        public DateTime? EndDate { get; set; }

        public int EndDateOffset { get; set; }
        [Display(Name = "Days Of The Week")]
        public bool[] Days { get; set; }

    }
}
