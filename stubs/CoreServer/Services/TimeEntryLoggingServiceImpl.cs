// Stand-in for the product's core server (not in these files): the logging (stopwatch) service
// behind /Api/TpLogging.svc. Each user has at most one running (active) entry: starting work
// opens it (a running one ends first), a break pauses it, ending stores it as a time entry with
// the same id, cancelling drops it. Data in CoreServer.json; operations no job of this project
// calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.SummaryService.Dto;
    using TellaLin.Core.Services.TimeEntryLoggingService;
    using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Core.Services.WorkModelService.Dto;
    using TellaLin.Enums.CustomFields;
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.Reporting;
    using TellaLin.Enums.Settings;
    using TellaLin.Enums.TimeEntries;
    using NoActiveTimeEntryException = TellaLin.Interfaces.TimeEntryLoggingService.NoActiveTimeEntryException;
    using MissingProjectException = TellaLin.Interfaces.TimeEntryService.MissingProjectException;
    using ProjectIsRequiredException = TellaLin.Interfaces.TimeEntryService.ProjectIsRequiredException;

    public class TimeEntryLoggingServiceImpl : ITimeEntryLoggingService
    {
        public List<ActiveTimeEntryDto> SearchActiveTimeEntries(out TpFault fault, TpAuthentication authentication, ActiveTimeEntrySearchDto search) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var userIds = TimeRecording.UserIds(principal, user, search?.FilteredUsers);

                return data.ActiveTimeEntries
                    .Where(a => userIds.Contains(a.UserId))
                    .Where(a => search?.FilteredProjects?.Any() != true || search.FilteredProjects.Contains(a.ProjectId))
                    .Where(a => search?.FilteredTasks?.Any() != true || search.FilteredTasks.Contains(a.TaskId))
                    .Select(a => TimeRecording.Complete(data, a))
                    .OrderBy(a => a.LogonTime)
                    .ToList();
            });

        /// <summary>Starts work on a project; a running entry ends at the start, unless it is paused on the same project, which goes on.</summary>
        public ActiveTimeEntryDto StartWorkTimeLogging(out TpFault fault, TpAuthentication authentication, Guid projectId, Guid? taskId, Guid? customerId, String description, GeoLocationDto geoLocation, Nullable<DateTime> startTime, out List<TimeEntryDto> todayEntries)
        {
            List<TimeEntryDto> today = null;
            var result = ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                if (projectId == Guid.Empty)
                {
                    throw new ProjectIsRequiredException();
                }

                if (data.Projects.All(p => p.Id != projectId))
                {
                    throw new MissingProjectException(projectId.ToString());
                }

                var start = startTime ?? TimeRecording.Now(user);
                var active = data.ActiveTimeEntries.FirstOrDefault(a => a.UserId == user.Id);
                if (active != null && active.BreakStartTime > active.BreakEndTime && active.ProjectId == projectId &&
                    active.TaskId == (taskId ?? Guid.Empty) && active.CustomerId == (customerId ?? Guid.Empty))
                {
                    active.BreakEndTime = start;
                    active.BreakTime += Math.Max(0, (start - active.BreakStartTime).TotalHours);
                    if (!string.IsNullOrEmpty(description))
                    {
                        active.Description = description;
                    }

                    active.LastUpdate = TimeHelper.Now();
                }
                else
                {
                    if (active != null)
                    {
                        TimeRecording.Finish(data, user, active, start, authentication.Origin);
                    }

                    var now = TimeHelper.Now();
                    active = new ActiveTimeEntryDto
                    {
                        UserId = user.Id,
                        LogonName = user.LogonName,
                        ProjectId = projectId,
                        TaskId = taskId ?? Guid.Empty,
                        CustomerId = customerId ?? Guid.Empty,
                        Description = description,
                        LogonTime = start,
                        Usage = TimeEntryType.WorkTime,
                        TimeZone = user.TimeZone,
                        LogonLocation = geoLocation,
                        LogonOrigin = authentication.Origin,
                        Created = now,
                        LastUpdate = now,
                    };
                    data.ActiveTimeEntries.Add(active);
                }

                today = TimeRecording.EntriesOfDay(data, user.Id, start);
                return TimeRecording.Complete(data, active);
            }, change: true);
            todayEntries = today;
            return result;
        }

        public ActiveTimeEntryDto StartBreakTimeLogging(out TpFault fault, TpAuthentication authentication) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var active = data.ActiveTimeEntries.FirstOrDefault(a => a.UserId == user.Id) ?? throw new NoActiveTimeEntryException(user.LogonName);
                if (active.BreakStartTime <= active.BreakEndTime)
                {
                    active.BreakStartTime = TimeRecording.Now(user);
                    active.LastUpdate = TimeHelper.Now();
                }

                return TimeRecording.Complete(data, active);
            }, change: true);

        /// <summary>Stores the running entry as a time entry; returns the running entry afterwards, i.e. none.</summary>
        public ActiveTimeEntryDto EndLogging(out TpFault fault, TpAuthentication authentication, GeoLocationDto geoLocation, Nullable<DateTime> endTime, out Nullable<TimeSpan> committedWorkTime, out List<TimeEntryDto> todayEntries)
        {
            TimeEntryDto ended = null;
            List<TimeEntryDto> today = null;
            var result = ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var active = data.ActiveTimeEntries.FirstOrDefault(a => a.UserId == user.Id) ?? throw new NoActiveTimeEntryException(user.LogonName);
                active.LogoffLocation = geoLocation;
                ended = TimeRecording.Finish(data, user, active, endTime ?? TimeRecording.Now(user), authentication.Origin);
                today = TimeRecording.EntriesOfDay(data, user.Id, TimeRecording.Now(user));
                return data.ActiveTimeEntries.FirstOrDefault(a => a.UserId == user.Id);
            }, change: true);
            committedWorkTime = ended == null ? (TimeSpan?)null : TimeSpan.FromHours(ended.WorkTime);
            todayEntries = today;
            return result;
        }

        public void CancelLogging(out TpFault fault, TpAuthentication authentication) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                foreach (var active in data.ActiveTimeEntries.Where(a => a.UserId == user.Id).ToList())
                {
                    data.ActiveTimeEntries.Remove(active);
                    data.CustomFieldContents.RemoveAll(c => c.SourceData == SourceData.ActiveTimeEntry && c.SourceDataId == active.Id);
                }
            }, change: true);

        public void SetAttendanceState(out TpFault fault, TpAuthentication authentication, AttendanceState attendanceState, Nullable<DateTime> informationalChangeTime) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                data.AttendanceStates.RemoveAll(s => s.UserId == user.Id);
                data.AttendanceStates.Add(new UserAttendanceState
                {
                    UserId = user.Id,
                    AttendanceState = attendanceState,
                    ChangeTime = informationalChangeTime ?? TimeRecording.Now(user),
                });
            }, change: true);

        /// <summary>Each settings object belongs to the user its profile names, else to the caller.</summary>
        public void SaveLoggingSettings(out TpFault fault, TpAuthentication authentication, List<LoggingSettingsDto> settingsDto) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                foreach (var settings in settingsDto ?? new List<LoggingSettingsDto>())
                {
                    var userId = settings.UserProfile?.Id ?? user.Id;
                    TimeRecording.CheckOwner(principal, user, userId);
                    settings.UserProfile = null;
                    data.LoggingSettings.RemoveAll(s => s.UserId == userId);
                    data.LoggingSettings.Add(new UserLoggingSettings { UserId = userId, Settings = settings });
                }
            }, change: true);

        /// <summary>The settings of the searched users the caller may see (only the own ones for a user who is no administrator).</summary>
        public List<LoggingSettingsDto> SearchLoggingSettings(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
                data.Authorized(principal, user, userSearchDto)
                    .Select(u => TimeRecording.LoggingSettings(data, u))
                    .ToList());

        public LoggingContextDto GetLoggingContext(out TpFault fault, TpAuthentication authentication) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var now = TimeRecording.Now(user);
                var settings = TimeRecording.LoggingSettings(data, user);
                var active = data.ActiveTimeEntries.FirstOrDefault(a => a.UserId == user.Id);
                var lastEntry = data.TimeEntries.Where(t => t.UserId == user.Id).OrderBy(t => t.LogonTime).LastOrDefault();
                var proposed = settings.DefaultProjectMode == DefaultProjectMode.UserDefinedProject
                    ? (settings.DefaultProjectId, settings.DefaultTaskId)
                    : settings.DefaultProjectMode == DefaultProjectMode.Requery || lastEntry == null
                        ? ((Guid?)null, (Guid?)null)
                        : (lastEntry.ProjectId, (Guid?)lastEntry.TaskId);
                return new LoggingContextDto
                {
                    ActiveProjects = TimeRecording.BookableProjects(data, user),
                    CommonTasks = data.CommonTasks.Where(t => t.TaskLifeCycle == TaskLifeCycle.Active).ToList(),
                    Customers = data.Customers.Where(c => !c.IsCustomerDeleted).OrderBy(c => c.CustomerName).ToList(),
                    ActiveTimeEntry = active == null ? null : TimeRecording.Complete(data, active),
                    Settings = settings,
                    TodayEntries = TimeRecording.EntriesOfDay(data, user.Id, now),
                    ProposedProjectId = proposed.Item1,
                    ProposedTaskId = proposed.Item2,
                    TimeAccount = TimeAccount(data, user, now.Date),
                    Workday = TimeRecording.Workday(data, user.Id, now),
                    TimeZone = user.TimeZone,
                    UserProfile = TimeRecording.Profile(user),
                };
            });

        /// <summary>Changes the running entry: project, task, customer, description, flags, start and break.</summary>
        public ActiveTimeEntryDto ValidateAndSaveActiveTimeEntry(out TpFault fault, TpAuthentication authentication, ActiveTimeEntryDto activeTimeEntry) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var active = Active(data, principal, user, activeTimeEntry.Id);
                if (activeTimeEntry.ProjectId == Guid.Empty)
                {
                    throw new ProjectIsRequiredException();
                }

                if (data.Projects.All(p => p.Id != activeTimeEntry.ProjectId))
                {
                    throw new MissingProjectException(activeTimeEntry.ProjectId.ToString());
                }

                active.ProjectId = activeTimeEntry.ProjectId;
                active.TaskId = activeTimeEntry.TaskId;
                active.CustomerId = activeTimeEntry.CustomerId;
                active.Description = activeTimeEntry.Description;
                active.IsImportant = activeTimeEntry.IsImportant;
                active.IsOnSite = activeTimeEntry.IsOnSite;
                active.IsNotInvoiced = activeTimeEntry.IsNotInvoiced;
                active.LogonTime = activeTimeEntry.LogonTime;
                active.BreakTime = activeTimeEntry.BreakTime;
                active.LastUpdate = TimeHelper.Now();
                return TimeRecording.Complete(data, active);
            }, change: true);

        public ActiveTimeEntryDto ValidateAndSaveRestrictedActiveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto activeTimeEntry) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var active = Active(data, principal, user, activeTimeEntry.Id);
                if (data.Projects.All(p => p.Id != activeTimeEntry.ProjectId))
                {
                    throw new MissingProjectException(activeTimeEntry.ProjectId.ToString());
                }

                active.ProjectId = activeTimeEntry.ProjectId;
                active.TaskId = activeTimeEntry.TaskId ?? Guid.Empty;
                active.CustomerId = activeTimeEntry.CustomerId;
                active.Description = activeTimeEntry.Description;
                active.IsImportant = activeTimeEntry.IsImportant;
                active.IsOnSite = activeTimeEntry.IsOnSite;
                active.IsNotInvoiced = activeTimeEntry.IsNotInvoiced;
                active.LastUpdate = TimeHelper.Now();
                return TimeRecording.Complete(data, active);
            }, change: true);

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        private static ActiveTimeEntryDto Active(CoreData data, UserRecord principal, UserRecord user, Guid id)
        {
            var active = data.ActiveTimeEntries.FirstOrDefault(a => a.Id == id) ?? throw new NoActiveTimeEntryException(user.LogonName);
            TimeRecording.CheckOwner(principal, user, active.UserId);
            return active;
        }

        /// <summary>The user's account: this month's work time, this year's leave and sick days, the balance until today.</summary>
        private static TimeAccountDto TimeAccount(CoreData data, UserRecord user, DateTime today)
        {
            var firstEntry = data.TimeEntries.Where(t => t.UserId == user.Id).Select(t => t.LogonTime.Date).DefaultIfEmpty(today).Min();
            var start = user.DateOfJoining.HasValue && user.DateOfJoining.Value.Date > firstEntry ? user.DateOfJoining.Value.Date : firstEntry;
            var yearStart = new DateTime(today.Year, 1, 1);
            var monthStart = TimeHelper.FirstDateInMonth(today);
            var days = Enumerable.Range(0, Math.Max(0, (today - (start < yearStart ? start : yearStart)).Days + 1))
                .Select(d => TimeRecording.DayOf(data, user, (start < yearStart ? start : yearStart).AddDays(d)))
                .ToList();
            var leaveInYear = Enumerable.Range(0, (yearStart.AddYears(1) - yearStart).Days)
                .Select(d => TimeRecording.DayOf(data, user, yearStart.AddDays(d)))
                .Where(d => d.Leave > 0)
                .ToList();
            var week = TimeRecording.WorkModel(data, user.Id, today).WorkdayModels ?? new List<WorkdayDto>();
            return new TimeAccountDto
            {
                User = TimeRecording.Profile(user),
                WorktimeInMonth = days.Where(d => d.Date >= monthStart).Sum(d => d.Worktime),
                SickDaysInYear = days.Where(d => d.Date >= yearStart).Sum(d => d.AsDays(d.Sick + d.SickNotPaid)),
                PlannedLeaveDaysInYear = leaveInYear.Sum(d => d.AsDays(d.Leave)),
                PlannedLeaveInYear = leaveInYear.Sum(d => d.Leave),
                TotalOvertimeUntilToday = days.Where(d => d.Date >= start).Sum(d => d.Overtime),
                WeeklyWorkingTime = week.Where(w => w.HasToWork).Sum(w => w.WorkingTime),
            };
        }

        #region Not called by any job of this project

        public ActiveTimeEntryDto GetActiveTimeEntry(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public void LockSession(out TpFault fault, TpAuthentication authentication, Nullable<DateTime> lockTime) => throw new NotSupportedException();
        public ActiveTimeEntryDto UnlockSession(out TpFault fault, TpAuthentication authentication, Nullable<DateTime> unlockTime) => throw new NotSupportedException();

        #endregion
    }
}
