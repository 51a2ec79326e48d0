namespace BookingGateway.Areas.Mobile.Views.Shared
{
    /// <summary>
    /// Partial views of the guest booking (BookNow) steps. Names without a path are looked up in
    /// the BookNow folder.
    /// </summary>
    public static class Controls
    {
        public const string GuestBookingSpecificError = "GuestBookingSpecificError";
        public const string GuestHomeRescheduleCancelAppForm = "~/Areas/Mobile/Views/MyAppointmentsAndClasses/ScheduledAppointments.cshtml";
        public const string GuestPersonalInfoForm = "~/Areas/Mobile/Views/Account/PersonalDetails.cshtml";
        public const string GuestSelectAppForm = "SelectAppointment";
        public const string GuestSelectApptForm = "CannotMakeApp";
        public const string ListOfLocations = "FilterLocations";
        public const string NewAppComplete = "BookingComplete";
    }

    public static class Components
    {
        public const string BookNowNew = "New";
        public const string BookNowSelDt = "SelectDateTime";
        public const string BookNowSelDtExp = "SelectDateTimeExpandedSearchResults";
        public const string ListOfLocs = "FilterProfessions";

        /// <summary>
        /// Session flag set while a step is rendered as the first page (inside JSON), where the
        /// page has no previous step to go back to.
        /// </summary>
        public const string MultiPurposePartial2 = "HideFirstPagePreviousStep";
    }
}
