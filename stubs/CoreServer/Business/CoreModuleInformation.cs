// Stand-in for the product's core server (not in these files): the technical module information
// of the core database (module key TpCoreDb), exported for the app server's module scan
// (TechModuleProvider): its technical account, its database provider and update, and the
// functions of a user group.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService;
    using TellaLin.Enums.Users;
    using TellaLin.Module.Infrastructure.Authentication;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.DatabaseProvider;
    using TellaLin.Module.Infrastructure.UpdateService;

    [Export(typeof(ITechModuleInformation))]
    public class CoreModuleInformation : ITechModuleInformation
    {
        private readonly IUpdateService[] updateServices = { new CoreDatabaseUpdate() };

        public string ModuleKey => DatabaseProvider.CoreModuleKey;

        /// <summary>The background service's account with today's password (see CoreAuth).</summary>
        public bool IsTechnicalUserValid(string technicalUser, string password)
        {
            return string.Equals(technicalUser, CoreAuth.TechnicalUser, StringComparison.OrdinalIgnoreCase)
                && string.Equals(PasswordEncrypt.CutHashPrefix(password), CoreAuth.TechnicalPasswordHash(), StringComparison.OrdinalIgnoreCase);
        }

        public IEnumerable<IUpdateService> GetUpdateServices() => updateServices;

        public IDatabaseProvider GetDatabaseProvider() => IoC.Kernel.Get<IDatabaseProvider>();

        /// <summary>
        /// The user group is a user's rights (UserRights name): the permissions the sign-in gives
        /// those rights (InternalAuthentication.Permissions).
        /// </summary>
        public IEnumerable<string> EvaluateAllowedFunctions(string userGroup)
        {
            if (!Enum.TryParse(userGroup, out UserRights rights))
            {
                return new string[0];
            }

            return InternalAuthentication.Permissions(rights);
        }
    }
}
