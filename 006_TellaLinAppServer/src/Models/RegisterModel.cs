/*
 * Registration form model for the fixed Administrator account: a password of 6 to 100 characters
 * and a confirmation that must match it.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class RegisterModel : BaseModel<SessionStore>
  {
    #region Fields

    /// <summary>
    /// A const, so its value is compiled into every assembly that reads it; changing it requires
    /// rebuilding those assemblies.
    /// </summary>
    public const string USER_NAME = "Administrator";

    #endregion

    [Required]
    [StringLength(100, ErrorMessageResourceName = "PasswordLengthValidation", ErrorMessageResourceType = typeof(Account), MinimumLength = 6)]
    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Account), Name = "Password")]
    public string Password { get; set; }

    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Account), Name = "Confirmation")]
    [Compare("Password", ErrorMessageResourceName = "PasswordConfirmationValidation", ErrorMessageResourceType = typeof(Account))]
    public string ConfirmPassword { get; set; }
  }
}
