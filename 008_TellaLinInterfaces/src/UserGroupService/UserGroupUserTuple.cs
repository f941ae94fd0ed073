using System;

namespace TellaLin.Business.DataAccess.Entities
{
    /// <summary>
    /// A pair of user and user group, as passed to IUserGroupService.LoadUserGroupMembers.
    /// </summary>
    public class UserGroupUserTuple
    {
        public Guid UserId { get; set; }

        public Guid UserGroupId { get; set; }
    }
}
