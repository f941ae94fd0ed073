using System;
using System.Collections.Generic;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Groups
{
    /// <summary>
    /// Interface for searching or filtering user groups
    /// </summary>
    public interface IUserGroupSearch : IUserGroup, IPagingContext
    {
        /// <summary>
        /// Whether the user group returns with its own members, or to make 1 + N queries, to fetch the user group partitially
        /// </summary>
        bool EnrichWithMembers { get; set; }

        /// <summary>
        /// Filter for a specific assistant, in order to return only the user groups the assistant is member of
        /// </summary>
        Guid AssistantId { get; set; }
        
        /// <summary>
        /// A list of user group ids
        /// </summary>
        List<Guid> GroupIds { get; set; }

        /// <summary>
        /// One versus many constraint. Either a single user group id can be filtered, or a list of multiple user group ids
        /// </summary>
        List<GroupType> GroupTypes { get; set; }
    }
}
