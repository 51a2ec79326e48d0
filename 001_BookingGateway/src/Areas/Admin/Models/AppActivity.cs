using System;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// One point in an activity series: a date and how many events fell on it.
    /// </summary>
    public class AppActivity
    {
        #region Fields (2)

        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        DateTime _date;
        /// <summary>
        /// A plain int with no range check. Defaults to 0, and a negative value is accepted.
        /// </summary>
        int _activityCount;
        #endregion Fields
        #region Properties (2)

        /// <summary>
        /// Gets or sets the activity count.
        /// </summary>
        public int ActivityCount
        {
            get { return _activityCount; }
            set { _activityCount = value; }
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        #endregion Properties
    }
}
