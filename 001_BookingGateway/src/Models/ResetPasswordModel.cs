/*
 * Carries a new password, its confirmation and a reset code for a password reset form. The
 * annotations apply the same 6 to 12 character rule and the same match check as guest
 * registration.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models
{
    public class ResetPasswordModel
    {
        private string _Password;
        private string _ConfirmPassword;
        private string _ResetCode;

        public ResetPasswordModel()
        {
        }

        [StringLength(12, MinimumLength = 6, ErrorMessage = "Passwords must be 6-12 characters")]
        [Required(ErrorMessage = "Required")]
        [DataType(DataType.Password)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }


        [Compare("Password", ErrorMessage = "Passwords do not match")]
        [Display(Name = "Confirm Password"), Required(ErrorMessage = "Passwords do not match")]
        [DataType(DataType.Password)]
        public string ConfirmPassword
        {
            get { return _ConfirmPassword; }
            set { _ConfirmPassword = value; }
        }

        /// <summary>
        /// Has no validation attributes, so annotation validation does not catch a missing or empty
        /// code.
        /// </summary>
        public string ResetCode
        {
            get { return _ResetCode; }
            set { _ResetCode = value; }
        }
    }
}
