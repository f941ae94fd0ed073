/*
 * Maps each backend service to a fixed relative .svc path and prefixes it with the mandant's
 * application base URL. Every service getter passes its path to BuildPath, which appends it to the
 * result of GetServiceBaseUrl, and that lookup reads ApplicationBaseUrl from the mandant
 * configuration. Both helpers are virtual, so a subclass can change the root for all endpoints at
 * once. No state is kept, so the methods can be called in any order.
 */
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Module.Infrastructure.Config
{
    /// <summary>
    /// Construction of Intranet Web Service URL:
    /// http://MachineName:Port/ApplicationName
    /// </summary>
    public class TpIntranetServiceConfiguration : ITpServiceConfiguration
    {
        #region ITpServiceConfiguration Members

        /// <summary>
        /// Paths begin with a slash and are appended unchanged, so a base URL that ends in a slash
        /// yields a double slash in the result.
        /// </summary>
        public string GetAuthenticationServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpAuth.svc");
        }

        public string GetWinAuthenticationServiceUrl(IMandantenConfiguration config)
        {
            // Windows authentication sits under /WinApi, while every other endpoint in this class
            // sits under /Api.
            return BuildPath(config, "/WinApi/TpWinAuth.svc");
        }

        public string GetTimeEntryLoggingServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpLogging.svc");
        }

        public string GetProjectServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpProjects.svc");
        }

        public string GetSyncServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpSync.svc");
        }

        public string GetSyncAsyncServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpSyncAsync.svc");
        }

        public string GetCommonTaskServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpTasks.svc");
        }

        public string GetTimeEntryServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpTimeEntries.svc");
        }

        public string GetLicensingServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpLicensing.svc");
        }

        public string GetSummaryServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpSummary.svc");
        }

        public string GetCustomerServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpCustomers.svc");
        }

        public string GetWorkModelServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpWorkModels.svc");
        }

        public string GetUserGroupServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpUserGroups.svc");
        }

        public string GetHolidayServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpHolidays.svc");
        }

        public string GetUserProfileServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpUserProfiles.svc");
        }

        public string GetMailingServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpMailing.svc");
        }

        public string GetReportingServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpReporting.svc");
        }

        public string GetConfigurationServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpConfiguration.svc");
        }

        public string GetCustomFieldServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpCustomFields.svc");
        }

        public string GetDocumentServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpDocuments.svc");
        }

        public string GetModuleServiceUrl(IMandantenConfiguration config)
        {
            return BuildPath(config, "/Api/TpModules.svc");
        }
        #endregion

        #region public virtual/private methods
        public virtual string BuildPath(IMandantenConfiguration config, string moduleServicePath)
        {
            return GetServiceBaseUrl(config) + moduleServicePath;
        }

        public virtual string GetServiceBaseUrl(IMandantenConfiguration mandantConfiguration)
        {
            // A missing configuration yields null rather than an exception, and through BuildPath
            // that becomes a bare relative path.
            if (mandantConfiguration == null)
            {
                return null;
            }

            // The value is returned as stored, with no check for null, scheme or trailing slash.
            return mandantConfiguration.ApplicationBaseUrl;
        }
        #endregion
    }
}
