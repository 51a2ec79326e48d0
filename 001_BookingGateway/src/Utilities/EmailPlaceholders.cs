namespace BookingGateway.Utilities
{
    /// <summary>
    /// Tokens in the subject and body of BGEmailTemplates that are replaced when a mail is built.
    /// </summary>
    public static class EmailPlaceholders
    {
        /// <summary>
        /// Values include the square brackets, so a replace hits only the token, not the bare word
        /// in template text.
        /// </summary>
        public const string AddressLines = "[AddressLines]";
        public const string ClassName = "[ClassName]";
        public const string ContactEmail = "[ContactEmail]";
        public const string ContactPhone = "[ContactPhone]";
        public const string EBData = "[EBData]";
        public const string FirstName = "[FirstName]";
        public const string Location = "[Location]";
        public const string LocationAddress = "[LocationAddress]";
        public const string OrganisationName = "[OrganisationName]";
        /// <summary>
        /// These lower-case tokens are distinct strings from their mixed-case neighbours, so an
        /// exact-match replace of one leaves the other untouched.
        /// </summary>
        public const string OrganisationNameLowerCase = "[organisationname]";
        public const string PhoneNoLowerCase = "[phoneno]";
        public const string PractitionerName = "[PractitionerName]";
        public const string PreferredName = "[PreferredName]";
        public const string Salutation = "[Salutation]";
        public const string Surname = "[Surname]";
        public const string TelephoneNumber = "[TelephoneNumber]";
        public const string Title = "[Title]";
        public const string URL = "[URL]";
    }
}
