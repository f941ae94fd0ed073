/*
 * Declares the WCF contract for reading and writing time summaries by day, month and year, along
 * with summary locks, time accounts and a full recalculation. Every operation returns a TpFault
 * through its first parameter, an out parameter, alongside its result. All operations except
 * Sanity also take a TpAuthentication. Month and year lookups use either a nullable reference date
 * or an explicit id list, year or search object. Saves take separate SaveDto types and return the
 * matching read DTO.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;

namespace TellaLin.Core.Services.SummaryService
{
    [ServiceContract]
    public interface ISummaryService
    {
        [OperationContract]
        List<DailySummaryDto> LoadDailySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate);

        /// <summary>
        /// referenceDate defaults to null. As a C# optional parameter, that default is filled in at
        /// the call site by callers compiled against this interface, so omitting it sends a null
        /// date.
        /// </summary>
        [OperationContract]
        MonthlySummaryDto LoadMonthlySummary(out TpFault fault, TpAuthentication authentication, DateTime? referenceDate = null);

        [OperationContract]
        List<MonthlySummaryDto> LoadAllMonthlySummaries(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        List<MonthlySummaryDto> SearchMonthlySummaries(out TpFault fault,
                                                       TpAuthentication authentication,
                                                       MonthlySummarySearchDto searchDto);

        [OperationContract]
        List<MonthlySummaryDto> LoadMonthlySummaries(out TpFault fault, TpAuthentication authentication, 
            List<Guid> summaryIds);

        [OperationContract]
        List<SummaryLockDto> GetSummaryLocks(out TpFault fault, TpAuthentication authentication, UserSearchDto userFilter = null);

        /// <summary>
        /// lockedUpTo is nullable and userIds defaults to null. The operation returns a list of
        /// Guids rather than SummaryLockDto objects like GetSummaryLocks.
        /// </summary>
        [OperationContract]
        List<Guid> SetSummaryLocks(out TpFault fault, TpAuthentication authentication, DateTime? lockedUpTo, List<Guid> userIds = null);

        [OperationContract]
        List<TimeAccountDto> LoadTimeAccounts(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearch, DateTime? referenceDate = null);

        [OperationContract]
        YearlySummaryDto LoadYearlySummary(out TpFault fault, TpAuthentication authentication, DateTime? referenceDate = null);

        [OperationContract]
        YearlySummaryDto LoadYearlySummaryByYear(out TpFault fault, TpAuthentication authentication, Int32 year);

        [OperationContract]
        List<YearlySummaryDto> LoadAllYearlySummaries(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        MonthlySummaryDto SaveMonthlySummary(out TpFault fault, TpAuthentication authentication, MonthlySummarySaveDto summary);

        [OperationContract]
        YearlySummaryDto SaveYearlySummary(out TpFault fault, TpAuthentication authentication, YearlySummarySaveDto summary);

        /// <summary>
        /// The recalculation returns void, so the out fault is the only result a caller gets back.
        /// </summary>
        [OperationContract]
        void ReCalculateAllSummaries(out TpFault fault, TpAuthentication authentication, UserSearchDto userFilter, DateTime? referenceDate = null);

        /// <summary>
        /// Sanity is the only operation here that takes no TpAuthentication, and it returns just a
        /// DateTime besides the fault.
        /// </summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
