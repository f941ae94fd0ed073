namespace TpCustomFieldService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadCustomFields", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadCustomFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.CustomFields.SourceData sourceData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid sourceDataId;
        
        public LoadCustomFieldsRequest() {
        }
        
        public LoadCustomFieldsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId) {
            this.authentication = authentication;
            this.sourceData = sourceData;
            this.sourceDataId = sourceDataId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadCustomFieldsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadCustomFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields;
        
        public LoadCustomFieldsResponse() {
        }
        
        public LoadCustomFieldsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields) {
            this.fault = fault;
            this.customFieldContent = customFieldContent;
            this.customFields = customFields;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomFields", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCustomFieldsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.CustomFields.SourceData sourceData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid sourceDataId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent;
        
        public SaveCustomFieldsRequest() {
        }
        
        public SaveCustomFieldsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent) {
            this.authentication = authentication;
            this.sourceData = sourceData;
            this.sourceDataId = sourceDataId;
            this.customFieldContent = customFieldContent;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCustomFieldsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCustomFieldsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveCustomFieldsResponse() {
        }
        
        public SaveCustomFieldsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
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
}
