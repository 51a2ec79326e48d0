using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models
{
    /// <summary>
    /// Forgotten-password form: the address the reset link is sent to.
    /// </summary>
    public class ForgotPasswordModel
    {
        [Display(Name = "Email")]
        public string Email { get; set; }
    }
}
