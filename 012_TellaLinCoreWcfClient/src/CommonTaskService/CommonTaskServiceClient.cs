namespace TellaLin.Core.Wcf.Client.CommonTaskService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CommonTaskServiceClient : System.ServiceModel.ClientBase<ICommonTaskService>, ICommonTaskService {
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginSaveCommonTasksDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndSaveCommonTasksDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCommonTasksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginGetActiveCommonTasksDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndGetActiveCommonTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetActiveCommonTasksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginGetAllCommonTasksDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndGetAllCommonTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCommonTasksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginLoadCommonTaskDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndLoadCommonTaskDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCommonTaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginImportTasksDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndImportTasksDelegate;
        
        private System.Threading.SendOrPostCallback onImportTasksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginSetTaskLifeCycleDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndSetTaskLifeCycleDelegate;
        
        private System.Threading.SendOrPostCallback onSetTaskLifeCycleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public CommonTaskServiceClient() {
        }
        
        public CommonTaskServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CommonTaskServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommonTaskServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommonTaskServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<SaveCommonTasksCompletedEventArgs> SaveCommonTasksCompleted;
        
        public event System.EventHandler<GetActiveCommonTasksCompletedEventArgs> GetActiveCommonTasksCompleted;
        
        public event System.EventHandler<GetAllCommonTasksCompletedEventArgs> GetAllCommonTasksCompleted;
        
        public event System.EventHandler<LoadCommonTaskCompletedEventArgs> LoadCommonTaskCompleted;
        
        public event System.EventHandler<ImportTasksCompletedEventArgs> ImportTasksCompleted;
        
        public event System.EventHandler<SetTaskLifeCycleCompletedEventArgs> SetTaskLifeCycleCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks) {
            return base.Channel.SaveCommonTasks(authentication, tasks);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCommonTasks(authentication, tasks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCommonTasks(System.IAsyncResult result) {
            return base.Channel.EndSaveCommonTasks(result);
        }
        
        private System.IAsyncResult OnBeginSaveCommonTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(inValues[1]));
            return this.BeginSaveCommonTasks(authentication, tasks, callback, asyncState);
        }
        
        private object[] OnEndSaveCommonTasks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveCommonTasks(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCommonTasksCompleted(object state) {
            if ((this.SaveCommonTasksCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCommonTasksCompleted(this, new SaveCommonTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCommonTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks) {
            this.SaveCommonTasksAsync(authentication, tasks, null);
        }
        
        public void SaveCommonTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks, object userState) {
            if ((this.onBeginSaveCommonTasksDelegate == null)) {
                this.onBeginSaveCommonTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginSaveCommonTasks);
            }
            if ((this.onEndSaveCommonTasksDelegate == null)) {
                this.onEndSaveCommonTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndSaveCommonTasks);
            }
            if ((this.onSaveCommonTasksCompletedDelegate == null)) {
                this.onSaveCommonTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCommonTasksCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCommonTasksDelegate, new object[] {
                        authentication,
                        tasks}, this.onEndSaveCommonTasksDelegate, this.onSaveCommonTasksCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> GetActiveCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetActiveCommonTasks(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveCommonTasks(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> EndGetActiveCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetActiveCommonTasks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetActiveCommonTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetActiveCommonTasks(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetActiveCommonTasks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> retVal = this.EndGetActiveCommonTasks(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetActiveCommonTasksCompleted(object state) {
            if ((this.GetActiveCommonTasksCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveCommonTasksCompleted(this, new GetActiveCommonTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActiveCommonTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetActiveCommonTasksAsync(authentication, null);
        }
        
        public void GetActiveCommonTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetActiveCommonTasksDelegate == null)) {
                this.onBeginGetActiveCommonTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginGetActiveCommonTasks);
            }
            if ((this.onEndGetActiveCommonTasksDelegate == null)) {
                this.onEndGetActiveCommonTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndGetActiveCommonTasks);
            }
            if ((this.onGetActiveCommonTasksCompletedDelegate == null)) {
                this.onGetActiveCommonTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveCommonTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveCommonTasksDelegate, new object[] {
                        authentication}, this.onEndGetActiveCommonTasksDelegate, this.onGetActiveCommonTasksCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> GetAllCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetAllCommonTasks(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCommonTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllCommonTasks(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> EndGetAllCommonTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetAllCommonTasks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetAllCommonTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetAllCommonTasks(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetAllCommonTasks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> retVal = this.EndGetAllCommonTasks(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetAllCommonTasksCompleted(object state) {
            if ((this.GetAllCommonTasksCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCommonTasksCompleted(this, new GetAllCommonTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllCommonTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetAllCommonTasksAsync(authentication, null);
        }
        
        public void GetAllCommonTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetAllCommonTasksDelegate == null)) {
                this.onBeginGetAllCommonTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginGetAllCommonTasks);
            }
            if ((this.onEndGetAllCommonTasksDelegate == null)) {
                this.onEndGetAllCommonTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndGetAllCommonTasks);
            }
            if ((this.onGetAllCommonTasksCompletedDelegate == null)) {
                this.onGetAllCommonTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCommonTasksCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCommonTasksDelegate, new object[] {
                        authentication}, this.onEndGetAllCommonTasksDelegate, this.onGetAllCommonTasksCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ProjectService.Dto.TaskDto LoadCommonTask(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid taskId) {
            return base.Channel.LoadCommonTask(out fault, authentication, taskId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCommonTask(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid taskId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCommonTask(authentication, taskId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ProjectService.Dto.TaskDto EndLoadCommonTask(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCommonTask(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCommonTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid taskId = ((System.Guid)(inValues[1]));
            return this.BeginLoadCommonTask(authentication, taskId, callback, asyncState);
        }
        
        private object[] OnEndLoadCommonTask(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ProjectService.Dto.TaskDto retVal = this.EndLoadCommonTask(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCommonTaskCompleted(object state) {
            if ((this.LoadCommonTaskCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCommonTaskCompleted(this, new LoadCommonTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCommonTaskAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid taskId) {
            this.LoadCommonTaskAsync(authentication, taskId, null);
        }
        
        public void LoadCommonTaskAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid taskId, object userState) {
            if ((this.onBeginLoadCommonTaskDelegate == null)) {
                this.onBeginLoadCommonTaskDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginLoadCommonTask);
            }
            if ((this.onEndLoadCommonTaskDelegate == null)) {
                this.onEndLoadCommonTaskDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndLoadCommonTask);
            }
            if ((this.onLoadCommonTaskCompletedDelegate == null)) {
                this.onLoadCommonTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCommonTaskCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCommonTaskDelegate, new object[] {
                        authentication,
                        taskId}, this.onEndLoadCommonTaskDelegate, this.onLoadCommonTaskCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> ImportTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks) {
            return base.Channel.ImportTasks(out fault, authentication, tasks);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportTasks(authentication, tasks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> EndImportTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportTasks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(inValues[1]));
            return this.BeginImportTasks(authentication, tasks, callback, asyncState);
        }
        
        private object[] OnEndImportTasks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> retVal = this.EndImportTasks(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportTasksCompleted(object state) {
            if ((this.ImportTasksCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportTasksCompleted(this, new ImportTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks) {
            this.ImportTasksAsync(authentication, tasks, null);
        }
        
        public void ImportTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> tasks, object userState) {
            if ((this.onBeginImportTasksDelegate == null)) {
                this.onBeginImportTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginImportTasks);
            }
            if ((this.onEndImportTasksDelegate == null)) {
                this.onEndImportTasksDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndImportTasks);
            }
            if ((this.onImportTasksCompletedDelegate == null)) {
                this.onImportTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportTasksCompleted);
            }
            base.InvokeAsync(this.onBeginImportTasksDelegate, new object[] {
                        authentication,
                        tasks}, this.onEndImportTasksDelegate, this.onImportTasksCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetTaskLifeCycle(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> taskIds, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle) {
            return base.Channel.SetTaskLifeCycle(authentication, taskIds, taskLifeCycle);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTaskLifeCycle(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> taskIds, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskLifeCycle(authentication, taskIds, taskLifeCycle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetTaskLifeCycle(System.IAsyncResult result) {
            return base.Channel.EndSetTaskLifeCycle(result);
        }
        
        private System.IAsyncResult OnBeginSetTaskLifeCycle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> taskIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle = ((TellaLin.Enums.Projects.TaskLifeCycle)(inValues[2]));
            return this.BeginSetTaskLifeCycle(authentication, taskIds, taskLifeCycle, callback, asyncState);
        }
        
        private object[] OnEndSetTaskLifeCycle(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSetTaskLifeCycle(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetTaskLifeCycleCompleted(object state) {
            if ((this.SetTaskLifeCycleCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetTaskLifeCycleCompleted(this, new SetTaskLifeCycleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetTaskLifeCycleAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> taskIds, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle) {
            this.SetTaskLifeCycleAsync(authentication, taskIds, taskLifeCycle, null);
        }
        
        public void SetTaskLifeCycleAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> taskIds, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle, object userState) {
            if ((this.onBeginSetTaskLifeCycleDelegate == null)) {
                this.onBeginSetTaskLifeCycleDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginSetTaskLifeCycle);
            }
            if ((this.onEndSetTaskLifeCycleDelegate == null)) {
                this.onEndSetTaskLifeCycleDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndSetTaskLifeCycle);
            }
            if ((this.onSetTaskLifeCycleCompletedDelegate == null)) {
                this.onSetTaskLifeCycleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTaskLifeCycleCompleted);
            }
            base.InvokeAsync(this.onBeginSetTaskLifeCycleDelegate, new object[] {
                        authentication,
                        taskIds,
                        taskLifeCycle}, this.onEndSetTaskLifeCycleDelegate, this.onSetTaskLifeCycleCompletedDelegate, userState);
        }
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSanity(callback, asyncState);
        }
        
        private object[] OnEndSanity(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICommonTaskService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<ICommonTaskService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
