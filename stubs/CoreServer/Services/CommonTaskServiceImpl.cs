// Stand-in for the product's core server (not in these files): the common task service behind
// /Api/TpTasks.svc. Only its Sanity operation is called by a job of this project (the API sanity
// page); the others throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.TaskService;
    using TellaLin.Enums.Projects;

    public class CommonTaskServiceImpl : ICommonTaskService
    {
        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public void SaveCommonTasks(out TpFault fault, TpAuthentication authentication, IEnumerable<TaskDto> tasks) => throw new NotSupportedException();
        public List<TaskDto> GetActiveCommonTasks(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public List<TaskDto> GetAllCommonTasks(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public TaskDto LoadCommonTask(out TpFault fault, TpAuthentication authentication, Guid taskId) => throw new NotSupportedException();
        public List<TaskDto> ImportTasks(out TpFault fault, TpAuthentication authentication, List<TaskDto> tasks) => throw new NotSupportedException();
        public void SetTaskLifeCycle(out TpFault fault, TpAuthentication authentication, Guid[] taskIds, TaskLifeCycle taskLifeCycle) => throw new NotSupportedException();

        #endregion
    }
}
