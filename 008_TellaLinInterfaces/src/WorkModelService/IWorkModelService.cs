/*
 * Declares the work model contract: reading workday models for one or many users at a date or over
 * a range, creating and copying models, and loading, saving, updating and pruning users' models.
 * CreateWorkModel and CopyWorkModel are the only members without a connection parameter.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Users;
using TellaLin.Dao.Groups;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.WorkModelService
{
    public interface IWorkModelService : ITellaLinService
    {
        List<IWorkModels> GetWorkModelsAtDate(ITellaLinConnection connection, List<Guid> userIds, DateTime date);

        /// <summary>
        /// Keys results by DateTime for one user. GetWorkdays below keys by a tuple of user id and
        /// date for many users.
        /// </summary>
        Dictionary<DateTime, IWorkday> GetWorkDayModels(ITellaLinConnection connection, Guid userId, DateTime startDate, DateTime endDate);

        IWorkday GetWorkDayModel(ITellaLinConnection connection, Guid userId, DateTime date);

        IWorkModel CreateWorkModel(DateTime validSince, TimeSpan defaultBeginOfWork);

        IWorkModel CopyWorkModel(IWorkModel model);

        List<IWorkModels> LoadUserWorkModels(ITellaLinConnection connection, List<Guid> users);

        /// <summary>
        /// recalculateSummary defaults to true, so callers that omit it pass true.
        /// </summary>
        List<IWorkModel> SaveUserWorkModels(ITellaLinConnection connection, Guid userId, List<IWorkModel> workmodels, bool recalculateSummary = true);

        Dictionary<Tuple<Guid, DateTime>, IWorkday> GetWorkdays(ITellaLinConnection connection, List<Guid> users, DateTime startDate, DateTime endDate);

        void DeleteOutdatedWorkmodels(ITellaLinConnection connection, Guid userId, DateTime deleteUntil);

        /// <summary>
        /// Takes an IUserLogonView rather than a user id, together with a dateOfLeaving.
        /// </summary>
        void AddEmptyWorkmodel(ITellaLinConnection connection, IUserLogonView user, DateTime dateOfLeaving);

        void UpdateWorkModels(ITellaLinConnection connection, List<IWorkModel> models);
    }
}
