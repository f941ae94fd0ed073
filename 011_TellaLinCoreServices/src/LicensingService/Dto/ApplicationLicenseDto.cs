/*
 * License data for an application: holder, code, key counts, expiry, version, validity flag and
 * application key.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.LicensingService.Dto
{
  [Serializable]
  [DataContract]
  public class ApplicationLicenseDto : EntityDto
  {
    [DataMember(IsRequired = true)]
    public string LicensedFor { get; set; }

    [DataMember(IsRequired = true)]
    public string LicenseCode { get; set; }

    /// <summary>
    /// CountKeys and UsedKeys are required, so a message missing either one fails to deserialize.
    /// </summary>
    [DataMember(IsRequired = true)]
    public int CountKeys { get; set; }

    [DataMember(IsRequired = true)]
    public int UsedKeys { get; set; }

    /// <summary>
    /// Not nullable, so when omitted it arrives as DateTime.MinValue.
    /// </summary>
    [DataMember(IsRequired = false)]
    public DateTime ValidUntil { get; set; }

    [DataMember(IsRequired = false)]
    public string ValidForVersion{ get; set; }

    /// <summary>
    /// Order 2 places these two members after the unordered ones.
    /// </summary>
    [DataMember(IsRequired = false, Order = 2)]
    public bool IsLicenseValid { get; set; }

    [DataMember(IsRequired = false, Order = 2)]
    public string ApplicationKey { get; set; }
  }
}
