/*
 * Once a day this checks, for each tenant database, which users have recent time entries booked on
 * the tenant's default accounting project, and mails reminders to those users and to the leads of
 * their teams. DoWork first builds the data for all tenants with GatherOpenProjectAssignments,
 * which calls the authentication, configuration and time-entry services in that order. Only then
 * does it mail each tenant. The user mail runs before the team lead mail. Both use the same
 * technical user and service instance, which are rebuilt for each tenant inside its culture and
 * mandant scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using MoreLinq;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ConfigurationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TpAuthService;
using TpConfigurationService;
using TpMailingService;
using TpTimeEntryService;
using TpUserGroupService;
using TellaLin.Wcf.Api;
using TellaLin.Web.Infrastructure;

namespace TellaLin.Update.Services;

public class ProjectAssignmentTimer : ServiceTimerBase
{
    /// <summary>
    /// The base timer gets a first due time that CalcDueTime derives from the configured
    /// ProjectAssignmentCheckTime, and a period of one day.
    /// </summary>
    public ProjectAssignmentTimer(AppSettings appSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler)
        : base(appSettings, CalcDueTime(appSettings.ProjectAssignmentCheckTime), TimeSpan.FromDays(1), serviceHostStarted)
    {
        MandantenConfigHandler = mandantenConfigHandler;
    }

    private IMandantenConfigHandler MandantenConfigHandler { get; }

    protected override void DoWork(Object state)
    {
        // Until the service host reports started, a tick returns without gathering or mailing
        // anything.
        if (!ServiceHostStarted)
        {
            return;
        }

        List<OpenProjectAssignments> openProjectAssignmentsList = [];
        try
        {
            openProjectAssignmentsList = GatherOpenProjectAssignments();
        }
        catch (Exception e)
        {
            // Gathering builds one list before any mail is sent, so an exception thrown for any
            // tenant drops the mails for every tenant in this run. Service faults are reported
            // inside the gathering instead and skip only that tenant.
            IoC.TechLogService.LogException(GetType(), e);
            return;    
        }

        foreach (OpenProjectAssignments openProjectAssignments in openProjectAssignmentsList)
        {
            IMandantenConfiguration configuration = openProjectAssignments.Configuration;
            // The mail titles, bodies and ToShortDateString dates are all produced inside this
            // scope, so they run under the culture chosen for the tenant's customer token.
            using (new CultureContext(AppSettings.GetCultureInfo(configuration.CustomerToken)))
            {
                using SingularMandantRegion mp = new(configuration);
                IoC.TechLogService.LogInformation(GetType(), $"Gather open project assignments {configuration.CustomerToken}");

                var technicalUser = CreateTechnicalUser(configuration.CustomerToken);
                TellaLinInstance instance = new(new Uri(configuration.ApplicationBaseUrl));
                MailOpenAssignmentsToUser(instance, technicalUser, openProjectAssignments);
                MailOpenAssignmentsToTeamLead(instance, technicalUser, openProjectAssignments);
            }
        }
    }

    private void MailOpenAssignmentsToUser(ITellaLinInstance instance, TpAuthentication technicalUser, OpenProjectAssignments openProjectAssignments)
    {
        // A null RemindUserAfterDays turns off user reminders for this tenant.
        if (!openProjectAssignments.Settings.RemindUserAfterDays.HasValue)
        {
            return;
        }
        
        foreach (var userOpenAssignments in openProjectAssignments.OpenAssignments)
        {
            // A user without an email is logged and skipped, and the other users are still
            // processed.
            if (string.IsNullOrEmpty(userOpenAssignments.Key.Email))
            {
                IoC.TechLogService.LogWarning(GetType(), $"User {userOpenAssignments.Key.SaveAsName} has no email assigned.");
                continue;
            }

            // The mail is sent only if at least one entry is older than the cutoff. For example,
            // with a setting of 3 and today being the 10th, the cutoff is the 7th at midnight, so
            // an entry logged on the 6th triggers it.
            if (userOpenAssignments.Where(te => te.LogonTime < TimeHelper.Today.AddDays(-openProjectAssignments.Settings.RemindUserAfterDays.Value)).ToList().Any())
            {
                // Once triggered, the body lists every entry the user has in the search window,
                // not only the old ones. There is one row per day, and all the WorkTime values of
                // that day are summed and shown as hours and minutes.
                string openAssignments = string.Join(" ", userOpenAssignments.GroupBy(u => u.LogonTime.Date).Select(gbd => $"<tr><td>{gbd.Key.ToShortDateString()}</td><td>{TimeHelper.ToTimeSpan(gbd.Sum(t => t.WorkTime)):hh\\:mm}</td></tr>").ToList());

                var title = string.Format(Resources.OpenProjectAssignmentTimer.UserOpenProjectAssignmentTitle);
                var content = string.Format(Resources.OpenProjectAssignmentTimer.UserOpenProjectAssignmentContent, openAssignments);

                // The single recipient is given by user id, not by the email address checked
                // above.
                List<UserMailAddressDto> tos = new()
                {
                    new()
                    {
                        MailAddressType = TellaLin.Enums.Mails.MailAddressType.Email,
                        UserId = userOpenAssignments.Key.Id
                    }
                };
                
                string errorMsg = string.Empty;
            
                var request = new SendMailRequest(technicalUser, title, content, tos, new ());
                // A failed send is only logged, and the loop goes on with the next user.
                SendMailResponse? response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(), mailingService => StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(request), out errorMsg));
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                {
                    IoC.TechLogService.LogError(GetType(), errorMsg);
                }
            }
        }
    }

    private void MailOpenAssignmentsToTeamLead(ITellaLinInstance instance, TpAuthentication technicalUser, OpenProjectAssignments openProjectAssignments)
    {
        // A null InformProjectLeadAfterDays turns off team lead mails for this tenant.
        if (!openProjectAssignments.Settings.InformProjectLeadAfterDays.HasValue)
        {
            return;
        }
        // The lookup covers every user with entries, including users without an email and users
        // whose entries are all newer than the lead cutoff. Those users drop out later through the
        // age filter.
        var teamLead = GetTeamLead(instance, technicalUser, openProjectAssignments.OpenAssignments.Select(op => op.Key.Id));

        // Each group holds the rows for one team GroupId. A row pairs a leading user (Id, Email)
        // with a CoveredUserId.
        foreach (var g in teamLead)
        {
            // Unlike the user mail, only entries older than the lead cutoff are kept. They are
            // then narrowed to users this group covers by joining on CoveredUserId.
            var openAssignments = openProjectAssignments.OpenAssignments.SelectMany(oa => oa.Where(te => te.LogonTime < TimeHelper.Today.AddDays(-openProjectAssignments.Settings.InformProjectLeadAfterDays.Value)))
                .Join(g.Select(m => m.CoveredUserId), openAssignments => openAssignments.UserId, coveredUserId => coveredUserId,
                    (openAssignments, _) => openAssignments).ToList();

            if (openAssignments.Any())
            {
                // The entries are joined back to the user profiles to get SaveAsName, then grouped
                // by user and date. Each row shows the name, the date and the summed work time.
                var openAssignmentsHtmlList = string.Join(" ", openAssignments.Join(openProjectAssignments.OpenAssignments.Select(oa => oa.Key), te => te.UserId, u => u.Id, (te, u) => new
                    {
                        te, u
                    })
                    .GroupBy(u => new { u.te.UserId, u.te.LogonTime.Date })
                    .Select(gbd => $"<tr><td>{gbd.First().u.SaveAsName}</td><td>{gbd.Key.Date.ToShortDateString()}</td><td>{TimeHelper.ToTimeSpan(gbd.Sum(t => t.te.WorkTime)):hh\\:mm}</td></tr>").ToList());

                // All rows in the group share one GroupId, so the first row's GroupName names the
                // team.
                var title = string.Format(Resources.OpenProjectAssignmentTimer.TeamOpenProjectAssignmentTitle, g.First().GroupName);
                var content = string.Format(Resources.OpenProjectAssignmentTimer.TeamOpenProjectAssignmentContent, g.First().GroupName, openAssignmentsHtmlList);

                // Each distinct leading user Id gets one recipient entry, even if that user
                // appears in several rows.
                var tos = g.DistinctBy(te => te.Id).Select(te => new UserMailAddressDto()
                {
                    MailAddressType = TellaLin.Enums.Mails.MailAddressType.Email,
                    UserId = te.Id
                }).ToList();
                
                string errorMsg = string.Empty;
            
                var request = new SendMailRequest(technicalUser, title, content, tos, new ());
                SendMailResponse? response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(), mailingService => StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(request), out errorMsg));
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                {
                    IoC.TechLogService.LogError(GetType(), errorMsg);
                }
            }
        }
    }

    /// <summary>
    /// This returns the leading users found for the given users in Team groups, grouped by GroupId.
    /// On a fault or a missing result it reports the error and returns an empty list, so no lead
    /// mail goes out for the tenant.
    /// </summary>
    protected internal List<IGrouping<Guid, LeadingUserDto>> GetTeamLead(ITellaLinInstance instance, TpAuthentication technicalUser, IEnumerable<Guid> userIds)
    {
        return TellaLinInstance.ExecuteWithCleanup(instance.CreateUserGroupService(), userGroupService => 
        {
            LeadingUserSearchDto leadingUserSearch = new(userIds, new List<GroupType>() { GroupType.Team }, false);
            var request = new SearchLeadingUsersRequest(technicalUser, leadingUserSearch);
            var response = StaticServiceCallHelper.SecuredApiCall(() => userGroupService.SearchLeadingUsers(request), out string errorMsg);
            if(!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg) || response?.SearchLeadingUsersResult == null)
            {
                ReportError(technicalUser, $"{nameof(GetTeamLead)}.SearchLeadingUsers", new Exception(errorMsg));
                return new List<IGrouping<Guid, LeadingUserDto>>();
            }

            // Rows without a group name, a group id or an email are dropped. Because of this,
            // every group that comes back has a name and only mailable leads.
            var upMembers = response.SearchLeadingUsersResult.Where(l => !string.IsNullOrEmpty(l.GroupName) && l.GroupId.HasValue).Where(l => !string.IsNullOrEmpty(l.Email)).ToList();
            return upMembers.Where(l => l.GroupId != null).GroupBy(l => l.GroupId!.Value).ToList();
        })!;
    }

    private List<OpenProjectAssignments> GatherOpenProjectAssignments()
    {
        List<OpenProjectAssignments> tenantOpenProjectAssignments = new List<OpenProjectAssignments>();

        // Configurations are de-duplicated by their lowercased connection string. Tenants that
        // share a database are handled once, using the first configuration met.
        foreach(var cfg in MandantenConfigHandler.GetAllMandantenConfigs().DistinctBy(m => m.ConnectionString.ToLower()))
        {
            using SingularMandantRegion mp = new(cfg);
            IoC.TechLogService.LogInformation(GetType(), $"Gather open project assignments {cfg.CustomerToken}");

            var technicalUser = CreateTechnicalUser(cfg.CustomerToken);
            TellaLinInstance instance = new(new Uri(cfg.ApplicationBaseUrl));
            
            // fetch all available user
            var searchRequest = new SearchAuthorizedUsersRequest(technicalUser, new UserSearchDto
            {
                UsePaging = false,
                UserFiltering = TellaLin.Enums.Users.UserFiltering.Active
            });
            string errorMsg = string.Empty;
            SearchAuthorizedUsersResponse? users = TellaLinInstance.ExecuteWithCleanup(instance.CreateAuthenticationService(), authService => StaticServiceCallHelper.SecuredApiCall(() => authService.SearchAuthorizedUsers(searchRequest), out errorMsg));
            if(!StaticServiceCallHelper.EvaluateFault(users?.fault, users != null, ref errorMsg) 
                || users?.SearchAuthorizedUsersResult == null)
            {
                // A fault at any service step reports the error and skips only this tenant.
                ReportError(technicalUser, $"{nameof(ProjectAssignmentTimer)}.SearchAuthorizedUsers", new Exception(errorMsg));
                continue;
            }
            
            var configRequest = new LoadRetroactiveProjectAssignmentRequest(technicalUser);
            LoadRetroactiveProjectAssignmentResponse? configResponse = TellaLinInstance.ExecuteWithCleanup(instance.CreateConfigurationService(), configurationService => StaticServiceCallHelper.SecuredApiCall(() => configurationService.LoadRetroactiveProjectAssignment(configRequest), out errorMsg));
            RetroactiveProjectAssignmentDto? settings = configResponse?.LoadRetroactiveProjectAssignmentResult;
            if (!StaticServiceCallHelper.EvaluateFault(configResponse?.fault, configResponse != null, ref errorMsg) || settings == null)
            {
                ReportError(technicalUser, $"{nameof(ProjectAssignmentTimer)}.LoadRetroactiveProjectAssignment", new Exception(errorMsg));
                continue;
            }

            // An empty DefaultAccountingProjectId means there is no project to check, so the
            // tenant is skipped without an error.
            if (settings.DefaultAccountingProjectId == Guid.Empty)
            {
                continue;
            }
            
            // The window runs from midnight DaysForRetroactiveAccounting days ago up to now. For
            // example, with 14 days and today the 20th, it starts on the 6th. Only entries of the
            // listed active users on the default project are searched.
            var searchTimeEntriesRequest = new TimeEntrySearchDto
            {
                UsePaging = false,
                FilteredUsers = users.SearchAuthorizedUsersResult.Select(u => u.Id).ToList(),
                FilteredProjects = new List<Guid> { settings.DefaultAccountingProjectId },
                TimeFrame = TellaLin.Enums.Users.TimeFrameFiltering.IncludeTimeFrame,
                LogonTime = TimeHelper.Today.AddDays(-settings.DaysForRetroactiveAccounting),
                LogoffTime = TimeHelper.Now(),
            };
            var request = new SearchTimeEntriesRequest(technicalUser, searchTimeEntriesRequest);
            SearchTimeEntriesResponse? timeEntries = TellaLinInstance.ExecuteWithCleanup(instance.CreateTimeEntryService(), timeEntryService => StaticServiceCallHelper.SecuredApiCall(() => timeEntryService.SearchTimeEntries(request), out errorMsg));
            if (!StaticServiceCallHelper.EvaluateFault(timeEntries?.fault, timeEntries != null, ref errorMsg) || timeEntries?.SearchTimeEntriesResult == null)
            {
                ReportError(technicalUser, $"{nameof(ProjectAssignmentTimer)}.SearchTimeEntries", new Exception(errorMsg));
                continue;
            }

            // A tenant with no matching entries is not added, so no mails are sent for it.
            if (!timeEntries.SearchTimeEntriesResult.Any())
            {
                continue;
            }
            
            // Users with no entries drop out of the inner join. The join and grouping stay
            // deferred, so they run again each time the mail methods enumerate OpenAssignments.
            var openAssignments = users.SearchAuthorizedUsersResult.Join(timeEntries.SearchTimeEntriesResult, 
                    u => u.Id, te => te.UserId,
                    (u, e) => new { User = u, Entries = e })
                .GroupBy(key => key.User, value => value.Entries);
            
            tenantOpenProjectAssignments.Add(new OpenProjectAssignments(cfg, settings, openAssignments));
        }

        return tenantOpenProjectAssignments;
    }
    
    /// <summary>
    /// Holds one tenant's configuration, its retroactive assignment settings, and its time entries
    /// grouped by user profile.
    /// </summary>
    protected internal record OpenProjectAssignments(IMandantenConfiguration Configuration, RetroactiveProjectAssignmentDto Settings, IEnumerable<IGrouping<UserProfileDto, TimeEntryDto>> OpenAssignments);
}
