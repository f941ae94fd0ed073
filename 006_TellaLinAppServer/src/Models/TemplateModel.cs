/*
 * Form model for mail templates: the SmtpUseTellaLin flag, whether a custom template is used, and
 * the template text.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class TemplateModel : BaseModel<SessionStore>
  {
    [Display(ResourceType = typeof(Mail), Name = "SmtpUseTellaLin")]
    public bool SmtpUseTellaLin { get; set; }

    [Required]
    [Display(ResourceType = typeof(Mail), Name = "UseCustomMailTemplate")]
    public bool UseCustomMailTemplate { get; set; }

    /// <summary>
    /// AllowHtml lets MVC request validation accept markup in this property.
    /// </summary>
    [AllowHtml]
    [Display(ResourceType = typeof(Mail), Name = "CustomMailTemplate")]
    public string CustomMailTemplate { get; set; }
  }
}
