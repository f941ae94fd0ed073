/*
 * Logon form model with only a required password and a remember-me flag; it has no user name
 * field.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class LogonModel : BaseModel<SessionStore>
  {
    [Required]
    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Account), Name = "Password")]
    public string Password { get; set; }

    [Display(ResourceType = typeof(Account), Name = "RememberMe")]
    public bool RememberMe { get; set; }
  }
}
