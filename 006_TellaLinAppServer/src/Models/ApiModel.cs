/*
 * Form model for the API URL. The value is required with a localized error, and DataType.Password
 * makes editor templates render it as a password field.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class ApiModel : BaseModel<SessionStore>
  {
    [Required(ErrorMessageResourceName = "ApiUrlIsRequired", ErrorMessageResourceType = typeof(Api))]
    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Api), Name = "ApiUrl")]
    public string ApiUrl { get; set; }
  }
}
