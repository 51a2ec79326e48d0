namespace BookingGateway.Utilities
{
    /// <summary>
    /// Appointment status texts held in BGAudit.Ref5.
    /// </summary>
    public static class GlobalConstants
    {
        public const string ApptStatusPending = "Pending";
        public const string ApptStatusRequested = "Requested";
        public const string ApptStatusBooked = "Booked";
        public const string ApptStatusArrived = "Arrived";
        public const string ApptStatusInProgress = "In Progress";
        public const string ApptStatusDNW = "DNW";
        public const string ApptStatusDNWLate = "DNW Late";
        public const string ApptStatusCancelled = "Cancelled";
    }
}
