/*
 * Declares the contract for live time logging of a user: reading the logging state, starting work
 * or break logging, and committing, ending or cancelling it. It also covers loading, saving,
 * searching and deleting the active time entry records behind that logging. Every member takes an
 * ITellaLinConnection, and most are keyed by the user's Guid rather than by an entry object.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.TimeEntries;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Interfaces.TimeEntryLoggingService
{
    public interface ITimeEntryLoggingService : ITellaLinService
    {
        TimeEntryLoggingState GetUserLoggingState(ITellaLinConnection connection, Guid userId);

        void StartWorkTimeLogging(ITellaLinConnection connection, Guid userId, Guid projectId, Guid taskId, Guid customerId, String description);

        void StartBreakTimeLogging(ITellaLinConnection connection, Guid userId);

        void CommitLogging(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// The worked time comes back through a nullable out parameter, so callers must handle
        /// null. The implementation has to assign it before returning.
        /// </summary>
        void EndLogging(ITellaLinConnection connection, Guid userId, out TimeSpan? committedWorkTime);

        void CancelLogging(ITellaLinConnection connection, Guid userId);

        IActiveTimeEntry LoadActiveTimeEntry(ITellaLinConnection connection, Guid userId);

        List<IActiveTimeEntry> LoadActiveTimeEntries(ITellaLinConnection connection, List<Guid> timeEntryIds);

        IActiveTimeEntry SaveActiveTimeEntry(ITellaLinConnection connection, IActiveTimeEntry timeEntry);

        void DeleteActiveTimeEntry(ITellaLinConnection connection, IActiveTimeEntry timeEntry);

        /// <summary>
        /// Both this method and UnlockSession take an optional time that defaults to null. Only
        /// UnlockSession returns an IActiveTimeEntry.
        /// </summary>
        void LockSesssion(ITellaLinConnection connection, Guid userId, DateTime? lockTime = null);

        IActiveTimeEntry UnlockSession(ITellaLinConnection connection, Guid userId, DateTime? unlockTime = null);

        List<IActiveTimeEntry> SearchActiveTimeEntries(ITellaLinConnection connection, IActiveTimeEntryFilter filterCriteria);
    }
}
