/*
 * Declares synchronisation operations over an ITellaLinConnection. These apply incoming time
 * entries, projects and customers, manage connected-device records, and search for entities
 * modified since a sync time for an identity. Each apply method reports progress through an
 * Action<int, int> callback.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;
using TellaLin.Dao.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Dao.MobileSync;

namespace TellaLin.Interfaces.SyncService
{
    public interface ISyncService
    {
        void ApplyTimeEntries(ITellaLinConnection connection, Guid targetUserId, IEnumerable<ITimeEntry> timeEntries,
            IEnumerable<IProject> projects, IEnumerable<ITask> commonTasks, IEnumerable<ICustomer> customers,
            Action<int, int> showProgressAction);

        /// <summary>
        /// Returns the applied projects and, through out dictionaries, Guid-to-Guid mappings for
        /// projects and for tasks; ApplyCustomers gives the same kind of mapping for customers.
        /// </summary>
        List<IProject> ApplyProjects(ITellaLinConnection connection, IEnumerable<IProject> projects,
            IEnumerable<ITask> newCommonTasks, out Dictionary<Guid, Guid> projectIdLookup,
            out Dictionary<Guid, Guid> taskIdLookup, Action<int, int> showProgressAction);

        List<ICustomer> ApplyCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers,
            out Dictionary<Guid, Guid> customerIdLookup, Action<int, int> showProgressAction);

        List<IConnectedDevice> GetConnectedDevices(ITellaLinConnection connection, List<Guid> connectionIds);

        List<IConnectedDevice> GetConnectedDeviceByUserIds(ITellaLinConnection connection, List<Guid> userIds);

        List<IConnectedDevice> SaveConnectedDevices(ITellaLinConnection connection, List<IConnectedDevice> connectedDevices);

        void UpdateLastSyncTime(ITellaLinConnection connection, Guid userId);

        List<ITimeEntry> SearchModifiedTimeEntries(ITellaLinConnection connection, Guid identityId, DateTime syncTime);

        /// <summary>
        /// The customer, project and task searches also take a list of time entries, the same
        /// List&lt;ITimeEntry&gt; type that SearchModifiedTimeEntries returns.
        /// </summary>
        List<ICustomer> SearchModifiedCustomers(ITellaLinConnection connection, Guid identityId, DateTime syncTime, List<ITimeEntry> basedTimeEntries);

        List<IProject> SearchModifiedProjects(ITellaLinConnection connection, Guid identityId, DateTime syncTime, List<ITimeEntry> basedTimeEntries);

        List<ITask> SearchModifiedTasks(ITellaLinConnection connection, Guid identityId, DateTime syncTime, List<ITimeEntry> basedTimeEntries);

        void DeleteConnectedDevices(ITellaLinConnection connection, List<IConnectedDevice> connectedDevices);
    }
}
