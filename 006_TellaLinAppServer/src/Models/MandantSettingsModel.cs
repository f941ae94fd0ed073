/*
 * Form model for per-mandant settings: the logon method, the outbound proxy connection and
 * credentials, and the system language, plus an Error text for feedback. Labels come from the
 * SecuritySettings and SystemSettings resources.
 */
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Enums.Configuration;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
    public class MandantSettingsModel : BaseModel<SessionStore>
    {
        [Display(ResourceType = typeof (SecuritySettings), Name = "EmployeeLogonQuestion")]
        public LogonMethod LogonMethod { get; set; }

        /// <summary>
        /// Required on a non-nullable bool does not force true; false also passes, because the
        /// value is always present.
        /// </summary>
        [Required]
        [Display(ResourceType = typeof (SystemSettings), Name = "UseProxy")]
        public bool UseProxy { get; set; }

        [Required]
        [Display(ResourceType = typeof (SystemSettings), Name = "BypassProxyOnLocal")]
        public bool BypassProxyOnLocal { get; set; }

        /// <summary>
        /// Server, port and credentials carry no Required attribute, so they may stay empty even
        /// when UseProxy is set.
        /// </summary>
        [Display(ResourceType = typeof (SystemSettings), Name = "ProxyServer")]
        public string ProxyServer { get; set; }

        [Display(ResourceType = typeof (SystemSettings), Name = "ProxyPort")]
        public int ProxyPort { get; set; }

        [Required]
        [Display(ResourceType = typeof (SystemSettings), Name = "UseProxyAuthentication")]
        public bool UseProxyAuthentication { get; set; }

        [Display(ResourceType = typeof (SystemSettings), Name = "ProxyUser")]
        public string ProxyUser { get; set; }

        [Display(ResourceType = typeof (SystemSettings), Name = "ProxyPassword")]
        public string ProxyPassword { get; set; }

        [Required]
        [Display(ResourceType = typeof (SystemSettings), Name = "SystemLanguage")]
        public string Language { get; set; }

        public string Error { get; set; }
    }
}
