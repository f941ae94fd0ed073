/*
 * Result of the GetAutoRegistration call, as its completed-event args show: whether
 * self-registration is allowed, and what rights and licensing a new user receives.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [Serializable]
    [DataContract]
    public class AutoregistrationDto
    {
        [DataMember]
        public bool IsAutoregistrationAllowed { get; set; }

        /// <summary>
        /// A plain enum, so an unset value reads as the enum's zero member.
        /// </summary>
        [DataMember]
        public UserRights DefaultUserRights { get; set; }

        [DataMember]
        public bool IsAutomaticLicensing { get; set; }

        [DataMember]
        public LogonMethod ServerLogonMethod { get; set; }
    }
}
