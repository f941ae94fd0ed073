/*
 * Builds WCF client proxies for the services of one server, and gives a shared way to run a call
 * on such a proxy and then shut it down. A TellaLinInstance holds the server's base address, fixed
 * at construction, and each Create method joins that address with a service path and chooses a
 * binding configuration by whether the connection is secure. The extension class adds two more
 * factories and forwards ExecuteWithCleanup to the static versions, so callers can chain a
 * factory, a call and the cleanup in one expression. It also builds TpAuthentication objects whose
 * password is sent as a hash.
 */
namespace TellaLin.Wcf.Api
{
    using System;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using System.Threading;
    using PrilaVia.Utils.IoC;
    using TellaLin.Core.Services.AuthenticationService.Dto;

    /// <summary>
    /// Extension methods for ITellaLinInstance and for any proxy object; the cleanup overloads hold
    /// no logic of their own and forward to the TellaLinInstance statics.
    /// </summary>
    public static class ServerInstanceExtensions
    {

        /// <summary>
        /// Chooses the configuration from BaseUrl.Scheme, not from IsSecureConnection, so an
        /// instance built with an explicit flag that differs from its scheme still gets the
        /// scheme-based choice here.
        /// </summary>
        public static TpModuleService.IModuleService CreateModuleService(this ITellaLinInstance instance)
        {
            return new TpModuleService.ModuleServiceClient(instance.BaseUrl.Scheme.ToLower() == "https" ? TpModuleService.ModuleServiceClient.EndpointConfiguration.WSHttpBinding_IModuleService1 : TpModuleService.ModuleServiceClient.EndpointConfiguration.WSHttpBinding_IModuleService, $"{instance.BaseUrlAsString}/Api/TpModules.svc");
        }

        /// <summary>
        /// Targets the WinApi path with the BasicHttp configurations; in the generated client both
        /// carry Windows client credentials, with full transport security for https and
        /// credential-only transport for http.
        /// </summary>
        public static TpWinAuthService.ITpWinAuthenticationService CreateWinAuthenticationService(
            this ITellaLinInstance instance)
        {
            return new TpWinAuthService.TpWinAuthenticationServiceClient(instance.BaseUrl.Scheme.ToLower() == "https"
                    ? TpWinAuthService.TpWinAuthenticationServiceClient.EndpointConfiguration.BasicHttpBinding_ITpWinAuthenticationService1 : TpWinAuthService.TpWinAuthenticationServiceClient.EndpointConfiguration.BasicHttpBinding_ITpWinAuthenticationService,
                    $"{instance.BaseUrlAsString}/WinApi/TpWinAuth.svc");
        }

        /// <summary>
        /// TService is unconstrained, so this extension appears on every type wherever the
        /// namespace is imported; a typical use is
        /// instance.CreateProjectService().ExecuteWithCleanup(s =&gt; s.SomeCall(request)).
        /// </summary>
        public static TResult ExecuteWithCleanup<TService, TResult>(this TService service, Func<TService, TResult> action)
        {
            return TellaLinInstance.ExecuteWithCleanup(service, action);
        }

        public static void ExecuteWithCleanup<TService>(this TService service, Action<TService> action)
        {
            TellaLinInstance.ExecuteWithCleanup(service, action);
        }
    }

    /// <summary>
    /// Immutable description of one server: the three properties are set only in the constructors,
    /// and every factory call returns a new, unopened proxy that the caller owns and must close.
    /// </summary>
    public class TellaLinInstance : ITellaLinInstance
    {
        public TellaLinInstance(Uri baseUrl)
        {
            BaseUrl = baseUrl;
            BaseUrlAsString = BaseUrl.ToString().TrimEnd('/');
            IsSecureConnection = (baseUrl.Scheme.ToLower() == "https");
        }

        /// <summary>
        /// Lets the caller set the secure flag independently of the scheme; it affects only the
        /// instance-method factories, which read IsSecureConnection.
        /// </summary>
        public TellaLinInstance(Uri baseUrl, bool isSecureConnection)
        {
            BaseUrl = baseUrl;
            BaseUrlAsString = BaseUrl.ToString().TrimEnd('/');
            IsSecureConnection = isSecureConnection;
        }

        public Uri BaseUrl { get; }

        public string BaseUrlAsString { get; }

        public bool IsSecureConnection { get; }

        /// <summary>
        /// Returns the hash as 32 uppercase hex digits: ComputeHash yields 16 bytes,
        /// BitConverter.ToString renders them as "AB-CD-…" and the regex strips the dashes. A null
        /// password throws from GetBytes, and because the bytes come from Encoding.Default,
        /// non-ASCII passwords hash according to the platform's default encoding.
        /// </summary>
        public static string CreatePasswordHash(string plainPassword)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                // Convert the input string to a byte array and compute the hash
                byte[] data = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(plainPassword));

