// Stand-in for the product's core server (not in these files): the project service behind
// /Api/TpProjects.svc. It saves projects with their tasks and user relations and loads them back
// from CoreServer.json; operations no job of this project calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProjectService;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Enums.Projects;
    using ProjectNameIsRequiredException = TellaLin.Interfaces.ProjectService.ProjectNameIsRequiredException;

    public class ProjectServiceImpl : IProjectService
    {
        /// <summary>Stores the project (new or changed) with its tasks, and the given user relations (IsDeleted removes one).</summary>
        public ProjectDto SaveProject(out TpFault fault, TpAuthentication authentication, ProjectDto project, List<ProjectUserRelationSaveDto> userRelations) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                if (string.IsNullOrEmpty(project.ProjectName))
                {
                    throw new ProjectNameIsRequiredException();
                }

                var now = TimeHelper.Now();
                var stored = data.Projects.FirstOrDefault(p => p.Id == project.Id);
                project.Created = stored?.Created ?? now;
                project.LastUpdate = now;
                project.TaskList = project.TaskList ?? new List<TaskDto>();
                foreach (var task in project.TaskList)
                {
                    task.Created = stored?.TaskList?.FirstOrDefault(t => t.Id == task.Id)?.Created ?? now;
                    task.LastUpdate = now;
                }

                data.Projects.Remove(stored);
                data.Projects.Add(project);
                foreach (var relation in userRelations ?? new List<ProjectUserRelationSaveDto>())
                {
                    relation.ProjectId = project.Id;
                    data.ProjectUserRelations.RemoveAll(r => r.ProjectId == project.Id && r.Id == relation.Id);
                    if (!relation.IsDeleted)
                    {
                        data.ProjectUserRelations.Add(relation);
                    }
                }

                return project;
            }, change: true);

        /// <summary>The project with those of its tasks in the given life cycle (Undefined: all).</summary>
        public ProjectDto LoadProject(out TpFault fault, TpAuthentication authentication, Guid projectId, TaskLifeCycle taskLifeCycle) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var project = data.Projects.FirstOrDefault(p => p.Id == projectId);
                if (project != null && taskLifeCycle != TaskLifeCycle.Undefined)
                {
                    project.TaskList = project.TaskList?.Where(t => (t.TaskLifeCycle & taskLifeCycle) != 0).ToList();
                }

                return project;
            });

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public ProjectDto CreateProject(out TpFault fault, TpAuthentication authentication, string projectId, string projectDescription, string projectCode, Guid? copyFromProject) => throw new NotSupportedException();
        public List<ProjectDto> SearchAuthorizedProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchCriteria) => throw new NotSupportedException();
        public List<ProjectDto> SearchReportingProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchCriteria) => throw new NotSupportedException();
        public List<ProjectDto> SearchProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto projectSearch) => throw new NotSupportedException();
        public List<ProjectUserRelationDto> LoadProjectUserRelations(out TpFault fault, TpAuthentication authentication, Guid projectId) => throw new NotSupportedException();
        public List<ProjectUserRelationDto> LoadProjectUserRelationsByUser(out TpFault fault, TpAuthentication authentication, Guid userId) => throw new NotSupportedException();
        public void DeleteProject(out TpFault fault, TpAuthentication authentication, Guid projectId) => throw new NotSupportedException();
        public void SetProjectLifeCycle(out TpFault fault, TpAuthentication authentication, Guid[] projectIds, ProjectLifeCycle projectLifeCycle) => throw new NotSupportedException();
        public List<ProjectTimeDto> GetTotalProjectTimes(out TpFault fault, TpAuthentication authentication, Guid[] projectIds, Guid[] userIds) => throw new NotSupportedException();
        public List<ProjectUserDto> GetProjectUsers(out TpFault fault, TpAuthentication authentication, Guid[] projectIds) => throw new NotSupportedException();
        public List<ProjectDto> ImportProjects(out TpFault fault, TpAuthentication authentication, List<ProjectDto> projects) => throw new NotSupportedException();
        public List<ProjectDto> ImportProjectTasks(out TpFault fault, TpAuthentication authentication, List<ProjectTaskDto> projectTasks) => throw new NotSupportedException();
        public List<ProjectDto> ImportProjectUserRelations(out TpFault fault, TpAuthentication authentication, List<ProjectUserRelationDto> userRelations) => throw new NotSupportedException();
        public List<ProjectDto> SaveProjectUserRelations(out TpFault fault, TpAuthentication authentication, List<ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded) => throw new NotSupportedException();
        public List<ProjectUserRelationDto> ExportProjectUserRelations(out TpFault fault, TpAuthentication authentication, ProjectSearchDto projectSearch) => throw new NotSupportedException();

        #endregion
    }
}
