/*
 * Declares a single operation that removes a user's active time entry from a cache, scoped by
 * connection and user id.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.TimeEntryLoggingService
{
    public interface ITimeEntryLoggingServiceCache
    {
        void DeleteActiveEntryFromCache(ITellaLinConnection connection, Guid userId);
    }
}
