/*
 * Declares the contract for saving, loading, searching, updating and deleting time entry filters.
 * Every member takes an ITellaLinConnection as its first argument.
 */
using System;
using System.Collections.Generic;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Dao.TimeEntries;

namespace TellaLin.Interfaces.TimeEntryFilterService
{
    public interface ITimeEntryFilterService : ITellaLinService
    {
        ITimeEntryFilter SaveTimeEntryFilter(ITellaLinConnection connection, ITimeEntryFilter timeEntryFilter);

        ITimeEntryFilter LoadTimeEntryFilter(ITellaLinConnection connection, Guid timeEntrySearchId);

        List<ITimeEntryFilter> SearchTimeEntryFilters(ITellaLinConnection connection, ITimeEntryFilterSearch searchFilterCriteria);

        void DeleteTimeEntryFilter(ITellaLinConnection connection, Guid filterId);

        ITimeEntryFilter UpdateTimeEntryFilter(ITellaLinConnection connection, ITimeEntryFilter filter);

        /// <summary>
        /// Takes private and public filters as two separate lists in one call. Because it returns
        /// void, callers get no updated instances back, unlike SaveTimeEntryFilter and
        /// UpdateTimeEntryFilter.
        /// </summary>
        void BatchFilterUpdate(ITellaLinConnection connection, List<ITimeEntryFilter> privateFilters, List<ITimeEntryFilter> publicFilters);
    }
}
