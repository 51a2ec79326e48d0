using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace BookingGateway.Models
{
    /// <summary>
    /// Form model for changing the sign-in email, which asks for the current password with the new
    /// address.
    /// </summary>
    public class UpdateEmailAddress
    {
        private string currentEmail;
        private string email;
        private string password;

        public UpdateEmailAddress()
        {
        }

        /// <summary>
        /// Loads the address now on file so the form can show it; Single throws if no client has
        /// this ID, and ToString throws if that client's BGEmail is null.
        /// </summary>
        public UpdateEmailAddress(int ClientID)
        {
            // A new context is opened on each call and is never disposed here.
            FrontDeskEntities frontDeskEntities = new FrontDeskEntities(BookingGateway.Utilities.Connection.GetConnectionString());
            this.CurrentEmail = frontDeskEntities.CLIENTs.Single(c => c.ClientID == ClientID).BGEmail.ToString();
        }

        public string CurrentEmail
        {
            get
            {
                return this.currentEmail;
            }
            set
            {
                this.currentEmail = value;
            }
        }

        /// <summary>
        /// Checked only by model validation, so code that sets Email directly skips this pattern.
        /// </summary>
        [RegularExpression("^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$", ErrorMessage = "Email address is not valid")]
        [Display(Name = "New Email Address")]
        [Required(ErrorMessage = "Required")]
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        /// <summary>
        /// The 6 to 12 length rule applies to what is typed here, so a stored password outside that
        /// range could not be entered through this form.
        /// </summary>
        [Required(ErrorMessage = "Required")]
        [StringLength(12, MinimumLength = 6, ErrorMessage = "Passwords must be 6-12 characters")]
        [DataType(DataType.Password)]
        [Display(Name = "Enter Current Password")]
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
    }
}
