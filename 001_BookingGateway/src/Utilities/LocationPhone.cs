namespace BookingGateway.Utilities
{
    /// <summary>
    /// Pairs a location's name with one phone number, both plain strings.
    /// </summary>
    public class LocationPhone
    {
        public string LocationName { get; set; }
        public string Phone { get; set; }
    }
}
