/*
 * Form model for system settings: language, proxy use, address and credentials, the authentication
 * port and certificate, and the employee logon method. ValidAuthenticationCertificates supplies
 * the certificate choices.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Enums.Configuration;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class SystemSettingsModel : BaseModel<SessionStore>
  {
    #region Fields

    #endregion

    [Required]
    [Display(ResourceType = typeof(SystemSettings), Name = "SystemLanguage")]
    public string Language { get; set; }

    #region Proxy settings

    /// <summary>
    /// Required cannot fail on a non-nullable bool once bound, since false is a value; the same
    /// holds for the int AuthenticationPort.
    /// </summary>
    [Required]
    [Display(ResourceType = typeof(SystemSettings), Name = "UseProxy")]
    public bool UseProxy { get; set; }

    [Required]
    [Display(ResourceType = typeof(SystemSettings), Name = "BypassProxyOnLocal")]
    public bool BypassProxyOnLocal { get; set; }

    /// <summary>
    /// Server, port, user and password have no validation, so they may be empty even when UseProxy
    /// or UseProxyAuthentication is true.
    /// </summary>
    [Display(ResourceType = typeof(SystemSettings), Name = "ProxyServer")]
    public string ProxyServer { get; set; }

    [Display(ResourceType = typeof(SystemSettings), Name = "ProxyPort")]
    public int ProxyPort { get; set; }

    [Required]
    [Display(ResourceType = typeof(SystemSettings), Name = "UseProxyAuthentication")]
    public bool UseProxyAuthentication { get; set; }

    [Display(ResourceType = typeof(SystemSettings), Name = "ProxyUser")]
    public string ProxyUser { get; set; }

    [Display(ResourceType = typeof(SystemSettings), Name = "ProxyPassword")]
    public string ProxyPassword { get; set; }

    #endregion

    #region Authentication

    [Display(ResourceType = typeof(SystemSettings), Name = "AuthenticationPort0")]
    [Required]
    public int AuthenticationPort { get; set; }

    [Display(ResourceType = typeof(SystemSettings), Name = "AuthenticationSSLCertificate")]
    public string AuthenticationCertificate { get; set; }

    /// <summary>
    /// The display name comes from the SecuritySettings resources, not from SystemSettings.
    /// </summary>
    [Display(ResourceType = typeof(SecuritySettings), Name = "EmployeeLogonQuestion")]
    public LogonMethod LogonMethod { get; set; }

    /// <summary>
    /// Selectable entries offered for AuthenticationCertificate.
    /// </summary>
    public List<SelectListItem> ValidAuthenticationCertificates { get; set; }

    #endregion

    #region Properties

    #endregion

    #region Constructors

    #endregion
  }
}
