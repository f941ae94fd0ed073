/*
 * Bundles one user's profile with its details, defaults, rights and sensitive sections into one
 * contract. Each section is a separate object derived from the base profile contract, and any of
 * them may be null on its own. The two password members travel in the same message beside them.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    /// <summary>
    /// unified userprofile for embed as received from profile service
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserProfileDataDto
    {
        [DataMember]
        public UserProfileDto Profile { get; set; }

        [DataMember]
        public UserProfileDetailsDto Details { get; set; }

        [DataMember]
        public UserProfileDefaultsDto Defaults { get; set; }

        [DataMember]
        public UserProfileRightsDto Rights { get; set; }

        [DataMember]
        public UserProfileSensitiveDto Sensitive { get; set; }

        [DataMember]
        public bool IsPasswordSet { get; set; }

        [DataMember]
        public string PasswordWriteOnly { get; set; }
    }
}
