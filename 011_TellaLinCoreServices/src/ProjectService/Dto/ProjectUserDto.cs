/*
 * Extends the base profile contract with one project's name and id, the user's scheduled work,
 * pool type, rights and member type, so each instance pairs one user with one project.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// represents the list of users which are assigned to a project. 
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProjectUserDto : UserProfileDto
    {
        #region projectUserList

        [DataMember(IsRequired = true)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ProjectId { get; set; }

        [DataMember(IsRequired = false)]
        public double ScheduledWork { get; set; }

        [DataMember(IsRequired = false)]
        public PoolType PoolType { get; set; }
        
        [DataMember]
        public UserRights UserRights { get; set; }

        /// <summary>
        /// Order 480 writes MemberType after every unordered member, including UserRights, which
        /// sorts later alphabetically.
        /// </summary>
        [DataMember(Order = 480)]
        public ProjectMemberType MemberType { get; set; }
        #endregion projectUserList
    }
}
