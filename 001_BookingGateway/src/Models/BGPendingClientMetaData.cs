using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BookingGateway.Models
{
    /// <summary>
    /// Holds only validation and display attributes for a pending client's fields; no property
    /// carries logic, so each rule is enforced by whatever runs the attribute validation.
    /// </summary>
    public class BGPendingClientMetaData
    {
        [Required(ErrorMessage = "Required")]
        [RegularExpression(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", ErrorMessage = "Email address is not valid")]
        [StringLength(50, MinimumLength = 1, ErrorMessage = "Email addresses cannot exceed 50 characters")]
        [Display(Name = "Email")]
        public string Email { get; set; }


        /// <summary>
        /// Required only while RegisterAccount is true; when supplied, 6 to 12 characters.
        /// </summary>
        [DataType(DataType.Password)]
        [StringLength(12, MinimumLength = 6, ErrorMessage = "Passwords must be 6-12 characters")]
        [Display(Name = "Password")]
        [Mvc3ConditionalValidation.Validation.RequiredIf("RegisterAccount", true, ErrorMessage = "Required")]
        public string Password { get; set; }

        /// <summary>
        /// Uses the same RegisterAccount condition as Password, so a blank confirmation during
        /// registration reports the mismatch message instead of "Required".
        /// </summary>
        [Display(Name = "Confirm Password")]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "Passwords do not match")]
        [Mvc3ConditionalValidation.Validation.RequiredIf("RegisterAccount", true, ErrorMessage = "Passwords do not match")]
        public string ConfirmPassword { get; set; }

        [Display(Name = "First Name")]
        [Required(ErrorMessage = "Required")]
        [StringLength(20, MinimumLength = 1, ErrorMessage = "Max 20 chars")]
        public string Name { get; set; }
        [StringLength(20, ErrorMessage = "Max 20 chars")]
        [Display(Name = "Middle Name")]
        public string MiddleName { get; set; }
        [StringLength(20, ErrorMessage = "Max 20 chars")]
        [Display(Name = "Preferred Name")]
        public string PreferredName { get; set; }

        [Required(ErrorMessage = "Required")]
        [StringLength(40, MinimumLength = 1, ErrorMessage = "Max 40 chars")]
        public string Surname { get; set; }

        /// <summary>
        /// Kept as text, so the only rule here is presence, with no date format check.
        /// </summary>
        [Display(Name = "Date of Birth")]
        [Required(ErrorMessage = "Required")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Optional phone fields allow at most 15 characters, and an empty value passes.
        /// </summary>
        [StringLength(15, ErrorMessage = "Max 15 chars")]
        [Display(Name = "Home Phone")]
        public string HomePhone { get; set; }
        [StringLength(15, ErrorMessage = "Max 15 chars")]
        [Display(Name = "Work Phone")]
        public string WorkPhone { get; set; }
        [StringLength(15, ErrorMessage = "Max 15 chars")]
        public string Mobile { get; set; }
        [StringLength(15, ErrorMessage = "Max 15 chars")]
        public string Fax { get; set; }

        [Required(ErrorMessage = "Required")]
        [Display(Name = "Address")]
        [StringLength(40, MinimumLength = 1, ErrorMessage = "Max 40 chars")]
        public string Address1 { get; set; }
        [StringLength(40, ErrorMessage = "Max 40 chars")]
        public string Address2 { get; set; }
        [StringLength(40, ErrorMessage = "Max 40 chars")]
        public string Address3 { get; set; }
        /// <summary>
        /// The attribute requires the match to cover the whole value, so only "1", "2" or "3" pass,
        /// while "4" or "12" fail and an empty value passes.
        /// </summary>
        [RegularExpression(@"^[1-3]", ErrorMessage = "Required")]
        [Display(Name = "Preferred Number")]
        public string PreferredPhone { get; set; }
        [Required(ErrorMessage =  "Please select an option")]
        public bool ExistingClient { get; set; }
        /// <summary>
        /// Unlike the alternate number, this one must have 1 to 15 characters.
        /// </summary>
        [Display(Name = "Preferred Number")]
        [Required(ErrorMessage = "Required")]
        [StringLength(15, MinimumLength = 1, ErrorMessage = "Max 15 chars")]
        public string DynamicPhoneNumber { get; set; }
        [Display(Name = "Alternate Number")]
        [StringLength(15, ErrorMessage = "Max 15 chars")]
        public string DynamicPhoneNumberAlt { get; set; }
    }
}
