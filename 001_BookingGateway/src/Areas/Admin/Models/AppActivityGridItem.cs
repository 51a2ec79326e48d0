using System;
using BookingGateway.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// One row of the activity report grid.
    /// </summary>
    public class AppActivityGridItem
    {
        #region Fields (6)

        /// <summary>
        /// Date and Time are both full DateTime values. Neither property trims the other part, so a
        /// row may carry one timestamp in both. Each defaults to DateTime.MinValue when unset.
        /// </summary>
        DateTime _date;
        DateTime _time;
        /// <summary>
        /// Activity and Type are free text with no fixed set of values enforced here.
        /// </summary>
        string _activity;
        string _type;
        string _email;
        /// <summary>
        /// Kept as a string, so IPv4 and IPv6 text both fit and nothing parses or checks the
        /// format.
        /// </summary>
        string _ipAddress;
        #endregion Fields

        /// <summary>
        /// One row from an audit entry: Activity is the text AuditUtility wrote, Type the name of
        /// its AuditUtility.Types value.
        /// </summary>
        public AppActivityGridItem(BGAudit bgA)
        {
            Date = bgA.TimeStamp.Date;
            Time = bgA.TimeStamp;
            Activity = bgA.Description;
            Type = ((AuditUtility.Types)bgA.Type).ToString();
            Email = UserLoginGridItem.EmailOf(bgA);
            IPAddress = bgA.IPAddress;
        }

        #region Properties (6)
        /// <summary>
        /// Gets or sets the activity.
        /// </summary>
        public string Activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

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

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion Properties
    }
}
