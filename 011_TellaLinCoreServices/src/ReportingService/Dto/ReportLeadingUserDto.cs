/*
 * Flat serializable record for one entry of ReportDSGVOInfoDto.LeadingUsers, with a second id,
 * logon name, name and email prefixed Covered; unlike ReportDSGVOInfoDto these are stored, not
 * forwarded.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using TellaLin.Enums.Users;

    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportLeadingUserDto : ReportEntityDto, IReportLeadingUser
    {
        [DataMember] public Guid UserId { get; set; }

        [DataMember] public string LogonName { get; set; }

        [DataMember] public string UserName { get; set; }

        [DataMember] public string Email { get; set; }

        [DataMember] public UserRights Rights { get; set; }

        /// <summary>
        /// Guid.Empty when unset.
        /// </summary>
        [DataMember] public Guid CoveredUserId { get; set; }

        [DataMember] public string CoveredLogonName { get; set; }

        [DataMember] public string CoveredUserName { get; set; }

        [DataMember] public string CoveredEmail { get; set; }
    }
}
