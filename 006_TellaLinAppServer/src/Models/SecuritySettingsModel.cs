/*
 * Form model for security settings: an administrator email address and two logon switches, one to
 * send email on logon and one to allow logon only from the local network.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
    public class SecuritySettingsModel : BaseModel<SessionStore>
    {
        [Display(ResourceType = typeof (SecuritySettings), Name = "EmailOfApplicationServerAdmin")]
        public string EmailOfApplicationServerAdmin { get; set; }

        [Required]
        [Display(ResourceType = typeof (SecuritySettings), Name = "SendEmailOnLogon")]
        public bool SendEmailOnLogon { get; set; }

        [Required]
        [Display(ResourceType = typeof (SecuritySettings), Name = "AllowLogonOnlyInLocalNetwork")]
        public bool AllowLogonOnlyInLocalNetwork { get; set; }
    }
}
