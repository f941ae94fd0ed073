/*
 * Data contract describing one module for DataContractSerializer: its URIs, installed and online
 * versions, type, state, product code, setup parameter and installer data.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Modules;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Entities
{
  [DataContract]
  public class TellaLinModule
  {
    [DataMember]
    public string Key { get; set; }

    [DataMember]
    public string ConfigurationUri { get; set; }

    [DataMember]
    public string StartupUri { get; set; }

    [DataMember]
    public string DirectLoginUri { get; set; }

    [DataMember]
    public string LicensingUri { get; set; }

    [DataMember]
    public string InformationUri { get; set; }

    [DataMember]
    public string Icon { get; set; }

    [DataMember]
    public string Version { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public ModuleType ModuleType { get; set; }

    [DataMember]
    public ModuleState ModuleState { get; set; }

    [DataMember]
    public string OnlineVersion { get; set; }

    [DataMember]
    public string DownloadUrl { get; set; }

    [DataMember]
    public string ProductCode { get; set; }

    [DataMember]
    public string SetupParameter { get; set; }

    /// <summary>
    /// Members without Order are written first, in alphabetical order; Order = 580 places
    /// AlternativeInstaller after all of them. Unlike the other URI members, it is typed Uri rather
    /// than string.
    /// </summary>
    [DataMember(Order = 580)]
    public Uri AlternativeInstaller { get; set; }
  }
}
