/*
 * Carries the fields of a password-change form and checks them with DataAnnotations attributes:
 * the old and new passwords are required, the new one must be 6 to 100 characters, and the
 * confirmation must equal it and match a complexity pattern. Labels and error texts come from the
 * Account resource strings.
 */
namespace TellaLin.Web.Infrastructure.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using TellaLin.Web.Infrastructure.Controller;
    using TellaLin.Web.Infrastructure.Resources;

    [Serializable]
    public class ChangePasswordModel<TSessionStore> : BaseModel<TSessionStore>
        where TSessionStore : SessionStoreBase
    {
        /// <summary>
        /// Needs at least one lowercase letter, one uppercase letter and one digit, 6 to 20
        /// characters in all: "abcDe1" passes, "abcde1" fails. It sits on ConfirmPassword, and
        /// Compare makes that equal NewPassword, so a new password passing both checks is at most
        /// 20 characters.
        /// </summary>
        private const string PASSWORD_PATTERN = @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d).{6,20}$";
        /// <summary>
        /// Gets or sets the old password.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Account), Name = "CurrentPassword")]
        public string OldPassword { get; set; }

        /// <summary>
        /// Gets or sets the new password.
        /// </summary>
        [Required]
        [StringLength(100, ErrorMessageResourceType = typeof(Account), ErrorMessageResourceName = "PasswordLengthValidation", MinimumLength = 6)]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Account), Name = "NewPassword")]
        public string NewPassword { get; set; }

        /// <summary>
        /// Gets or sets the confirm password.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Account), Name = "Confirmation")]
        [Compare("NewPassword", ErrorMessageResourceType = typeof(Account), ErrorMessageResourceName = "PasswordConfirmationValidation")]
        [RegularExpression(PASSWORD_PATTERN, ErrorMessageResourceType = typeof(Account), ErrorMessageResourceName = "NotWellFormedPassword")]
        public string ConfirmPassword { get; set; }
    }
}
