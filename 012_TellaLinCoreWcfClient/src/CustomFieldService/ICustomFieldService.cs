namespace TellaLin.Core.Wcf.Client.CustomFieldService
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CustomFieldService.ICustomFieldService")]
    public interface ICustomFieldService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/LoadCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/LoadCustomFieldsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault LoadCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFieldService/LoadCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/LoadCustomFieldsResponse")]
        System.IAsyncResult BeginLoadCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndLoadCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/ReportCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/ReportCustomFieldsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ReportCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<System.Guid> sourceDataIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFieldService/ReportCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/ReportCustomFieldsResponse")]
        System.IAsyncResult BeginReportCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<System.Guid> sourceDataIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndReportCustomFields(out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, out System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/SaveCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/SaveCustomFieldsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFieldService/SaveCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/SaveCustomFieldsResponse")]
        System.IAsyncResult BeginSaveCustomFields(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Guid sourceDataId, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCustomFields(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/LoadCustomFieldDefinitions", ReplyAction="http://tempuri.org/ICustomFieldService/LoadCustomFieldDefinitionsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> LoadCustomFieldDefinitions(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFieldService/LoadCustomFieldDefinitions", ReplyAction="http://tempuri.org/ICustomFieldService/LoadCustomFieldDefinitionsResponse")]
        System.IAsyncResult BeginLoadCustomFieldDefinitions(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> EndLoadCustomFieldDefinitions(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/SaveCustomFieldDefinitions", ReplyAction="http://tempuri.org/ICustomFieldService/SaveCustomFieldDefinitionsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCustomFieldDefinitions(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFieldService/SaveCustomFieldDefinitions", ReplyAction="http://tempuri.org/ICustomFieldService/SaveCustomFieldDefinitionsResponse")]
        System.IAsyncResult BeginSaveCustomFieldDefinitions(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.CustomFields.SourceData sourceData, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCustomFieldDefinitions(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/Sanity", ReplyAction="http://tempuri.org/ICustomFieldService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICustomFieldService/Sanity", ReplyAction="http://tempuri.org/ICustomFieldService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
    
}
