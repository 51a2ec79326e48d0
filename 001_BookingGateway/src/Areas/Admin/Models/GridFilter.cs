using System;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// Date range and user filter for report grids.
    /// </summary>
    public class GridFilter
    {
        #region Fields (3)

        /// <summary>
        /// Neither date is nullable. An unbound date reads as DateTime.MinValue, and nothing here
        /// checks that StartDate is not after EndDate.
        /// </summary>
        DateTime _startDate;
        DateTime _endDate;
        /// <summary>
        /// May be null or empty, and any meaning of that is decided where the filter is applied.
        /// </summary>
        string _username;
        #endregion Fields

        #region Properties (3)

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        #endregion Properties
    }
}
