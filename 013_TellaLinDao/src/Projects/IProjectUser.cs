using System;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Relation between user and the project
    /// </summary>
    public interface IProjectUser
    {
        /// <summary>
        /// to which user is the link created
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// to which project is the link created
        /// </summary>
        Guid ProjectId { get; set; }

        /// <summary>
        /// how much time is planned by default for the user or activity
        /// </summary>
        double ScheduledWork { get; set; }
        
        /// <summary>
        /// if the user is allocating shared work or has been assigned individually to the project
        /// </summary>
        string PoolType { get; set; }

        /// <summary>
        /// user role for the given project
        /// </summary>
        ProjectMemberType MemberType { get; set; }
    }
}
