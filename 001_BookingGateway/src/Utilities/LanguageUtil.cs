namespace BookingGateway.Utilities
{
    /// <summary>
    /// Captions by text key.
    /// </summary>
    public static class LanguageUtil
    {
        /// <summary>
        /// The caption for the key; a key without a caption comes back as its number.
        /// </summary>
        public static string GetValue(int key)
        {
            switch (key)
            {
                case 2872: return "Date";
                case 66: return "Time";
                case 1862: return "Email";
                case 204: return "IP Address";
                default: return key.ToString();
            }
        }
    }
}
