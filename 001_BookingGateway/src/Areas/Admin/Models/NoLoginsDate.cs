using System;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// Number of logins recorded for a single date.
    /// </summary>
    public class NoLoginsDate
    {
        #region Fields (2)

        DateTime _date;
        /// <summary>
        /// Defaults to 0 and has no range check, so a day with no entry and a day with zero logins
        /// look the same here.
        /// </summary>
        int _noOfLogins;
        #endregion Fields

        #region Properties (2)

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Gets or sets the no of logins.
        /// </summary>
        public int NoOfLogins
        {
            get { return _noOfLogins; }
            set { _noOfLogins = value; }
        }
        #endregion Properties
    }
}
