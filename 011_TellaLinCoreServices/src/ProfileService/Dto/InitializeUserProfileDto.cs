/*
 * Groups several user profiles with one onboarding date and a list of application keys into a
 * single data contract, so the whole batch travels as one serialized message.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    /// <summary>
    /// importing metadata
    /// </summary>
    [Serializable]
    [DataContract]
    public class InitializeUserProfileDto
    {
        [DataMember]
        public UserProfileDto[] UserProfiles { get; set; }

        [DataMember]
        public DateTime OnboardingDate { get; set; }

        [DataMember]
        public string[] ApplicationKeys { get; set; }

    }
}
