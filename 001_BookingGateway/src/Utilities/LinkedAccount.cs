namespace BookingGateway.Utilities
{
    /// <summary>
    /// One client a signed-in client may book for: the client's own account (IsMainAccount) or a
    /// linked account, with what each may book.
    /// </summary>
    public class LinkedAccount
    {
        public int ClientID { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool AppointmentAccess { get; set; }
        public bool ClassAccess { get; set; }
        public bool IsMainAccount { get; set; }
        public bool IsGuest { get; set; }

        /// <summary>
        /// The clinic request the account came from; null for accounts made here.
        /// </summary>
        public int? ClinicRequestID { get; set; }

        /// <summary>
        /// Names some callers use for IsMainAccount, AppointmentAccess and ClassAccess.
        /// </summary>
        public bool IsPrimary { get { return IsMainAccount; } }
        public bool IsMyAppt { get { return AppointmentAccess; } }
        public bool IsMyClass { get { return ClassAccess; } }
    }

    /// <summary>
    /// A linked account as listed on the My Linked Clients page. Status 0 = linked, 3 = pending.
    /// </summary>
    public class LinkedAccountDisplay
    {
        public int ClientID { get; set; }
        public string Name { get; set; }
        public bool ClassAccess { get; set; }
        public bool AppointmentAccess { get; set; }
        public int Status { get; set; }
    }
}
