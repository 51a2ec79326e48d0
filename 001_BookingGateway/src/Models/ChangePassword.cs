/*
 * Holds and validates a password-change form through data annotations alone: both passwords must
 * be 6 to 12 characters, and the confirmation must equal NewPassword. The fields are plain backing
 * stores with no logic of their own.
 */
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Models {
    public class ChangePassword {
        private string _oldPassword;
        private string _newPassword;
        private string _confirmPassword;
        public ChangePassword() {
        }
        /// <summary>
        /// StringLength with MinimumLength 6 and a maximum of 12 rejects, for example, a
        /// 5-character or a 13-character entry, both with the same message.
        /// </summary>
        [Required(ErrorMessage = "Required")]
        [StringLength(12, ErrorMessage = "Passwords must be 6-12 characters", MinimumLength = 6)]
        [DataType(DataType.Password)]
        [Display(Name="Current Password")]
        public string OldPassword {
            get {
                return this._oldPassword;
            }
            set {
                this._oldPassword = value;
            }
        }
        [Required(ErrorMessage = "Required")]
        [DataType(DataType.Password)]
        [StringLength(12, ErrorMessage = "Passwords must be 6-12 characters", MinimumLength = 6)]
        [Display(Name="New Password")]
        public string NewPassword {
            get {
                return this._newPassword;
            }
            set {
                this._newPassword = value;
            }
        }
        /// <summary>
        /// Compare finds NewPassword by its name as a string, so renaming that property means
        /// updating this argument. An empty confirmation fails Required and shows the same mismatch
        /// message.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(Name="Confirm New Password")]
        [Required(ErrorMessage = "Passwords do not match")]
        [Compare("NewPassword", ErrorMessage = "Passwords do not match")]
        public string ConfirmPassword {
            get {
                return this._confirmPassword;
            }
            set {
                this._confirmPassword = value;
            }
        }
    }
}
