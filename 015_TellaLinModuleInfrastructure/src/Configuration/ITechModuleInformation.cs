using System.Collections.Generic;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.UpdateService;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public interface ITechModuleInformation
    {
        /// <summary>
        /// Key to identify the Module
        /// </summary>
        string ModuleKey { get; }

        bool IsTechnicalUserValid(string technicalUser, string password);

        IEnumerable<IUpdateService> GetUpdateServices();

        IDatabaseProvider GetDatabaseProvider();

        /// <summary>
        /// Returns all Allowed Functions from this module.
        /// </summary>
        /// <param name="userGroup">Usergroup to evaluate for.</param>
        IEnumerable<string> EvaluateAllowedFunctions(string userGroup);
    }
}
