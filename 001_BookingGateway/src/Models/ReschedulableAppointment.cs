/*
 * Pairs an appointment with a flag saying whether it may be rescheduled; the appointment starts
 * null and the flag starts false until a caller assigns them.
 */
using System.Web;

namespace BookingGateway.Models
{
    public class ReschedulableAppointment
    {
        private Appointment _Appointment;
        private bool _CanReschedule;

        public ReschedulableAppointment()
        {
        }

        public Appointment Appointment
        {
            get { return _Appointment; }
            set { _Appointment = value; }
        }

        public bool CanReschedule
        {
            get { return _CanReschedule; }
            set { _CanReschedule = value; }
        }
    }
}
