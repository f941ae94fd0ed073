/*
 * Wraps the IWorkModelService channel and exposes each of its seven operations in three styles: a
 * blocking call, a Begin/End pair passed straight to the channel, and an XxxAsync method that
 * later raises an XxxCompleted event. The event style goes through ClientBase.InvokeAsync. The
 * public Async method packs its arguments into an object array, OnBeginXxx unpacks them by
 * position and calls BeginXxx, and OnEndXxx calls EndXxx and packs the fault and return value into
 * a results array. OnXxxCompleted then wraps that array in event args for subscribers. The three
 * delegates each operation needs are cached in fields the first time they are used.
 */
namespace TellaLin.Core.Wcf.Client.WorkModelService
{


    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WorkModelServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>, TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService
    {

        /// <summary>
        /// Each operation has a begin, end and completion delegate, stored in fields like these.
        /// The matching XxxAsync method creates them only while the field is null, so a client
        /// instance builds them once and reuses them on every later call.
        /// </summary>
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginGetWorkDayModelsDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndGetWorkDayModelsDelegate;

        /// <summary>
        /// InvokeAsync posts this callback back through the synchronization context that was
        /// current when GetWorkDayModelsAsync started. On a UI thread, the completion handler
        /// therefore runs on that thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetWorkDayModelsCompletedDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginGetWorkModelDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndGetWorkModelDelegate;

        private System.Threading.SendOrPostCallback onGetWorkModelCompletedDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginGetWorkModelsDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndGetWorkModelsDelegate;

        private System.Threading.SendOrPostCallback onGetWorkModelsCompletedDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginSaveWorkModelsDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndSaveWorkModelsDelegate;

        private System.Threading.SendOrPostCallback onSaveWorkModelsCompletedDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginAddWorkModelDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndAddWorkModelDelegate;

        private System.Threading.SendOrPostCallback onAddWorkModelCompletedDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginSetGlobalCoreTimesDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndSetGlobalCoreTimesDelegate;

        private System.Threading.SendOrPostCallback onSetGlobalCoreTimesCompletedDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate onBeginSanityDelegate;

        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate onEndSanityDelegate;

        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;

        /// <summary>
        /// Raised only from OnGetWorkDayModelsCompleted. If no handler is attached when the call
        /// finishes, the result and any error are dropped without notice.
        /// </summary>
        public event System.EventHandler<GetWorkDayModelsCompletedEventArgs> GetWorkDayModelsCompleted;

        public event System.EventHandler<GetWorkModelCompletedEventArgs> GetWorkModelCompleted;

        public event System.EventHandler<GetWorkModelsCompletedEventArgs> GetWorkModelsCompleted;

        /// <summary>
        /// Save, Add and SetGlobalCoreTimes send back only a fault, so their completed args wrap a
        /// one-element results array, not the two-element fault-and-value array the other
        /// operations produce.
        /// </summary>
        public event System.EventHandler<SaveWorkModelsCompletedEventArgs> SaveWorkModelsCompleted;

        public event System.EventHandler<AddWorkModelCompletedEventArgs> AddWorkModelCompleted;

        public event System.EventHandler<SetGlobalCoreTimesCompletedEventArgs> SetGlobalCoreTimesCompleted;

        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

        /// <summary>
        /// With no arguments, ClientBase looks up the endpoint for IWorkModelService in the
        /// application configuration. Construction fails if that lookup cannot resolve a single
        /// endpoint.
        /// </summary>
        public WorkModelServiceClient()
        {
        }

        public WorkModelServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Takes the binding and behaviours from the named configuration entry, but the given
        /// address replaces the one in that entry.
        /// </summary>
        public WorkModelServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WorkModelServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Builds the client entirely in code from the binding and address, without reading
        /// endpoint configuration.
        /// </summary>
        public WorkModelServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
        
        /// <summary>
        /// Blocks until the service replies. The service's fault travels back in the out parameter,
        /// separate from the list of workdays between startDate and endDate, so callers have to
        /// check both.
        /// </summary>
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> GetWorkDayModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetWorkDayModels(out fault, authentication, startDate, endDate);
        }
        
