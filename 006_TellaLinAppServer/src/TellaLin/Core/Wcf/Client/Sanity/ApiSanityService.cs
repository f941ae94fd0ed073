/*
 * Probes a fixed list of remote services at the base URL of the given configuration and yields one
 * timing-and-error record per service. EvaluateSanity walks a list of private check methods in
 * order, handing each a result callback, a completion callback and the configuration. Each check
 * builds a client, calls the service's Sanity operation, and passes the outcome to AddSanityCheck.
 * AddSanityCheck turns three timestamps into millisecond durations and reduces any fault chain to
 * its innermost fault. An exception thrown inside a check's try block is caught and reported as a
 * failed record, so the remaining checks still run one after another.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using PrilaVia.Utils;

using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Wcf.Api;

namespace TellaLin.Core.Wcf.Client.Sanity
{
    /// <summary>
    /// Holds no fields; each EvaluateSanity call builds its own delegate list, wait handle and
    /// service clients, so calls share no state through the instance.
    /// </summary>
    public class ApiSanityService : IApiSanityService
    {
        /// <summary>
        /// An iterator: no service is contacted until the result is enumerated, each MoveNext runs
        /// one check after another, and enumerating the sequence a second time repeats every remote
        /// call.
        /// </summary>
        public IEnumerable<SanityCheck> EvaluateSanity(IMandantenConfiguration mandant)
        {
            // The order of this list is the order in which the 19 checks run and their records are
            // yielded; a new service check needs a method with the SanityCheckDelegate signature
            // added here.
            List<ApiSanityService.SanityCheckDelegate> sanityCheckDelegateList = new List<ApiSanityService.SanityCheckDelegate>()
      {
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_ApprovalService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_AuthenticationService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_LicensingService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_LoggingService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_ProjectService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_CommonTaskService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_SyncService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_TimeEntryService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_SummaryService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_CustomerService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_WorkModelService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_UserGroupService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_HolidayService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_UserProfileService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_MailingService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_ReportingService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_ConfigurationService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_CustomFieldService),
        new ApiSanityService.SanityCheckDelegate(this.SanityCheck_DocumentService)
      };
            // Created unsignaled. Because it is an auto-reset event, each successful WaitOne
            // consumes the signal, so the next check starts from an unsignaled state and cannot be
            // released by the previous check's Set.
            AutoResetEvent reset = new AutoResetEvent(false);
            foreach (ApiSanityService.SanityCheckDelegate sanityCheckDelegate in sanityCheckDelegateList)
            {
                // Declared inside the loop so each iteration's lambda captures a fresh variable; a
                // record from one check can never leak into the next iteration's result.
                SanityCheck localResult = null;
                // The check methods run synchronously on this thread and call both callbacks
                // before they return, so localResult is already filled and the event already set
                // when this call comes back.
                sanityCheckDelegate(check => localResult = check, () => reset.Set(), mandant);
                // Returns as soon as the signal is present, which is normally at once; the 5000 ms
                // bound limits how long one check can hold up the sequence if no signal arrives.
                reset.WaitOne(5000);
                // A check that never invoked its result callback contributes nothing, so the
                // sequence can hold fewer records than there are checks.
                if (localResult != null)
                    yield return localResult;
            }
        }

        /// <summary>
        /// Every check resolves its target through this method, so changing it redirects all 19
        /// probes; a null configuration throws here, inside the check's try block, and becomes a
        /// failure record.
        /// </summary>
        public string GetBaseUrl(IMandantenConfiguration mandant)
        {
            return mandant.ApplicationBaseUrl;
        }

        /// <summary>
        /// Template for every check below: time the call, pass the result or fault to
        /// AddSanityCheck, then signal completion. The service label string is what appears in
        /// SanityCheck.Service.
        /// </summary>
        private void SanityCheck_ApprovalService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                // Taken before the client is built, so the measured span also includes proxy
                // creation, not only the network round trip.
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                // A new Uri throws on a missing or malformed base URL, and the client or call can
                // throw on connection failure; both land in the catch below. SanityResult is used
                // as the server-side timestamp.
                TpApprovalService.SanityResponse sanityResponse = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateApprovalService().Sanity(new TpApprovalService.SanityRequest());
                // A fault in the response body counts as failure even though the call itself
                // returned normally; success is defined purely as fault being null.
                TpFault fault = sanityResponse.fault;
                // Arguments are the server time and the local start time in that order, matching
                // AddSanityCheck's serverTime and localTime parameters.
                this.AddSanityCheck(sanityChecks, "TellaLin Approval Service", sanityResponse.SanityResult, universalTime, fault, fault == null, fault?.Message);
                // Must run on both paths; without it EvaluateSanity would sit in WaitOne until its
                // timeout before moving to the next check.
                afterAction();
            }
            catch (Exception ex)
            {
                // No server timestamp exists on this path, so both times come from the clock at
                // the moment of failure; the exception is wrapped in a TpFault and success is
                // forced to false.
                this.AddSanityCheck(sanityChecks, "TellaLin Approval Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern as the approval check, aimed at the authentication service.
        /// </summary>
        private void SanityCheck_AuthenticationService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpAuthService.SanityResponse sanityResponse = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateAuthenticationService().Sanity(new TpAuthService.SanityRequest());
                TpFault fault = sanityResponse.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Authentication Service", sanityResponse.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Authentication Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the licensing service.
        /// </summary>
        private void SanityCheck_LicensingService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpLicensingService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateLicensingService().Sanity(new TpLicensingService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Licensing Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Licensing Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the logging service.
        /// </summary>
        private void SanityCheck_LoggingService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpLoggingService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateLoggingService().Sanity(new TpLoggingService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Logging Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Logging Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the project service.
        /// </summary>
        private void SanityCheck_ProjectService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpProjectService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateProjectService().Sanity(new TpProjectService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Project Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Project Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern; the client comes from CreateTaskService while the record label says Common
        /// Task.
        /// </summary>
        private void SanityCheck_CommonTaskService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpTaskService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateTaskService().Sanity(new TpTaskService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Common Task Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Common Task Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern; the label reads SyncInfo, so records for this check are found under that
        /// name.
        /// </summary>
        private void SanityCheck_SyncService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpSyncService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateSyncService().Sanity(new TpSyncService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin SyncInfo Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin SyncInfo Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the time entry service.
        /// </summary>
        private void SanityCheck_TimeEntryService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpTimeEntryService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateTimeEntryService().Sanity(new TpTimeEntryService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin TimeEntry Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin TimeEntry Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the summary service.
        /// </summary>
        private void SanityCheck_SummaryService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpSummaryService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateSummaryService().Sanity(new TpSummaryService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Summary Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Summary Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the customer service.
        /// </summary>
        private void SanityCheck_CustomerService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpCustomerService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateCustomerService().Sanity(new TpCustomerService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Customer Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Customer Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the work model service.
        /// </summary>
        private void SanityCheck_WorkModelService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpWorkModelService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateWorkModelService().Sanity(new TpWorkModelService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin WorkModel Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin WorkModel Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the user group service.
        /// </summary>
        private void SanityCheck_UserGroupService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpUserGroupService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateUserGroupService().Sanity(new TpUserGroupService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin UserGroup Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin UserGroup Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the holiday service.
        /// </summary>
        private void SanityCheck_HolidayService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpHolidayService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateHolidayService().Sanity(new TpHolidayService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Holiday Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Holiday Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the user profile service.
        /// </summary>
        private void SanityCheck_UserProfileService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpUserProfileService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateUserProfileService().Sanity(new TpUserProfileService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin UserProfile Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin UserProfile Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the mailing service.
        /// </summary>
        private void SanityCheck_MailingService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpMailingService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateMailingService().Sanity(new TpMailingService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Mailing Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Mailing Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern; the client type is TpReportService while the label says Reporting.
        /// </summary>
        private void SanityCheck_ReportingService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpReportService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateReportingService().Sanity(new TpReportService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Reporting Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Reporting Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the configuration service.
        /// </summary>
        private void SanityCheck_ConfigurationService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpConfigurationService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateConfigurationService().Sanity(new TpConfigurationService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Configuration Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Configuration Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the custom field service.
        /// </summary>
        private void SanityCheck_CustomFieldService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpCustomFieldService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateCustomFieldService().Sanity(new TpCustomFieldService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin CustomField Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin CustomField Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Same pattern, aimed at the document service; it is the last entry in the run order.
        /// </summary>
        private void SanityCheck_DocumentService(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant)
        {
            try
            {
                DateTime universalTime = TimeHelper.Now().ToUniversalTime();
                TpDocumentService.SanityResponse sanityResult = new TellaLinInstance(new Uri(this.GetBaseUrl(mandant))).CreateDocumentService().Sanity(new TpDocumentService.SanityRequest());
                TpFault fault = sanityResult.fault;
                this.AddSanityCheck(sanityChecks, "TellaLin Document Service", sanityResult.SanityResult, universalTime, fault, fault == null, fault?.Message);
                afterAction();
            }
            catch (Exception ex)
            {
                this.AddSanityCheck(sanityChecks, "TellaLin Document Service", TimeHelper.Now(), TimeHelper.Now(), new TpFault(ex), false, ex.Message);
                afterAction();
            }
        }

        /// <summary>
        /// Builds one record and hands it to the caller's callback rather than returning it, which
        /// lets the check methods stay void and fit SanityCheckDelegate.
        /// </summary>
        private void AddSanityCheck(
          Action<SanityCheck> sanityChecks,
          string serviceName,
          DateTime serverTime,
          DateTime localTime,
          TpFault fault,
          bool success,
          string error)
        {
            // The end time, taken after the remote call has returned, so it closes both the
            // receive span and the overall span.
            DateTime universalTime = TimeHelper.Now().ToUniversalTime();
            // Example: start 10:00:00.000, server 10:00:00.120 and end 10:00:00.200 give send 120
            // ms, receive 80 ms and overall 200 ms.
            TimeSpan sendTime = serverTime - localTime;
            // Send and receive always add up to overall, but both depend on the server clock, so a
            // clock offset between machines shifts time from one to the other and can make either
            // negative.
            TimeSpan receiveTime = universalTime - serverTime;
            // Uses only local readings, so unlike the other two it is unaffected by server clock
            // offset.
            TimeSpan overallTime = universalTime - localTime;
            // Walks to the deepest fault in the chain. For a fault A wrapping B wrapping C, the
            // loop ends on C. A null fault stays null and the loop body never runs.
            for (; fault?.InnerFault != null; fault = fault.InnerFault)
            {
            }
            // The casts truncate toward zero, so 12.9 ms is stored as 12. The Error is empty when
            // EvaluateFault returns true; otherwise it is the message as that call left it, since
            // error is passed by ref.
            sanityChecks(new SanityCheck()
            {
                Service = serviceName,
                SendTime = (int)sendTime.TotalMilliseconds,
                OverallTime = (int)overallTime.TotalMilliseconds,
                ReceiveTime = (int)receiveTime.TotalMilliseconds,
                Error = StaticServiceCallHelper.EvaluateFault(fault, success, ref error) ? string.Empty : error
            });
        }

        /// <summary>
        /// Shared signature of all check methods: a result sink, a completion signal and the
        /// configuration to probe. EvaluateSanity relies on this shape to run them in a loop.
        /// </summary>
        private delegate void SanityCheckDelegate(
          Action<SanityCheck> sanityChecks,
          Action afterAction,
          IMandantenConfiguration mandant);
    }
}
