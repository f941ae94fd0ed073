namespace TellaLin.Core.Wcf.Client.CommonTaskService {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ServiceModel;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Enums.Projects;


    [ServiceContract(ConfigurationName="CommonTaskService.ICommonTaskService")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface ICommonTaskService {
        [OperationContract(Action="http://tempuri.org/ICommonTaskService/SaveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/SaveCommonTasksResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return : MessageParameter(Name="fault")]
        TpFault SaveCommonTasks(TpAuthentication authentication, List<TaskDto> tasks);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/SaveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/SaveCommonTasksResponse")]
        IAsyncResult BeginSaveCommonTasks(TpAuthentication authentication, List<TaskDto> tasks, AsyncCallback callback, object asyncState);

        [return : MessageParameter(Name="fault")]
        TpFault EndSaveCommonTasks(IAsyncResult result);

        [OperationContract(Action="http://tempuri.org/ICommonTaskService/GetActiveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetActiveCommonTasksResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        List<TaskDto> GetActiveCommonTasks(out TpFault fault, TpAuthentication authentication);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/GetActiveCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetActiveCommonTasksResponse")]
        IAsyncResult BeginGetActiveCommonTasks(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        List<TaskDto> EndGetActiveCommonTasks(out TpFault fault, IAsyncResult result);

        [OperationContract(Action="http://tempuri.org/ICommonTaskService/GetAllCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetAllCommonTasksResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        List<TaskDto> GetAllCommonTasks(out TpFault fault, TpAuthentication authentication);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/GetAllCommonTasks", ReplyAction="http://tempuri.org/ICommonTaskService/GetAllCommonTasksResponse")]
        IAsyncResult BeginGetAllCommonTasks(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        List<TaskDto> EndGetAllCommonTasks(out TpFault fault, IAsyncResult result);

        [OperationContract(Action="http://tempuri.org/ICommonTaskService/LoadCommonTask", ReplyAction="http://tempuri.org/ICommonTaskService/LoadCommonTaskResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [ServiceKnownType(typeof(ProjectTaskDto))]
        TaskDto LoadCommonTask(out TpFault fault, TpAuthentication authentication, System.Guid taskId);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/LoadCommonTask", ReplyAction="http://tempuri.org/ICommonTaskService/LoadCommonTaskResponse")]
        IAsyncResult BeginLoadCommonTask(TpAuthentication authentication, System.Guid taskId, AsyncCallback callback, object asyncState);

        TaskDto EndLoadCommonTask(out TpFault fault, IAsyncResult result);

        [OperationContract(Action="http://tempuri.org/ICommonTaskService/ImportTasks", ReplyAction="http://tempuri.org/ICommonTaskService/ImportTasksResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        List<TaskDto> ImportTasks(out TpFault fault, TpAuthentication authentication, List<TaskDto> tasks);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/ImportTasks", ReplyAction="http://tempuri.org/ICommonTaskService/ImportTasksResponse")]
        IAsyncResult BeginImportTasks(TpAuthentication authentication, List<TaskDto> tasks, AsyncCallback callback, object asyncState);

        List<TaskDto> EndImportTasks(out TpFault fault, IAsyncResult result);

        [OperationContract(Action="http://tempuri.org/ICommonTaskService/SetTaskLifeCycle", ReplyAction="http://tempuri.org/ICommonTaskService/SetTaskLifeCycleResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return : MessageParameter(Name="fault")]
        TpFault SetTaskLifeCycle(TpAuthentication authentication, List<System.Guid> taskIds, TaskLifeCycle taskLifeCycle);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/SetTaskLifeCycle", ReplyAction="http://tempuri.org/ICommonTaskService/SetTaskLifeCycleResponse")]
        IAsyncResult BeginSetTaskLifeCycle(TpAuthentication authentication, List<System.Guid> taskIds, TaskLifeCycle taskLifeCycle, AsyncCallback callback, object asyncState);

        [return : MessageParameter(Name="fault")]
        TpFault EndSetTaskLifeCycle(IAsyncResult result);

        [OperationContract(Action="http://tempuri.org/ICommonTaskService/Sanity", ReplyAction="http://tempuri.org/ICommonTaskService/SanityResponse")]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        System.DateTime Sanity(out TpFault fault);

        [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ICommonTaskService/Sanity", ReplyAction="http://tempuri.org/ICommonTaskService/SanityResponse")]
        IAsyncResult BeginSanity(AsyncCallback callback, object asyncState);

        System.DateTime EndSanity(out TpFault fault, IAsyncResult result);
    }
}
