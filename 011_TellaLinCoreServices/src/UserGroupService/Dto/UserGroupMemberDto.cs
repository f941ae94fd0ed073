/*
 * Adds the group's name to the member save contract it extends; the only new member is optional.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [Serializable]
    [DataContract]
    public class UserGroupMemberDto : UserGroupSaveMemberDto
    {
        #region Public Properties
        [DataMember]
        public string GroupName { get; set; }
        #endregion
    }
}
