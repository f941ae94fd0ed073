/*
 * Attaches an image to the base profile contract as a raw byte array plus an enum naming its
 * format, so both travel together in one serialized message.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    /// <summary>
    /// represents the user profile image for user management
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserProfileImageDto : UserProfileDto
    {
        [DataMember]
        public ImageFormat ImageFormat { get; set; }

        [DataMember]
        public byte[] ImageData { get; set; }
      
    }
}