                return Regex.Replace(BitConverter.ToString(data), "-", "");
            }
        }

        /// <summary>
        /// Fills the DTO with the current thread's UI culture name, so the culture sent depends on
        /// the calling thread; identity stays null unless given.
        /// </summary>
        public static TpAuthentication CreateAuthentication(string userName, string plainPassword, string identity = null)
        {

            return new TpAuthentication
            {
                Culture = Thread.CurrentThread.CurrentUICulture.Name,
                TpUser = userName,
                Origin = "API",
                TpHashedPwd = CreatePasswordHash(plainPassword),
                Identity = identity
            };
        }

        /// <summary>
        /// Like every instance factory below, picks the "…1" endpoint configuration when
        /// IsSecureConnection is true and the plain one otherwise, and overrides the generated
        /// default address with BaseUrlAsString plus the service path.
        /// </summary>
        public TpAuthService.ITpAuthenticationService CreateAuthenticationService()
        {
            return new TpAuthService.TpAuthenticationServiceClient(IsSecureConnection ? TpAuthService.TpAuthenticationServiceClient.EndpointConfiguration.WSHttpBinding_ITpAuthenticationService1 : TpAuthService.TpAuthenticationServiceClient.EndpointConfiguration.WSHttpBinding_ITpAuthenticationService,
                $"{BaseUrlAsString}/Api/TpAuth.svc");
        }

        public TpConfigurationService.IConfigurationService CreateConfigurationService()
        {
            return new TpConfigurationService.ConfigurationServiceClient(IsSecureConnection ? TpConfigurationService.ConfigurationServiceClient.EndpointConfiguration.WSHttpBinding_IConfigurationService1 : TpConfigurationService.ConfigurationServiceClient.EndpointConfiguration.WSHttpBinding_IConfigurationService,
                $"{BaseUrlAsString}/Api/TpConfiguration.svc");
        }

        public TpCustomerService.ICustomerService CreateCustomerService()
        {
            return new TpCustomerService.CustomerServiceClient(IsSecureConnection ? TpCustomerService.CustomerServiceClient.EndpointConfiguration.WSHttpBinding_ICustomerService1 : TpCustomerService.CustomerServiceClient.EndpointConfiguration.WSHttpBinding_ICustomerService,
                $"{BaseUrlAsString}/Api/TpCustomers.svc");
        }

        public TpCustomFieldService.ICustomFieldService CreateCustomFieldService()
        {
            return new TpCustomFieldService.CustomFieldServiceClient(IsSecureConnection ? TpCustomFieldService.CustomFieldServiceClient.EndpointConfiguration.WSHttpBinding_ICustomFieldService1 : TpCustomFieldService.CustomFieldServiceClient.EndpointConfiguration.WSHttpBinding_ICustomFieldService,
                $"{BaseUrlAsString}/Api/TpCustomFields.svc");
        }

        public TpDocumentService.IDocumentService CreateDocumentService()
        {
            return new TpDocumentService.DocumentServiceClient(IsSecureConnection ? TpDocumentService.DocumentServiceClient.EndpointConfiguration.WSHttpBinding_IDocumentService1 : TpDocumentService.DocumentServiceClient.EndpointConfiguration.WSHttpBinding_IDocumentService,
                $"{BaseUrlAsString}/Api/TpDocuments.svc");
        }

        public TpHolidayService.IHolidayService CreateHolidayService()
        {
            return new TpHolidayService.HolidayServiceClient(IsSecureConnection ? TpHolidayService.HolidayServiceClient.EndpointConfiguration.WSHttpBinding_IHolidayService1 : TpHolidayService.HolidayServiceClient.EndpointConfiguration.WSHttpBinding_IHolidayService,
                $"{BaseUrlAsString}/Api/TpHolidays.svc");
        }

        public TpLicensingService.ILicensingService CreateLicensingService()
        {
            return new TpLicensingService.LicensingServiceClient(IsSecureConnection ? TpLicensingService.LicensingServiceClient.EndpointConfiguration.WSHttpBinding_ILicensingService1 : TpLicensingService.LicensingServiceClient.EndpointConfiguration.WSHttpBinding_ILicensingService,
                $"{BaseUrlAsString}/Api/TpLicensing.svc");
        }

        public TpLoggingService.ITimeEntryLoggingService CreateLoggingService()
        {
            return new TpLoggingService.TimeEntryLoggingServiceClient(IsSecureConnection ? TpLoggingService.TimeEntryLoggingServiceClient.EndpointConfiguration.WSHttpBinding_ITimeEntryLoggingService1 : TpLoggingService.TimeEntryLoggingServiceClient.EndpointConfiguration.WSHttpBinding_ITimeEntryLoggingService,
                $"{BaseUrlAsString}/Api/TpLogging.svc");
        }

        public TpMailingService.IMailingService CreateMailingService()
        {
            return new TpMailingService.MailingServiceClient(IsSecureConnection ? TpMailingService.MailingServiceClient.EndpointConfiguration.WSHttpBinding_IMailingService1 : TpMailingService.MailingServiceClient.EndpointConfiguration.WSHttpBinding_IMailingService,
                $"{BaseUrlAsString}/Api/TpMailing.svc");
        }

        public TpProjectService.IProjectService CreateProjectService()
        {
            return new TpProjectService.ProjectServiceClient(IsSecureConnection ? TpProjectService.ProjectServiceClient.EndpointConfiguration.WSHttpBinding_IProjectService1 : TpProjectService.ProjectServiceClient.EndpointConfiguration.WSHttpBinding_IProjectService,
                $"{BaseUrlAsString}/Api/TpProjects.svc");
        }

        /// <summary>
        /// Reaches the reporting service at "/Api/TpReporting.svc" under the base address; the
        /// proxy is not opened here, so connection errors surface on the first call.
        /// </summary>
        public TpReportService.IReportingService CreateReportingService()
        {
            return new TpReportService.ReportingServiceClient(IsSecureConnection ? TpReportService.ReportingServiceClient.EndpointConfiguration.WSHttpBinding_IReportingService1 : TpReportService.ReportingServiceClient.EndpointConfiguration.WSHttpBinding_IReportingService,
                $"{BaseUrlAsString}/Api/TpReporting.svc");
        }

        public TpSummaryService.ISummaryService CreateSummaryService()
        {
            return new TpSummaryService.SummaryServiceClient(IsSecureConnection ? TpSummaryService.SummaryServiceClient.EndpointConfiguration.WSHttpBinding_ISummaryService1 : TpSummaryService.SummaryServiceClient.EndpointConfiguration.WSHttpBinding_ISummaryService,
                $"{BaseUrlAsString}/Api/TpSummary.svc");
        }

        public TpSyncService.ITpSyncService CreateSyncService()
        {
            return new TpSyncService.TpSyncServiceClient(IsSecureConnection ? TpSyncService.TpSyncServiceClient.EndpointConfiguration.WSHttpBinding_ITpSyncService1 : TpSyncService.TpSyncServiceClient.EndpointConfiguration.WSHttpBinding_ITpSyncService,
                $"{BaseUrlAsString}/Api/TpSync.svc");
        }

        public TpTaskService.ICommonTaskService CreateTaskService()
        {
            return new TpTaskService.CommonTaskServiceClient(IsSecureConnection ? TpTaskService.CommonTaskServiceClient.EndpointConfiguration.WSHttpBinding_ICommonTaskService1 : TpTaskService.CommonTaskServiceClient.EndpointConfiguration.WSHttpBinding_ICommonTaskService,
                $"{BaseUrlAsString}/Api/TpTasks.svc");
        }

        public TpTimeEntryService.ITimeEntryService CreateTimeEntryService()
        {
            return new TpTimeEntryService.TimeEntryServiceClient(IsSecureConnection ? TpTimeEntryService.TimeEntryServiceClient.EndpointConfiguration.WSHttpBinding_ITimeEntryService1 : TpTimeEntryService.TimeEntryServiceClient.EndpointConfiguration.WSHttpBinding_ITimeEntryService,
                $"{BaseUrlAsString}/Api/TpTimeEntries.svc");
        }

        public TpUserGroupService.IUserGroupService CreateUserGroupService()
        {
            return new TpUserGroupService.UserGroupServiceClient(IsSecureConnection ? TpUserGroupService.UserGroupServiceClient.EndpointConfiguration.WSHttpBinding_IUserGroupService1 : TpUserGroupService.UserGroupServiceClient.EndpointConfiguration.WSHttpBinding_IUserGroupService,
                $"{BaseUrlAsString}/Api/TpUserGroups.svc");
        }

        public TpUserProfileService.IUserProfileService CreateUserProfileService()
        {
            return new TpUserProfileService.UserProfileServiceClient(IsSecureConnection ? TpUserProfileService.UserProfileServiceClient.EndpointConfiguration.WSHttpBinding_IUserProfileService1 : TpUserProfileService.UserProfileServiceClient.EndpointConfiguration.WSHttpBinding_IUserProfileService,
                $"{BaseUrlAsString}/Api/TpUserProfiles.svc");
        }

        public TpWorkModelService.IWorkModelService CreateWorkModelService()
        {
            return new TpWorkModelService.WorkModelServiceClient(IsSecureConnection ? TpWorkModelService.WorkModelServiceClient.EndpointConfiguration.WSHttpBinding_IWorkModelService1 : TpWorkModelService.WorkModelServiceClient.EndpointConfiguration.WSHttpBinding_IWorkModelService,
                $"{BaseUrlAsString}/Api/TpWorkModels.svc");
        }

        /// <summary>
        /// The service path "/Api/TpChangeRequestTimeEntry.svc" is singular, unlike most paths
        /// here, so it must be kept exactly as the server publishes it.
        /// </summary>
        public TpChangeRequestTimeEntryService.IChangeRequestTimeEntryService CreateChangeRequestTimeEntryService()
        {
            return new TpChangeRequestTimeEntryService.ChangeRequestTimeEntryServiceClient(IsSecureConnection ? TpChangeRequestTimeEntryService.ChangeRequestTimeEntryServiceClient.EndpointConfiguration.WSHttpBinding_IChangeRequestTimeEntryService1 : TpChangeRequestTimeEntryService.ChangeRequestTimeEntryServiceClient.EndpointConfiguration.WSHttpBinding_IChangeRequestTimeEntryService,
                $"{BaseUrlAsString}/Api/TpChangeRequestTimeEntry.svc");
        }

        /// <summary>
        /// In the generated approval client the "…1" configuration uses transport security with no
        /// client credential type and the other uses no security; both allow messages up to
        /// int.MaxValue bytes and keep cookies.
        /// </summary>
        public TpApprovalService.IApprovalService CreateApprovalService()
        {
            return new TpApprovalService.ApprovalServiceClient(
                IsSecureConnection ? TpApprovalService.ApprovalServiceClient.EndpointConfiguration.WSHttpBinding_IApprovalService1 : TpApprovalService.ApprovalServiceClient.EndpointConfiguration.WSHttpBinding_IApprovalService,
                $"{BaseUrlAsString}/Api/TpApproval.svc");
        }

        /// <summary>
        /// Runs the action and always cleans the proxy up afterwards, in the finally block, so the
        /// proxy is closed or aborted whether the action returns or throws. An exception from the
        /// action still reaches the caller after cleanup; but if Close throws something other than
        /// CommunicationException or TimeoutException, that exception leaves the finally block and
        /// replaces the action's.
        /// </summary>
        public static TResult ExecuteWithCleanup<TService, TResult>(TService service, Func<TService, TResult> action)
        {
            try
            {
                return action(service);
            }
            finally
            {
                // A null proxy is still passed to the action and only cleanup is skipped; for a
                // value-type TService this test is always true.
                if (service != null)
                {
                    CleanupCommunicationObject(service);
                }
            }
        }

        /// <summary>
        /// Same as the result-returning overload, for actions with no return value.
        /// </summary>
        public static void ExecuteWithCleanup<TService>(TService service, Action<TService> action)
        {
            try
            {
                action(service);
            }
            finally
            {
                if (service != null)
                {
                    CleanupCommunicationObject(service);
                }
            }
        }

        /// <summary>
        /// Public alias of CleanupCommunicationObject for callers that manage the proxy lifetime
        /// themselves.
        /// </summary>
        public static void CleanupService(object service)
        {
            CleanupCommunicationObject(service);
        }

        /// <summary>
        /// Shuts down a WCF proxy in the only order that does not throw on a broken channel: Abort
        /// when faulted, otherwise a graceful Close. Objects that are not ICommunicationObject but
        /// are IDisposable are disposed, and anything else is left untouched.
        /// </summary>
        public static void CleanupCommunicationObject(object service)
        {
            if (service is ICommunicationObject commObject)
            {
                try
                {
                    // Close on a faulted channel would throw, so a faulted proxy is aborted
                    // straight away, which frees its resources without contacting the server.
                    if (commObject.State == CommunicationState.Faulted)
                    {
                        commObject.Abort();
                    }
                    else
                    {
                        // Close can block until the binding's close timeout and throws if the
                        // server or transport fails during shutdown; those cases are handled
                        // below.
                        commObject.Close();
                    }
                }
                catch (CommunicationException e)
                {
                    // The failure is logged with this class as the source and then the proxy is
                    // aborted, so the exception is swallowed and the proxy is not left half-open.
                    IoC.TechLogService.LogException(typeof(TellaLinInstance), e);
                    commObject.Abort();
                }
                catch (TimeoutException e)
                {
                    // A timeout during Close is handled like a communication failure: log it, then
                    // force the proxy shut with Abort.
                    IoC.TechLogService.LogException(typeof(TellaLinInstance), e);
                    commObject.Abort();
                }
            }
            else if (service is IDisposable disposable)
            {
                // This branch is reached only when the object is not an ICommunicationObject;
                // generated ClientBase proxies always take the branch above.
                disposable.Dispose();
            }
        }
    }
}
