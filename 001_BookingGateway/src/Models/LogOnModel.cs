using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models
{
    /// <summary>
    /// Client sign-in form; the password is hashed by the controller before it is checked.
    /// </summary>
    public class LogOnModel
    {
        [Required(ErrorMessage = "Required")]
        [Display(Name = "Email")]
        public string Email { get; set; }

        [Required(ErrorMessage = "Required")]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string Password { get; set; }

        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }
    }
}
