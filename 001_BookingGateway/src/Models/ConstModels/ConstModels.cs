namespace BookingGateway.Models.ConstModels
{
    /// <summary>
    /// Session keys; every reader of the session Config uses "Config".
    /// </summary>
    public static class SessionKey
    {
        public const string Config = "Config";
    }

    public static class PageAction
    {
        public const string Index = "Index";
    }

    /// <summary>
    /// The client log-on is served by the Account controller (its Index redirects to LogOn).
    /// </summary>
    public static class ControllerName
    {
        public const string Login = "Account";
    }

    /// <summary>
    /// Local return URLs; "/error" is the site's general error address (ClinicUtility.InitPBG).
    /// </summary>
    public static class ReturnUrl
    {
        public const string GeneralError = "/error";
    }

    /// <summary>
    /// Query-string keys of the booking filters, the same as the root BaseController reads.
    /// </summary>
    public static class ParameterKey
    {
        public const string LocationParam = "location";
        public const string ServiceParam = "service";
        public const string PracParam = "prac";
        public const string BookingTypeParam = "booktype";
    }

    public static class EnumID
    {
        /// <summary>
        /// Values of Config.BookingTypeParam: 1 appointment and 2 class are set by the root
        /// BaseController, so the other booking types follow them.
        /// </summary>
        public static class BookingType
        {
            public const int API = 3;
            public const int ThreeRings = 4;
        }
    }
}
