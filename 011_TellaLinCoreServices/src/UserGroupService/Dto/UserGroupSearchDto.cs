/*
 * Paged search criteria for user groups by name, type and a list of ids, with a flag asking for
 * members to be included. All members are optional, so an unset GroupType arrives as the enum's
 * zero value and GroupIds as null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [Serializable]
    [DataContract]
    public class UserGroupSearchDto : PagingContextDto
    {
        #region Constructors

        #endregion

        #region Public Properties

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public GroupType GroupType { get; set; }

        [DataMember]
        public bool EnrichWithMembers { get; set; }

        [DataMember]
        public List<Guid> GroupIds { get; set; }

        #endregion
    }
}
