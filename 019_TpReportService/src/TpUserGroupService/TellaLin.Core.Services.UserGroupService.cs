namespace TpUserGroupService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchAssignableUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchAssignableUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.Groups.GroupType groupType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid userGroupId;
        
        public SearchAssignableUsersRequest() {
        }
        
        public SearchAssignableUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Groups.GroupType groupType, System.Guid userGroupId) {
            this.authentication = authentication;
            this.groupType = groupType;
            this.userGroupId = userGroupId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchAssignableUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchAssignableUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchAssignableUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchAssignableUsersResponse() {
        }
        
        public SearchAssignableUsersResponse(System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchAssignableUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchAssignableUsersResult = SearchAssignableUsersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchUserGroupAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchUserGroupAssignmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Groups.GroupType groupType;
        
        public SearchUserGroupAssignmentsRequest() {
        }
        
        public SearchUserGroupAssignmentsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, TellaLin.Enums.Groups.GroupType groupType) {
            this.authentication = authentication;
            this.userSearch = userSearch;
            this.groupType = groupType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchUserGroupAssignmentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SearchUserGroupAssignmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchUserGroupAssignmentsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchUserGroupAssignmentsResponse() {
        }
        
        public SearchUserGroupAssignmentsResponse(System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto> SearchUserGroupAssignmentsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchUserGroupAssignmentsResult = SearchUserGroupAssignmentsResult;
            this.fault = fault;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserGroupAssignments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveUserGroupAssignmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments;
        
        public SaveUserGroupAssignmentsRequest() {
        }
        
        public SaveUserGroupAssignmentsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto> groupAssignments) {
            this.authentication = authentication;
            this.groupAssignments = groupAssignments;
        }
    }
}
