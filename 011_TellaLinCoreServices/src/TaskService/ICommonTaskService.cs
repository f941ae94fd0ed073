/*
 * Declares the WCF contract for common tasks carried as TaskDto. It covers saving, listing all
 * tasks or only active ones, loading one by id, importing a list, and setting one TaskLifeCycle on
 * several ids at once. Each call returns a TpFault through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.TaskService
{
    [ServiceContract]
    public interface ICommonTaskService
    {
        [OperationContract]
        void SaveCommonTasks(out TpFault fault, TpAuthentication authentication, IEnumerable<TaskDto> tasks);
        
        [OperationContract]
        List<TaskDto> GetActiveCommonTasks(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        List<TaskDto> GetAllCommonTasks(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        TaskDto LoadCommonTask(out TpFault fault, TpAuthentication authentication, Guid taskId);

        /// <summary>
        /// ImportTasks returns a TaskDto list, unlike SaveCommonTasks, which returns nothing
        /// besides the fault.
        /// </summary>
        [OperationContract]
        List<TaskDto> ImportTasks(out TpFault fault, TpAuthentication authentication, List<TaskDto> tasks);

        [OperationContract]
        void SetTaskLifeCycle(out TpFault fault, TpAuthentication authentication, Guid[] taskIds, TaskLifeCycle taskLifeCycle);

        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
