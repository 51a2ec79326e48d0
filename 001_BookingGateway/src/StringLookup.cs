namespace BookingGateway
{
    public static class StringLookup
    {
        // Decodes nothing: the name is "S" + the key's digits, a minus sign written as "N" (-659753223 -> "SN659753223").
        public static string op(int key)
        {
            return "S" + key.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace('-', 'N');
        }
    }
}
