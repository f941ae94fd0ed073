/*
 * Declares the WCF contract for reporting. It returns lists of report DTOs for daily, monthly and
 * yearly summaries, active and regular time entries, project times, DSGVO info, customers,
 * projects, users, user groups, attendance, salary times and audit field changes. Every operation
 * gives back a TpFault through its first out parameter, and all but Sanity take a
 * TpAuthentication. Most operations end with a search DTO, some after a date range or a month.
 * Because ServiceContract and OperationContract expose each method to clients, any signature
 * change alters the contract they are built against.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuditTrailService.Dto;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.ReportingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;

namespace TellaLin.Core.Services.ReportingService
{
    [ServiceContract]
    public interface IReportingService
    {

        #region TellaLin 6 Methods

        /// <summary>
        /// The four summary operations share one shape, a start and end date plus a UserSearchDto.
        /// The Anonymized variant returns the same ReportDailySummaryDto type as GetDailySummaries.
        /// </summary>
        [OperationContract]
        List<ReportDailySummaryDto> GetDailySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto);

        [OperationContract]
        List<ReportSummaryDto> GetMonthlySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto);

        [OperationContract]
        List<ReportYearlySummaryDto> GetYearlySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto);

        [OperationContract]
        List<ReportDailySummaryDto> GetDailySummariesAnonymized(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto);

        #endregion
        
        [OperationContract]
        List<ReportActiveTimeEntryDto> GetReportActiveTimeEntries(out TpFault fault, TpAuthentication authentication, UserSearchDto searchDto);
        /// <summary>
        /// The user-based and project-based time entry queries take the same TimeEntrySearchDto.
        /// The project-based one also returns a list of ReportProjectTimeDto through a second out
        /// parameter, so callers get entries and project times from one call.
        /// </summary>
        [OperationContract]
        List<ReportTimeEntryDto> GetReportTimeEntriesUserBased(out TpFault fault, 
            TpAuthentication authentication, 
            TimeEntrySearchDto searchDto);
        [OperationContract]
        List<ReportTimeEntryDto> GetReportTimeEntriesProjectBased(out TpFault fault, 
            TpAuthentication authentication, 
            out List<ReportProjectTimeDto> projectTimes, 
            TimeEntrySearchDto searchDto);
        [OperationContract]
        List<ReportProjectTimeDto> GetReportProjectTimes(out TpFault fault, 
            TpAuthentication authentication, 
            ProjectSearchDto searchDto);
        [OperationContract]
        List<ReportDSGVOInfoDto> GetReportDSGVOInfo(out TpFault fault, 
            TpAuthentication authentication, 
            UserSearchDto userSearchDto);
        [OperationContract]
        List<ReportCustomerDto> GetReportCustomers(out TpFault fault, 
            TpAuthentication authentication, 
            CustomerSearchDto customerSearchDto);
        [OperationContract]
        List<ReportProjectDto> GetReportProjects(out TpFault fault, 
            TpAuthentication authentication, 
            ProjectSearchDto searchDto);
        [OperationContract]
        List<ReportUserDto> GetReportUsers(out TpFault fault, 
            TpAuthentication authentication, 
            UserSearchDto searchDto);
        [OperationContract]
        List<ReportAttendanceDto> GetUserAttendance(out TpFault fault, 
            TpAuthentication authentication, 
            UserSearchDto searchDto);
        /// <summary>
        /// GetSalaryTimes selects users with a UserSearchDto, while ExportSalaryTimes takes a
        /// single user group Guid; both take the month as a DateTime and return lists of
        /// ReportSalaryTimeDto.
        /// </summary>
        [OperationContract]
        List<ReportSalaryTimeDto> GetSalaryTimes(out TpFault fault, 
            TpAuthentication authentication, 
            DateTime monthToExport,
            UserSearchDto searchDto);
        [OperationContract]
        List<ReportSalaryTimeDto> ExportSalaryTimes(out TpFault fault, 
            TpAuthentication authentication, 
            DateTime monthToExport,
            Guid userGroupId);
        [OperationContract]
        List<ReportUserGroupDto> GetReportUserGroups(out TpFault fault, 
            TpAuthentication authentication,
            UserGroupSearchDto searchDto);
        /// <summary>
        /// Audit changes are queried with an AuditDataSearchDto and returned field by field as
        /// ReportAuditFieldModificationDto items.
        /// </summary>
        [OperationContract]
        List<ReportAuditFieldModificationDto> GetAuditFieldModifications(out TpFault fault,
            TpAuthentication authentication,
            AuditDataSearchDto searchDto);
        /// <summary>
        /// Sanity takes no authentication and returns only a DateTime beside the fault, the same
        /// shape as the Sanity operation of the project service contract.
        /// </summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);

    }
}
