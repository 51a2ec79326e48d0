/*
 * Holds the email and password fields of a guest registration form. The data annotations require
 * an email of at most 50 characters that matches the pattern, a password of 6 to 12 characters,
 * and a confirmation equal to the password.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models
{
    public class RegisterGuest
    {
        private string _Email;
        private string _Password;
        private string _ConfirmPassword;

        public RegisterGuest()
        {
        }

        /// <summary>
        /// Prefills only the email, so a form can show a known address while both password fields
        /// stay empty.
        /// </summary>
        public RegisterGuest(string Email)
        {
            Email2 = Email;
        }

        [StringLength(50, MinimumLength = 0, ErrorMessage = "Email addresses cannot exceed 50 characters")]
        [RegularExpression(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", ErrorMessage = "Email address is not valid")]
        [Display(Name = "Email"), Required(ErrorMessage = "Email address is required")]
        public string Email2
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [StringLength(12, MinimumLength = 6, ErrorMessage = "Passwords must be 6-12 characters")]
        [Display(Name = "Password"), Required(ErrorMessage = "Required")]
        [DataType(DataType.Password)]
        public string Password2
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// Compare refers to Password2 by name, so renaming that property silently breaks the
        /// check; Required reuses the mismatch message, so a blank confirmation shows the same text
        /// as a differing one.
        /// </summary>
        [Display(Name = "Confirm Password"), Required(ErrorMessage = "Passwords do not match")]
        [Compare("Password2", ErrorMessage = "Passwords do not match")]
        [DataType(DataType.Password)]
        public string ConfirmPassword2
        {
            get { return _ConfirmPassword; }
            set { _ConfirmPassword = value; }
        }
    }
}
