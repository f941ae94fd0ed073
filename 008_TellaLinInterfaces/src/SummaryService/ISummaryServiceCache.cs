/*
 * Declares a cache-side counterpart to the summary contract that also extends ITellaLinService.
 * Many of its loads, calculations, saves and deletions have the same signatures as ISummaryService
 * members. It adds members that evict entries per user, forward or backward from a given month and
 * year, or for the whole cache. Several loads come in pairs, one plain and one named FromCache.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.SummaryService
{
    public interface ISummaryServiceCache : ITellaLinService
    {
        /// <summary>
        /// The forecast and backcast variants share one signature and differ only in direction;
        /// includingTheCurrent is a flag passed along with the month and year.
        /// </summary>
        void RemoveForecastSummariesFromCache(ITellaLinConnection connection, Guid userId, int month, int year, bool includingTheCurrent);

        void RemoveBackcastSummariesFromCache(ITellaLinConnection connection, Guid userId, int month, int year, bool includingTheCurrent);

        void ClearAllCacheData(ITellaLinConnection connection);

        void ClearYearlySummaryCacheData(ITellaLinConnection connection, Guid userId);

        List<IDailyBasedSummary> LoadDailySummariesFromCache(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary LoadSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary LoadSummaryFromCache(ITellaLinConnection connection, Guid userId, int month, int year);

        IYearlySummary LoadYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        IYearlySummary LoadYearlySummaryFromCache(ITellaLinConnection connection, Guid userId, int month, int year);

        Enums.Users.SummaryResult SaveSummary(ITellaLinConnection connection, ISummary current);

        void DeleteSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary CalculateSummary(ITellaLinConnection connection, Guid userId, int month, int year);

        ISummary CalculateMonthlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        IYearlySummary CalculateYearlySummary(ITellaLinConnection connection, Guid userId, int month, int year);

        void ClearSummaryCache(ITellaLinConnection connection, Guid userId);

        bool IsSummaryLocked(ITellaLinConnection connection, Guid userId, int month, int year);

        DateTime? DeleteBackcastSummaries(ITellaLinConnection connection, Guid userId);
        /// <summary>
        /// Takes both a start and an end of range, while UpdateYearlySummary below takes only an
        /// end, plus the user and optional first and last dates.
        /// </summary>
        void UpdateYearlySummaryInCache(ITellaLinConnection connection, IYearlySummary updateSummary, DateTime startRange, DateTime endRange);
        IYearlySummary UpdateYearlySummary(ITellaLinConnection connection, IYearlySummary summary, DateTime endRange, IUser user, DateTime? firstDate, DateTime? lastDate);
    }
}
