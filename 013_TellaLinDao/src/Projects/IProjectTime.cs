using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// time a user has spend on a project (relates to a project)
    /// </summary>
    public interface IProjectTime : IProjectUser,IEntity
    {
        /// <summary>
        /// if the worktime or overall assignment is depending on a given time, on which day
        /// </summary>
        DateTime? Date { get; set; }

        /// <summary>
        /// how much has the user worked on this project / activity
        /// </summary>
        double HoursWorked { get; set; }

        /// <summary>
        /// how much work is available of the project at the given day
        /// </summary>
        double AvailableWork { get; set; }

        /// <summary>
        /// This value mirrors the hours that have been approved (if a supervisor approvalprocess has been set, otherwise it is equivalent to hours worked)
        /// </summary>
        double ApprovedHours { get; set; }

        /// <summary>
        /// If a supervisor approval process has been set, this value is the amount of hours that are not approved yet
        /// </summary>
        double HoursToApprove { get; set; }
    }
}
