/*
 * Carries a user query over the data contract. It adds user, project, group and account filters to
 * the inherited paging context.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    /// <summary>
    /// Search criteria for users, with paging taken from PagingContextDto; UserFiltering picks
    /// which of the filters apply.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserSearchDto : PagingContextDto
    {
        [DataMember]
        public UserFiltering UserFiltering { get; set; }

        /// <summary>
        /// Rights and IsUserDeleted are nullable, so an unset filter is null. The Guid fields have
        /// no null and read Guid.Empty when nothing is set.
        /// </summary>
        [DataMember]
        public UserRights? Rights { get; set; }

        [DataMember]
        public string LogonName { get; set; }

        [DataMember]
        public string GenericSearch { get; set; }

        [DataMember]
        public Guid ProjectId { get; set; }

        /// <summary>
        /// The array filters default to null, so a reader has to handle null as well as an empty
        /// array.
        /// </summary>
        [DataMember]
        public Guid[] FilteredProjectIds { get; set; }

        [DataMember]
        public Guid UserId { get; set; }

        [DataMember]
        public Guid[] UserIds { get; set; }

        /// <summary>
        /// A non-nullable enum, so when the sender leaves it unset it arrives as the enum's zero
        /// member.
        /// </summary>
        [DataMember]
        public UserAccountType UserAccountType { get; set; }

        [DataMember]
        public Guid[] IsNotInGroupIds { get; set; }

        [DataMember]
        public Guid[] IsInGroupIds { get; set; }

        [DataMember]
        public Guid GroupLeaderOrAssistantId { get; set; }

        [DataMember]
        public Guid CoverageUserId { get; set; }

        [DataMember]
        public bool? IsUserDeleted { get; set; }

        [DataMember]
        public string UserCode { get; set; }
    }
}
