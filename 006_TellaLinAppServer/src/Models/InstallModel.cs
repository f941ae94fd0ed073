/*
 * Data contract that adds a session id, the current module and the next module keys to update
 * progress information.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.AppServer.Core;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  #region Using

  #endregion

  [DataContract]
  public class InstallModel : UpdateInformationModel
  {
    #region Fields

    #endregion

    [DataMember]
    public string SessionId { get; set; }

    [DataMember]
    public string ModuleKey { get; set; }

    [DataMember]
    public string ModuleName { get; set; }

    /// <summary>
    /// Initialized only on construction; deserialization does not run initializers.
    /// </summary>
    [DataMember]
    public List<string> NextModuleKeys { get; set; } = new List<string>();
  }
}
