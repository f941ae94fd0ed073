namespace TpApprovalService {
    using TellaLin.Core.Services.ApprovalService.Dto;
    using System;
    using System.CodeDom.Compiler;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpApprovalService.IApprovalService")]
    public interface IApprovalService {
        
        // CODEGEN: Generating message contract since the operation GetOpenApprovalCountForIdentity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetOpenApprovalCountForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetOpenApprovalCountForIdentityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetOpenApprovalCountForIdentityResponse GetOpenApprovalCountForIdentity(
            GetOpenApprovalCountForIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetOpenApprovalCountForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetOpenApprovalCountForIdentityResponse")]
        System.Threading.Tasks.Task<GetOpenApprovalCountForIdentityResponse> GetOpenApprovalCountForIdentityAsync(
            GetOpenApprovalCountForIdentityRequest request);
        
        // CODEGEN: Generating message contract since the operation GetOpenProjectTimeApprovalsForIdentity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetOpenProjectTimeApprovalsForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetOpenProjectTimeApprovalsForIdentityRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetOpenProjectTimeApprovalsForIdentityResponse GetOpenProjectTimeApprovalsForIdentity(
            GetOpenProjectTimeApprovalsForIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetOpenProjectTimeApprovalsForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetOpenProjectTimeApprovalsForIdentityRespo" +
            "nse")]
        System.Threading.Tasks.Task<GetOpenProjectTimeApprovalsForIdentityResponse> GetOpenProjectTimeApprovalsForIdentityAsync(
            GetOpenProjectTimeApprovalsForIdentityRequest request);
        
        // CODEGEN: Generating message contract since the operation GetOpenWorkTimeApprovalsForIdentity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetOpenWorkTimeApprovalsForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetOpenWorkTimeApprovalsForIdentityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetOpenWorkTimeApprovalsForIdentityResponse GetOpenWorkTimeApprovalsForIdentity(
            GetOpenWorkTimeApprovalsForIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetOpenWorkTimeApprovalsForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetOpenWorkTimeApprovalsForIdentityResponse")]
        System.Threading.Tasks.Task<GetOpenWorkTimeApprovalsForIdentityResponse> GetOpenWorkTimeApprovalsForIdentityAsync(
            GetOpenWorkTimeApprovalsForIdentityRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCoverPersons is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetCoverPersons", ReplyAction="http://tempuri.org/IApprovalService/GetCoverPersonsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetCoverPersonsResponse GetCoverPersons(GetCoverPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetCoverPersons", ReplyAction="http://tempuri.org/IApprovalService/GetCoverPersonsResponse")]
        System.Threading.Tasks.Task<GetCoverPersonsResponse> GetCoverPersonsAsync(GetCoverPersonsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableCoverPersonForIdentity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetAvailableCoverPersonForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetAvailableCoverPersonForIdentityRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetAvailableCoverPersonForIdentityResponse GetAvailableCoverPersonForIdentity(
            GetAvailableCoverPersonForIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetAvailableCoverPersonForIdentity", ReplyAction="http://tempuri.org/IApprovalService/GetAvailableCoverPersonForIdentityRespo" +
            "nse")]
        System.Threading.Tasks.Task<GetAvailableCoverPersonForIdentityResponse> GetAvailableCoverPersonForIdentityAsync(
            GetAvailableCoverPersonForIdentityRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveCoverPersons is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/SaveCoverPersons", ReplyAction="http://tempuri.org/IApprovalService/SaveCoverPersonsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        SaveCoverPersonsResponse SaveCoverPersons(SaveCoverPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/SaveCoverPersons", ReplyAction="http://tempuri.org/IApprovalService/SaveCoverPersonsResponse")]
        System.Threading.Tasks.Task<SaveCoverPersonsResponse> SaveCoverPersonsAsync(SaveCoverPersonsRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteCoverPersons is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/DeleteCoverPersons", ReplyAction="http://tempuri.org/IApprovalService/DeleteCoverPersonsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        DeleteCoverPersonsResponse DeleteCoverPersons(DeleteCoverPersonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/DeleteCoverPersons", ReplyAction="http://tempuri.org/IApprovalService/DeleteCoverPersonsResponse")]
        System.Threading.Tasks.Task<DeleteCoverPersonsResponse> DeleteCoverPersonsAsync(DeleteCoverPersonsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetApprovers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetApprovers", ReplyAction="http://tempuri.org/IApprovalService/GetApproversResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetApproversResponse GetApprovers(GetApproversRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/GetApprovers", ReplyAction="http://tempuri.org/IApprovalService/GetApproversResponse")]
        System.Threading.Tasks.Task<GetApproversResponse> GetApproversAsync(GetApproversRequest request);
        
        // CODEGEN: Generating message contract since the operation SaveApprover is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/SaveApprover", ReplyAction="http://tempuri.org/IApprovalService/SaveApproverResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ApprovalService.Dto.ApproverDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        SaveApproverResponse SaveApprover(SaveApproverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/SaveApprover", ReplyAction="http://tempuri.org/IApprovalService/SaveApproverResponse")]
        System.Threading.Tasks.Task<SaveApproverResponse> SaveApproverAsync(SaveApproverRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteApprovers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/DeleteApprovers", ReplyAction="http://tempuri.org/IApprovalService/DeleteApproversResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        DeleteApproversResponse DeleteApprovers(DeleteApproversRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/DeleteApprovers", ReplyAction="http://tempuri.org/IApprovalService/DeleteApproversResponse")]
        System.Threading.Tasks.Task<DeleteApproversResponse> DeleteApproversAsync(DeleteApproversRequest request);
        
        // CODEGEN: Generating message contract since the operation Sanity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/Sanity", ReplyAction="http://tempuri.org/IApprovalService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        SanityResponse Sanity(SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IApprovalService/Sanity", ReplyAction="http://tempuri.org/IApprovalService/SanityResponse")]
        System.Threading.Tasks.Task<SanityResponse> SanityAsync(SanityRequest request);
    }
}
