/*
 * Form model for the address of a test mail. It is required, and DataType.EmailAddress acts only
 * as an editor hint, not a format check.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class MailSanityModel : BaseModel<SessionStore>
  {
    [Display(ResourceType = typeof(Mail), Name = "TestMail")]
    [DataType(DataType.EmailAddress)]
    [Required]
    public string TestMailAddress { get; set; }
  }
}
