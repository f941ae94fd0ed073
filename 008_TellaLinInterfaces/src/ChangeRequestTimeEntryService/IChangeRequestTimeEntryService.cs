using System;
using System.Collections.Generic;
using TellaLin.Dao.TimeEntries;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.ChangeRequestTimeEntryService
{
  /// <summary>An interface for the ChangeRequestTimeEntryService.</summary>
  public interface IChangeRequestTimeEntryService: ITellaLinService
  {
    /// <summary>This method fetches a change request time entry by its id.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="crTimeEntryId">The requested entries id.</param>
    /// <returns></returns>
    IChangeRequestTimeEntry GetChangeRequestTimeEntryById(ITellaLinConnection connection, Guid crTimeEntryId);

    /// <summary>Searches the database for matching change request time entries.</summary>
    /// <param name="connection">Connection for the database.</param>
    /// <param name="filter">The filter in which all criterias are present for the search.</param>
    /// <returns>A list of the found changeRequestTimeEntries.</returns>
    List<IChangeRequestTimeEntry> SearchChangeRequestTimeEntries(ITellaLinConnection connection, IChangeRequestTimeEntryFilter filter);

    /// <summary>Delete the change request time entries from the db.</summary>
    /// <param name="connection">The db connection object.</param>
    /// <param name="entryIds">A list of change request entry ids.</param>
    List<IChangeRequestTimeEntry> DeleteChangeRequestTimeEntries(ITellaLinConnection connection, List<Guid> entryIds);

    /// <summary>This method saves a changeRequestTimeEntry to the database.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="crTimeEntry">The changeRequestTimeEntry which is to save be saved.</param>
    /// <param name="hasChanged">True if the entry has changed.</param>
    /// <returns></returns>
    IChangeRequestTimeEntry SaveChangeRequestTimeEntry(ITellaLinConnection connection, IChangeRequestTimeEntry crTimeEntry, out bool hasChanged);

    /// <summary>Applys a create request time entry.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="crTimeEntry">The crTimeEntry which is to save be saved.</param>
    /// <returns></returns>
    ITimeEntry ApplyCreateRequestTimeEntry(ITellaLinConnection connection, IChangeRequestTimeEntry crTimeEntry);

    /// <summary>Applys a change request time entry.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="crTimeEntry">The crTimeEntry which is to save be saved.</param>
    /// <returns></returns>
    ITimeEntry ApplyChangeRequestTimeEntry(ITellaLinConnection connection, IChangeRequestTimeEntry crTimeEntry);

    /// <summary>Applys a delete request.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="crTimeEntry">The crTimeEntry which is to save be saved.</param>
    /// <returns></returns>
    ITimeEntry ApplyDeleteRequestTimeEntry(ITellaLinConnection connection, IChangeRequestTimeEntry crTimeEntry);
  }
}
