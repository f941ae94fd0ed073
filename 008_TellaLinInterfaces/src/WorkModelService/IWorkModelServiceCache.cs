/*
 * Declares cache control for work models: removing one user's entries or a whole connection's
 * entries. It also exposes LoadUserWorkModels with the same signature as on IWorkModelService.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.WorkModelService
{
    public interface IWorkModelServiceCache
    {
        void RemoveUserFromCache(ITellaLinConnection connection, Guid userId);

        void RemoveConnectionFromCache(ITellaLinConnection connection);

        List<IWorkModels> LoadUserWorkModels(ITellaLinConnection connection, List<Guid> users);
    }
}
