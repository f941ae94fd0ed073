using System.ServiceModel;
using System.Threading.Tasks;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TpReportService
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [ServiceContract(ConfigurationName = "TpReportService.IReportingService")]
    public interface IReportingService
    {
        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDailySummaries", ReplyAction = "http://tempuri.org/IReportingService/GetDailySummariesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetDailySummariesResponse GetDailySummaries(GetDailySummariesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDailySummaries", ReplyAction = "http://tempuri.org/IReportingService/GetDailySummariesResponse")]
        Task<GetDailySummariesResponse> GetDailySummariesAsync(GetDailySummariesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetMonthlySummaries", ReplyAction = "http://tempuri.org/IReportingService/GetMonthlySummariesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetMonthlySummariesResponse GetMonthlySummaries(GetMonthlySummariesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetMonthlySummaries", ReplyAction = "http://tempuri.org/IReportingService/GetMonthlySummariesResponse")]
        Task<GetMonthlySummariesResponse> GetMonthlySummariesAsync(GetMonthlySummariesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetYearlySummaries", ReplyAction = "http://tempuri.org/IReportingService/GetYearlySummariesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetYearlySummariesResponse GetYearlySummaries(GetYearlySummariesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetYearlySummaries", ReplyAction = "http://tempuri.org/IReportingService/GetYearlySummariesResponse")]
        Task<GetYearlySummariesResponse> GetYearlySummariesAsync(GetYearlySummariesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDailySummariesAnonymized", ReplyAction = "http://tempuri.org/IReportingService/GetDailySummariesAnonymizedResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetDailySummariesAnonymizedResponse GetDailySummariesAnonymized(GetDailySummariesAnonymizedRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetDailySummariesAnonymized", ReplyAction = "http://tempuri.org/IReportingService/GetDailySummariesAnonymizedResponse")]
        Task<GetDailySummariesAnonymizedResponse> GetDailySummariesAnonymizedAsync(GetDailySummariesAnonymizedRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportActiveTimeEntries", ReplyAction = "http://tempuri.org/IReportingService/GetReportActiveTimeEntriesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportActiveTimeEntriesResponse GetReportActiveTimeEntries(GetReportActiveTimeEntriesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportActiveTimeEntries", ReplyAction = "http://tempuri.org/IReportingService/GetReportActiveTimeEntriesResponse")]
        Task<GetReportActiveTimeEntriesResponse> GetReportActiveTimeEntriesAsync(GetReportActiveTimeEntriesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportTimeEntriesUserBased", ReplyAction = "http://tempuri.org/IReportingService/GetReportTimeEntriesUserBasedResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportTimeEntriesUserBasedResponse GetReportTimeEntriesUserBased(GetReportTimeEntriesUserBasedRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportTimeEntriesUserBased", ReplyAction = "http://tempuri.org/IReportingService/GetReportTimeEntriesUserBasedResponse")]
        Task<GetReportTimeEntriesUserBasedResponse> GetReportTimeEntriesUserBasedAsync(GetReportTimeEntriesUserBasedRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportTimeEntriesProjectBased", ReplyAction = "http://tempuri.org/IReportingService/GetReportTimeEntriesProjectBasedResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportTimeEntriesProjectBasedResponse GetReportTimeEntriesProjectBased(GetReportTimeEntriesProjectBasedRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportTimeEntriesProjectBased", ReplyAction = "http://tempuri.org/IReportingService/GetReportTimeEntriesProjectBasedResponse")]
        Task<GetReportTimeEntriesProjectBasedResponse> GetReportTimeEntriesProjectBasedAsync(GetReportTimeEntriesProjectBasedRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportProjectTimes", ReplyAction = "http://tempuri.org/IReportingService/GetReportProjectTimesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportProjectTimesResponse GetReportProjectTimes(GetReportProjectTimesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportProjectTimes", ReplyAction = "http://tempuri.org/IReportingService/GetReportProjectTimesResponse")]
        Task<GetReportProjectTimesResponse> GetReportProjectTimesAsync(GetReportProjectTimesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportDSGVOInfo", ReplyAction = "http://tempuri.org/IReportingService/GetReportDSGVOInfoResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportDSGVOInfoResponse GetReportDSGVOInfo(GetReportDSGVOInfoRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportDSGVOInfo", ReplyAction = "http://tempuri.org/IReportingService/GetReportDSGVOInfoResponse")]
        Task<GetReportDSGVOInfoResponse> GetReportDSGVOInfoAsync(GetReportDSGVOInfoRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportCustomers", ReplyAction = "http://tempuri.org/IReportingService/GetReportCustomersResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportCustomersResponse GetReportCustomers(GetReportCustomersRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportCustomers", ReplyAction = "http://tempuri.org/IReportingService/GetReportCustomersResponse")]
        Task<GetReportCustomersResponse> GetReportCustomersAsync(GetReportCustomersRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportProjects", ReplyAction = "http://tempuri.org/IReportingService/GetReportProjectsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportProjectsResponse GetReportProjects(GetReportProjectsRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportProjects", ReplyAction = "http://tempuri.org/IReportingService/GetReportProjectsResponse")]
        Task<GetReportProjectsResponse> GetReportProjectsAsync(GetReportProjectsRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportUsers", ReplyAction = "http://tempuri.org/IReportingService/GetReportUsersResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportUsersResponse GetReportUsers(GetReportUsersRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportUsers", ReplyAction = "http://tempuri.org/IReportingService/GetReportUsersResponse")]
        Task<GetReportUsersResponse> GetReportUsersAsync(GetReportUsersRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetUserAttendance", ReplyAction = "http://tempuri.org/IReportingService/GetUserAttendanceResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetUserAttendanceResponse GetUserAttendance(GetUserAttendanceRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetUserAttendance", ReplyAction = "http://tempuri.org/IReportingService/GetUserAttendanceResponse")]
        Task<GetUserAttendanceResponse> GetUserAttendanceAsync(GetUserAttendanceRequest request);
        
        [OperationContract(Action = "http://tempuri.org/IReportingService/GetSalaryTimes", ReplyAction = "http://tempuri.org/IReportingService/GetSalaryTimesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetSalaryTimesResponse GetSalaryTimes(GetSalaryTimesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetSalaryTimes", ReplyAction = "http://tempuri.org/IReportingService/GetSalaryTimesResponse")]
        Task<GetSalaryTimesResponse> GetSalaryTimesAsync(GetSalaryTimesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/ExportSalaryTimes", ReplyAction = "http://tempuri.org/IReportingService/ExportSalaryTimesResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        ExportSalaryTimesResponse ExportSalaryTimes(ExportSalaryTimesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/ExportSalaryTimes", ReplyAction = "http://tempuri.org/IReportingService/ExportSalaryTimesResponse")]
        Task<ExportSalaryTimesResponse> ExportSalaryTimesAsync(ExportSalaryTimesRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportUserGroups", ReplyAction = "http://tempuri.org/IReportingService/GetReportUserGroupsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetReportUserGroupsResponse GetReportUserGroups(GetReportUserGroupsRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/GetReportUserGroups", ReplyAction = "http://tempuri.org/IReportingService/GetReportUserGroupsResponse")]
        Task<GetReportUserGroupsResponse> GetReportUserGroupsAsync(GetReportUserGroupsRequest request);
        
        [OperationContract(Action = "http://tempuri.org/IReportingService/GetAuditFieldModifications", ReplyAction = "http://tempuri.org/IReportingService/GetAuditFieldModificationsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GetAuditFieldModificationsResponse GetAuditFieldModifications(GetAuditFieldModificationsRequest request);
        
        [OperationContract(Action = "http://tempuri.org/IReportingService/GetAuditFieldModifications", ReplyAction = "http://tempuri.org/IReportingService/GetAuditFieldModificationsResponse")]
        Task<GetAuditFieldModificationsResponse> GetAuditFieldModificationsAsync(GetAuditFieldModificationsRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/Sanity", ReplyAction = "http://tempuri.org/IReportingService/SanityResponse")]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        SanityResponse Sanity(SanityRequest request);

        [OperationContract(Action = "http://tempuri.org/IReportingService/Sanity", ReplyAction = "http://tempuri.org/IReportingService/SanityResponse")]
        Task<SanityResponse> SanityAsync(SanityRequest request);
    }
}
