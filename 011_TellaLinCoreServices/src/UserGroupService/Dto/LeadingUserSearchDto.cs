/*
 * Search criteria for leading users: user ids, group types to filter by, and whether global admins
 * are included. The parameterless constructor leaves both arrays null.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [Serializable]
    [DataContract]
    public class LeadingUserSearchDto
    {
        public LeadingUserSearchDto() { }

        /// <summary>
        /// userIds must not be null, because ToArray is called on it directly. A null
        /// filterGroupTypes becomes an empty array, and Undefined entries are dropped, so
        /// {Undefined, X} becomes {X}.
        /// </summary>
        public LeadingUserSearchDto(IEnumerable<Guid> userIds, IEnumerable<GroupType> filterGroupTypes, bool includeGlobalAdmins) {
            UserIds = userIds.ToArray();
            FilterGroupTypes = filterGroupTypes?.Where(ft => ft != GroupType.Undefined).ToArray() ?? new GroupType[0];
            IncludeGlobalAdmins = includeGlobalAdmins;
        }

        [DataMember]
        public bool IncludeGlobalAdmins { get; set; }

        [DataMember]
        public GroupType[] FilterGroupTypes { get; set; }

        [DataMember]
        public Guid[] UserIds { get; set; }
    }
}
