namespace BookingGateway.Models
{
    /// <summary>
    /// The appointment that was just booked, for the booking-complete page.
    /// </summary>
    public class NewAppComplete
    {
        public NewAppComplete(Appointment BookedAppointment)
        {
            this.BookedAppointment = BookedAppointment;
        }

        public Appointment BookedAppointment { get; set; }
    }
}
