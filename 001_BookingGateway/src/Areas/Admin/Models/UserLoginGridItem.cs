using System;
using BookingGateway.Models;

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

        /// <summary>
        /// One row from an audit entry: its time stamp, the e-mail it names and its IP address
        /// (empty for the e-mail entries, which are written without one).
        /// </summary>
        public UserLoginGridItem(BGAudit bgA)
        {
            Date = bgA.TimeStamp.Date;
            Time = bgA.TimeStamp;
            Email = EmailOf(bgA);
            IPAddress = bgA.IPAddress ?? string.Empty;
        }

        /// <summary>
        /// The e-mail in the entry's Description: the whole text for a login entry, otherwise the
        /// part after "Email: " or "Guest: " up to the next ", ".
        /// </summary>
        internal static string EmailOf(BGAudit bgA)
        {
            string text = bgA.Description ?? string.Empty;
            if (text.StartsWith("Email: ") || text.StartsWith("Guest: "))
                text = text.Substring(7);
            int end = text.IndexOf(", ");
            return end < 0 ? text : text.Substring(0, end);
        }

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
