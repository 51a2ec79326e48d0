using System;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// One row of the user login grid, shaped like the activity grid row without the Activity and
    /// Type columns.
    /// </summary>
    public class UserLoginGridItem
    {
        #region Fields (4)

        /// <summary>
        /// Date and Time are each a full DateTime that defaults to DateTime.MinValue, and which
        /// part each shows is left to the view.
        /// </summary>
        DateTime _date;
        DateTime _time;
        string _email;
        /// <summary>
        /// Stored as text without parsing, so any address format, or null, is kept as given.
        /// </summary>
        string _ipAddress;
        #endregion Fields
        #region Properties (4)

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// Gets or sets the IP address.
        /// </summary>
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }
        #endregion Properties
    }
}
