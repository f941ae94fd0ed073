using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.Projects;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    /// <summary>
    /// Paged search over running time entries. The Filtered lists carry the chosen objects, and the
    /// Filter flags tell whether the user chose them at all.
    /// </summary>
    public interface IActiveTimeEntryFilter : IPagingContext, ISearchCriteria, IEntity
    {
        /// <summary>
        /// These lists are only meaningful when the matching Filter flag below is true.
        /// </summary>
        List<IProject> FilteredProjects { get; set; }

        List<ITask> FilteredTasks { get; set; }

        /// <summary>
        /// Uses IUser, while ITimeEntryFilter.FilteredUsers uses ICoreUser.
        /// </summary>
        List<IUser> FilteredUsers { get; set; }

        /// <summary>
        /// True if the projects are specified by the user
        /// </summary>
        bool FilterProjects { get; set; }

        /// <summary>
        /// True if the tasks are specified by the user
        /// </summary>
        bool FilterTasks { get; set; }

        /// <summary>
        /// True if the users are specified by the user
        /// </summary>
        bool FilterUsers { get; set; }

        /// <summary>
        /// Non-nullable single ids, so a filter always carries a value for each of them.
        /// </summary>
        Guid UserId { get; set; }

        Guid ProjectId { get; set; }

        Guid TaskId { get; set; }
    }
}
