/*
 * Serializable form model for the SQL Server connection. Server, database name, login and password
 * are required and share the Common "Required" message. Token, application URL, connection status
 * and delete message carry no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Resources;

namespace TellaLin.AppServer.Models
{
  [Serializable]
  public class DatabaseConfigurationModel
  {
    #region Fields

    #endregion

    /// <summary>
    /// RequiredAttribute rejects null, empty and whitespace-only strings, so a single space does
    /// not pass as a server name.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(Resources.Common), ErrorMessageResourceName = "Required")]
    [Display(ResourceType = typeof(Database), Name = "SqlServer")]
    public string SqlServer { get; set; }

    [Required(ErrorMessageResourceType = typeof(Resources.Common), ErrorMessageResourceName = "Required")]
    [Display(ResourceType = typeof(Database), Name = "DatabaseName")]
    public string Database { get; set; }

    [Required(ErrorMessageResourceType = typeof(Resources.Common), ErrorMessageResourceName = "Required")]
    [Display(ResourceType = typeof(Database), Name = "Login")]
    public string UserName { get; set; }

    [Required(ErrorMessageResourceType = typeof(Resources.Common), ErrorMessageResourceName = "Required")]
    [DataType(DataType.Password)]
    [Display(ResourceType = typeof(Database), Name = "Password")]
    public string Password { get; set; }

    public string Token { get; set; }

    public string ApplicationUrl { get; set; }

    public string ConnectionStatus { get; set; }

    public string DeleteMessage { get; set; }

    #region Properties

    #endregion

    #region Constructors

    #endregion
  }
}
