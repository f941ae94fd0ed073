using System;
using TpApprovalService;
using TpAuthService;
using TpChangeRequestTimeEntryService;
using TpConfigurationService;
using TpCustomerService;
using TpCustomFieldService;
using TpDocumentService;
using TpHolidayService;
using TpLicensingService;
using TpLoggingService;
using TpMailingService;
using TpProjectService;
using TpReportService;
using TpSummaryService;
using TpSyncService;
using TpTaskService;
using TpTimeEntryService;
using TpUserGroupService;
using TpUserProfileService;
using TpWorkModelService;

namespace TellaLin.Wcf.Api
{
    /// <summary>
    /// Contract for one server connection, from which every service client is created. BaseUrl and
    /// BaseUrlAsString are two forms of the same address, so implementations must keep them in
    /// step. A client created here is built from whatever BaseUrl and IsSecureConnection hold at
    /// that moment.
    /// </summary>
    public interface ITellaLinInstance
    {
        /// <summary> /// The current 'BaseUrl', without the trailing '/ServiceName'. /// </summary>
        Uri BaseUrl { get; }
        
        /// <summary> /// The current 'BaseUrl', as a string, without the trailing '/ServiceName'. /// </summary>
        string BaseUrlAsString { get; }
        
        /// <summary> /// Indicates whether, when creating service binding configurations, security is to be enabled, AND whether to append the -ssl suffix to the service URL. /// </summary>
        bool IsSecureConnection { get; }
        
        /// <summary> /// Creates an <see cref="ITpAuthenticationService"/> instance. This service is used to handle logins. /// </summary>
        ITpAuthenticationService CreateAuthenticationService();

        /// <summary> /// Creates an <see cref="IConfigurationService"/> instance. This service is used to modify the TellaLin server's configuration. /// </summary>
        IConfigurationService CreateConfigurationService();

        /// <summary> /// Creates an <see cref="ICustomerService"/> instance. This service is used to modify customers. /// </summary>
        ICustomerService CreateCustomerService();

        /// <summary> /// Creates an <see cref="ICustomFieldService"/> instance. This service is used to modify custom fields. /// </summary>
        ICustomFieldService CreateCustomFieldService();

        /// <summary> /// Creates an <see cref="IDocumentService"/> instance. This service is used to get PDF documents from the TellaLin server. /// </summary>
        IDocumentService CreateDocumentService();

        /// <summary> /// Creates an <see cref="IHolidayService"/> instance. This service is used to modify global and personal holidays. /// </summary>
        IHolidayService CreateHolidayService();

        /// <summary> /// Creates an <see cref="ILicensingService"/> instance. This service is used to get information about the TellaLin server. /// </summary>
        ILicensingService CreateLicensingService();

        /// <summary> /// Creates an <see cref="ITimeEntryLoggingService"/> instance. This service is used to log in and out. /// </summary>
        ITimeEntryLoggingService CreateLoggingService();

        /// <summary> /// Creates an <see cref="IMailingService"/> instance. This service is used to generate and send the PDFs that the other reporting services create. /// </summary>
        IMailingService CreateMailingService();

        /// <summary> /// Creates an <see cref="IProjectService"/> instance. This service is used to modify projects. /// </summary>
        IProjectService CreateProjectService();

        /// <summary> /// Creates an <see cref="IReportingService"/> instance. This service is used to generate billing reports. /// </summary>
        IReportingService CreateReportingService();

        /// <summary> /// Creates an <see cref="ISummaryService"/> instance. This service is used to retrieve hours summaries. /// </summary>
        ISummaryService CreateSummaryService();
        
        /// <summary> /// Creates an <see cref="ITpSyncService"/> instance. This service is used to synchronize a users work model, holidays, and punches. /// </summary>
        ITpSyncService CreateSyncService();

        /// <summary> /// Creates an <see cref="ICommonTaskService"/> instance. This service is used to modify tasks. /// </summary>
        ICommonTaskService CreateTaskService();

        /// <summary> /// Creates an <see cref="ITimeEntryService"/> instance. This service is used to modify time entries. /// </summary>
        ITimeEntryService CreateTimeEntryService();

        /// <summary> /// Creates an <see cref="IUserGroupService"/> instance. This service is used to modify user groups. /// </summary>
        IUserGroupService CreateUserGroupService();

        /// <summary> /// Creates an <see cref="IUserProfileService"/> instance. This service is used to modify user profiles. /// </summary>
        IUserProfileService CreateUserProfileService();

        /// <summary> /// Creates an <see cref="IWorkModelService"/> instance. This service is used to modify work models. /// </summary>
        IWorkModelService CreateWorkModelService();

        /// <summary>
        /// Creates an <see cref="IChangeRequestTimeEntryService"/> instance. This service is used to modify change requests.
        /// </summary>
        IChangeRequestTimeEntryService CreateChangeRequestTimeEntryService();

        /// <summary>
        /// Creates an <see cref="IApprovalService"/> instance. This service is used to modify approvals.
        /// </summary>
        IApprovalService CreateApprovalService();
    }
}
