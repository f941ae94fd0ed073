namespace TpUserGroupService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateUserGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.Groups.GroupType groupType;
        
        public CreateUserGroupRequest() {
        }
        
        public CreateUserGroupRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType) {
            this.authentication = authentication;
            this.groupType = groupType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateUserGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto CreateUserGroupResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CreateUserGroupResponse() {
        }
        
        public CreateUserGroupResponse(TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto CreateUserGroupResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.CreateUserGroupResult = CreateUserGroupResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userGroupId;
        
        public LoadUserGroupRequest() {
        }
        
        public LoadUserGroupRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userGroupId) {
            this.authentication = authentication;
            this.userGroupId = userGroupId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto LoadUserGroupResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadUserGroupResponse() {
        }
        
        public LoadUserGroupResponse(TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto LoadUserGroupResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadUserGroupResult = LoadUserGroupResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup;
        
        public SaveUserGroupRequest() {
        }
        
        public SaveUserGroupRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto userGroup) {
            this.authentication = authentication;
            this.userGroup = userGroup;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto SaveUserGroupResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveUserGroupResponse() {
        }
        
        public SaveUserGroupResponse(TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto SaveUserGroupResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveUserGroupResult = SaveUserGroupResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchUserGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchUserGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch;
        
        public SearchUserGroupsRequest() {
        }
        
        public SearchUserGroupsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            this.authentication = authentication;
            this.userGroupSearch = userGroupSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchUserGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchUserGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchUserGroupsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchUserGroupsResponse() {
        }
        
        public SearchUserGroupsResponse(System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchUserGroupsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchUserGroupsResult = SearchUserGroupsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchCoveredUserGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchCoveredUserGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch;
        
        public SearchCoveredUserGroupsRequest() {
        }
        
        public SearchCoveredUserGroupsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto userGroupSearch) {
            this.authentication = authentication;
            this.userGroupSearch = userGroupSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchCoveredUserGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchCoveredUserGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchCoveredUserGroupsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchCoveredUserGroupsResponse() {
        }
        
        public SearchCoveredUserGroupsResponse(System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupDto> SearchCoveredUserGroupsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchCoveredUserGroupsResult = SearchCoveredUserGroupsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteUserGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userGroupIds;
        
        public DeleteUserGroupsRequest() {
        }
        
        public DeleteUserGroupsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userGroupIds) {
            this.authentication = authentication;
            this.userGroupIds = userGroupIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteUserGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteUserGroupsResponse() {
        }
        
        public DeleteUserGroupsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserGroupAssignmentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserGroupAssignmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveUserGroupAssignmentsResponse() {
        }
        
        public SaveUserGroupAssignmentsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportUserGroupAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportUserGroupAssignmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.Groups.GroupType groupType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments;
        
        public ImportUserGroupAssignmentsRequest() {
        }
        
        public ImportUserGroupAssignmentsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> groupAssignments) {
            this.authentication = authentication;
            this.groupType = groupType;
            this.groupAssignments = groupAssignments;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportUserGroupAssignmentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportUserGroupAssignmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> ImportUserGroupAssignmentsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ImportUserGroupAssignmentsResponse() {
        }
        
        public ImportUserGroupAssignmentsResponse(System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> ImportUserGroupAssignmentsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ImportUserGroupAssignmentsResult = ImportUserGroupAssignmentsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchLeadingUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchLeadingUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter;
        
        public SearchLeadingUsersRequest() {
        }
        
        public SearchLeadingUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.LeadingUserSearchDto filter) {
            this.authentication = authentication;
            this.filter = filter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchLeadingUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchLeadingUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto> SearchLeadingUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchLeadingUsersResponse() {
        }
        
        public SearchLeadingUsersResponse(System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto> SearchLeadingUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchLeadingUsersResult = SearchLeadingUsersResult;
            this.fault = fault;
        }
    }
}
