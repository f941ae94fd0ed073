using System;
using System.Collections.Generic;
using TellaLin.Dao.Reporting;
using TellaLin.Dao.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.Reporting;

namespace TellaLin.Interfaces.ReportingService
{
    /// <summary>
    /// Reporting queries and the salary export history.
    /// </summary>
    public interface IReportingService
    {
        /// <summary>Returns a list of all the days where double and triple overtime (Zulagedaten) are between the given dates.
        /// Only time entries associated with a user are considered.
        /// </summary>
        /// <param name="connection">The connection to query the database.</param>
        /// <param name="timeEntryFilter">Filter for surcharged core times are within these dates are considered.</param>
        /// <returns>A list of all the days where double and triple overtime (Zulagedaten) are between the given dates.</returns>
        HashSet<Tuple<Guid, DateTime>> GetSurchargedCoreDates(ITellaLinConnection connection, ITimeEntryFilter timeEntryFilter);

        /// <summary>
        /// The search criteria are passed as a history object itself.
        /// </summary>
        List<ISalaryExportHistory> SearchSalaryExportHistory(ITellaLinConnection connection, ISalaryExportHistory historySearch);

        List<ISalaryExport> LoadSalaryExport(ITellaLinConnection connection, Guid salaryExportHistoryId);

        /// <summary>
        /// Returns a Guid, which LoadSalaryExport takes as salaryExportHistoryId.
        /// </summary>
        Guid SaveSalaryExport(ITellaLinConnection connection, SalaryExportHistoryType exportHistoryType, Guid groupId, List<ISalaryExport> salaryExports);

        /// <summary>
        /// Takes no user, so it answers for all devices at once.
        /// </summary>
        bool DevicesAreInSync(ITellaLinConnection connection);
    }
}
