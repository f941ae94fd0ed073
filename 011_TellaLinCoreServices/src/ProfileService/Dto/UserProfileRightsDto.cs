/*
 * Adds a single UserRights value to the base profile contract, so a user's rights are sent or
 * received together with the inherited profile members as one serialized object.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Enums.Users;
using System;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    /// <summary>
    /// represents the user rights
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserProfileRightsDto : UserProfileDto
    {
        #region userrights
        [DataMember]
        public UserRights UserRights { get; set; }

        #endregion userrights
    }
}
