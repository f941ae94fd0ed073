/*
 * Data contract carrying the installed and online server versions with information and download
 * URIs, all as plain strings.
 */
using System.Runtime.Serialization;

namespace TellaLin.AppServer.Entities
{
  [DataContract]
  public class TellaLinServer
  {
    [DataMember]
    public string Version { get; set; }

    [DataMember]
    public string OnlineVersion { get; set; }

    [DataMember]
    public string InformationUri { get; set; }

    [DataMember]
    public string DownloadUri { get; set; }
  }
}
