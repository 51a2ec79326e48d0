/*
 * Holds the admin sign-in form. Username and password are both marked required with the message
 * "Required", and a LoginResult field holds the outcome. The password is tagged with
 * DataType.Password, so templated views can render it as a password input.
 */
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Areas.Admin.Models
{
    public class AdminLogOnModel
    {
        #region Fields (3)

        /// <summary>
        /// The accessors add no logic, so any value set, including null or an empty string, is
        /// stored unchanged.
        /// </summary>
        string _username;
        string _password;
        LoginResult _result;
        #endregion Fields
        #region Properties (3)

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        [Display(Name = "Password")]
        [Required(ErrorMessage = "Required")]
        [DataType(DataType.Password)]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        public LoginResult Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        [Display(Name = "Username")]
        [Required(ErrorMessage = "Required")]
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        #endregion Properties
    }
}
