namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// Outcome of an admin sign-in, returned by ClientUtility.ValidateAdmin and shown by the
    /// LogOn view through AdminLogOnModel.Result.
    /// </summary>
    public enum LoginResult
    {
        Success,
        Failed,
        IncorrectDetails,
        PasswordChangeRequired,
        PasswordOld,
        PermissionDenied,
        SecurityUpdated
    }
}
