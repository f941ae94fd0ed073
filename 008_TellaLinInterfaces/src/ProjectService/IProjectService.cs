using System;
using System.Collections.Generic;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.Projects;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.ProjectService
{
    /// <summary>
    /// Project and task management plus the checks run before time entries are booked.
    /// </summary>
    public interface IProjectService : ITellaLinService
    {

        /// <summary>
        /// Takes no data, only a connection, so what the returned project holds is set by the
        /// implementation.
        /// </summary>
        IProject CreateProject(ITellaLinConnection connection);

        /// <summary>Search for the projects the current user is authorized to see.
        /// Authorized criteria are (1) the projects the user is in in ProjectUser, or (2) he is a reporting person
        /// and working hours are berücksichtigt
        /// </summary>
        List<IProject> SearchAuthorizedProjects(ITellaLinConnection connection, IProjectSearch searchCriteria);

        /// <summary>Search for the projects the current user is allowed to make reporting for.
        /// </summary>
        List<IProject> SearchReportingProjects(ITellaLinConnection connection, IProjectSearch searchCriteria);

        /// <summary>
        /// Authorized-project search; a sibling overload takes an explicit user id.
        /// </summary>
        List<IProject> SearchAuthorizedProjectsByIdentity(ITellaLinConnection connection, IProjectSearch searchCriteria);

        /// <summary>Search for the projects a given user is allowed to make reporting for.
        /// </summary>
        List<IProject> SearchReportingProjects(ITellaLinConnection connection, IProjectSearch searchCriteria, Guid userId);

        /// <summary>Search for the projects a given user is authorized to see.
        /// Authorized criteria are (1) the projects the user is in in ProjectUser, or (2) he is a reporting person
        /// and working hours are berücksichtigt
        /// </summary>
        List<IProject> SearchAuthorizedProjects(ITellaLinConnection connection, IProjectSearch searchCriteria, Guid userId);

        /// <summary>
        /// Has no "Authorized" or "Reporting" in its name, unlike the searches above.
        /// </summary>
        List<IProject> SearchProjects(ITellaLinConnection connection,IProjectSearch projectSearch);

        /// <summary>
        /// backDateDays sets how many days back usage is counted.
        /// </summary>
        List<ILastUsedProject> SearchProjectsLastUsedByUser(ITellaLinConnection connection, Guid userId, int backDateDays);

        /// <summary>
        /// Tasks and user relations are optional and may be saved with the project in one call.
        /// </summary>
        IProject SaveProject(ITellaLinConnection connection, IProject project, List<ITask> tasks = null, List<IProjectUserRelation> projectUserRelations = null);

        ITask LoadTaskByName(ITellaLinConnection connection, Guid projectId, string taskDescription);

        /// <summary>
        /// taskLifeCycle chooses which of the project's tasks are loaded.
        /// </summary>
        IProject LoadProject(ITellaLinConnection connection, Guid projectId, TaskLifeCycle taskLifeCycle);

        ILastUsedProject GetLastProjectUsedByUser(ITellaLinConnection connection, Guid userId);

        /// <summary>Delete a project.
        /// </summary>
        void DeleteProject(ITellaLinConnection connection, Guid projectId);

        string GetProjectName(ITellaLinConnection connection, Guid projectId);

        /// <summary>Get project user for given project ids.
        /// </summary>
        List<IProjectUser> GetProjectUsers(ITellaLinConnection connection, IEnumerable<Guid> projectIds);

        /// <summary>
        /// forceResult defaults to false; pass true to request a result in every case.
        /// </summary>
        List<IProjectTime> GetProjectTimes(ITellaLinConnection connection, IEnumerable<Guid> projectIds, IEnumerable<Guid> userIds, bool forceResult = false);

        List<IProjectTimeOverview> GetProjectTimeOverview(ITellaLinConnection connection, IEnumerable<Guid> projectIds);

        /// <summary>
        /// newProjectId is a string, not a Guid; newParentProjectId is optional.
        /// </summary>
        IProject CopyProject(ITellaLinConnection connection, Guid projectId, string newProjectId,
            string newProjectDescription, string projectCode, Guid? newParentProjectId = null);

        Guid GetDefaultProjectId(ITellaLinConnection connection);

        List<ITask> GetCommonTasks(ITellaLinConnection connection);

        void SaveCommonTasks(ITellaLinConnection connection, IEnumerable<ITask> taskList);

        List<ITask> GetAllCommonTasks(ITellaLinConnection connection);

        List<ITask> GetAllProjectTasks(ITellaLinConnection connection, Guid projectId);

        bool ActiveProjectsAvailable(ITellaLinConnection connection);

        ITask LoadTask(ITellaLinConnection connection, Guid taskId);

        void SetProjectLifeCycle(ITellaLinConnection connection, IEnumerable<Guid> projectIds, ProjectLifeCycle projectLifeCycle);

        /// <summary>If...
        /// a) ... the user has a EffectiveLifeCycle for the project
        /// b) ... the EffectiveStart/End is within the Project start/end range
        /// c) ... the IsAdministrator of the userRelation is true (or returns true), because defaultSetting won't be switched on after booking
        /// </summary>
        IProjectUserRelation GetCombinedUserRelation(ITellaLinConnection connection, Guid projectId, Guid userId);

        List<ITask> ImportCommonTasks(ITellaLinConnection connection, IEnumerable<ITask> tasks);

        List<IProject> ImportProjects(ITellaLinConnection connection, ImportProjectPart importProjectPart, IEnumerable<IProject> projects);

        /// <summary>
        /// The Check methods return nothing, so a failed check can only be signalled by an
        /// exception.
        /// </summary>
        void CheckProjectAuthorization(ITellaLinConnection connection, List<Guid> projectIds);

        /// <summary>
        /// The range is given explicitly; an overload below checks a list of entries instead.
        /// </summary>
        void CheckProjectRange(ITellaLinConnection connection, Guid projectId, DateTime start, DateTime end);

        void CheckProjectRange(ITellaLinConnection connection, List<ITimeEntry> timeEntries);

        void CheckProjectDescription(ITellaLinConnection connection, Guid projectId, string description);

        void CheckProjectMandatoryTask(ITellaLinConnection connection, Guid projectId, Guid taskId);

        void CheckProjectDescription(ITellaLinConnection connection, List<ITimeEntry> timeEntries);

        /// <summary>
        /// excludedTimeEntryIds keeps entries that are being replaced from being counted twice
        /// against the budget.
        /// </summary>
        void CheckProjectMaxWorkingTime(ITellaLinConnection connection, Guid projectId, Guid userId, List<Guid> excludedTimeEntryIds, double budgetTimeToBook);

        void CheckProjectMaxWorkingTime(ITellaLinConnection connection, List<ITimeEntry> timeEntries);

        void CheckProjectBookingType(ITellaLinConnection connection, List<ITimeEntry> timeEntries);

        /// <summary>
        /// Checks one entry, where the other checks take a list.
        /// </summary>
        void CheckForSystemControlProject(ITellaLinConnection connection, ITimeEntry timeEntryToSave);

        List<ITask> LoadTasks(ITellaLinConnection connection, IEnumerable<Guid> taskIds);

        /// <summary>
        /// Takes an array, while SetProjectLifeCycle takes an IEnumerable.
        /// </summary>
        void SetTaskLifeCycle(ITellaLinConnection connection, Guid[] taskIds, TaskLifeCycle taskLifeCycle);

        List<ITask> SearchTasksByUsage(ITellaLinConnection connection, Enums.TimeEntries.TimeEntryType usage);
    }
}
