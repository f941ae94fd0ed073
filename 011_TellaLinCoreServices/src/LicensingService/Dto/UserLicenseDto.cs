/*
 * Links a user profile to an application key and a license. User and ApplicationKey are required,
 * while a missing ApplicationLicenseId arrives as Guid.Empty.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.LicensingService.Dto
{
  [Serializable]
  [DataContract]
  public class UserLicenseDto : EntityDto
  {
    [DataMember(IsRequired = true)]
    public UserProfileDto User { get; set; }

    [DataMember(IsRequired = true)]
    public string ApplicationKey { get; set; }

    [DataMember(IsRequired = false, Order = 2)]
    public Guid ApplicationLicenseId { get; set; }
  }
}
