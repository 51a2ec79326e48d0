using System;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// ISO 8601 weeks: a week runs Monday to Sunday and belongs to the year that holds its
    /// Thursday, so week 1 is the week with 4 January in it.
    /// </summary>
    public static class GlobalDateTime
    {
        /// <summary>
        /// The Thursday of the ISO week that holds the date. Its Year is the ISO year of that week,
        /// e.g. Monday 29 December 2025 gives Thursday 1 January 2026.
        /// </summary>
        public static DateTime GetCurrentDay(DateTime date)
        {
            return date.Date.AddDays(3 - ((int)date.DayOfWeek + 6) % 7);
        }

        /// <summary>
        /// The ISO week number (1 to 53) of the date.
        /// </summary>
        public static int GetIso8601WeekOfYear(DateTime date)
        {
            return (GetCurrentDay(date).DayOfYear - 1) / 7 + 1;
        }

        /// <summary>
        /// The Monday that starts the given ISO week of the given ISO year.
        /// </summary>
        public static DateTime GetFirstDateOfWeekISO8601(int year, int week)
        {
            DateTime jan4 = new DateTime(year, 1, 4);
            return jan4.AddDays(-(((int)jan4.DayOfWeek + 6) % 7) + (week - 1) * 7);
        }
    }
}
