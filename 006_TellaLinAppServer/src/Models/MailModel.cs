/*
 * Form model for SMTP settings, a mail template path and the administrator address. Its properties
 * carry display names and input hints but no validation attributes, so any combination of values
 * binds.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class MailModel : BaseModel<SessionStore>
  {
    [Display(ResourceType = typeof(Mail), Name = "SmtpUseTellaLin")]
    public bool SmtpUseTellaLin { get; set; }

    [Display(ResourceType = typeof(Mail), Name = "MailTemplatePath")]
    public string MailTemplatePath { get; set; }

    [Display(ResourceType = typeof(Mail), Name = "SmtpServer")]
    public string SmtpServer { get; set; }

    /// <summary>
    /// No range attribute, so this model does not reject values outside 1..65535.
    /// </summary>
    [Display(ResourceType = typeof(Mail), Name = "SmtpPort")]
    public int SmtpPort { get; set; }

    [Display(ResourceType = typeof(Mail), Name = "SmtpAuthentication")]
    public bool SmtpAuthenticationRequired { get; set; }

    [Display(ResourceType = typeof(Mail), Name = "UseSSL")]
    public bool SmtpIsSslRequired { get; set; }

    /// <summary>
    /// User and password stay optional even when SmtpAuthenticationRequired is true.
    /// </summary>
    [Display(ResourceType = typeof(Mail), Name = "SmtpUser")]
    public string SmtpUser { get; set; }

    [Display(ResourceType = typeof(Mail), Name = "SmtpPassword")]
    [DataType(DataType.Password)]
    public string SmtpPassword { get; set; }

    /// <summary>
    /// DataType.EmailAddress is a display and editor hint, not a format check.
    /// </summary>
    [Display(ResourceType = typeof(Mail), Name = "AdministrationMail")]
    [DataType(DataType.EmailAddress)]
    public string SmtpAdministratorMail { get; set; }

    [Display(ResourceType = typeof(Mail), Name = "SmtpRelayPermission")]
    public bool SmtpRelayPermission { get; set; }
  }
}
