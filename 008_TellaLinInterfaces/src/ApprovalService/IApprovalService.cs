using System;
using System.Collections.Generic;
using TellaLin.Dao.TimeEntries;
using TellaLin.Dao.Users;
using TellaLin.Enums.Approval;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.ApprovalService
{
  /// <summary>Service that implements approval and approver related functions.</summary>
  public interface IApprovalService : ITellaLinService
  {
    /// <summary>Get cover persons for users.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="userIds">List of the users' ids. Returned cover persons match this users.</param>
    /// <param name="origin">Describes a timespan, for which cover person relations are needed.</param>
    /// <returns>List of cover persons matching the users.</returns>
    List<ICoverPerson> GetCoverPersons(ITellaLinConnection connection, List<Guid> userIds, ApprovalOrigin origin);

    /// <summary>
    ///   Get all persons the user with the specified id can be cover person for (depending on his admin rights).
    /// </summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="currentUserId">Id of the user.</param>
    /// <returns>List with the available cover persons.</returns>
    List<ICoverPerson> GetAvailableCoverPersonForIdentity(ITellaLinConnection connection, Guid currentUserId);

    /// <summary>Save cover persons to database.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="coverPersons">List with the cover persons that should be saved to database.</param>
    /// <returns>List with all saved and updated cover persons.</returns>
    List<ICoverPerson> SaveCoverPersons(ITellaLinConnection connection, List<ICoverPerson> coverPersons);

    /// <summary>Removes the cover person relation for a list of users.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="userIds">List with user ids. (the cover persons for these users should be removed from db)</param>
    /// <param name="origin">Time span for which cover persons are removed.</param>
    void DeleteCoverPersons(ITellaLinConnection connection, List<Guid> userIds, ApprovalOrigin origin);

    /// <summary>Load approvers for user's time entries from db.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="userIds">List with user ids. Associated approvers are returned.</param>
    /// <param name="origin">Time span for which loads approvers.</param>
    /// <returns>List with the approvers.</returns>
    List<IApprover> GetApprovers(ITellaLinConnection connection, List<Guid> userIds, ApprovalOrigin origin);

    /// <summary>Save approvers for users against time to db.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="approver">The approver object.</param>
    /// <returns>The approver.</returns>
    IApprover SaveApprover(ITellaLinConnection connection, IApprover approver);

    /// <summary>Delete approvers for users.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="userIds">List of user ids. The associated approvers are deleted.</param>
    /// <param name="origin">Time span for which approvers are deleted.</param>
    void DeleteApprovers(ITellaLinConnection connection, List<Guid> userIds, ApprovalOrigin origin);
  }
}
