/*
 * Declares how per-mandant service endpoint URLs are obtained. There is one getter per backend
 * service, each taking the mandant configuration and returning a complete URL string. It also
 * declares the base-URL lookup and the path-joining step that those URLs are built from. In the
 * intranet implementation every getter delegates to BuildPath, which calls GetServiceBaseUrl, so
 * overriding either one changes every endpoint.
 */
namespace TellaLin.Module.Infrastructure.Config
{
    public interface ITpServiceConfiguration
    {
        /// <summary>
        /// The parameter is named serviceBaseUrl but carries the whole mandant configuration, and
        /// the base URL is read from it rather than passed in directly.
        /// </summary>
        string GetAuthenticationServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetWinAuthenticationServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetTimeEntryLoggingServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetProjectServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetSyncServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetSyncAsyncServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetCommonTaskServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetTimeEntryServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetLicensingServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetSummaryServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetCustomerServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetWorkModelServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetUserGroupServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetHolidayServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetUserProfileServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetMailingServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetReportingServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetConfigurationServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetCustomFieldServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetDocumentServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        string GetModuleServiceUrl(Configuration.IMandantenConfiguration serviceBaseUrl);
        /// <summary>
        /// Returns only the mandant-specific root, with no service path appended.
        /// </summary>
        string GetServiceBaseUrl(Configuration.IMandantenConfiguration mandantConfiguration);
        /// <summary>
        /// Joins the mandant root with a relative service path; each getter is expected to reduce
        /// to this with its own fixed path.
        /// </summary>
        string BuildPath(Configuration.IMandantenConfiguration config, string moduleServicePath);
    }
}
