// Stand-in for the product's core server (not in these files): what its time-recording services
// (time entries, logging, projects, custom fields, summaries, work models, reporting, sync) share
// when they work on the data in CoreServer.json. The services sign the caller in through
// ServiceCall.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ConfigurationService.Dto;
    using TellaLin.Core.Services.CustomFieldService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.SummaryService.Dto;
    using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
    using TellaLin.Core.Services.TimeEntryService;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Core.Services.WorkModelService.Dto;
    using TellaLin.Dao.Settings;
    using TellaLin.Dao.Users;
    using TellaLin.Enums.CustomFields;
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.TimeEntries;
    using TellaLin.Enums.Users;
    using TellaLin.Interfaces.TimeEntryService;
    using TellaLin.Interfaces.UserService;
    using TellaLin.Module.Infrastructure.Core;

    internal static class TimeRecording
    {
        #region Sanity

        /// <summary>The server time, as every Sanity operation returns it.</summary>
        public static DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return TimeHelper.Now();
        }

        #endregion

        #region Users

        public static UserProfileDto Profile(UserRecord user) => Mapper.Map(user, new UserProfileDto());

        /// <summary>The current time in the user's time zone, to the second.</summary>
        public static DateTime Now(UserRecord user)
        {
            var now = TimeHelper.Now().ConvertToTargetTimeZone(UserStub.GetTimeZoneInfo(user.TimeZone));
            return new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, now.Kind);
        }

        /// <summary>The data of the user acted for; other users' data only for administrators and the technical account.</summary>
        public static void CheckOwner(UserRecord principal, UserRecord user, Guid ownerId)
        {
            if (ownerId != user.Id && !CoreAuth.IsAdministrator(principal))
            {
                throw new DataBelongsToDifferentProfileException();
            }
        }

        /// <summary>The users named by ids (none named: the user acted for), each checked with CheckOwner.</summary>
        public static List<Guid> UserIds(UserRecord principal, UserRecord user, IEnumerable<Guid> filtered)
        {
            var userIds = filtered != null && filtered.Any() ? filtered.Distinct().ToList() : new List<Guid> { user.Id };
            foreach (var userId in userIds)
            {
                CheckOwner(principal, user, userId);
            }

            return userIds;
        }

        /// <summary>
        /// The logging settings the user saved, else the defaults; with the user's profile and the
        /// tenant's retroactive project assignment when one is set up (a default accounting project).
        /// </summary>
        public static LoggingSettingsDto LoggingSettings(CoreData data, UserRecord user)
        {
            var settings = data.LoggingSettings.FirstOrDefault(s => s.UserId == user.Id)?.Settings ?? new LoggingSettingsDto();
            settings.UserProfile = Profile(user);
            var assignment = data.Setting<IRetroactiveProjectAssignment, RetroactiveProjectAssignmentStub>();
            settings.RetroactiveProjectAssignment = assignment.DefaultAccountingProjectId == Guid.Empty
                ? null
                : Mapper.Map(assignment, new RetroactiveProjectAssignmentDto());
            return settings;
        }

        #endregion

        #region Time entries

        public static bool IsWork(TimeEntryType usage) =>
            usage == TimeEntryType.WorkTime || usage == TimeEntryType.RemoteWork || usage == TimeEntryType.Mobile ||
            usage == TimeEntryType.Business || usage == TimeEntryType.Overtime || usage == TimeEntryType.Undefined;

        /// <summary>Fills an entry's names and times from the stored projects, tasks, customers and work model.</summary>
        public static TimeEntryDto Complete(CoreData data, TimeEntryDto entry)
        {
            var user = data.Find(entry.UserId) ?? CoreAuth.FindByLogonName(data, entry.LogonName);
            if (user != null)
            {
                entry.UserId = user.Id;
                entry.LogonName = user.LogonName;
            }

            var project = data.Projects.FirstOrDefault(p => p.Id == entry.ProjectId);
            entry.ProjectName = project?.ProjectName;
            entry.ProjectDescription = project?.ProjectDescription;
            entry.BackgroundColor = project?.BackgroundColor ?? 0;
            entry.TextColor = project?.TextColor ?? 0;
            var task = Task(data, project, entry.TaskId);
            entry.TaskName = task?.TaskDescription;
            entry.TaskNameId = task?.TaskNameId;
            entry.TaskDescription = task?.TaskDescription;
            var customer = data.Customers.FirstOrDefault(c => c.Id == entry.CustomerId);
            entry.CustomerName = customer?.CustomerName;
            entry.CustomerRefNr = customer?.CustomerRefNr;

            if (entry.IsTimeFrameEntry())
            {
                entry.Duration = TimeHelper.TotalHoursRounded(entry.LogoffTime < entry.LogonTime ? TimeSpan.Zero : entry.LogoffTime - entry.LogonTime);
            }

            entry.WorkTime = entry.Leave = entry.Sick = entry.DrivingTime = entry.TakenOvertime = entry.OnCallServiceTime = 0;
            entry.UnfactoredWorktime = entry.BudgetWorktime = 0;
            entry.WorktimeFactor = task != null && task.WorktimeFactor > 0 ? task.WorktimeFactor : 1;
            entry.BudgetFactor = task != null && task.BudgetFactor > 0 ? task.BudgetFactor : 1;
            var net = Math.Max(0, entry.Duration - entry.BreakTime - entry.CutTime);
            switch (entry.Usage)
            {
                case TimeEntryType.DrivingTime:
                    entry.DrivingTime = net;
                    break;
                case TimeEntryType.Leave:
                    entry.Leave = entry.Duration;
                    break;
                case TimeEntryType.Sickness:
                case TimeEntryType.SicknessNotPaid:
                    entry.Sick = entry.Duration;
                    break;
                case TimeEntryType.TakeOvertime:
                    entry.TakenOvertime = entry.Duration;
                    break;
                case TimeEntryType.OnCallService:
                    entry.OnCallServiceTime = net;
                    break;
                default:
                    if (IsWork(entry.Usage))
                    {
                        entry.UnfactoredWorktime = net;
                        entry.WorkTime = net * entry.WorktimeFactor;
                        entry.BudgetWorktime = net * entry.BudgetFactor;
                    }

                    break;
            }

            entry.BookingDate = entry.LogonTime.Date;
            var workingTime = user == null ? 0 : Workday(data, user.Id, entry.LogonTime.Date).WorkingTime;
            entry.DurationAsDay = workingTime > 0 ? entry.Duration / workingTime : 0;
            return entry;
        }

        public static TaskDto Task(CoreData data, ProjectDto project, Guid taskId) =>
            taskId == Guid.Empty ? null : project?.TaskList?.FirstOrDefault(t => t.Id == taskId) ?? data.CommonTasks.FirstOrDefault(t => t.Id == taskId);

        /// <summary>
        /// Stores a new or changed entry and marks its user's summaries from then on for
        /// recalculation. The entry belongs to the user it was stored for, else to the user its
        /// LogonName names, else to the editor (the user acted for).
        /// </summary>
        public static TimeEntryDto Store(CoreData data, UserRecord principal, UserRecord editor, TimeEntrySaveDto saved)
        {
            if (saved.ProjectId == Guid.Empty)
            {
                throw new ProjectIsRequiredException();
            }

            if (data.Projects.All(p => p.Id != saved.ProjectId))
            {
                throw new MissingProjectException(saved.ProjectId.ToString());
            }

            if (saved.IsTimeFrameEntry() && saved.LogoffTime <= saved.LogonTime)
            {
                throw new StartAndEndAreTheSameException();
            }

            var stored = data.TimeEntries.FirstOrDefault(t => t.Id == saved.Id);
            var user = stored != null ? data.Find(stored.UserId)
                : string.IsNullOrEmpty(saved.LogonName) ? editor
                : CoreAuth.FindByLogonName(data, saved.LogonName) ?? throw new UserNotFoundException(saved.LogonName);
            CheckOwner(principal, editor, user.Id);

            var entry = Copy(saved);
            var now = TimeHelper.Now();
            entry.UserId = user.Id;
            entry.LogonName = user.LogonName;
            entry.Created = stored?.Created ?? now;
            entry.CreatedBy = stored?.CreatedBy ?? Profile(editor);
            entry.LastUpdate = now;
            entry.LastUpdatedBy = Profile(editor);
            entry.IsVirtual = false;
            Complete(data, entry);
            if (stored != null)
            {
                data.TimeEntries.Remove(stored);
                SummaryChanged(data, user.Id, stored.LogonTime);
            }

            data.TimeEntries.Add(entry);
            SummaryChanged(data, user.Id, entry.LogonTime);
            return entry;
        }

        public static void Delete(CoreData data, TimeEntryDto entry)
        {
            data.TimeEntries.Remove(entry);
            data.CustomFieldContents.RemoveAll(c => c.SourceData == SourceData.TimeEntry && c.SourceDataId == entry.Id);
            SummaryChanged(data, entry.UserId, entry.LogonTime);
        }

        /// <summary>A TimeEntryDto with the saved fields of any TimeEntrySaveDto.</summary>
        public static TimeEntryDto Copy(TimeEntrySaveDto source)
        {
            var entry = new TimeEntryDto();
            foreach (var property in typeof(TimeEntrySaveDto).GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                property.SetValue(entry, property.GetValue(source));
            }

            if (source is TimeEntryDto read)
            {
                entry.UserId = read.UserId;
                entry.HasChangeRequest = read.HasChangeRequest;
            }

            return entry;
        }

        public static List<TimeEntryDto> EntriesOfDay(CoreData data, Guid userId, DateTime date) =>
            data.TimeEntries.Where(t => t.UserId == userId && t.LogonTime.Date == date.Date).OrderBy(t => t.LogonTime).ToList();

        /// <summary>Ends an active entry: it becomes a time entry with the same id, custom fields included.</summary>
        public static TimeEntryDto Finish(CoreData data, UserRecord user, ActiveTimeEntryDto active, DateTime logoffTime, string logoffOrigin)
        {
            var breakTime = active.BreakTime;
            if (active.BreakStartTime > active.BreakEndTime)
            {
                // Ended during a break: the break lasts until the end.
                breakTime += Math.Max(0, (logoffTime - active.BreakStartTime).TotalHours);
            }

            var entry = new TimeEntryDto
            {
                Id = active.Id,
                UserId = user.Id,
                LogonName = user.LogonName,
                ProjectId = active.ProjectId,
                TaskId = active.TaskId,
                CustomerId = active.CustomerId,
                Description = active.Description,
                LogonTime = active.LogonTime,
                LogoffTime = logoffTime,
                BreakTime = breakTime,
                Usage = active.Usage == TimeEntryType.Undefined ? TimeEntryType.WorkTime : active.Usage,
                IsImportant = active.IsImportant,
                IsOnSite = active.IsOnSite,
                IsNotInvoiced = active.IsNotInvoiced,
                LogonLocation = active.LogonLocation,
                LogoffLocation = active.LogoffLocation,
                LogonOrigin = active.LogonOrigin,
                LogoffOrigin = logoffOrigin,
                Created = active.Created,
                CreatedBy = Profile(user),
                LastUpdate = TimeHelper.Now(),
                LastUpdatedBy = Profile(user),
            };
            Complete(data, entry);
            data.ActiveTimeEntries.Remove(active);
            data.TimeEntries.Add(entry);
            foreach (var content in data.CustomFieldContents.Where(c => c.SourceData == SourceData.ActiveTimeEntry && c.SourceDataId == active.Id))
            {
                content.SourceData = SourceData.TimeEntry;
            }

            SummaryChanged(data, user.Id, entry.LogonTime);
            return entry;
        }

        /// <summary>Fills an active entry's names from the stored project, task and customer.</summary>
        public static ActiveTimeEntryDto Complete(CoreData data, ActiveTimeEntryDto active)
        {
            var project = data.Projects.FirstOrDefault(p => p.Id == active.ProjectId);
            active.ProjectName = project?.ProjectName;
            active.ProjectDescription = project?.ProjectDescription;
            active.BackgroundColor = project?.BackgroundColor ?? 0;
            active.TextColor = project?.TextColor ?? 0;
            var task = Task(data, project, active.TaskId);
            active.TaskName = task?.TaskDescription;
            active.TaskNameId = task?.TaskNameId;
            active.TaskDescription = task?.TaskDescription;
            var customer = data.Customers.FirstOrDefault(c => c.Id == active.CustomerId);
            active.CustomerName = customer?.CustomerName;
            active.CustomerRefNr = customer?.CustomerRefNr;
            active.LoggingState = active.BreakStartTime > active.BreakEndTime ? TimeEntryLoggingState.BreakTimeLogging
                : active.Usage == TimeEntryType.Mobile ? TimeEntryLoggingState.RemoteWorkLogging : TimeEntryLoggingState.WorkTimeLogging;
            return active;
        }

        #endregion

        #region Projects

        /// <summary>Projects the user may book on: not done or deleted, open to all or to the user.</summary>
        public static List<ProjectDto> BookableProjects(CoreData data, UserRecord user) =>
            data.Projects
                .Where(p => p.ProjectLifeCycle != ProjectLifeCycle.Done && p.ProjectLifeCycle != ProjectLifeCycle.Deleted)
                .Where(p => p.ProjectAvailability == ProjectAvailability.AvailableForAll ||
                            (p.ProjectAvailability == ProjectAvailability.AvailableForSelected &&
                             data.ProjectUserRelations.Any(r => r.ProjectId == p.Id && r.Id == user.Id && !r.IsDeleted)))
                .OrderBy(p => p.ProjectName)
                .ToList();

        #endregion

        #region Work models and summaries

        /// <summary>
        /// The work model of a user on a date: the user's own model valid then, else the tenant's
        /// default model (stored with an empty user id), else the standard week of five 8-hour days
        /// from 08:00.
        /// </summary>
        public static WorkModelDto WorkModel(CoreData data, Guid userId, DateTime date) =>
            data.WorkModels.Where(w => w.UserId == userId && w.WorkModel.ValidSince.Date <= date.Date).OrderBy(w => w.WorkModel.ValidSince).LastOrDefault()?.WorkModel ??
            data.WorkModels.Where(w => w.UserId == Guid.Empty && w.WorkModel.ValidSince.Date <= date.Date).OrderBy(w => w.WorkModel.ValidSince).LastOrDefault()?.WorkModel ??
            StandardWeek();

        private static WorkModelDto StandardWeek()
        {
            var monday = new DateTime(2000, 1, 3);
            return new WorkModelDto
            {
                ValidSince = DateTime.MinValue,
                IsDefaultModel = true,
                WorkdayModels = Enumerable.Range(0, 7).Select(d =>
                {
                    var hasToWork = d < 5;
                    return new WorkdayDto
                    {
                        Date = monday.AddDays(d),
                        HasToWork = hasToWork,
                        EstimatedHasToWork = hasToWork,
                        BeginOfWork = monday.AddDays(d).AddHours(8),
                        WorkingTime = hasToWork ? 8 : 0,
                        EstimatedWorkingTime = hasToWork ? 8 : 0,
                        FractionOfDay = hasToWork ? 1 : 0,
                        EstimatedDurationAsDay = hasToWork ? 1 : 0,
                    };
                }).ToList(),
            };
        }

        /// <summary>The user's workday on a date, its times moved onto that date.</summary>
        public static WorkdayDto Workday(CoreData data, Guid userId, DateTime date)
        {
            date = date.Date;
            var model = WorkModel(data, userId, date);
            var day = model.WorkdayModels?.FirstOrDefault(w => w.Date.DayOfWeek == date.DayOfWeek);
            if (day == null)
            {
                return new WorkdayDto { Id = Guid.Empty, Date = date, BeginOfWork = date };
            }

            DateTime? OnDate(DateTime? time) => time.HasValue ? date + time.Value.TimeOfDay : (DateTime?)null;
            return new WorkdayDto
            {
                Id = day.Id,
                Date = date,
                HasToWork = day.HasToWork,
                EstimatedHasToWork = day.EstimatedHasToWork,
                BeginOfWork = date + day.BeginOfWork.TimeOfDay,
                WorkingTime = day.WorkingTime,
                FractionOfDay = day.FractionOfDay,
                EstimatedWorkingTime = day.EstimatedWorkingTime,
                EstimatedDurationAsDay = day.EstimatedDurationAsDay,
                IsPublicHoliday = day.IsPublicHoliday,
                IsShortTimeWorkToday = model.IsShortTimeWork && day.IsShortTimeWorkToday,
                WorktimeOffset = day.WorktimeOffset,
                DynamicWorktime = day.DynamicWorktime,
                BeginOfCoreTime = OnDate(day.BeginOfCoreTime),
                EndOfCoreTime = OnDate(day.EndOfCoreTime),
            };
        }

        /// <summary>The break a working time calls for: 30 minutes above 6 hours, 45 minutes above 9 hours.</summary>
        public static double DefaultBreak(double workingTime) => workingTime > 9 ? 0.75 : workingTime > 6 ? 0.5 : 0;

        /// <summary>What a user's day comes to from the stored entries and the work model.</summary>
        public static Day DayOf(CoreData data, UserRecord user, DateTime date)
        {
            date = date.Date;
            var entries = EntriesOfDay(data, user.Id, date);
            var active = data.ActiveTimeEntries.FirstOrDefault(a => a.UserId == user.Id && a.LogonTime.Date == date);
            var timed = entries.Where(e => e.IsTimeFrameEntry()).ToList();
            var logons = timed.Select(e => e.LogonTime).Concat(active != null ? new[] { active.LogonTime } : new DateTime[0]).ToList();
            double Sum(Func<TimeEntryDto, double> value, params TimeEntryType[] usages) =>
                entries.Where(e => usages.Length == 0 || usages.Contains(e.Usage)).Sum(value);

            var day = new Day
            {
                User = user,
                Date = date,
                Entries = entries,
                Workday = Workday(data, user.Id, date),
                LogonTime = logons.Any() ? logons.Min() : (DateTime?)null,
                LogoffTime = active == null && timed.Any() ? timed.Max(e => e.LogoffTime) : (DateTime?)null,
                Worktime = Sum(e => e.WorkTime),
                Breaktime = Sum(e => e.BreakTime),
                DrivingTime = Sum(e => e.DrivingTime),
                Leave = Sum(e => e.Leave),
                SpecialLeave = Sum(e => e.Duration, TimeEntryType.SpecialLeave),
                Sick = Sum(e => e.Duration, TimeEntryType.Sickness),
                SickNotPaid = Sum(e => e.Duration, TimeEntryType.SicknessNotPaid),
                TakenOvertime = Sum(e => e.TakenOvertime),
                BankHoliday = Sum(e => e.Duration, TimeEntryType.OfficialBankHoliday),
                RemoteWork = Sum(e => e.WorkTime, TimeEntryType.RemoteWork, TimeEntryType.Mobile),
                CutTime = Sum(e => e.CutTime),
            };
            day.EstimatedWorktime = day.Workday.HasToWork && !day.Workday.IsPublicHoliday ? day.Workday.WorkingTime : 0;
            day.Overtime = day.Worktime + day.Leave + day.SpecialLeave + day.Sick + day.SickNotPaid + day.BankHoliday - day.EstimatedWorktime;
            return day;
        }

        public class Day
        {
            public UserRecord User { get; set; }
            public DateTime Date { get; set; }
            public List<TimeEntryDto> Entries { get; set; }
            public WorkdayDto Workday { get; set; }
            public DateTime? LogonTime { get; set; }
            public DateTime? LogoffTime { get; set; }
            public double EstimatedWorktime { get; set; }
            public double Worktime { get; set; }
            public double Overtime { get; set; }
            public double Breaktime { get; set; }
            public double DrivingTime { get; set; }
            public double Leave { get; set; }
            public double SpecialLeave { get; set; }
            public double Sick { get; set; }
            public double SickNotPaid { get; set; }
            public double TakenOvertime { get; set; }
            public double BankHoliday { get; set; }
            public double RemoteWork { get; set; }
            public double CutTime { get; set; }

            public double AsDays(double hours) => Workday.WorkingTime > 0 ? hours / Workday.WorkingTime : 0;
        }

        /// <summary>
        /// Marks the user's monthly summary of the date's month, and every later one, for
        /// recalculation (LastCalculationTime DateTime.MinValue); the month's summary is created
        /// when there is none yet.
        /// </summary>
        public static void SummaryChanged(CoreData data, Guid userId, DateTime date)
        {
            var month = TimeHelper.FirstDateInMonth(date);
            var user = data.Find(userId);
            if (user == null)
            {
                return;
            }

            if (!data.MonthlySummaries.Any(s => s.User.Id == userId && s.Date == month))
            {
                data.MonthlySummaries.Add(new MonthlySummaryDto { Date = month, User = Profile(user) });
            }

            foreach (var summary in data.MonthlySummaries.Where(s => s.User.Id == userId && s.Date >= month))
            {
                summary.LastCalculationTime = DateTime.MinValue;
            }
        }

        #endregion

        #region Custom fields

        public static List<CustomFieldContentDto> Contents(CoreData data, SourceData sourceData, Guid sourceDataId) =>
            data.CustomFieldContents.Where(c => c.SourceData == sourceData && c.SourceDataId == sourceDataId)
                .Select(c => new CustomFieldContentDto { Id = c.Id, ParentId = c.SourceDataId, CustomFieldId = c.CustomFieldId, TechnicalValue = c.TechnicalValue })
                .ToList();

        #endregion
    }
}
