/*
 * Closes time entries that have stayed open too long and mails a report about them. A timer runs
 * DoWork for each distinct mandant configuration. For each one it loads mail settings and the
 * day-separation period, then all users, then their overdue active entries, then yesterday's
 * entries for those users. From these it works out each user's working-day start. Entries open
 * past the limit get a computed log-off time, and SendMail reports them to the receivers chosen in
 * the mail settings. One technical-user object is shared through the run: its Identity is set to
 * the affected user's logon name before each close and reset to null afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ConfigurationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Mappings;
using TellaLin.Core.Services.TimeEntryService;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.TimeEntryService.Mappings;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.Mails;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using TellaLin.Update.Resources;
using static TellaLin.Module.Infrastructure.StaticServiceCallHelper;
using static MoreLinq.Extensions.DistinctByExtension;
using System.ServiceModel;

namespace TellaLin.Update.Services
{
    /// <summary>
    /// Runs as a ServiceTimerBase job; all per-mandant work happens in DoWork, and the other
    /// methods are helpers that DoWork calls in a fixed order.
    /// </summary>
    public class CloseActiveTimeEntryTimer : ServiceTimerBase
    {
        /// <summary>
        /// Passes intervals of 10 and 60 minutes to the base timer and keeps the handler that lists
        /// the mandant configurations processed on each tick.
        /// </summary>
        public CloseActiveTimeEntryTimer(AppSettings appSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler)
            : base(appSettings, TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(60), serviceHostStarted)
        {
           
            MandantenConfigHandler = mandantenConfigHandler;

        }
        /// <summary>
        /// Source of the mandant configurations enumerated in DoWork; set once in the constructor.
        /// </summary>
        private IMandantenConfigHandler MandantenConfigHandler { get; }

        /// <summary>
        /// Timer callback. It does nothing until the service host reports it has started, so no
        /// mandant is touched before the WCF services exist.
        /// </summary>
        protected override void DoWork(object state)
        {
            if (!ServiceHostStarted)
            {
                return;
            }
            // Configurations are de-duplicated by lower-cased connection string, keeping the first
            // one. Two mandants pointing at the same database with differently cased strings are
            // processed only once, so entries are not closed or mailed twice.
            foreach(IMandantenConfiguration config in MandantenConfigHandler.GetAllMandantenConfigs().DistinctBy(m => m.ConnectionString.ToLower()))
            {
                try
                {
                    // The region lives only for this mandant's iteration; a continue below still
                    // leaves the using block and runs the finally cleanup first.
                    using (new SingularMandantRegion(config))
                    {
                        IoC.TechLogService.LogInformation(this.GetType(), $"Close overdue active time entries for {config.CustomerToken}");


                        // CloseOverdueStartTime is used as the minimum age for fetching active
                        // entries, and CloseOverdueActiveTime as the minimum span from the
                        // computed start time before an entry is actually closed.
                        TimeSpan closeOverdueStartTime = this.AppSettings.CloseOverdueStartTime;
                        TimeSpan closeOverdueActiveTime = AppSettings.CloseOverdueActiveTime;

                        // Service clients are created per mandant from its own base URL and are
                        // released in the finally block, whichever way the try ends.
                        var tpInstance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                        var timeEntryService = tpInstance.CreateTimeEntryService();
                        var loggingService = tpInstance.CreateLoggingService();
                        var workModelService = tpInstance.CreateWorkModelService();
                        var authenticationService = tpInstance.CreateAuthenticationService();
                        var configurationService = tpInstance.CreateConfigurationService();

                        var technicalUser = CreateTechnicalUser(config.CustomerToken);
                        try
                        {
                            var loadMailSettingsRequest = new TpConfigurationService.LoadMailSettingsRequest(technicalUser);
                            string errorMsg;
                            // The null-conditional chain leaves mailSettings null when the call
                            // yields no response; the error text goes into errorMsg and is not
                            // logged here.
                            var mailSettings = SecuredApiCall(() => configurationService.LoadMailSettings(loadMailSettingsRequest), out errorMsg)?.LoadMailSettingsResult;

                            var loadCalculationInternalsRequest = new TpConfigurationService.LoadCalculationInternalsRequest(technicalUser);
                            // Falls back to 10 when the calculation internals cannot be loaded or
                            // carry no value.
                            double separatingDays = SecuredApiCall(() => configurationService.LoadCalculationInternals(loadCalculationInternalsRequest), out errorMsg)?.LoadCalculationInternalsResult?.PeriodForSeparatingDays ?? 10;



                            // Each helper returns false on a service fault and has already
                            // reported it, so the mandant is skipped. GetActiveTimeEntries also
                            // returns false when nothing is overdue, which ends the mandant early
                            // without sending mail.
                            if (!GetUsers(technicalUser, authenticationService, config, out var users))
                            {
                                continue;
                            }

                            if (!GetActiveTimeEntries(technicalUser, loggingService, config, closeOverdueStartTime, users.Select(a => a.Key), out var activeEntries))
                            {
                                continue;
                            }
                            if (!GetYesterdayEntries(technicalUser, timeEntryService, config, activeEntries.Select(a => a.UserId), out var yesterdayEntries))
                            {
                                continue;
                            }
                            // One start time per user: either the first logon of yesterday's chain
                            // when the active entry continues it, or the active entry's own logon.
                            var userStartTimes = GetUserStartTimes(activeEntries, yesterdayEntries,separatingDays);

                            var closedEntries = new List<(ActiveTimeEntryDto activeEntry, DateTime startTime, UserProfileDto user)>();
                            // Entries whose user has no computed start time are skipped;
                            // GetUserStartTimes fills one in for every user present in
                            // activeEntries.
                            foreach (var activeEntry in activeEntries)
                            {
                                if (!userStartTimes.TryGetValue(activeEntry.UserId, out var startTime))
                                {
                                    continue;
                                }

                                // "Now" is taken in the entry's own time zone so that it can be
                                // compared with start times stored in user-local time.
                                DateTime now = TimeHelper.ConvertToLocalTimeZone(TimeHelper.Now(), Dao.Users.UserStub.GetTimeZoneInfo(activeEntry.TimeZone));
                                // An entry is closed only when its start is not in the future, it
                                // has run at least CloseOverdueActiveTime, and its user was in the
                                // loaded user list. Example: start 07:00, now 19:30, limit 12 h
                                // gives 12.5 h ≥ 12 h, so it closes; at 18:30 the span is 11.5 h
                                // and it stays open.
                                if (startTime <= now && now - startTime >= closeOverdueActiveTime && users.TryGetValue(activeEntry.UserId, out var user))
                                {
                                    technicalUser.Identity = user.LogonName;
                                    // A null result means the entry was closed at its lock time or
                                    // could not be closed; only non-null results go into the mail
                                    // report.
                                    DateTime? logOffTime = CloseTimeEntry(technicalUser, loggingService, workModelService, timeEntryService, activeEntry, startTime);
                                    if (logOffTime != null)
                                    {
                                        closedEntries.Add((activeEntry, logOffTime.Value, user));
                                    }
                                }
                                else
                                {
                                    IoC.TechLogService.LogError(GetType(), $"User not found for active entry {activeEntry.Id}");
                                }
                            }
                            // Sent once per mandant after every entry has been handled, so each
                            // receiver gets at most one mail per run. technicalUser.Identity is
                            // null again at this point.
                            SendMail(tpInstance, technicalUser, mailSettings, closedEntries);

                        }
                        finally
                        {
                            // Clients are released in the finally, so they are released after a
                            // continue or an exception as well.
                            TellaLinInstance.CleanupService(configurationService);
                            TellaLinInstance.CleanupService(authenticationService);
                            TellaLinInstance.CleanupService(workModelService);
                            TellaLinInstance.CleanupService(loggingService);
                            TellaLinInstance.CleanupService(timeEntryService);


                        }

                    }

                }
                catch (Exception ex)
                {
                    // A single exception should not stop processing of all mandants
                    IoC.TechLogService.LogError(this.GetType(), $"Error mandant {config.CustomerToken}");
                    // The exception is logged and the foreach moves on to the next configuration.
                    IoC.TechLogService.LogException(this.GetType(), ex);
                }
            }
        }

	    /// <summary>
	    /// Routes the report to up to three receiver groups according to the
	    /// MailAutomaticallyClosedEntry flags. Each group is checked on its own, so several mails
	    /// may go out for the same closed entries.
	    /// </summary>
	    private void SendMail(TellaLinInstance tpInstance, TpAuthentication technicalUser, AutomatedMailsDto mailSettings, List<(ActiveTimeEntryDto activeEntry, DateTime startTime, UserProfileDto user)>  closedEntries)
	    {
		    // An empty run is logged and no service call is made.
		    if (closedEntries.Count == 0)
		    {
				IoC.TechLogService.LogInformation(GetType(),$"{technicalUser.CustomerToken}: Did not send any violation, because no active time entry was closed.");
                return;
		    }
		    // The custom-address mail needs both the Admin flag and a non-empty address string;
		    // the flag alone only leads to the log message.
		    if (mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.Admin) && !string.IsNullOrEmpty(mailSettings.MailAutomaticallyClosedEntryToCustomMailAddress))
		    {
			    MailAutomaticallyClosedEntryToCustomMailAddress(tpInstance, technicalUser, mailSettings, closedEntries);
		    }
		    else
		    {
				IoC.TechLogService.LogInformation(GetType(), $"{technicalUser.CustomerToken}: Did not send any violation to custom mail address, because no custom mail address is set.");
			}

			// NoCondition and DirectManager both send manager mails. The last argument is true
			// only when NoCondition is absent, so DirectManager alone restricts the lookup to
			// direct managers.
			if (mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.DirectManager) ||
				mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.NoCondition))
			{
				MailViolationToManager(tpInstance, technicalUser, closedEntries,
					!mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.NoCondition));
			}
			else
			{
				IoC.TechLogService.LogInformation(GetType(), $"{technicalUser.CustomerToken}: Did not send any violation to manager, because it's not selected in mail settings.");
			}

			// User mails are independent of the manager and custom-address choices.
			if (mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.User))
			{
				MailViolationToUser(tpInstance, technicalUser, mailSettings, closedEntries);
                
			}
			else
			{
				IoC.TechLogService.LogInformation(GetType(), $"{technicalUser.CustomerToken}: Did not send any violation to the user, because it's not selected in mail settings.");
			}
        }

	    /// <summary>
	    /// Sends a single mail listing every closed entry to the configured address list.
	    /// </summary>
	    private void MailAutomaticallyClosedEntryToCustomMailAddress(ITellaLinInstance instance, TpAuthentication technicalUser, AutomatedMailsDto mailSettings, List<(ActiveTimeEntryDto activeEntry, DateTime startTime, UserProfileDto user)> closedEntries)
	    {
		    if (closedEntries.Count == 0)
		    {
			    return;
		    }
		    // The title gets the count of closed entries, and the content gets the HTML table from
		    // BuildEmployeeListClosedTimeEntries.
		    var mailTitle = String.Format(AutomaticallyClosedEntry.ManagerAutomaticallyClosedEntryTitle, closedEntries.Count);
		    var mailContent = String.Format(AutomaticallyClosedEntry.ManagerAutomaticallyClosedEntryContent, BuildEmployeeListClosedTimeEntries(closedEntries));
		    var mailAdresses = new List<PlainMailAddressDto>();

		    // The setting is split on commas and each piece is trimmed, so a value with two
		    // comma-separated addresses yields two To recipients. An empty piece is still added as
		    // an empty address.
		    foreach (var mailAddress in mailSettings.MailAutomaticallyClosedEntryToCustomMailAddress.Split(','))
		    {
			    mailAdresses.Add(new PlainMailAddressDto()
			    {
				    MailAddressType = MailAddressType.To,
				    MailAddress = mailAddress.Trim()
			    });
		    }

		    // Only plain addresses are filled in; the list of user-id recipients is left empty.
		    var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, mailTitle, mailContent, 
													new List<UserMailAddressDto>(), mailAdresses);
		    string errorMsg = string.Empty;
		    // ExecuteWithCleanup creates a fresh mailing client for this one call. A missing
		    // response or a fault is logged but does not stop the remaining mails.
		    var response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
				    mailingService => SecuredApiCall(
					    () => mailingService.SendMail(sendMailRequest), out errorMsg));
		    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response!=null, ref errorMsg))
		    {
			    IoC.TechLogService.LogError(GetType(), errorMsg);
		    }
	    }

	    /// <summary>
	    /// Sends one mail per manager, each listing only the closed entries of users that manager
	    /// covers.
	    /// </summary>
	    private void MailViolationToManager(ITellaLinInstance instance, TpAuthentication technicalUser, List<(ActiveTimeEntryDto activeEntry, DateTime startTime, UserProfileDto user)> closedEntries, bool onlyDirectManagers)
	    {

			// The user ids of the closed entries are what GetManagers resolves to leaders; the
			// result is grouped by manager id.
			IEnumerable<Guid> filteredUsers = closedEntries.Select(u=>u.user.Id);
		    List<IGrouping<Guid, LeadingUserDto>> managers = GetManagers(instance, technicalUser, filteredUsers, onlyDirectManagers);
		    // With no managers only a log line is written; the loop below then has nothing to do.
		    if (!managers.Any())
		    {
				IoC.TechLogService.LogInformation(GetType(),
					$"{technicalUser.CustomerToken}: Did not find any leaders with proper rights or a valid email address.");
		    }
		    foreach (var manager in managers)
		    {
			    // Joins each closed entry to this manager's covered users by user id. If a user
			    // appears under several leader rows, the same entry can occur more than once here,
			    // but the table drops duplicate users.
			    var filteredClosedEntries = closedEntries.Join(manager, ct => ct.activeEntry.UserId,
				    l => l.CoveredUserId, (ct, l) => new { closedEntry = ct, leader = l }).ToList();
			    // A manager whose covered users had no closed entry gets no mail.
			    if (filteredClosedEntries.Count == 0)
			    {
				    continue;
			    }
				
				
			    // The count in the title is the joined row count, which can be higher than the
			    // number of table rows after de-duplication.
			    var mailTitle = String.Format(AutomaticallyClosedEntry.ManagerAutomaticallyClosedEntryTitle, filteredClosedEntries.Count);
			    var mailContent = String.Format(AutomaticallyClosedEntry.ManagerAutomaticallyClosedEntryContent, BuildEmployeeListClosedTimeEntries(filteredClosedEntries.Select(v=>v.closedEntry).ToList()));
			    var mailAdresses = new List<UserMailAddressDto>()
			    {
				    new UserMailAddressDto()
				    {
					    // The manager is addressed by user id (the group key) rather than by a
					    // literal address.
					    MailAddressType = MailAddressType.To,
					    UserId = manager.Key
				    }
			    };

			    var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, mailTitle, mailContent, 
				    mailAdresses, new List<PlainMailAddressDto>());
			    string errorMsg = string.Empty;
			    var response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
					    mailingService => SecuredApiCall(
						    () => mailingService.SendMail(sendMailRequest), out errorMsg));
			    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
			    {
				    IoC.TechLogService.LogError(GetType(), errorMsg);
			    }
		    }
	    }
	    
	    /// <summary>
	    /// Sends every affected user a personal mail with the logon time and the log-off time set
	    /// by this job.
	    /// </summary>
	    protected internal void MailViolationToUser(ITellaLinInstance instance, TpAuthentication technicalUser, AutomatedMailsDto mailSettings, List<(ActiveTimeEntryDto activeEntry, DateTime startTime, UserProfileDto user)> closedEntries)
	    {

		    foreach (var closedEntry in closedEntries)
		    {
			    // Users without an email address are skipped with a warning. The mail itself is
			    // still addressed by user id.
			    if (string.IsNullOrEmpty(closedEntry.user.Email))
			    {
					IoC.TechLogService.LogWarning(GetType(), technicalUser.CustomerToken + ": Could not send violation to user " + closedEntry.user.SaveAsName + " due to missing email address.");
				    continue;
			    }

			    string mailTitle = AutomaticallyClosedEntry.UserAutomaticallyClosedEntryTitle;
			    // Times are written as "short time / short date". The third placeholder receives
			    // the ManagerIsInformed text only when manager mails are enabled by NoCondition or
			    // DirectManager; otherwise it gets an empty string.
			    string mailContent = string.Format(AutomaticallyClosedEntry.UserAutomaticallyClosedEntryContent,
				    closedEntry.activeEntry.LogonTime.ToShortTimeString() + " / " + closedEntry.activeEntry.LogonTime.ToShortDateString(),
				    closedEntry.startTime.ToShortTimeString() + " / " + closedEntry.startTime.ToShortDateString(),
				    (mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.NoCondition) ||
				     mailSettings.MailAutomaticallyClosedEntry.HasFlag(MailReceiver.DirectManager))
					    ? CoreTimes.ManagerIsInformed
					    : string.Empty);


			    var mailAdresses = new List<UserMailAddressDto>()
			    {
				    new UserMailAddressDto()
				    {
					    MailAddressType = MailAddressType.To, 
					    UserId = closedEntry.user.Id
				    }
			    };


			    var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, mailTitle, mailContent, 
				    mailAdresses, new List<PlainMailAddressDto>());
			    string errorMsg = string.Empty;
			    // One mailing client per user mail; a failed send is logged and the loop continues
			    // with the next user.
			    var response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(), mailingService => SecuredApiCall(() => mailingService.SendMail(sendMailRequest), out errorMsg));
			    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
			    {
				    IoC.TechLogService.LogError(GetType(), errorMsg);
			    }
		    }
	    }


		/// <summary>
		/// Builds an HTML table with a header row whose first cell is empty, followed by the logon
		/// and log-off captions. Values are added as XElement text, so markup characters in names
		/// are escaped.
		/// </summary>
		protected internal string BuildEmployeeListClosedTimeEntries(List<(ActiveTimeEntryDto activeEntry, DateTime startTime, UserProfileDto user)> closedEntries)
		{
            XElement table = new XElement("table");
		    XElement th = new XElement("tr");
		    th.Add(new XElement("td", string.Empty));
		    th.Add(new XElement("td", AutomaticallyClosedEntry.ManagerLogon));
		    th.Add(new XElement("td", AutomaticallyClosedEntry.ManagerAutomaticLogoff));
		    table.Add(th);

		    // Keeps only the first closed entry per user id, so a user with several closed entries
		    // appears in only one row.
		    var distinctClosedEntries = closedEntries.DistinctBy(ce => ce.user.Id);
		    foreach (var closedEntry in distinctClosedEntries)
		    {
			    XElement item = new XElement("tr");
			    item.Add(new XElement("td", closedEntry.user.SaveAsName));
			    // Each row shows the user's name, the original logon time and the computed log-off
			    // time, both written as "time / date".
			    item.Add(new XElement("td", closedEntry.activeEntry.LogonTime.ToShortTimeString() + " / " + closedEntry.activeEntry.LogonTime.ToShortDateString()));
			    item.Add(new XElement("td", closedEntry.startTime.ToShortTimeString() + " / " + closedEntry.startTime.ToShortDateString()));
                table.Add(item);
            }

		    // ToString on the element yields indented markup, which is used directly as the mail
		    // content.
		    return table.ToString();
		}

        /// <summary>
        /// Computes and applies the log-off time for one active entry. It returns that time, or
        /// null when the entry was closed at its lock time or a step failed. Failures are reported;
        /// once the entry has been touched, the logging session is also cancelled. Identity is set
        /// to the entry's logon name for the calls and reset in the finally.
        /// </summary>
        private DateTime? CloseTimeEntry(TpAuthentication technicalUser, TpLoggingService.ITimeEntryLoggingService loggingService, TpWorkModelService.IWorkModelService workModelService, TpTimeEntryService.ITimeEntryService timeEntryService, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeEntry, DateTime startTime)
        {
            string error = string.Empty;
            DateTime? logOffTime = null;
            technicalUser.Identity = activeEntry.LogonName;
            try
            {
                // If the time entry already has a LockTime, closing it that time is correct
                DateTime? logOffTo = activeEntry.LockTime == DateTime.MinValue ? null : (DateTime?)activeEntry.LockTime;
                // This path returns null whether or not EndLogging succeeds, so entries closed at
                // their lock time are never included in the mails.
                if (logOffTo.HasValue)
                {
                    var endLoggingRequest = new TpLoggingService.EndLoggingRequest(technicalUser, null, logOffTo);
                    var endLoggingResponse = loggingService.EndLogging(endLoggingRequest);
                    var endLoggingFault = endLoggingResponse?.fault;
                    if (!StaticServiceCallHelper.EvaluateFault(endLoggingFault, endLoggingResponse != null, ref error))
                    {
                        ReportError(technicalUser, "CloseActiveTimeEntryTimer.CloseTimeEntry", new Exception($"Error closing time entry for {technicalUser.CustomerToken} {technicalUser.Identity}: {error}"));
                        CancelTimeEntry(technicalUser, loggingService);
                    }
                    return null;
                }
                // The work model is requested for the single day of the computed start time.
                var workModelRequest = new TpWorkModelService.GetWorkDayModelsRequest(technicalUser, startTime.Date, startTime.Date);

                var workModelResponse = workModelService.GetWorkDayModels(workModelRequest);
                var workModelFault = workModelResponse?.fault;
                // FirstOrDefault() gives null when the result list is empty; the check below then
                // reports the error and leaves only this entry open.
                var workDayModel = workModelResponse?.GetWorkDayModelsResult?.FirstOrDefault();
                // A missing response, a fault or an empty model list aborts without touching the
                // entry, so no cancel is needed here.
                if (!StaticServiceCallHelper.EvaluateFault(workModelFault, workModelResponse != null, ref error) || workDayModel == null)
                {
                    ReportError(technicalUser, "CloseActiveTimeEntryTimer.CloseTimeEntry", new Exception($"Error loading workday model {technicalUser.CustomerToken} {technicalUser.Identity}: {error}"));
                    return null;
                }
                // The default break for the start day is added to the daily working time and to
                // the entry's own break time.
                var breakRequest = new TpTimeEntryService.GetDefaultBreakForIdentityRequest(technicalUser, startTime.Date);
                var breakResponse = timeEntryService.GetDefaultBreakForIdentity(breakRequest);
                double? breakDuration = breakResponse?.GetDefaultBreakForIdentityResult;
                if (!StaticServiceCallHelper.EvaluateFault(workModelFault, breakResponse != null, ref error) || !breakDuration.HasValue)
                {

                    ReportError(technicalUser, "CloseActiveTimeEntryTimer.CloseTimeEntry", new Exception($"Error loading workday model {technicalUser.CustomerToken} {technicalUser.Identity}: {error}"));
                    return null;
                }
                // Log-off time is start plus working hours plus break. Example: start 08:00,
                // WorkingTime 8, break 0.5 gives 8.5 h, so the entry closes at 16:30.
                double workingTimePerDay = workDayModel.WorkingTime + breakDuration.Value;
                activeEntry.BreakTime += breakDuration.Value;
                logOffTime = startTime.AddHours(workingTimePerDay);
                // When the entry's own logon is at or after that time, the entry is closed one
                // minute after logon instead, so the entry keeps a positive length.
                if (activeEntry.LogonTime >= logOffTime)
                {
                    logOffTime = activeEntry.LogonTime.AddMinutes(1);
                }

                DateTime now = TimeHelper.ConvertToLocalTimeZone(TimeHelper.Now(), Dao.Users.UserStub.GetTimeZoneInfo(activeEntry.TimeZone));
                // The log-off time is capped at the current time in the user's zone, so an entry
                // is never closed in the future.
                if (logOffTime > now)
                {
                    logOffTime = now;
                }

                // Save the comment with the information about start time and stop time
                string oldText = activeEntry.Description ?? string.Empty;
                // The description is prefixed with "!! " and the formatted start and stop times;
                // an existing text follows on a new line.
                activeEntry.Description = $"!! {string.Format(CloseActiveTimeEntry.CloseActiveTimeEntryMessage, startTime, logOffTime) + (oldText != string.Empty ? "\n" + oldText : "")}";
                // The description and break are saved first, and the session is only ended after
                // that save has worked.
                var validateAndSaveRequest =
                    new TpLoggingService.ValidateAndSaveActiveTimeEntryRequest(technicalUser, activeEntry);
                var validateAndSaveResponse = loggingService.ValidateAndSaveActiveTimeEntry(validateAndSaveRequest);
                var validateAndSaveFault = validateAndSaveResponse?.fault;
                if (!StaticServiceCallHelper.EvaluateFault(validateAndSaveFault, validateAndSaveResponse != null, ref error))
                {
                    ReportError(technicalUser, "CloseActiveTimeEntryTimer.CloseTimeEntry", new Exception($"Error saving the description for time entry for {technicalUser.CustomerToken} {technicalUser.Identity}: {error}"));
                    CancelTimeEntry(technicalUser, loggingService);
                    return null;
                }


                // Log off
                var endLoggingRequest2 = new TpLoggingService.EndLoggingRequest(technicalUser, null, logOffTime);
                // EndLogging with the computed time actually closes the entry; on a fault the
                // session is cancelled instead.
                var endLoggingResponse2 = loggingService.EndLogging(endLoggingRequest2);
                var endLoggingFault2 = endLoggingResponse2?.fault;
                if (!StaticServiceCallHelper.EvaluateFault(endLoggingFault2, endLoggingResponse2 != null, ref error))
                {
                    ReportError(technicalUser, "CloseActiveTimeEntryTimer.CloseTimeEntry", new Exception($"Error closing time entry for {technicalUser.CustomerToken} {technicalUser.Identity}: {error}"));
                    CancelTimeEntry(technicalUser, loggingService);
                    return null;
                }
            }
            finally
            {
                technicalUser.Identity = null;
            }
            return logOffTime;
        }
        /// <summary>
        /// Cancels the technical user's current logging session. A failure is only reported, so the
        /// caller still returns null as before.
        /// </summary>
        private void CancelTimeEntry(TpAuthentication technicalUser, TpLoggingService.ITimeEntryLoggingService loggingService)
        {
            var cancelLoggingRequest = new TpLoggingService.CancelLoggingRequest(technicalUser);
            var cancelLoggingResponse = loggingService.CancelLogging(cancelLoggingRequest);
            var cancelLoggingFault = cancelLoggingResponse?.fault;
            string error = string.Empty;
            if (!StaticServiceCallHelper.EvaluateFault(cancelLoggingFault, cancelLoggingResponse != null, ref error))
            {
                ReportError(technicalUser, "CloseActiveTimeEntryTimer.CloseTimeEntry", new Exception($"Error canceling time entry for {technicalUser.CustomerToken} {technicalUser.Identity}: {error}"));
            }
        }

        /// <summary>
        /// Works out one start time per user, using the first active entry of each user.
        /// </summary>
        private static Dictionary<Guid, DateTime> GetUserStartTimes(List<ActiveTimeEntryDto> activeEntries, List<TimeEntryDto> yesterdayEntries, double periodForSeparatingDays)
        {
            Dictionary<Guid, DateTime> userStartTimes = new Dictionary<Guid, DateTime>();
            foreach (var activeEntry in activeEntries)
            {
                if (!userStartTimes.ContainsKey(activeEntry.UserId))
                {
                    // Yesterday's entries for the user are sorted by logon time so that Last is
                    // the most recent one and First starts the chain.
                    var matchingYesterdayEntries =
                        yesterdayEntries.Where(te => te.UserId == activeEntry.UserId).OrderBy(te => te.LogonTime)
                            .ToList();
                    if (matchingYesterdayEntries.Any())
                    {
                        var priorEntry = matchingYesterdayEntries.Last();
                        // When yesterday's last entry ends exactly at the active logon, or
                        // BreakBetweenIsNeeded says so, the start is moved back to yesterday's
                        // first logon. Example: yesterday 20:00–23:00 and active logon 23:00 gives
                        // a start of 20:00.
                        if (priorEntry.LogoffTime == activeEntry.LogonTime ||
                            BreakBetweenIsNeeded(priorEntry, activeEntry, periodForSeparatingDays))
                        {
                            var firstEntry = matchingYesterdayEntries.First();
                            userStartTimes[activeEntry.UserId] = firstEntry.LogonTime;

                        }
                        else
                        {
                            userStartTimes[activeEntry.UserId] = activeEntry.LogonTime;
                        }
                    }
                    else
                    {
                        userStartTimes[activeEntry.UserId] = activeEntry.LogonTime;
                    }
                }
            }

            return userStartTimes;
        }

        /// <summary>
        /// Maps both DTOs to their domain forms and delegates the decision to TimeEntryHelper
        /// together with the separating period.
        /// </summary>
        public static bool BreakBetweenIsNeeded(TimeEntryDto priorEntry, ActiveTimeEntryDto timeEntry, double periodForSeparatingDays)
        {
            return TimeEntryHelper.BreakBetweenIsNeeded(
                TimeEntryMapping.ToTimeEntry(priorEntry, Guid.Empty),
                ActiveTimeEntryMapping.ToActiveTimeEntry(timeEntry), periodForSeparatingDays);

        }

        /// <summary>
        /// Searches yesterday's entries for the given users without paging, keeping only time-frame
        /// entries that are not virtual.
        /// </summary>
        private bool GetYesterdayEntries(TpAuthentication technicalUser, TpTimeEntryService.ITimeEntryService timeEntryService, IMandantenConfiguration config, IEnumerable<Guid> filteredUsers, out List<TimeEntryDto> yesterdayEntries)
        {
            string error = string.Empty;
            TimeEntrySearchDto timeEntryDto = new TimeEntrySearchDto()
            {
                UsePaging = false,
                TimeFrame = TimeFrameFiltering.Yesterday,
                FilteredUsers = filteredUsers.ToList()
            };
            var timeEntriesRequest = new TpTimeEntryService.SearchTimeEntriesRequest(technicalUser, timeEntryDto);

            var timeEntriesResponse = timeEntryService.SearchTimeEntries(timeEntriesRequest);
            var timeEntriesFault = timeEntriesResponse?.fault;
            // The list is filled before the fault check, so the out value is empty rather than
            // null when no response arrived.
            yesterdayEntries = timeEntriesResponse?.SearchTimeEntriesResult.Where(t => TimeEntryDtoHelper.IsTimeFrameEntry(t) && !t.IsVirtual).ToList() ?? new List<TimeEntryDto>();
            if (!StaticServiceCallHelper.EvaluateFault(timeEntriesFault, timeEntriesResponse != null, ref error))
            {
                ReportError(technicalUser, "CloseActiveTimeEntryTimer.GetYesterdayEntries", new Exception($"Error finding time entries for active closing at {config.CustomerToken}: {error}"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads all authorized users without paging into a dictionary keyed by id; a duplicate id
        /// would make ToDictionary throw.
        /// </summary>
        private bool GetUsers(TpAuthentication technicalUser, TpAuthService.ITpAuthenticationService authenticationService, IMandantenConfiguration config, out Dictionary<Guid, UserProfileDto> users)
        {
            UserSearchDto searchUsersDto = new UserSearchDto()
            {
                UsePaging = false,
                UserFiltering = UserFiltering.AllUser
            };

            var usersrequest = new TpAuthService.SearchAuthorizedUsersRequest(technicalUser, searchUsersDto);
            string errorMsg;
            var response = SecuredApiCall(() => authenticationService.SearchAuthorizedUsers(usersrequest), out errorMsg);
            // users stays null when the call returns no response; the fault check below then
            // returns false.
            users = response?.SearchAuthorizedUsersResult.ToDictionary(u => u.Id, u => u);
            if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
            {
                ReportError(technicalUser, "CloseActiveTimeEntryTimer.GetUsers", new Exception(errorMsg));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches active entries for the given users and keeps only those that are old enough by
        /// both server and user-local time.
        /// </summary>
        private bool GetActiveTimeEntries(TpAuthentication technicalUser, TpLoggingService.ITimeEntryLoggingService loggingService, IMandantenConfiguration config, TimeSpan closeOverdueStartTime, IEnumerable<Guid> userIds, out List<ActiveTimeEntryDto> activeEntries)
        {
            string error = string.Empty;
            var searchActiveDto = new ActiveTimeEntrySearchDto() { UsePaging = false, FilteredUsers = userIds.ToList() };
            var searchActiveRequest = new TpLoggingService.SearchActiveTimeEntriesRequest(technicalUser, searchActiveDto);
            var searchActiveResponse = loggingService.SearchActiveTimeEntries(searchActiveRequest);
            var searchActiveFault = searchActiveResponse?.fault;
            // The first filter measures age from Created in server time. The second requires the
            // logon to lie in the past in the user's zone and to be at least closeOverdueStartTime
            // ago. Example: start time 10 h and logon 09:00 local; at 18:00 the entry is dropped,
            // at 19:00 it is kept.
            activeEntries = searchActiveResponse?.SearchActiveTimeEntriesResult
                .Where(at => TimeHelper.Now() - at.Created >= closeOverdueStartTime)
                .Where(at =>
                {
                    DateTime userLocalTime = TimeHelper.ConvertToLocalTimeZone(TimeHelper.Now(), Dao.Users.UserStub.GetTimeZoneInfo(at.TimeZone));
                    return at.LogonTime <= userLocalTime && userLocalTime - at.LogonTime >= closeOverdueStartTime;
                })
                .ToList();
            if (!StaticServiceCallHelper.EvaluateFault(searchActiveFault, searchActiveResponse != null, ref error))
            {
                ReportError(technicalUser, "CloseActiveTimeEntryTimer.GetActiveTimeEntries", new Exception($"Error finding active time entries for active closing at {config.CustomerToken}: {error}"));
                return false;
            }

            // Returns false when the list is empty, which makes DoWork skip the mandant as if
            // nothing needed closing.
            return activeEntries != null && activeEntries.Any();
        }
    }
}
