using System.Collections.Generic;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// Activity counts grouped by kind of booking event, one sequence of dated counts per kind.
    /// Every sequence starts as null and stays null until something assigns it. Code reading these
    /// must handle null as well as empty.
    /// </summary>
    public class AppActivities
    {
        #region Fields (9)

        /// <summary>
        /// Nine separate sequences rather than one keyed collection. A new kind of activity needs a
        /// new field and property here, plus whatever fills and renders it.
        /// </summary>
        IEnumerable<AppActivity> _newAppointments;
        IEnumerable<AppActivity> _newGroupAppointments;
        /// <summary>
        /// The "Existing" and "NotExisting" variants split guest bookings into two groups. "Group"
        /// variants mirror each non-group one. Keep the pairs in step when adding a kind.
        /// </summary>
        IEnumerable<AppActivity> _newGuestExistingAppointments;
        IEnumerable<AppActivity> _newGuestExistingGroupAppointments;
        IEnumerable<AppActivity> _newGuestNotExistingAppointments;
        IEnumerable<AppActivity> _newGuestNotExistingGroupAppointments;
        IEnumerable<AppActivity> _cancelledAppointments;
        IEnumerable<AppActivity> _cancelledGroupAppointments;
        IEnumerable<AppActivity> _rescheduledAppointments;
        #endregion Fields
        #region Properties (9)

        /// <summary>
        /// Gets or sets the cancelled appointments.
        /// </summary>
        public IEnumerable<AppActivity> CancelledAppointments
        {
            get { return _cancelledAppointments; }
            set { _cancelledAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the cancelled group appointments.
        /// </summary>
        public IEnumerable<AppActivity> CancelledGroupAppointments
        {
            get { return _cancelledGroupAppointments; }
            set { _cancelledGroupAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the new appointments.
        /// </summary>
        public IEnumerable<AppActivity> NewAppointments
        {
            get { return _newAppointments; }
            set { _newAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the new group appointments.
        /// </summary>
        public IEnumerable<AppActivity> NewGroupAppointments
        {
            get { return _newGroupAppointments; }
            set { _newGroupAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the new guest existing appointments.
        /// </summary>
        public IEnumerable<AppActivity> NewGuestExistingAppointments
        {
            get { return _newGuestExistingAppointments; }
            set { _newGuestExistingAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the new guest existing group appointments.
        /// </summary>
        /// <value>
        /// The new guest existing group appointments.
        /// </value>
        public IEnumerable<AppActivity> NewGuestExistingGroupAppointments
        {
            get { return _newGuestExistingGroupAppointments; }
            set { _newGuestExistingGroupAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the new guest not existing appointments.
        /// </summary>
        public IEnumerable<AppActivity> NewGuestNotExistingAppointments
        {
            get { return _newGuestNotExistingAppointments; }
            set { _newGuestNotExistingAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the new guest not existing group appointments.
        /// </summary>
        /// <value>
        /// The new guest not existing group appointments.
        /// </value>
        public IEnumerable<AppActivity> NewGuestNotExistingGroupAppointments
        {
            get { return _newGuestNotExistingGroupAppointments; }
            set { _newGuestNotExistingGroupAppointments = value; }
        }

        /// <summary>
        /// Gets or sets the rescheduled appointments.
        /// </summary>
        public IEnumerable<AppActivity> RescheduledAppointments
        {
            get { return _rescheduledAppointments; }
            set { _rescheduledAppointments = value; }
        }
        #endregion Properties
    }
}
