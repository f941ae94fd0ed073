/*
 * Validation model for entering a new password and its confirmation.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class ChangePasswordModel : BaseModel<SessionStore>
  {
    /// <summary>
    /// Accepts 6 to 100 characters, with the length message taken from the Account resources.
    /// </summary>
    [Required]
    [StringLength(100, ErrorMessageResourceName = "PasswordLengthValidation", ErrorMessageResourceType = typeof(Account), MinimumLength = 6)]
    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Account), Name = "NewPassword")]
    public string NewPassword { get; set; }

    /// <summary>
    /// Not marked Required, but Compare fails whenever it differs from NewPassword, so an empty
    /// confirmation for a non-empty password is rejected.
    /// </summary>
    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Account), Name = "Confirmation")]
    [Compare("NewPassword", ErrorMessageResourceName = "PasswordConfirmationValidation", ErrorMessageResourceType = typeof(Account))]
    public string ConfirmPassword { get; set; }
  }
}
