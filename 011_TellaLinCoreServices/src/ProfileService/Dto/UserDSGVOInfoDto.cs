/*
 * Extends the base user profile contract with team, department and branch text and two optional
 * dates, FirstEntry and DeleteUntil, so one serialized object carries the inherited profile and
 * this extra information together.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [Serializable]
    [DataContract]
    public class UserDSGVOInfoDto : UserProfileDto
    {
        [DataMember]
        public DateTime? FirstEntry { get; set; }

        [DataMember]
        public DateTime? DeleteUntil { get; set; }

        [DataMember]
        public string Team { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string Branch { get; set; }
    }
}
