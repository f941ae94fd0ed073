namespace TellaLin.Core.Wcf.Client.UserGroupService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserGroupServiceClient : System.ServiceModel.ClientBase<IUserGroupService>, IUserGroupService {
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginCreateUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndCreateUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginLoadUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndLoadUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSaveUserGroupDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSaveUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserGroupCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSearchUserGroupsDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSearchUserGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchUserGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSearchCoveredUserGroupsDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSearchCoveredUserGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchCoveredUserGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginDeleteUserGroupsDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndDeleteUserGroupsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserGroupsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSearchAssignableUsersDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSearchAssignableUsersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchAssignableUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSearchUserGroupAssignmentsDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSearchUserGroupAssignmentsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchUserGroupAssignmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSaveUserGroupAssignmentsDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSaveUserGroupAssignmentsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserGroupAssignmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginImportUserGroupAssignmentsDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndImportUserGroupAssignmentsDelegate;
        
        private System.Threading.SendOrPostCallback onImportUserGroupAssignmentsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate onBeginSearchLeadingUsersDelegate;
        
        private System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate onEndSearchLeadingUsersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchLeadingUsersCompletedDelegate;
        
        public UserGroupServiceClient() {
        }
        
        public UserGroupServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserGroupServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserGroupServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserGroupServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public event System.EventHandler<CreateUserGroupCompletedEventArgs> CreateUserGroupCompleted;
        
        public event System.EventHandler<LoadUserGroupCompletedEventArgs> LoadUserGroupCompleted;
        
        public event System.EventHandler<SaveUserGroupCompletedEventArgs> SaveUserGroupCompleted;
        
        public event System.EventHandler<SearchUserGroupsCompletedEventArgs> SearchUserGroupsCompleted;
        
        public event System.EventHandler<SearchCoveredUserGroupsCompletedEventArgs> SearchCoveredUserGroupsCompleted;
        
        public event System.EventHandler<DeleteUserGroupsCompletedEventArgs> DeleteUserGroupsCompleted;
        
        public event System.EventHandler<SearchAssignableUsersCompletedEventArgs> SearchAssignableUsersCompleted;
        
        public event System.EventHandler<SearchUserGroupAssignmentsCompletedEventArgs> SearchUserGroupAssignmentsCompleted;
        
        public event System.EventHandler<SaveUserGroupAssignmentsCompletedEventArgs> SaveUserGroupAssignmentsCompleted;
        
        public event System.EventHandler<ImportUserGroupAssignmentsCompletedEventArgs> ImportUserGroupAssignmentsCompleted;
        
        public event System.EventHandler<SearchLeadingUsersCompletedEventArgs> SearchLeadingUsersCompleted;
        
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
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto CreateUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType) {
            return base.Channel.CreateUserGroup(out fault, authentication, groupType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUserGroup(authentication, groupType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndCreateUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndCreateUserGroup(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCreateUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[1]));
            return this.BeginCreateUserGroup(authentication, groupType, callback, asyncState);
        }
        
        private object[] OnEndCreateUserGroup(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto retVal = this.EndCreateUserGroup(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCreateUserGroupCompleted(object state) {
            if ((this.CreateUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUserGroupCompleted(this, new CreateUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType) {
            this.CreateUserGroupAsync(authentication, groupType, null);
        }
        
        public void CreateUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, object userState) {
            if ((this.onBeginCreateUserGroupDelegate == null)) {
                this.onBeginCreateUserGroupDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginCreateUserGroup);
            }
            if ((this.onEndCreateUserGroupDelegate == null)) {
                this.onEndCreateUserGroupDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndCreateUserGroup);
            }
            if ((this.onCreateUserGroupCompletedDelegate == null)) {
                this.onCreateUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUserGroupDelegate, new object[] {
                        authentication,
                        groupType}, this.onEndCreateUserGroupDelegate, this.onCreateUserGroupCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto LoadUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId) {
            return base.Channel.LoadUserGroup(out fault, authentication, userGroupId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserGroup(authentication, userGroupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndLoadUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserGroup(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid userGroupId = ((System.Guid)(inValues[1]));
            return this.BeginLoadUserGroup(authentication, userGroupId, callback, asyncState);
        }
        
        private object[] OnEndLoadUserGroup(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto retVal = this.EndLoadUserGroup(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadUserGroupCompleted(object state) {
            if ((this.LoadUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserGroupCompleted(this, new LoadUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId) {
            this.LoadUserGroupAsync(authentication, userGroupId, null);
        }
        
        public void LoadUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId, object userState) {
            if ((this.onBeginLoadUserGroupDelegate == null)) {
                this.onBeginLoadUserGroupDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginLoadUserGroup);
            }
            if ((this.onEndLoadUserGroupDelegate == null)) {
                this.onEndLoadUserGroupDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndLoadUserGroup);
            }
            if ((this.onLoadUserGroupCompletedDelegate == null)) {
                this.onLoadUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserGroupDelegate, new object[] {
                        authentication,
                        userGroupId}, this.onEndLoadUserGroupDelegate, this.onLoadUserGroupCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto SaveUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup) {
            return base.Channel.SaveUserGroup(out fault, authentication, userGroup);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserGroup(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserGroup(authentication, userGroup, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto EndSaveUserGroup(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveUserGroup(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup = ((TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto)(inValues[1]));
            return this.BeginSaveUserGroup(authentication, userGroup, callback, asyncState);
        }
        
        private object[] OnEndSaveUserGroup(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto retVal = this.EndSaveUserGroup(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveUserGroupCompleted(object state) {
            if ((this.SaveUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserGroupCompleted(this, new SaveUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup) {
            this.SaveUserGroupAsync(authentication, userGroup, null);
        }
        
        public void SaveUserGroupAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup, object userState) {
            if ((this.onBeginSaveUserGroupDelegate == null)) {
                this.onBeginSaveUserGroupDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSaveUserGroup);
            }
            if ((this.onEndSaveUserGroupDelegate == null)) {
                this.onEndSaveUserGroupDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSaveUserGroup);
            }
            if ((this.onSaveUserGroupCompletedDelegate == null)) {
                this.onSaveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserGroupDelegate, new object[] {
                        authentication,
                        userGroup}, this.onEndSaveUserGroupDelegate, this.onSaveUserGroupCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            return base.Channel.SearchUserGroups(out fault, authentication, userGroupSearch);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> EndSearchUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchUserGroups(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch = ((TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto)(inValues[1]));
            return this.BeginSearchUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        private object[] OnEndSearchUserGroups(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> retVal = this.EndSearchUserGroups(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchUserGroupsCompleted(object state) {
            if ((this.SearchUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchUserGroupsCompleted(this, new SearchUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            this.SearchUserGroupsAsync(authentication, userGroupSearch, null);
        }
        
        public void SearchUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, object userState) {
            if ((this.onBeginSearchUserGroupsDelegate == null)) {
                this.onBeginSearchUserGroupsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchUserGroups);
            }
            if ((this.onEndSearchUserGroupsDelegate == null)) {
                this.onEndSearchUserGroupsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSearchUserGroups);
            }
            if ((this.onSearchUserGroupsCompletedDelegate == null)) {
                this.onSearchUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchUserGroupsDelegate, new object[] {
                        authentication,
                        userGroupSearch}, this.onEndSearchUserGroupsDelegate, this.onSearchUserGroupsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchCoveredUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            return base.Channel.SearchCoveredUserGroups(out fault, authentication, userGroupSearch);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchCoveredUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchCoveredUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> EndSearchCoveredUserGroups(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchCoveredUserGroups(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchCoveredUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch = ((TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto)(inValues[1]));
            return this.BeginSearchCoveredUserGroups(authentication, userGroupSearch, callback, asyncState);
        }
        
        private object[] OnEndSearchCoveredUserGroups(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> retVal = this.EndSearchCoveredUserGroups(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchCoveredUserGroupsCompleted(object state) {
            if ((this.SearchCoveredUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchCoveredUserGroupsCompleted(this, new SearchCoveredUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchCoveredUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            this.SearchCoveredUserGroupsAsync(authentication, userGroupSearch, null);
        }
        
        public void SearchCoveredUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch, object userState) {
            if ((this.onBeginSearchCoveredUserGroupsDelegate == null)) {
                this.onBeginSearchCoveredUserGroupsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchCoveredUserGroups);
            }
            if ((this.onEndSearchCoveredUserGroupsDelegate == null)) {
                this.onEndSearchCoveredUserGroupsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSearchCoveredUserGroups);
            }
            if ((this.onSearchCoveredUserGroupsCompletedDelegate == null)) {
                this.onSearchCoveredUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCoveredUserGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchCoveredUserGroupsDelegate, new object[] {
                        authentication,
                        userGroupSearch}, this.onEndSearchCoveredUserGroupsDelegate, this.onSearchCoveredUserGroupsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds) {
            return base.Channel.DeleteUserGroups(authentication, userGroupIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteUserGroups(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUserGroups(authentication, userGroupIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteUserGroups(System.IAsyncResult result) {
            return base.Channel.EndDeleteUserGroups(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUserGroups(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userGroupIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginDeleteUserGroups(authentication, userGroupIds, callback, asyncState);
        }
        
        private object[] OnEndDeleteUserGroups(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndDeleteUserGroups(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteUserGroupsCompleted(object state) {
            if ((this.DeleteUserGroupsCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserGroupsCompleted(this, new DeleteUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds) {
            this.DeleteUserGroupsAsync(authentication, userGroupIds, null);
        }
        
        public void DeleteUserGroupsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds, object userState) {
            if ((this.onBeginDeleteUserGroupsDelegate == null)) {
                this.onBeginDeleteUserGroupsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginDeleteUserGroups);
            }
            if ((this.onEndDeleteUserGroupsDelegate == null)) {
                this.onEndDeleteUserGroupsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndDeleteUserGroups);
            }
            if ((this.onDeleteUserGroupsCompletedDelegate == null)) {
                this.onDeleteUserGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserGroupsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUserGroupsDelegate, new object[] {
                        authentication,
                        userGroupIds}, this.onEndDeleteUserGroupsDelegate, this.onDeleteUserGroupsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchAssignableUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId) {
            return base.Channel.SearchAssignableUsers(out fault, authentication, groupType, userGroupId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchAssignableUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchAssignableUsers(authentication, groupType, userGroupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndSearchAssignableUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchAssignableUsers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchAssignableUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[1]));
            System.Guid userGroupId = ((System.Guid)(inValues[2]));
            return this.BeginSearchAssignableUsers(authentication, groupType, userGroupId, callback, asyncState);
        }
        
        private object[] OnEndSearchAssignableUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> retVal = this.EndSearchAssignableUsers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchAssignableUsersCompleted(object state) {
            if ((this.SearchAssignableUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchAssignableUsersCompleted(this, new SearchAssignableUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchAssignableUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId) {
            this.SearchAssignableUsersAsync(authentication, groupType, userGroupId, null);
        }
        
        public void SearchAssignableUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId, object userState) {
            if ((this.onBeginSearchAssignableUsersDelegate == null)) {
                this.onBeginSearchAssignableUsersDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchAssignableUsers);
            }
            if ((this.onEndSearchAssignableUsersDelegate == null)) {
                this.onEndSearchAssignableUsersDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSearchAssignableUsers);
            }
            if ((this.onSearchAssignableUsersCompletedDelegate == null)) {
                this.onSearchAssignableUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchAssignableUsersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchAssignableUsersDelegate, new object[] {
                        authentication,
                        groupType,
                        userGroupId}, this.onEndSearchAssignableUsersDelegate, this.onSearchAssignableUsersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType) {
            return base.Channel.SearchUserGroupAssignments(out fault, authentication, userSearch, groupType);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchUserGroupAssignments(authentication, userSearch, groupType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndSearchUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchUserGroupAssignments(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchUserGroupAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[2]));
            return this.BeginSearchUserGroupAssignments(authentication, userSearch, groupType, callback, asyncState);
        }
        
        private object[] OnEndSearchUserGroupAssignments(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> retVal = this.EndSearchUserGroupAssignments(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchUserGroupAssignmentsCompleted(object state) {
            if ((this.SearchUserGroupAssignmentsCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchUserGroupAssignmentsCompleted(this, new SearchUserGroupAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType) {
            this.SearchUserGroupAssignmentsAsync(authentication, userSearch, groupType, null);
        }
        
        public void SearchUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType, object userState) {
            if ((this.onBeginSearchUserGroupAssignmentsDelegate == null)) {
                this.onBeginSearchUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchUserGroupAssignments);
            }
            if ((this.onEndSearchUserGroupAssignmentsDelegate == null)) {
                this.onEndSearchUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSearchUserGroupAssignments);
            }
            if ((this.onSearchUserGroupAssignmentsCompletedDelegate == null)) {
                this.onSearchUserGroupAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserGroupAssignmentsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchUserGroupAssignmentsDelegate, new object[] {
                        authentication,
                        userSearch,
                        groupType}, this.onEndSearchUserGroupAssignmentsDelegate, this.onSearchUserGroupAssignmentsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments) {
            return base.Channel.SaveUserGroupAssignments(authentication, groupAssignments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserGroupAssignments(authentication, groupAssignments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveUserGroupAssignments(System.IAsyncResult result) {
            return base.Channel.EndSaveUserGroupAssignments(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserGroupAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments = ((System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto>)(inValues[1]));
            return this.BeginSaveUserGroupAssignments(authentication, groupAssignments, callback, asyncState);
        }
        
        private object[] OnEndSaveUserGroupAssignments(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveUserGroupAssignments(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserGroupAssignmentsCompleted(object state) {
            if ((this.SaveUserGroupAssignmentsCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserGroupAssignmentsCompleted(this, new SaveUserGroupAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments) {
            this.SaveUserGroupAssignmentsAsync(authentication, groupAssignments, null);
        }
        
        public void SaveUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments, object userState) {
            if ((this.onBeginSaveUserGroupAssignmentsDelegate == null)) {
                this.onBeginSaveUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSaveUserGroupAssignments);
            }
            if ((this.onEndSaveUserGroupAssignmentsDelegate == null)) {
                this.onEndSaveUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSaveUserGroupAssignments);
            }
            if ((this.onSaveUserGroupAssignmentsCompletedDelegate == null)) {
                this.onSaveUserGroupAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserGroupAssignmentsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserGroupAssignmentsDelegate, new object[] {
                        authentication,
                        groupAssignments}, this.onEndSaveUserGroupAssignmentsDelegate, this.onSaveUserGroupAssignmentsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> ImportUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments) {
            return base.Channel.ImportUserGroupAssignments(out fault, authentication, groupType, groupAssignments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportUserGroupAssignments(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportUserGroupAssignments(authentication, groupType, groupAssignments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> EndImportUserGroupAssignments(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportUserGroupAssignments(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportUserGroupAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Groups.GroupType groupType = ((TellaLin.Enums.Groups.GroupType)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments = ((System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto>)(inValues[2]));
            return this.BeginImportUserGroupAssignments(authentication, groupType, groupAssignments, callback, asyncState);
        }
        
        private object[] OnEndImportUserGroupAssignments(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> retVal = this.EndImportUserGroupAssignments(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportUserGroupAssignmentsCompleted(object state) {
            if ((this.ImportUserGroupAssignmentsCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportUserGroupAssignmentsCompleted(this, new ImportUserGroupAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments) {
            this.ImportUserGroupAssignmentsAsync(authentication, groupType, groupAssignments, null);
        }
        
        public void ImportUserGroupAssignmentsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments, object userState) {
            if ((this.onBeginImportUserGroupAssignmentsDelegate == null)) {
                this.onBeginImportUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginImportUserGroupAssignments);
            }
            if ((this.onEndImportUserGroupAssignmentsDelegate == null)) {
                this.onEndImportUserGroupAssignmentsDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndImportUserGroupAssignments);
            }
            if ((this.onImportUserGroupAssignmentsCompletedDelegate == null)) {
                this.onImportUserGroupAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportUserGroupAssignmentsCompleted);
            }
            base.InvokeAsync(this.onBeginImportUserGroupAssignmentsDelegate, new object[] {
                        authentication,
                        groupType,
                        groupAssignments}, this.onEndImportUserGroupAssignmentsDelegate, this.onImportUserGroupAssignmentsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto> SearchLeadingUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter) {
            return base.Channel.SearchLeadingUsers(out fault, authentication, filter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchLeadingUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchLeadingUsers(authentication, filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto> EndSearchLeadingUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchLeadingUsers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchLeadingUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter = ((TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto)(inValues[1]));
            return this.BeginSearchLeadingUsers(authentication, filter, callback, asyncState);
        }
        
        private object[] OnEndSearchLeadingUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto> retVal = this.EndSearchLeadingUsers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchLeadingUsersCompleted(object state) {
            if ((this.SearchLeadingUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUserGroupService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchLeadingUsersCompleted(this, new SearchLeadingUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchLeadingUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter) {
            this.SearchLeadingUsersAsync(authentication, filter, null);
        }
        
        public void SearchLeadingUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter, object userState) {
            if ((this.onBeginSearchLeadingUsersDelegate == null)) {
                this.onBeginSearchLeadingUsersDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.BeginOperationDelegate(this.OnBeginSearchLeadingUsers);
            }
            if ((this.onEndSearchLeadingUsersDelegate == null)) {
                this.onEndSearchLeadingUsersDelegate = new System.ServiceModel.ClientBase<IUserGroupService>.EndOperationDelegate(this.OnEndSearchLeadingUsers);
            }
            if ((this.onSearchLeadingUsersCompletedDelegate == null)) {
                this.onSearchLeadingUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchLeadingUsersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchLeadingUsersDelegate, new object[] {
                        authentication,
                        filter}, this.onEndSearchLeadingUsersDelegate, this.onSearchLeadingUsersCompletedDelegate, userState);
        }
    }
}
