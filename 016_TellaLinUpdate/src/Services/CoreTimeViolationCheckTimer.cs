/*
 * Once a day this timer builds a schedule of core-time checks for every tenant database, then
 * works through that schedule on the timer thread, sleeping until each check is due. Gathering
 * loads each tenant's mail settings, its active users and their daily summaries, and groups users
 * whose core-time begin or end falls within the next 24 hours into one check per distinct moment.
 * A start check reads current attendance, flags absent, divergent or late users, sets those still
 * outside of work to Divergent, and then mails the configured receivers. An end check reloads that
 * day's summaries, flags users who logged off early or not at all, drops those now on time off or
 * ill, and mails the same receivers. An error in a single check is reported and the loop goes on;
 * an error outside that scope ends the run and goes to the tech log.
 */
namespace TellaLin.Update.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using PrilaVia.Utils;
    using PrilaVia.Utils.IoC;
    using Core.Services.AuthenticationService.Dto;
    using Core.Services.ConfigurationService.Dto;
    using Core.Services.MailingService.Dto;
    using Core.Services.ReportingService.Dto;
    using Core.Services.UserGroupService.Dto;
    using Dao.Users;
    using Enums.Mails;
    using Enums.Reporting;
    using Enums.Users;
    using Module.Infrastructure;
    using Module.Infrastructure.Configuration;
    using Module.Infrastructure.Mandant;
    using MoreLinq.Extensions;
    using Resources;
    using TpAuthService;
    using TpConfigurationService;
    using TpLoggingService;
    using TpMailingService;
    using TpReportService;
    using Web.Infrastructure;
    using Wcf.Api;

    public class CoreTimeViolationCheckTimer : ServiceTimerBase
    {
        /// <summary>
        /// The first run happens at the due time that CalcDueTime derives from
        /// CoreTimeViolationCheckTime, and later runs follow every day. The tenant handler is kept
        /// because gathering lists all tenants and each check later looks its tenant up again by
        /// customer token.
        /// </summary>
        public CoreTimeViolationCheckTimer(AppSettings appSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler) :
            base(appSettings, CalcDueTime(appSettings.CoreTimeViolationCheckTime), TimeSpan.FromDays(1), serviceHostStarted)
        {
            MandantenConfigHandler = mandantenConfigHandler;
        }

        /// <summary>
        /// Lists every tenant configuration for gathering, and resolves a single tenant by customer
        /// token when a check fires.
        /// </summary>
        private IMandantenConfigHandler MandantenConfigHandler { get; }

        protected override void DoWork(object state)
        {
            // Until the host reports that it has started, this tick does nothing; with a one-day
            // period the next attempt is the following day.
            if (!ServiceHostStarted) return;
            try
            {
                // ToList runs the sort once, so the logging loop and the processing loop below see
                // the same checks in the same order.
                var coreTimesToCheck = GatherCoreTimesToCheck().ToList();
                // The whole day's schedule is logged up front, before any sleeping begins.
                foreach (var coreTimeCheck in coreTimesToCheck)
                    IoC.TechLogService.LogInformation(GetType(),
                        $"{coreTimeCheck.Timer.ToShortTimeString()}: Check {coreTimeCheck.CheckTime} core times for {coreTimeCheck.CustomerToken} by {coreTimeCheck.CoreTime.ToShortTimeString()} o'clock");
                // Checks run strictly one after another on this thread in Timer order. Each one
                // runs under its tenant's culture, so formatted times and resource texts match
                // that tenant.
                foreach (var coreTimeCheck in coreTimesToCheck)
                    using (new CultureContext(AppSettings.GetCultureInfo(coreTimeCheck.CustomerToken)))
                    {
                        try
                        {
                            // A check whose time has already passed, for example because an
                            // earlier check or sleep ran long, runs at once without waiting.
                            if (coreTimeCheck.Timer > TimeHelper.Now())
                            {
                                IoC.TechLogService.LogInformation(GetType(), $@"{nameof(CoreTimeViolationCheckTimer)} wait until {coreTimeCheck.Timer}");
                                // The sleep lasts until Timer plus StartCoreTimeViolationDueTime.
                                // For example, with Timer 08:00, a delay of 15 minutes and now
                                // 07:50, the thread sleeps 25 minutes and the check runs at 08:15.
                                Thread.Sleep((coreTimeCheck.Timer.Add(AppSettings.StartCoreTimeViolationDueTime)) - TimeHelper.Now());
                            }

                            switch (coreTimeCheck.CheckTime)
                            {
                                case CheckTime.Start:
                                    CheckStartCoreTimeViolations(coreTimeCheck);
                                    break;
                                case CheckTime.End:
                                    CheckEndCoreTimeViolations(coreTimeCheck);
                                    break;
                                default:
                                    // CheckTime defines only Start and End. Any other value throws
                                    // here and is reported by the catch below like any other
                                    // failure of this check.
                                    throw new ArgumentOutOfRangeException();
                            }
                        }
                        catch (Exception e)
                        {
                            // A technical user for the check's own tenant is created so the error
                            // is reported against that tenant. The loop then moves on to the next
                            // check.
                            var technicalUser = CreateTechnicalUser(coreTimeCheck.CustomerToken);
                            ReportError(technicalUser, "CoreTimeViolationCheckTimer.DoWork", e);
                        }
                    }
            }
            catch (Exception e)
            {
                // This catches exceptions that escape the per-check handling, such as one thrown
                // while gathering. Every check of this run that has not yet been processed is then
                // dropped.
                IoC.TechLogService.LogException(GetType(), e);
            }
        }

        /// <summary>
        /// Returns checks from all tenants in one list sorted by Timer. A tenant whose settings,
        /// users or summaries cannot be loaded is reported and skipped, and the remaining tenants
        /// are still gathered.
        /// </summary>
        protected internal IOrderedEnumerable<CoreTimeCheck> GatherCoreTimesToCheck()
        {
            var coreTimesToCheck = new List<CoreTimeCheck>();

            // Configurations are made distinct by their lower-cased connection string, so several
            // tenants that share a database are processed once, using the first configuration
            // found. All calls for that tenant run inside a SingularMandantRegion.
            foreach (var config in MandantenConfigHandler.GetAllMandantenConfigs().DistinctBy(m => m.ConnectionString.ToLower()))
                using (new SingularMandantRegion(config))
                {
                    IoC.TechLogService.LogInformation(GetType(), "Gather core times for " + config.CustomerToken);

                    var technicalUser = CreateTechnicalUser(config.CustomerToken);
                    var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                    var loadMailSettingsRequest = new LoadMailSettingsRequest(technicalUser);

                    var errorMsg = string.Empty;
                    LoadMailSettingsResponse response;
                    // Each service call follows one pattern. ExecuteWithCleanup wraps the client,
                    // SecuredApiCall captures an error message, and EvaluateFault then checks the
                    // fault and the null response. A failure at any step reports the error and
                    // skips the tenant.
                    response = instance.CreateConfigurationService().ExecuteWithCleanup(configurationService =>
                        StaticServiceCallHelper.SecuredApiCall(
                            () => configurationService.LoadMailSettings(loadMailSettingsRequest), out errorMsg));
                    AutomatedMailsDto mailSettings = response?.LoadMailSettingsResult;
                    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg) ||
                        mailSettings == null)
                    {
                        ReportError(technicalUser, "GatherCoreTimesToCheck.LoadMailSettings",
                            new Exception(errorMsg));
                        continue;
                    }
                    // When no receiver is configured, the tenant is skipped completely, so none of
                    // its users is checked or has an attendance state changed.
                    if (mailSettings.MailCoreTimeViolation == MailReceiver.None)
                        continue;

                    // All active users are loaded without paging, and their ids drive the summary
                    // query below.
                    var searchAuthorizedUsersRequest = new SearchAuthorizedUsersRequest(technicalUser, new UserSearchDto
                    {
                        UsePaging = false,
                        UserFiltering = UserFiltering.Active
                    });

                    SearchAuthorizedUsersResponse allEmployeesResponse;
                    allEmployeesResponse = instance.CreateAuthenticationService().ExecuteWithCleanup(
                        authenticationService =>
                            StaticServiceCallHelper.SecuredApiCall(
                                () => authenticationService.SearchAuthorizedUsers(searchAuthorizedUsersRequest),
                                out errorMsg));
                    var allEmployees = allEmployeesResponse?.SearchAuthorizedUsersResult;
                    if (!StaticServiceCallHelper.EvaluateFault(allEmployeesResponse?.fault,
                        allEmployeesResponse != null,
                        ref errorMsg) || allEmployees == null)
                    {
                        ReportError(technicalUser, "GatherCoreTimesToCheck.SearchAuthorizedUsers",
                            new Exception(errorMsg));
                        continue;
                    }

                    // Summaries are requested from yesterday to tomorrow. The filters below keep
                    // only core times that, after conversion to each user's time zone, fall within
                    // the next 24 hours.
                    var getDailySummariesRequest = new GetDailySummariesRequest(technicalUser,
                        TimeHelper.Today.AddDays(-1), TimeHelper.Today.AddDays(1), new UserSearchDto
                        {
                            UsePaging = false,
                            UserFiltering = UserFiltering.SelfDefined,
                            UserIds = allEmployees.Select(u => u.Id).ToArray()
                        });

                    GetDailySummariesResponse allSummariesResponse;
                    allSummariesResponse = instance.CreateReportingService().ExecuteWithCleanup(reportingService =>
                        StaticServiceCallHelper.SecuredApiCall(
                            () => reportingService.GetDailySummaries(getDailySummariesRequest), out errorMsg));
                    var allSummaries = allSummariesResponse?.GetDailySummariesResult;
                    if (!StaticServiceCallHelper.EvaluateFault(allSummariesResponse?.fault,
                        allSummariesResponse != null,
                        ref errorMsg) || allSummaries == null)
                    {
                        ReportError(technicalUser, "GatherCoreTimesToCheck.GetDailySummaries",
                            new Exception(errorMsg));
                        continue;
                    }

                    // A summary is kept when Rights is at least 0, the work contract is defined
                    // and planned work remains after leave, special leave, sick time and taken
                    // overtime. For example, 8h estimated with 4h leave leaves 4h and is kept,
                    // while 8h with 8h leave leaves 0 and is dropped. The converted begin must lie
                    // strictly between now and now plus one day. Users with the same converted
                    // time and raw core time are grouped into one check.
                    var startViolations = allSummaries
                        .Where(ds => (ds.Rights >= 0) && (ds.WorkContract != WorkContract.Undefined) && (ds.DailyEstimatedWorktime - (ds.DailyLeave + ds.DailySpecialLeave + ds.DailySick + ds.DailyTakenOvertime) > 0) && ds.BeginOfCoreTime.HasValue)
                        .Where(ds => TimeHelper.ConvertToLocalTimeZone(ds.BeginOfCoreTime.Value, UserStub.GetTimeZoneInfo(ds.TimeZone)) > TimeHelper.Now() &&
                                     TimeHelper.ConvertToLocalTimeZone(ds.BeginOfCoreTime.Value, UserStub.GetTimeZoneInfo(ds.TimeZone)) < TimeHelper.Now().AddDays(1))
                        .GroupBy(g => new
                        {
                            Timer = TimeHelper
                                .ConvertToLocalTimeZone(g.BeginOfCoreTime.Value, UserStub.GetTimeZoneInfo(g.TimeZone)),
                            CoreTime = g.BeginOfCoreTime
                        })
                        .ToList();

                    // End checks use the same filters on EndOfCoreTime, but Timer is pushed back
                    // by EndCoreTimeViolationDueTime, so the check fires that long after core time
                    // ends. The 24-hour window is still tested on the unshifted end time.
                    var endViolations = allSummaries
                        .Where(ds => (ds.Rights >= 0) && (ds.WorkContract != WorkContract.Undefined) && (ds.DailyEstimatedWorktime - (ds.DailyLeave + ds.DailySpecialLeave + ds.DailySick + ds.DailyTakenOvertime) > 0) && ds.EndOfCoreTime.HasValue)
                        .Where(ds => TimeHelper.ConvertToLocalTimeZone(ds.EndOfCoreTime.Value, UserStub.GetTimeZoneInfo(ds.TimeZone)) > TimeHelper.Now() &&
                                     TimeHelper.ConvertToLocalTimeZone(ds.EndOfCoreTime.Value, UserStub.GetTimeZoneInfo(ds.TimeZone)) < TimeHelper.Now().AddDays(1))
                        .GroupBy(g => new
                        {
                            Timer = TimeHelper
                                .ConvertToLocalTimeZone(g.EndOfCoreTime.Value, UserStub.GetTimeZoneInfo(g.TimeZone))
                                .Add(AppSettings.EndCoreTimeViolationDueTime),
                            CoreTime = g.EndOfCoreTime
                        })
                        .ToList();

                    // Each group becomes one check holding the group's user ids and the tenant's
                    // mail settings. The cast of CoreTime to DateTime holds because the filter
                    // above required HasValue.
                    if (startViolations.Any())
                        coreTimesToCheck.AddRange(startViolations.Select(soc => new CoreTimeCheck
                        {
                            CheckTime = CheckTime.Start,
                            CustomerToken = config.CustomerToken,
                            Timer = soc.Key.Timer,
                            UserIds = soc.Select(u => u.UserId).ToList(),
                            Settings = mailSettings,
                            CoreTime = (DateTime)soc.Key.CoreTime
                        }));

                    if (endViolations.Any())
                        coreTimesToCheck.AddRange(endViolations.Select(soc => new CoreTimeCheck
                        {
                            CheckTime = CheckTime.End,
                            CustomerToken = config.CustomerToken,
                            Timer = soc.Key.Timer,
                            UserIds = soc.Select(u => u.UserId).ToList(),
                            Settings = mailSettings,
                            CoreTime = (DateTime)soc.Key.CoreTime
                        }));
                }

            // The sort spans all tenants, so the sequential sleeps in DoWork move forward in time;
            // OrderBy is stable, so checks due at the same time keep their gathering order.
            return coreTimesToCheck.OrderBy(check => check.Timer);
        }

        protected internal void CheckStartCoreTimeViolations(CoreTimeCheck coreTimeCheck)
        {
            // If no configuration matches the token any more, the check is dropped without any log
            // entry.
            var config = MandantenConfigHandler.GetConfigurationByCustomerToken(coreTimeCheck.CustomerToken);
            if (config == null) return;
            using (new SingularMandantRegion(config))
            {
                IoC.TechLogService.LogInformation(GetType(),
                    $"{coreTimeCheck.Timer.ToShortTimeString()}: Check {coreTimeCheck.CheckTime} core times for {coreTimeCheck.CustomerToken} by {coreTimeCheck.CoreTime.ToShortTimeString()} o'clock");
                var technicalUser = CreateTechnicalUser(config.CustomerToken);
                var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                // Current attendance is loaded for only the users grouped into this check.
                var getUserAttendanceRequest = new GetUserAttendanceRequest(technicalUser, new UserSearchDto
                {
                    UsePaging = false,
                    UserFiltering = UserFiltering.SelfDefined,
                    UserIds = coreTimeCheck.UserIds.ToArray()
                });

                var errorMsg = string.Empty;
                GetUserAttendanceResponse userAttendanceResponse;
                userAttendanceResponse = instance.CreateReportingService().ExecuteWithCleanup(reportingService =>
                    StaticServiceCallHelper.SecuredApiCall(
                        () => reportingService.GetUserAttendance(getUserAttendanceRequest), out errorMsg));
                var attendance = userAttendanceResponse?.GetUserAttendanceResult;
                if (!StaticServiceCallHelper.EvaluateFault(userAttendanceResponse?.fault,
                    userAttendanceResponse != null, ref errorMsg) || attendance == null)
                {
                    ReportError(technicalUser, "CheckStartCoreTimeViolations.GetUserAttendance",
                        new Exception(errorMsg));
                    return;
                }

                // A user with a core-time begin who has already joined, or has no join date,
                // counts as a violation if Divergent, OutsideOfWork without dynamic worktime, or
                // Present, OnVacation or TimeOff with a logon after core-time begin. For example,
                // core begin 08:00 and logon 08:10 while Present is a violation, but a logon at
                // 07:55 is not. A null LogonTime never counts as late.
                var violations = attendance
                    .Where(u => u.BeginOfCoreTime != null &&
                                (u.DateOfJoining == null || (TimeHelper.Today >= u.DateOfJoining)) &&
                                (u.AttendanceState == AttendanceState.Divergent ||
                                (u.AttendanceState == AttendanceState.OutsideOfWork && !u.DynamicWorktime) ||
                                (u.LogonTime > u.BeginOfCoreTime &&
                                 (u.AttendanceState == AttendanceState.OnVacation || u.AttendanceState == AttendanceState.Present ||
                                  u.AttendanceState == AttendanceState.TimeOff))))
                    .Cast<IReportDailySummary>()
                    .ToList();

                if (!violations.Any())
                {
                    IoC.TechLogService.LogInformation(GetType(), "Did not find any start core time violations.");
                    return;
                }

                IoC.TechLogService.LogInformation(GetType(), $"... found {violations.Count()} start core time violations.");

                // Before any mail is sent, each flagged user who is still OutsideOfWork is set to
                // Divergent through the logging service. The call is authenticated as the
                // technical user with the employee's logon name as Identity. If one update fails,
                // the lambda returns false, the method returns, and no mails go out, while updates
                // already made stay in place.
                if (!instance.CreateLoggingService().ExecuteWithCleanup(loggingService =>
                {
                    // The join keeps only violations whose user is OutsideOfWork, so divergent and
                    // late users are mailed but their state is not changed.
                    foreach (var violation in violations.Join(attendance.Where(a => a.AttendanceState == AttendanceState.OutsideOfWork), v => v.UserId,
                        a => a.UserId, (v, a) => v))
                    {
                        var employeeAuthentication = new TpAuthentication(technicalUser)
                        { Identity = violation.LogonName };
                        var setAttendanceStateRequest = new SetAttendanceStateRequest(employeeAuthentication, AttendanceState.Divergent, null);
                        SetAttendanceStateResponse response;
                        response =
                            StaticServiceCallHelper.SecuredApiCall(
                                () => loggingService.SetAttendanceState(setAttendanceStateRequest), out errorMsg);
                        if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                        {
                            ReportError(technicalUser, "CheckStartCoreTimeViolations.SetAttendanceState",
                                new Exception(errorMsg));
                            return false;
                        }
                    }

                    return true;
                })) return;

                // Each receiver type is handled on its own, and mail failures are only logged, so
                // one receiver failing does not block the others. The custom receiver needs both
                // its flag and a non-empty address.
                if (coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.CustomReceiver) &&
                    !string.IsNullOrEmpty(coreTimeCheck.Settings.MailCoreTimeViolationToCustomMailAddress))
                    MailViolationToCustomMailAddress(instance, coreTimeCheck, technicalUser, violations);
                else
                    IoC.TechLogService.LogInformation(GetType(),
                        "Did not send any violation to custom mail address, because no custom mail address is set.");
                // The manager mail goes out when either cost-center flag is set.
                // onlyDirectManagers is true only when PrimaryCostCenterResponsible is not set,
                // which means CostCenterResponsible alone gives true.
                if (coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.CostCenterResponsible) ||
                    coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.PrimaryCostCenterResponsible))
                    MailViolationToManager(instance, coreTimeCheck, technicalUser, violations,
                        !coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.PrimaryCostCenterResponsible));
                else
                    IoC.TechLogService.LogInformation(GetType(),
                        "Did not send any violation to manager, because it's not selected in mail settings.");
                if (coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.User))
                    MailViolationToUser(instance, coreTimeCheck, technicalUser, violations);
                else
                    IoC.TechLogService.LogInformation(GetType(),
                        "Did not send any violation to the user, because it's not selected in mail settings.");
            }
        }

        /// <summary>
        /// Sends one mail that lists every violation. The title takes the violation count, and the
        /// content takes the core time and the HTML table of names and times; the texts differ
        /// between start and end checks.
        /// </summary>
        private void MailViolationToCustomMailAddress(ITellaLinInstance instance, CoreTimeCheck check,
            TpAuthentication technicalUser, List<IReportDailySummary> violations)
        {
            var title = string.Format(
                check.CheckTime == CheckTime.Start
                    ? CoreTimes.ManagerLogonViolationTitle
                    : CoreTimes.ManagerLogoffViolationTitle, violations.Count());
            var content = string.Format(
                check.CheckTime == CheckTime.Start
                    ? CoreTimes.ManagerLogonViolationContent
                    : CoreTimes.ManagerLogoffViolationContent, check.CoreTime.ToShortTimeString(),
                BuildEmployeeListCoreTime(check.CheckTime, violations));
            var mailAddresses = new List<PlainMailAddressDto>();
            foreach (var mailAddress in check.Settings.MailCoreTimeViolationToCustomMailAddress.Split(','))
                mailAddresses.Add(new PlainMailAddressDto { MailAddressType = MailAddressType.To, MailAddress = mailAddress.Trim() });

            var sendMailRequest = new SendMailRequest(technicalUser, title, content, new List<UserMailAddressDto>(),
                mailAddresses);

            var errorMsg = string.Empty;
            SendMailResponse response;
            response = instance.CreateMailingService().ExecuteWithCleanup(mailingService =>
                StaticServiceCallHelper.SecuredApiCall(
                    () => mailingService.SendMail(sendMailRequest), out errorMsg));
            // A failed send is only written to the tech log and is not rethrown, so the caller
            // goes on to the manager and user mails.
            if (!StaticServiceCallHelper.EvaluateFault(response?.fault,
                response != null, ref errorMsg))
            {
                IoC.TechLogService.LogError(GetType(), errorMsg);
            }
        }

        /// <summary>
        /// Each manager receives one mail that lists only the violations of users they cover, and
        /// the count in the title is that manager's own count. Managers are addressed by user id,
        /// taken from the grouping key.
        /// </summary>
        private void MailViolationToManager(ITellaLinInstance instance, CoreTimeCheck check,
            TpAuthentication technicalUser, List<IReportDailySummary> violations, bool onlyDirectManagers)
        {
            //find managers in cost centers
            var affectedUserIds = violations.Select(u => u.UserId);
            // Judging by its use here, the result is grouped by manager user id, and each entry
            // carries the CoveredUserId that is joined against the violations.
            var leaders = GetManagers(instance, technicalUser, affectedUserIds,
                onlyDirectManagers);
            // With no leaders, this is only logged and the loop below sends nothing.
            if (!leaders.Any())
                IoC.TechLogService.LogInformation(GetType(),
                    "Did not find any leaders with proper rights or a valid email address.");
            foreach (var managerUser in leaders)
            {
                var violationsToSend = violations
                    .Join(managerUser, ct => ct.UserId, l => l.CoveredUserId, (ct, l) => new { violation = ct, leader = l }).ToList();
                var title = string.Format(
                    check.CheckTime == CheckTime.Start
                        ? CoreTimes.ManagerLogonViolationTitle
                        : CoreTimes.ManagerLogoffViolationTitle, violationsToSend.Count);
                var content = string.Format(
                    check.CheckTime == CheckTime.Start
                        ? CoreTimes.ManagerLogonViolationContent
                        : CoreTimes.ManagerLogoffViolationContent, check.CoreTime.ToShortTimeString(),
                    BuildEmployeeListCoreTime(check.CheckTime, from vbl in violationsToSend select vbl.violation));
                var recipients = new List<UserMailAddressDto>
                { new UserMailAddressDto { MailAddressType = MailAddressType.To, UserId = managerUser.Key } };

                var sendMailRequest = new SendMailRequest(technicalUser, title, content, recipients,
                    new List<PlainMailAddressDto>());

                var errorMsg = string.Empty;
                SendMailResponse response;
                response = instance.CreateMailingService().ExecuteWithCleanup(mailingService =>
                    StaticServiceCallHelper.SecuredApiCall(
                        () => mailingService.SendMail(sendMailRequest), out errorMsg));
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault,
                    response != null, ref errorMsg))
                {
                    IoC.TechLogService.LogError(GetType(), errorMsg);
                }
            }
        }

        /// <summary>
        /// Each violating user gets a personal mail addressed by user id. The Email field is
        /// checked only for presence, and users without one are skipped with a warning while the
        /// rest are still mailed.
        /// </summary>
        protected internal void MailViolationToUser(ITellaLinInstance instance, CoreTimeCheck coreTimeCheck,
            TpAuthentication technicalUser, List<IReportDailySummary> violations)
        {
            foreach (var violation in violations)
            {
                if (string.IsNullOrEmpty(violation.Email))
                {
                    IoC.TechLogService.LogWarning(GetType(),
                        $"Could not send violation to user {violation.SaveAsName} due to missing email address.");
                    continue;
                }

                var title = coreTimeCheck.CheckTime == CheckTime.Start
                    ? CoreTimes.UserLogonViolationTitle
                    : CoreTimes.UserLogoffViolationTitle;
                // The content takes the core time and the user's logon time for start checks or
                // logoff time for end checks, using NotShownUp when that time is null. The
                // ManagerIsInformed text is added whenever a cost-center flag is set in the
                // settings.
                var content = string.Format(
                    coreTimeCheck.CheckTime == CheckTime.Start
                        ? CoreTimes.UserLogonViolationContent
                        : CoreTimes.UserLogoffViolationContent, coreTimeCheck.CoreTime.ToShortTimeString(),
                    coreTimeCheck.CheckTime == CheckTime.Start
                        ? violation.LogonTime?.ToShortTimeString() ?? CoreTimes.NotShownUp
                        : violation.LogoffTime?.ToShortTimeString() ?? CoreTimes.NotShownUp, coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.PrimaryCostCenterResponsible) ||
                        coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.CostCenterResponsible)
                        ? CoreTimes.ManagerIsInformed
                        : string.Empty);
                var recipients = new List<UserMailAddressDto>
                { new UserMailAddressDto { MailAddressType = MailAddressType.To, UserId = violation.UserId } };

                var sendMailRequest = new SendMailRequest(technicalUser, title, content, recipients,
                    new List<PlainMailAddressDto>());

                var errorMsg = string.Empty;
                SendMailResponse response;
                response = instance.CreateMailingService().ExecuteWithCleanup(mailingService =>
                    StaticServiceCallHelper.SecuredApiCall(
                        () => mailingService.SendMail(sendMailRequest), out errorMsg));
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault,
                    response != null, ref errorMsg))
                {
                    IoC.TechLogService.LogError(GetType(), errorMsg);
                }
            }
        }

        /// <summary>
        /// Builds an HTML table with one row per user: the name, then the logon time for Start or
        /// the logoff time for End, with NotShownUp when the time is null. XElement escapes the
        /// text, and an empty user list yields "&lt;table /&gt;".
        /// </summary>
        protected internal string BuildEmployeeListCoreTime(CheckTime checkTime, IEnumerable<IReportDailySummary> users)
        {
            var userTable = new System.Xml.Linq.XElement("table");
            foreach (var user in users)
            {
                var tableRow = new System.Xml.Linq.XElement("tr");
                tableRow.Add(new System.Xml.Linq.XElement("td", user.SaveAsName));
                tableRow.Add(new System.Xml.Linq.XElement("td",
                    checkTime == CheckTime.Start
                        ? user.LogonTime?.ToShortTimeString() ?? CoreTimes.NotShownUp
                        : user.LogoffTime?.ToShortTimeString() ?? CoreTimes.NotShownUp));
                userTable.Add(tableRow);
            }

            return userTable.ToString();
        }

        /// <summary>
        /// The day's summaries and the attendance query share one reporting client, which is opened
        /// once by ExecuteWithCleanup. Every mail opens its own mailing client. Any early return
        /// inside the lambda ends the check without sending mail.
        /// </summary>
        protected internal void CheckEndCoreTimeViolations(CoreTimeCheck coreTimeCheck)
        {
            var config = MandantenConfigHandler.GetConfigurationByCustomerToken(coreTimeCheck.CustomerToken);
            if (config == null) return;
            using (new SingularMandantRegion(config))
            {
                IoC.TechLogService.LogInformation(GetType(),
                    $"{coreTimeCheck.Timer.ToShortTimeString()}: Check {coreTimeCheck.CheckTime} core times for {coreTimeCheck.CustomerToken} by {coreTimeCheck.CoreTime.ToShortTimeString()} o'clock");
                var technicalUser = CreateTechnicalUser(config.CustomerToken);
                var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));

                instance.CreateReportingService().ExecuteWithCleanup(reportingService =>
                {
                    // From and to are the same date, so only the summary for the day of this core
                    // time is loaded.
                    var getDailySummariesRequest = new GetDailySummariesRequest(technicalUser,
                        coreTimeCheck.CoreTime.Date, coreTimeCheck.CoreTime.Date, new UserSearchDto
                        {
                            UsePaging = false,
                            UserFiltering = UserFiltering.SelfDefined,
                            UserIds = coreTimeCheck.UserIds.ToArray()
                        });

                    var errorMsg = string.Empty;
                    GetDailySummariesResponse response;
                    response = StaticServiceCallHelper.SecuredApiCall(
                        () => reportingService.GetDailySummaries(getDailySummariesRequest), out errorMsg);
                    var allSummaries = response?.GetDailySummariesResult;
                    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null,
                        ref errorMsg) || allSummaries == null)
                    {
                        ReportError(technicalUser, "CheckEndCoreTimeViolations.GetDailySummaries",
                            new Exception(errorMsg));
                        return;
                    }

                    // A user who has joined is flagged when planned work remains after leave,
                    // special leave, sick time, taken overtime and actual worktime, and when they
                    // logged off before core-time end or not at all. For example, 8h estimated
                    // with 6h worked leaves 2h and is kept, while 8h worked leaves 0 and is
                    // dropped.
                    var violations = allSummaries
                        .Where(s => !s.User.DateOfJoining.HasValue || (TimeHelper.Today >= s.User.DateOfJoining.Value))
                        .Where(s => s.DailyEstimatedWorktime -
                                    (s.DailyLeave + s.DailySpecialLeave + s.DailySick +
                                     s.DailyTakenOvertime +
                                     s.DailyWorktime) > 0)
                        .Where(s => s.EndOfCoreTime.HasValue && (!s.LogoffTime.HasValue || s.LogoffTime < s.EndOfCoreTime))
                        .Cast<IReportDailySummary>()
                        .ToList();

                    if (!violations.Any())
                    {
                        IoC.TechLogService.LogInformation(GetType(), "Did not find any end core time violations.");
                        return;
                    }

                    // Attendance is loaded only for users still flagged, so that current time off
                    // or illness can be taken into account.
                    var getUserAttendanceRequest = new GetUserAttendanceRequest(technicalUser, new UserSearchDto
                    {
                        UsePaging = false,
                        UserFiltering = UserFiltering.SelfDefined,
                        UserIds = violations.Select(v => v.UserId).ToArray()
                    });

                    GetUserAttendanceResponse userAttendanceResponse;
                    userAttendanceResponse = StaticServiceCallHelper.SecuredApiCall(
                        () => reportingService.GetUserAttendance(getUserAttendanceRequest), out errorMsg);
                    var attendance = userAttendanceResponse?.GetUserAttendanceResult;
                    if (!StaticServiceCallHelper.EvaluateFault(userAttendanceResponse?.fault,
                        userAttendanceResponse != null, ref errorMsg) || attendance == null)
                    {
                        ReportError(technicalUser, "CheckStartCoreTimeViolations.GetUserAttendance",
                            new Exception(errorMsg));
                        return;
                    }

                    // Users currently on TimeOff or Ill are removed from the list. The joined
                    // items are the same summary instances, so Except matches them; Except also
                    // collapses duplicate entries.
                    violations = violations.Except(violations.Join(
                        attendance.Where(a => a.AttendanceState == AttendanceState.TimeOff || a.AttendanceState == AttendanceState.Ill), v => v.UserId, a => a.UserId,
                        (v, a) => v)).ToList();

                    if (!violations.Any())
                    {
                        IoC.TechLogService.LogInformation(GetType(), "Did not find any end core time violations.");
                        return;
                    }

                    IoC.TechLogService.LogInformation(GetType(), $"... found {violations.Count()} end core time violations.");

                    // Receivers are chosen by the same rules as the start check, but no attendance
                    // state is changed here.
                    if (coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.CustomReceiver) &&
                        !string.IsNullOrEmpty(coreTimeCheck.Settings.MailCoreTimeViolationToCustomMailAddress))
                        MailViolationToCustomMailAddress(instance, coreTimeCheck, technicalUser, violations);
                    else
                        IoC.TechLogService.LogInformation(GetType(),
                            "Did not send any violation to custom mail address, because no custom mail address is set.");
                    if (coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.CostCenterResponsible) ||
                        coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.PrimaryCostCenterResponsible))
                        MailViolationToManager(instance, coreTimeCheck, technicalUser, violations,
                            !coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver
                                .PrimaryCostCenterResponsible));
                    else
                        IoC.TechLogService.LogInformation(GetType(),
                            "Did not send any violation to manager, because it's not selected in mail settings.");
                    if (coreTimeCheck.Settings.MailCoreTimeViolation.HasFlag(MailReceiver.User))
                        MailViolationToUser(instance, coreTimeCheck, technicalUser, violations);
                    else
                        IoC.TechLogService.LogInformation(GetType(),
                            "Did not send any violation to the user, because it's not selected in mail settings.");
                });
            }
        }

        /// <summary>
        /// One scheduled check: the tenant, when to run, start or end, the users who share the same
        /// core time, and the tenant's mail settings.
        /// </summary>
        protected internal class CoreTimeCheck
        {
            public string CustomerToken { get; set; }
            /// <summary>
            /// The core time converted to the user's local time zone; for end checks it also
            /// includes EndCoreTimeViolationDueTime.
            /// </summary>
            public DateTime Timer { get; set; }
            public CheckTime CheckTime { get; set; }
            /// <summary>
            /// The users whose summaries fell into this group when the schedule was gathered.
            /// </summary>
            public List<Guid> UserIds { get; set; }
            /// <summary>
            /// The mail settings as loaded at gathering time, which decide the receivers of every
            /// mail sent by this check.
            /// </summary>
            public AutomatedMailsDto Settings { get; set; }
            /// <summary>
            /// The raw core-time value from the summary, without conversion. It is shown in mails,
            /// and end checks use its date to reload summaries.
            /// </summary>
            public DateTime CoreTime { get; set; }
        }

        /// <summary>
        /// Decides whether a check compares logon against core-time begin or logoff against
        /// core-time end.
        /// </summary>
        protected internal enum CheckTime
        {
            Start,
            End
        }
    }
}
