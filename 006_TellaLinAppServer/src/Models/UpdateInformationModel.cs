/*
 * Serializable data contract for one step of update progress: an information text, class and
 * element strings, and a flag saying whether more information follows.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.AppServer.Core;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  [Serializable]
  [DataContract]
  public class UpdateInformationModel : BaseModel<SessionStore>
  {
    [DataMember]
    public bool MoreInformationToCome { get; set; }

    [DataMember]
    public string Information { get; set; }

    [DataMember]
    public string Class { get; set; }

    [DataMember]
    public string Element { get; set; }
  }
}
