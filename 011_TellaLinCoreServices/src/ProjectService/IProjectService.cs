/*
 * Declares the WCF contract for project operations: creating, searching, saving, loading, deleting
 * and importing projects, their tasks and user relations, and reading project times and users.
 * Every operation hands back a TpFault through its first out parameter, so a caller reads both the
 * return value and that fault. All operations except Sanity also take a TpAuthentication, and
 * Sanity takes nothing else and returns a DateTime. ServiceContract and OperationContract expose
 * the interface and each method as service endpoints, so changing a signature changes the contract
 * that clients are built against.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.ProjectService
{
    [ServiceContract]
    public interface IProjectService
    {

        #region TellaLin 6 Methods

        /// <summary>
        /// copyFromProject is a nullable Guid, so callers may leave it null; projectId here is a
        /// string, while LoadProject and DeleteProject take a Guid.
        /// </summary>
        [OperationContract]
        ProjectDto CreateProject(out TpFault fault, TpAuthentication authentication, string projectId, string projectDescription, string projectCode, Guid? copyFromProject);

        [OperationContract]
        List<ProjectDto> SearchAuthorizedProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchCriteria);

        [OperationContract]
        List<ProjectDto> SearchReportingProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchCriteria);

        #endregion

        [OperationContract]
        List<ProjectDto> SearchProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto projectSearch);
        [OperationContract]
        ProjectDto SaveProject(out TpFault fault, TpAuthentication authentication, ProjectDto project, List<ProjectUserRelationSaveDto> userRelations);
        [OperationContract]
        ProjectDto LoadProject(out TpFault fault, TpAuthentication authentication, Guid projectId, TaskLifeCycle taskLifeCycle);
        [OperationContract]
        List<ProjectUserRelationDto> LoadProjectUserRelations(out TpFault fault, TpAuthentication authentication, Guid projectId);
        [OperationContract]
        List<ProjectUserRelationDto> LoadProjectUserRelationsByUser(out TpFault fault, TpAuthentication authentication, Guid userId);
        [OperationContract]
        void DeleteProject(out TpFault fault, TpAuthentication authentication, Guid projectId);
        /// <summary>
        /// SetProjectLifeCycle and the two operations after it take arrays of ids, so one call
        /// covers several projects, and for GetTotalProjectTimes several users as well.
        /// </summary>
        [OperationContract]
        void SetProjectLifeCycle(out TpFault fault, TpAuthentication authentication, Guid[] projectIds, ProjectLifeCycle projectLifeCycle);
        [OperationContract]
        List<ProjectTimeDto> GetTotalProjectTimes(out TpFault fault, TpAuthentication authentication, Guid[] projectIds, Guid[] userIds);
        [OperationContract]
        List<ProjectUserDto> GetProjectUsers(out TpFault fault, TpAuthentication authentication, Guid[] projectIds);
        [OperationContract]
        List<ProjectDto> ImportProjects(out TpFault fault, TpAuthentication authentication, List<ProjectDto> projects);
        [OperationContract]
        List<ProjectDto> ImportProjectTasks(out TpFault fault, TpAuthentication authentication, List<ProjectTaskDto> projectTasks);
        [OperationContract]
        List<ProjectDto> ImportProjectUserRelations(out TpFault fault, TpAuthentication authentication, List<ProjectUserRelationDto> userRelations);
        /// <summary>
        /// isMergeNeeded is a plain flag passed along with the relations; like the three Import
        /// operations, this one returns project DTOs rather than relation DTOs.
        /// </summary>
        [OperationContract]
        List<ProjectDto> SaveProjectUserRelations(out TpFault fault, TpAuthentication authentication, List<ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded);
        [OperationContract]
        List<ProjectUserRelationDto> ExportProjectUserRelations(out TpFault fault, TpAuthentication authentication, ProjectSearchDto projectSearch);
        /// <summary>
        /// Sanity needs no authentication and returns only a DateTime beside the fault.
        /// </summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);

    }

}
