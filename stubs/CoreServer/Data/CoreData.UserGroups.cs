// Stand-in for the product's core server (not in these files): the user groups (teams,
// departments, branches) with their members and leaders, kept in the stand-in's data file.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Enums.Groups;

    public partial class CoreData
    {
        public List<UserGroupRecord> UserGroups { get; set; } = new List<UserGroupRecord>();
    }

    public class UserGroupRecord
    {
        public Guid Id { get; set; }

        public string GroupName { get; set; }

        public GroupType GroupType { get; set; }

        public Guid? ParentUserGroupId { get; set; }

        /// <summary>Ids of the member profiles.</summary>
        public List<Guid> Members { get; set; } = new List<Guid>();

        public List<GroupLeaderRecord> Leaders { get; set; } = new List<GroupLeaderRecord>();
    }

    /// <summary>A profile that leads a group, as its manager or assistant.</summary>
    public class GroupLeaderRecord
    {
        public Guid UserId { get; set; }

        public LeaderType LeaderType { get; set; }
    }
}
