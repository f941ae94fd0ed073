namespace TellaLin.Core.Wcf.Client.CustomFieldService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CustomFieldServiceClient : System.ServiceModel.ClientBase<ICustomFieldService>, ICustomFieldService {
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate onBeginLoadCustomFieldsDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate onEndLoadCustomFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCustomFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate onBeginReportCustomFieldsDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate onEndReportCustomFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onReportCustomFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate onBeginSaveCustomFieldsDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate onEndSaveCustomFieldsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomFieldsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate onBeginLoadCustomFieldDefinitionsDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate onEndLoadCustomFieldDefinitionsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCustomFieldDefinitionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate onBeginSaveCustomFieldDefinitionsDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate onEndSaveCustomFieldDefinitionsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCustomFieldDefinitionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;

        public event System.EventHandler<LoadCustomFieldsCompletedEventArgs> LoadCustomFieldsCompleted;
        
        public event System.EventHandler<ReportCustomFieldsCompletedEventArgs> ReportCustomFieldsCompleted;
        
        public event System.EventHandler<SaveCustomFieldsCompletedEventArgs> SaveCustomFieldsCompleted;
        
        public event System.EventHandler<LoadCustomFieldDefinitionsCompletedEventArgs> LoadCustomFieldDefinitionsCompleted;
        
        public event System.EventHandler<SaveCustomFieldDefinitionsCompletedEventArgs> SaveCustomFieldDefinitionsCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

        public CustomFieldServiceClient() {
        }
        
        public CustomFieldServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomFieldServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomFieldServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomFieldServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault LoadCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId) {
            return base.Channel.LoadCustomFields(out customFieldContent, out customFields, authentication, sourceData, sourceDataId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCustomFields(authentication, sourceData, sourceDataId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndLoadCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, System.IAsyncResult result) {
            return base.Channel.EndLoadCustomFields(out customFieldContent, out customFields, result);
        }
        
        private System.IAsyncResult OnBeginLoadCustomFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.CustomFields.SourceData sourceData = ((TellaLin.Enums.CustomFields.SourceData)(inValues[1]));
            System.Guid sourceDataId = ((System.Guid)(inValues[2]));
            return this.BeginLoadCustomFields(authentication, sourceData, sourceDataId, callback, asyncState);
        }
        
        private object[] OnEndLoadCustomFields(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto>>();
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto>>();
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndLoadCustomFields(out customFieldContent, out customFields, result);
            return new object[] {
                    customFieldContent,
                    customFields,
                    retVal};
        }
        
        private void OnLoadCustomFieldsCompleted(object state) {
            if ((this.LoadCustomFieldsCompleted != null)) {
                System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCustomFieldsCompleted(this, new LoadCustomFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCustomFieldsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId) {
            this.LoadCustomFieldsAsync(authentication, sourceData, sourceDataId, null);
        }
        
        public void LoadCustomFieldsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, object userState) {
            if ((this.onBeginLoadCustomFieldsDelegate == null)) {
                this.onBeginLoadCustomFieldsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate(this.OnBeginLoadCustomFields);
            }
            if ((this.onEndLoadCustomFieldsDelegate == null)) {
                this.onEndLoadCustomFieldsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate(this.OnEndLoadCustomFields);
            }
            if ((this.onLoadCustomFieldsCompletedDelegate == null)) {
                this.onLoadCustomFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCustomFieldsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCustomFieldsDelegate, new object[] {
                        authentication,
                        sourceData,
                        sourceDataId}, this.onEndLoadCustomFieldsDelegate, this.onLoadCustomFieldsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ReportCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<System.Guid> sourceDataIds) {
            return base.Channel.ReportCustomFields(out customFieldContent, out customFields, authentication, sourceData, sourceDataIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReportCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<System.Guid> sourceDataIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReportCustomFields(authentication, sourceData, sourceDataIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndReportCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, System.IAsyncResult result) {
            return base.Channel.EndReportCustomFields(out customFieldContent, out customFields, result);
        }
        
        private System.IAsyncResult OnBeginReportCustomFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.CustomFields.SourceData sourceData = ((TellaLin.Enums.CustomFields.SourceData)(inValues[1]));
            System.Collections.Generic.List<System.Guid> sourceDataIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginReportCustomFields(authentication, sourceData, sourceDataIds, callback, asyncState);
        }
        
        private object[] OnEndReportCustomFields(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto>>();
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto>>();
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndReportCustomFields(out customFieldContent, out customFields, result);
            return new object[] {
                    customFieldContent,
                    customFields,
                    retVal};
        }
        
        private void OnReportCustomFieldsCompleted(object state) {
            if ((this.ReportCustomFieldsCompleted != null)) {
                System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs)(state));
                this.ReportCustomFieldsCompleted(this, new ReportCustomFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReportCustomFieldsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<System.Guid> sourceDataIds) {
            this.ReportCustomFieldsAsync(authentication, sourceData, sourceDataIds, null);
        }
        
        public void ReportCustomFieldsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<System.Guid> sourceDataIds, object userState) {
            if ((this.onBeginReportCustomFieldsDelegate == null)) {
                this.onBeginReportCustomFieldsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate(this.OnBeginReportCustomFields);
            }
            if ((this.onEndReportCustomFieldsDelegate == null)) {
                this.onEndReportCustomFieldsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate(this.OnEndReportCustomFields);
            }
            if ((this.onReportCustomFieldsCompletedDelegate == null)) {
                this.onReportCustomFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReportCustomFieldsCompleted);
            }
            base.InvokeAsync(this.onBeginReportCustomFieldsDelegate, new object[] {
                        authentication,
                        sourceData,
                        sourceDataIds}, this.onEndReportCustomFieldsDelegate, this.onReportCustomFieldsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent) {
            return base.Channel.SaveCustomFields(authentication, sourceData, sourceDataId, customFieldContent);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomFields(authentication, sourceData, sourceDataId, customFieldContent, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCustomFields(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomFields(result);
        }
        
        private System.IAsyncResult OnBeginSaveCustomFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.CustomFields.SourceData sourceData = ((TellaLin.Enums.CustomFields.SourceData)(inValues[1]));
            System.Guid sourceDataId = ((System.Guid)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto>)(inValues[3]));
            return this.BeginSaveCustomFields(authentication, sourceData, sourceDataId, customFieldContent, callback, asyncState);
        }
        
        private object[] OnEndSaveCustomFields(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveCustomFields(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCustomFieldsCompleted(object state) {
            if ((this.SaveCustomFieldsCompleted != null)) {
                System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomFieldsCompleted(this, new SaveCustomFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCustomFieldsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent) {
            this.SaveCustomFieldsAsync(authentication, sourceData, sourceDataId, customFieldContent, null);
        }
        
        public void SaveCustomFieldsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, object userState) {
            if ((this.onBeginSaveCustomFieldsDelegate == null)) {
                this.onBeginSaveCustomFieldsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate(this.OnBeginSaveCustomFields);
            }
            if ((this.onEndSaveCustomFieldsDelegate == null)) {
                this.onEndSaveCustomFieldsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate(this.OnEndSaveCustomFields);
            }
            if ((this.onSaveCustomFieldsCompletedDelegate == null)) {
                this.onSaveCustomFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomFieldsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCustomFieldsDelegate, new object[] {
                        authentication,
                        sourceData,
                        sourceDataId,
                        customFieldContent}, this.onEndSaveCustomFieldsDelegate, this.onSaveCustomFieldsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> LoadCustomFieldDefinitions(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData) {
            return base.Channel.LoadCustomFieldDefinitions(out fault, authentication, sourceData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCustomFieldDefinitions(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCustomFieldDefinitions(authentication, sourceData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> EndLoadCustomFieldDefinitions(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCustomFieldDefinitions(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCustomFieldDefinitions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.CustomFields.SourceData sourceData = ((TellaLin.Enums.CustomFields.SourceData)(inValues[1]));
            return this.BeginLoadCustomFieldDefinitions(authentication, sourceData, callback, asyncState);
        }
        
        private object[] OnEndLoadCustomFieldDefinitions(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> retVal = this.EndLoadCustomFieldDefinitions(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCustomFieldDefinitionsCompleted(object state) {
            if ((this.LoadCustomFieldDefinitionsCompleted != null)) {
                System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCustomFieldDefinitionsCompleted(this, new LoadCustomFieldDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCustomFieldDefinitionsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData) {
            this.LoadCustomFieldDefinitionsAsync(authentication, sourceData, null);
        }
        
        public void LoadCustomFieldDefinitionsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, object userState) {
            if ((this.onBeginLoadCustomFieldDefinitionsDelegate == null)) {
                this.onBeginLoadCustomFieldDefinitionsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate(this.OnBeginLoadCustomFieldDefinitions);
            }
            if ((this.onEndLoadCustomFieldDefinitionsDelegate == null)) {
                this.onEndLoadCustomFieldDefinitionsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate(this.OnEndLoadCustomFieldDefinitions);
            }
            if ((this.onLoadCustomFieldDefinitionsCompletedDelegate == null)) {
                this.onLoadCustomFieldDefinitionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCustomFieldDefinitionsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCustomFieldDefinitionsDelegate, new object[] {
                        authentication,
                        sourceData}, this.onEndLoadCustomFieldDefinitionsDelegate, this.onLoadCustomFieldDefinitionsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCustomFieldDefinitions(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields) {
            return base.Channel.SaveCustomFieldDefinitions(authentication, sourceData, customFields);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCustomFieldDefinitions(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomFieldDefinitions(authentication, sourceData, customFields, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCustomFieldDefinitions(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomFieldDefinitions(result);
        }
        
        private System.IAsyncResult OnBeginSaveCustomFieldDefinitions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.CustomFields.SourceData sourceData = ((TellaLin.Enums.CustomFields.SourceData)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto>)(inValues[2]));
            return this.BeginSaveCustomFieldDefinitions(authentication, sourceData, customFields, callback, asyncState);
        }
        
        private object[] OnEndSaveCustomFieldDefinitions(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveCustomFieldDefinitions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCustomFieldDefinitionsCompleted(object state) {
            if ((this.SaveCustomFieldDefinitionsCompleted != null)) {
                System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomFieldDefinitionsCompleted(this, new SaveCustomFieldDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCustomFieldDefinitionsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields) {
            this.SaveCustomFieldDefinitionsAsync(authentication, sourceData, customFields, null);
        }
        
        public void SaveCustomFieldDefinitionsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, object userState) {
            if ((this.onBeginSaveCustomFieldDefinitionsDelegate == null)) {
                this.onBeginSaveCustomFieldDefinitionsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate(this.OnBeginSaveCustomFieldDefinitions);
            }
            if ((this.onEndSaveCustomFieldDefinitionsDelegate == null)) {
                this.onEndSaveCustomFieldDefinitionsDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate(this.OnEndSaveCustomFieldDefinitions);
            }
            if ((this.onSaveCustomFieldDefinitionsCompletedDelegate == null)) {
                this.onSaveCustomFieldDefinitionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomFieldDefinitionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCustomFieldDefinitionsDelegate, new object[] {
                        authentication,
                        sourceData,
                        customFields}, this.onEndSaveCustomFieldDefinitionsDelegate, this.onSaveCustomFieldDefinitionsCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICustomFieldService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<ICustomFieldService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
