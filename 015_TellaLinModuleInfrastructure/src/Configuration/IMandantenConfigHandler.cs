/*
 * Contract for looking up, adding, editing and deleting per-customer configurations keyed by a
 * customer token. It also resolves a configuration or its database connection string from a
 * request URL and exposes an event for configuration updates.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public interface IMandantenConfigHandler
    {
        String GetDbConnectionStringByCustomerToken(String customerToken);

        IMandantenConfiguration GetConfigurationByCustomerToken(String customerToken);

        bool IsCustomerTokenRegistered(string customerToken);

        /// <summary>
        /// The customer token that matches the URL comes back through the out parameter.
        /// </summary>
        String GetDbConnectionStringByUrl(Uri url, out string customerToken);

        IMandantenConfiguration GetMandantenConfigByUrl(Uri url);

        List<IMandantenConfiguration> GetAllMandantenConfigs();

        void AddMandantenConfigurationToJsonFile(IMandantenConfiguration config);

        void EditMandantenConfiguration(IMandantenConfiguration config);

        void DeleteMandantenConfiguration(String customerToken);

        event Action OnMandantenteConfigurationUpdate;

        void Initialize();
    }
}
