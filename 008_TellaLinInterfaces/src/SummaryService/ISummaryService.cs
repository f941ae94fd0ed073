/*
 * Declares a summary contract, extending ITellaLinService, for per-user summaries at daily,
 * monthly and yearly level, each call going through an ITellaLinConnection. Monthly summaries are
 * addressed by user, month and year, daily ones by a date or a date range, and yearly ones by
 * month and year or by year alone. Alongside load, calculate, save and delete, it exposes locking
 * up to a date and the removal of summaries on either side of the last lock.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SummaryService
{
    public interface ISummaryService : ITellaLinService
    {
        IDailyBasedSummary LoadDailySummary(ITellaLinConnection connection, Guid userId, DateTime date);

        IDailyBasedSummary LoadSummarizedDailySummary(ITellaLinConnection connection, ISummary summary, double preTotalOvertime, DateTime date);

        /// <summary>
        /// Pairs dates with lists of daily summaries from fromDate to toDate, unlike the
        /// month-and-year overload below, which returns one flat list.
        /// </summary>
        List<Tuple<DateTime, List<IDailyBasedSummary>>> LoadDailySummaries(ITellaLinConnection connection, Guid userId, DateTime fromDate, DateTime toDate);

        List<IDailyBasedSummary> LoadDailySummaries(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary CreateSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary LoadSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary CalculateSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary CalculateMonthlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        IYearlySummary CalculateYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        Enums.Users.SummaryResult SaveSummary(ITellaLinConnection connection, ISummary current);

        void DeleteSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        /// <summary>
        /// Hands back country and district for a single user through out parameters; the overload
        /// below covers many users at once and returns UserCountryInformation items.
        /// </summary>
        void GetCountryInformation(ITellaLinConnection connection, Guid userId, DateTime currentDate, out Guid country, out Guid district);

        List<UserCountryInformation> GetCountryInformation(ITellaLinConnection connection, List<Guid> userIds, DateTime currentDate);

        /// <summary>Delete all summaries for the given user after the last one locked</summary>
        /// <returns>Start date for recalculation. Returns null when nothing was deleted.</returns>
        DateTime? DeleteForecastSummaries(ITellaLinConnection connection, Guid userId);

        /// <summary>Delete all summaries for the given user before the last one locked</summary>
        /// <returns>Start date for recalculation. Returns null when nothing was deleted.</returns>
        DateTime? DeleteBackcastSummaries(ITellaLinConnection connection, Guid userId);

        void DeleteOutdatedYearlySummaries(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// Besides the returned dates, it hands back lockedUpTo as a nullable date, so callers must
        /// handle it being null.
        /// </summary>
        List<DateTime> GetSummaryLocking(ITellaLinConnection connection, Guid userId, out DateTime? lockedUpTo);

        /// <summary>
        /// Pairs user ids with nullable lock dates, covering several users in one call.
        /// </summary>
        List<Tuple<Guid, DateTime?>> GetSummaryLocks(ITellaLinConnection connection, IEnumerable<Guid> userIds);

        bool SetSummaryLocking(ITellaLinConnection connection, Guid userId, DateTime lockUpTo);

        bool IsSummaryLocked(ITellaLinConnection connection, Guid userId, int month, int year);

        List<ISummary> SearchSummaries(ITellaLinConnection connection, ISummarySearch searchCriteria);

        /// <summary>
        /// Every parameter after the connection is optional: users, the start date and forceUnlock
        /// default to null, null and false.
        /// </summary>
        void ReCalculateAllSummaries(ITellaLinConnection connection, IEnumerable<Guid> users = null, DateTime? startCalculationAtDate = null, bool forceUnlock = false);

        IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int year);

        List<IYearlySummary> LoadAllYearlySummaries(ITellaLinConnection connection, Guid userId);

        void ReCalculateYearlySummary(ITellaLinConnection connection, Guid userId);

        IYearlySummary SaveYearlySummaryOrUpdateUserDetails(ITellaLinConnection connection, IYearlySummary yearlySummary);

        IYearlySummary UpdateYearlySummary(ITellaLinConnection connection, IYearlySummary yearlySummary, DateTime endRange, IUser user, DateTime? firstTimeEntryDate, DateTime? lastTimeEntryDate);

        /// <summary>
        /// Unlike the other members, it takes no connection; its inputs are the previous and
        /// current overtime, a threshold and a flag.
        /// </summary>
        double OvertimeStartCut(double previousMonthOvertime, double currentOvertime, double overtimeStartsCountingFrom, bool exceptionForMinusWorkingTimeAccount);
        List<IYearlySummaryStatics> LoadYearlySummaryStatics(ITellaLinConnection connection, List<Guid> staticIds);
    }
}