        /// <summary>
        /// Passes straight to the channel. A caller using this pair must later pass the returned
        /// IAsyncResult to EndGetWorkDayModels to obtain the list and fault.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkDayModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetWorkDayModels(authentication, startDate, endDate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> EndGetWorkDayModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndGetWorkDayModels(out fault, result);
        }
        
        /// <summary>
        /// The positions must match the array that GetWorkDayModelsAsync builds: authentication at
        /// 0, startDate at 1, endDate at 2. Both dates are DateTime, so swapping them would not
        /// throw; it would silently reverse the range sent to the service.
        /// </summary>
        private System.IAsyncResult OnBeginGetWorkDayModels(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return this.BeginGetWorkDayModels(authentication, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization only gives the local a starting value before the out
        /// call overwrites it. The returned array puts the fault at index 0 and the list at index
        /// 1, and GetWorkDayModelsCompletedEventArgs receives it unchanged as e.Results.
        /// </summary>
        private object[] OnEndGetWorkDayModels(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> retVal = this.EndGetWorkDayModels(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        /// <summary>
        /// The state that arrives here is the InvokeAsyncCompletedEventArgs that InvokeAsync built
        /// after OnEndGetWorkDayModels ran, or after it failed. The event args are created only if
        /// someone is subscribed.
        /// </summary>
        private void OnGetWorkDayModelsCompleted(object state)
        {
            if ((this.GetWorkDayModelsCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are forwarded unchanged, so a handler can tell
                // concurrent calls apart by the userState it passed in.
                this.GetWorkDayModelsCompleted(this, new GetWorkDayModelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: it starts the call with a null userState, so handlers get null
        /// back in UserState.
        /// </summary>
        public void GetWorkDayModelsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate)
        {
            this.GetWorkDayModelsAsync(authentication, startDate, endDate, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the only way to get the outcome is the
        /// GetWorkDayModelsCompleted event. The delegates are created lazily below and stay in
        /// their fields for later calls.
        /// </summary>
        public void GetWorkDayModelsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, object userState)
        {
            if ((this.onBeginGetWorkDayModelsDelegate == null))
            {
                this.onBeginGetWorkDayModelsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginGetWorkDayModels);
            }
            if ((this.onEndGetWorkDayModelsDelegate == null))
            {
                this.onEndGetWorkDayModelsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndGetWorkDayModels);
            }
            if ((this.onGetWorkDayModelsCompletedDelegate == null))
            {
                this.onGetWorkDayModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkDayModelsCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, then calls the end delegate
            // when the channel completes, then posts the completion callback. The array order here
            // is what OnBeginGetWorkDayModels depends on.
            base.InvokeAsync(this.onBeginGetWorkDayModelsDelegate, new object[] {
                        authentication,
                        startDate,
                        endDate}, this.onEndGetWorkDayModelsDelegate, this.onGetWorkDayModelsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the work model on a given date. As with GetWorkDayModels, the service
        /// fault comes back through the out parameter alongside the returned object.
        /// </summary>
        public TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto GetWorkModel(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date)
        {
            return base.Channel.GetWorkModel(out fault, authentication, date);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkModel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetWorkModel(authentication, date, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetWorkModel. The fault is written to the out
        /// parameter and the work model is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto EndGetWorkModel(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndGetWorkModel(out fault, result);
        }
        
        /// <summary>
        /// Reads authentication from index 0 and date from index 1, the same order
        /// GetWorkModelAsync uses when it packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetWorkModel(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.DateTime date = ((System.DateTime)(inValues[1]));
            return this.BeginGetWorkModel(authentication, date, callback, asyncState);
        }
        
        /// <summary>
        /// Produces [fault, work model]. GetWorkModelCompletedEventArgs sees this array as
        /// e.Results, so reordering it changes what its indexed reads return.
        /// </summary>
        private object[] OnEndGetWorkModel(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto retVal = this.EndGetWorkModel(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback, not on the channel's completion thread. It converts
        /// the InvokeAsync result into the operation's own event args before raising
        /// GetWorkModelCompleted.
        /// </summary>
        private void OnGetWorkModelCompleted(object state)
        {
            if ((this.GetWorkModelCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkModelCompleted(this, new GetWorkModelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWorkModelAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date)
        {
            this.GetWorkModelAsync(authentication, date, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up and InvokeAsync hand-off as GetWorkDayModelsAsync, with two
        /// packed inputs instead of three.
        /// </summary>
        public void GetWorkModelAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, object userState)
        {
            if ((this.onBeginGetWorkModelDelegate == null))
            {
                this.onBeginGetWorkModelDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginGetWorkModel);
            }
            if ((this.onEndGetWorkModelDelegate == null))
            {
                this.onEndGetWorkModelDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndGetWorkModel);
            }
            if ((this.onGetWorkModelCompletedDelegate == null))
            {
                this.onGetWorkModelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkModelCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkModelDelegate, new object[] {
                        authentication,
                        date}, this.onEndGetWorkModelDelegate, this.onGetWorkModelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the authentication and returns every work model the service sends, with any
        /// fault in the out parameter.
        /// </summary>
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> GetWorkModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            return base.Channel.GetWorkModels(out fault, authentication);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetWorkModels(authentication, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> EndGetWorkModels(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndGetWorkModels(out fault, result);
        }
        
        /// <summary>
        /// The packed array holds a single element, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginGetWorkModels(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetWorkModels(authentication, callback, asyncState);
        }
        
        /// <summary>
        /// Produces [fault, list]. The fault is first here too, matching the layout of the other
        /// operations that return a value.
        /// </summary>
        private object[] OnEndGetWorkModels(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> retVal = this.EndGetWorkModels(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetWorkModelsCompleted(object state)
        {
            if ((this.GetWorkModelsCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWorkModelsCompleted(this, new GetWorkModelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetWorkModelsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.GetWorkModelsAsync(authentication, null);
        }
        
        /// <summary>
        /// Completion is reported only through GetWorkModelsCompleted; the delegates are built on
        /// first use and then reused.
        /// </summary>
        public void GetWorkModelsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState)
        {
            if ((this.onBeginGetWorkModelsDelegate == null))
            {
                this.onBeginGetWorkModelsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginGetWorkModels);
            }
            if ((this.onEndGetWorkModelsDelegate == null))
            {
                this.onEndGetWorkModelsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndGetWorkModels);
            }
            if ((this.onGetWorkModelsCompletedDelegate == null))
            {
                this.onGetWorkModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWorkModelsCompleted);
            }
            base.InvokeAsync(this.onBeginGetWorkModelsDelegate, new object[] {
                        authentication}, this.onEndGetWorkModelsDelegate, this.onGetWorkModelsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the read operations, the fault here is the return value, not an out parameter. A
        /// caller reads the whole outcome from that one object.
        /// </summary>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels)
        {
            return base.Channel.SaveWorkModels(authentication, workModels);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveWorkModels(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveWorkModels(authentication, workModels, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the fault directly. There is no out parameter, because the operation sends back
        /// nothing else.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveWorkModels(System.IAsyncResult result)
        {
            return base.Channel.EndSaveWorkModels(result);
        }
        
        /// <summary>
        /// Index 0 is the authentication and index 1 the list of work models to save. The list
        /// reference goes to the channel as it came in.
        /// </summary>
        private System.IAsyncResult OnBeginSaveWorkModels(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels = ((System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto>)(inValues[1]));
            return this.BeginSaveWorkModels(authentication, workModels, callback, asyncState);
        }
        
        /// <summary>
        /// The results array has one element, the fault at index 0. No second value exists for
        /// SaveWorkModelsCompletedEventArgs to read.
        /// </summary>
        private object[] OnEndSaveWorkModels(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndSaveWorkModels(result);
            return new object[] {
                    fault};
        }
        
        /// <summary>
        /// Raises SaveWorkModelsCompleted only when a handler is attached; a save that finishes
        /// with no subscriber reports nothing.
        /// </summary>
        private void OnSaveWorkModelsCompleted(object state)
        {
            if ((this.SaveWorkModelsCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveWorkModelsCompleted(this, new SaveWorkModelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveWorkModelsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels)
        {
            this.SaveWorkModelsAsync(authentication, workModels, null);
        }
        
        /// <summary>
        /// Packs authentication and workModels in that order for OnBeginSaveWorkModels, then hands
        /// everything to InvokeAsync.
        /// </summary>
        public void SaveWorkModelsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto> workModels, object userState)
        {
            if ((this.onBeginSaveWorkModelsDelegate == null))
            {
                this.onBeginSaveWorkModelsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginSaveWorkModels);
            }
            if ((this.onEndSaveWorkModelsDelegate == null))
            {
                this.onEndSaveWorkModelsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndSaveWorkModels);
            }
            if ((this.onSaveWorkModelsCompletedDelegate == null))
            {
                this.onSaveWorkModelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveWorkModelsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveWorkModelsDelegate, new object[] {
                        authentication,
                        workModels}, this.onEndSaveWorkModelsDelegate, this.onSaveWorkModelsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one work model and returns the service's fault as the result, the same shape as
        /// SaveWorkModels.
        /// </summary>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault AddWorkModel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto workModel)
        {
            return base.Channel.AddWorkModel(authentication, workModel);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddWorkModel(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto workModel, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddWorkModel(authentication, workModel, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAddWorkModel(System.IAsyncResult result)
        {
            return base.Channel.EndAddWorkModel(result);
        }
        
        /// <summary>
        /// Unpacks authentication from index 0 and the single work model from index 1, matching
        /// AddWorkModelAsync.
        /// </summary>
        private System.IAsyncResult OnBeginAddWorkModel(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto workModel = ((TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto)(inValues[1]));
            return this.BeginAddWorkModel(authentication, workModel, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned fault as the only element of the results array.
        /// </summary>
        private object[] OnEndAddWorkModel(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndAddWorkModel(result);
            return new object[] {
                    fault};
        }
        
        /// <summary>
        /// Casts the posted state back to InvokeAsyncCompletedEventArgs and forwards its four parts
        /// into AddWorkModelCompletedEventArgs.
        /// </summary>
        private void OnAddWorkModelCompleted(object state)
        {
            if ((this.AddWorkModelCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddWorkModelCompleted(this, new AddWorkModelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddWorkModelAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto workModel)
        {
            this.AddWorkModelAsync(authentication, workModel, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use, then starts the call; the outcome arrives
        /// through AddWorkModelCompleted.
        /// </summary>
        public void AddWorkModelAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.WorkModelDto workModel, object userState)
        {
            if ((this.onBeginAddWorkModelDelegate == null))
            {
                this.onBeginAddWorkModelDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginAddWorkModel);
            }
            if ((this.onEndAddWorkModelDelegate == null))
            {
                this.onEndAddWorkModelDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndAddWorkModel);
            }
            if ((this.onAddWorkModelCompletedDelegate == null))
            {
                this.onAddWorkModelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddWorkModelCompleted);
            }
            base.InvokeAsync(this.onBeginAddWorkModelDelegate, new object[] {
                        authentication,
                        workModel}, this.onEndAddWorkModelDelegate, this.onAddWorkModelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a single CoreTimeDto with the authentication and returns the fault as the whole
        /// result.
        /// </summary>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetGlobalCoreTimes(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.CoreTimeDto coreTime)
        {
            return base.Channel.SetGlobalCoreTimes(authentication, coreTime);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetGlobalCoreTimes(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.CoreTimeDto coreTime, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetGlobalCoreTimes(authentication, coreTime, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetGlobalCoreTimes(System.IAsyncResult result)
        {
            return base.Channel.EndSetGlobalCoreTimes(result);
        }
        
        /// <summary>
        /// Index 0 is the authentication and index 1 the CoreTimeDto, in the order
        /// SetGlobalCoreTimesAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSetGlobalCoreTimes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.WorkModelService.Dto.CoreTimeDto coreTime = ((TellaLin.Core.Services.WorkModelService.Dto.CoreTimeDto)(inValues[1]));
            return this.BeginSetGlobalCoreTimes(authentication, coreTime, callback, asyncState);
        }
        
        /// <summary>
        /// Only the fault comes back, so the results array has one element.
        /// </summary>
        private object[] OnEndSetGlobalCoreTimes(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndSetGlobalCoreTimes(result);
            return new object[] {
                    fault};
        }
        
        /// <summary>
        /// Raised on the posted callback with the single-element results, the error, the
        /// cancellation flag and the caller's user state.
        /// </summary>
        private void OnSetGlobalCoreTimesCompleted(object state)
        {
            if ((this.SetGlobalCoreTimesCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetGlobalCoreTimesCompleted(this, new SetGlobalCoreTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetGlobalCoreTimesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.CoreTimeDto coreTime)
        {
            this.SetGlobalCoreTimesAsync(authentication, coreTime, null);
        }
        
        /// <summary>
        /// Same lazy set-up as the other Async methods; a second call on the same instance reuses
        /// the cached delegates.
        /// </summary>
        public void SetGlobalCoreTimesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.WorkModelService.Dto.CoreTimeDto coreTime, object userState)
        {
            if ((this.onBeginSetGlobalCoreTimesDelegate == null))
            {
                this.onBeginSetGlobalCoreTimesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginSetGlobalCoreTimes);
            }
            if ((this.onEndSetGlobalCoreTimesDelegate == null))
            {
                this.onEndSetGlobalCoreTimesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndSetGlobalCoreTimes);
            }
            if ((this.onSetGlobalCoreTimesCompletedDelegate == null))
            {
                this.onSetGlobalCoreTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetGlobalCoreTimesCompleted);
            }
            base.InvokeAsync(this.onBeginSetGlobalCoreTimesDelegate, new object[] {
                        authentication,
                        coreTime}, this.onEndSetGlobalCoreTimesDelegate, this.onSetGlobalCoreTimesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input besides the out fault and returns a DateTime from the service.
        /// </summary>
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            return base.Channel.Sanity(out fault);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's DateTime and writes any fault to the out parameter; it needs the
        /// IAsyncResult from BeginSanity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result)
        {
            return base.Channel.EndSanity(out fault, result);
        }
        
        /// <summary>
        /// inValues is ignored, since Sanity has no inputs. That is why SanityAsync can pass null
        /// for the array.
        /// </summary>
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginSanity(callback, asyncState);
        }
        
        /// <summary>
        /// Produces [fault, DateTime], with the DateTime boxed into the object array at index 1.
        /// </summary>
        private object[] OnEndSanity(System.IAsyncResult result)
        {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results array, error, cancellation flag and user state to SanityCompleted
        /// handlers, if any are attached.
        /// </summary>
        private void OnSanityCompleted(object state)
        {
            if ((this.SanityCompleted != null))
            {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync()
        {
            this.SanityAsync(null);
        }
        
        /// <summary>
        /// Starts the Sanity call without blocking; the outcome arrives only through
        /// SanityCompleted.
        /// </summary>
        public void SanityAsync(object userState)
        {
            if ((this.onBeginSanityDelegate == null))
            {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null))
            {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.WorkModelService.IWorkModelService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null))
            {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            // Passes null rather than an empty array as the inputs. This works only because
            // OnBeginSanity never touches inValues.
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
