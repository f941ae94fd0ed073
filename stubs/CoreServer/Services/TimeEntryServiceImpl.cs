// Stand-in for the product's core server (not in these files): the time entry service behind
// /Api/TpTimeEntries.svc. It creates, loads, searches, saves, splits and deletes the time entries
// kept in CoreServer.json; operations no job of this project calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.CustomFieldService.Dto;
    using TellaLin.Core.Services.TimeEntryService;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Enums.CustomFields;
    using TellaLin.Enums.Projects;
    using TellaLin.Enums.TimeEntries;
    using NoTimeEntriesFoundException = TellaLin.Interfaces.TimeEntryService.NoTimeEntriesFoundException;

    public class TimeEntryServiceImpl : ITimeEntryService
    {
        public TimeEntryDto CreateNewTimeEntry(out TpFault fault, TpAuthentication authentication, DateTime date) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                // Not stored: the client saves it with ValidateAndSaveTimeEntry. It starts at the
                // workday's begin of work and lasts its working time plus the default break.
                var workday = TimeRecording.Workday(data, user.Id, date);
                var settings = TimeRecording.LoggingSettings(data, user);
                var breakTime = TimeRecording.DefaultBreak(workday.WorkingTime);
                return TimeRecording.Complete(data, new TimeEntryDto
                {
                    UserId = user.Id,
                    LogonName = user.LogonName,
                    ProjectId = settings.DefaultProjectId ?? Guid.Empty,
                    TaskId = settings.DefaultTaskId ?? Guid.Empty,
                    LogonTime = workday.BeginOfWork,
                    LogoffTime = workday.BeginOfWork.AddHours(workday.WorkingTime + breakTime),
                    BreakTime = breakTime,
                    Usage = TimeEntryType.WorkTime,
                });
            });

        public double GetDefaultBreakForIdentity(out TpFault fault, TpAuthentication authentication, DateTime date) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
                TimeRecording.DefaultBreak(TimeRecording.Workday(data, user.Id, date).WorkingTime));

        public List<TimeEntryDto> SearchTimeEntries(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto search) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var userIds = TimeRecording.UserIds(principal, user, search.FilteredUsers);

                IEnumerable<TimeEntryDto> entries = data.TimeEntries.Where(t => userIds.Contains(t.UserId));

                // The range: LogonTime to LogoffTime; a bound without a time of day means the whole
                // day; both DateTime.MinValue (all entries) means no range.
                var from = search.LogonTime ?? DateTime.MinValue;
                var to = search.LogoffTime ?? DateTime.MaxValue;
                if (from != DateTime.MinValue || to != DateTime.MinValue)
                {
                    var end = to.TimeOfDay == TimeSpan.Zero && to < DateTime.MaxValue.Date ? to.AddDays(1) : to;
                    bool BeforeEnd(DateTime time) => end == to ? time <= end : time < end;
                    entries = search.TimeFrame == Enums.Users.TimeFrameFiltering.IncludeTimeFrame
                        ? entries.Where(t => BeforeEnd(t.LogonTime) && (t.IsTimeFrameEntry() ? t.LogoffTime : t.LogonTime) >= from)
                        : entries.Where(t => t.LogonTime >= from && BeforeEnd(t.LogonTime));
                }

                if (search.FilteredProjects?.Any() == true)
                {
                    entries = entries.Where(t => search.FilteredProjects.Contains(t.ProjectId));
                }

                if (search.FilteredTasks?.Any() == true)
                {
                    entries = entries.Where(t => search.FilteredTasks.Contains(t.TaskId));
                }

                if (search.FilteredCustomers?.Any() == true)
                {
                    entries = entries.Where(t => search.FilteredCustomers.Contains(t.CustomerId));
                }

                if (search.Payment != TimeEntrySearchPayment.SearchAllEntries)
                {
                    entries = entries.Where(t => t.HasBeenPaid == (search.Payment == TimeEntrySearchPayment.PaidEntries));
                }

                if (search.IsImportant.HasValue)
                {
                    entries = entries.Where(t => t.IsImportant == search.IsImportant.Value);
                }

                if (search.IsOnSite.HasValue)
                {
                    entries = entries.Where(t => t.IsOnSite == search.IsOnSite.Value);
                }

                if (search.IsNotInvoiced.HasValue)
                {
                    entries = entries.Where(t => t.IsNotInvoiced == search.IsNotInvoiced.Value);
                }

                if (search.DescriptionFilter.HasValue)
                {
                    entries = entries.Where(t => string.IsNullOrEmpty(t.Description) != search.DescriptionFilter.Value);
                }

                if (search.FirstModificationTime.HasValue)
                {
                    entries = entries.Where(t => t.LastUpdate >= search.FirstModificationTime.Value);
                }

                if (search.LastModificationTime.HasValue)
                {
                    entries = entries.Where(t => t.LastUpdate <= search.LastModificationTime.Value);
                }

                if (search.ProjectLifeCycle != ProjectLifeCycle.Undefined)
                {
                    entries = entries.Where(t => data.Projects.Any(p => p.Id == t.ProjectId && p.ProjectLifeCycle == search.ProjectLifeCycle));
                }

                if (!string.IsNullOrEmpty(search.GenericSearch))
                {
                    bool Has(string text) => text?.IndexOf(search.GenericSearch, StringComparison.OrdinalIgnoreCase) >= 0;
                    entries = entries.Where(t => Has(t.Description) || Has(t.ProjectName) || Has(t.TaskName) || Has(t.CustomerName));
                }

                return entries.OrderBy(t => t.LogonTime).ToList();
            });

        public void DeleteTimeEntries(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                // Ids of entries that are not stored (e.g. shown breaks) are passed over.
                foreach (var entry in data.TimeEntries.Where(t => timeEntryIds.Contains(t.Id)).ToList())
                {
                    TimeRecording.CheckOwner(principal, user, entry.UserId);
                    TimeRecording.Delete(data, entry);
                }
            }, change: true);

        public TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) => Saved(TimeRecording.Store(data, principal, user, timeEntry)), change: true);

        public TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                // Only project, task, customer, description and flags change; times stay.
                var stored = data.TimeEntries.FirstOrDefault(t => t.Id == timeEntry.Id) ?? throw new NoTimeEntriesFoundException();
                var changed = TimeRecording.Copy(stored);
                changed.ProjectId = timeEntry.ProjectId;
                changed.TaskId = timeEntry.TaskId ?? Guid.Empty;
                changed.CustomerId = timeEntry.CustomerId;
                changed.Description = timeEntry.Description;
                changed.IsImportant = timeEntry.IsImportant;
                changed.IsOnSite = timeEntry.IsOnSite;
                changed.IsNotInvoiced = timeEntry.IsNotInvoiced;
                changed.SiblingId = timeEntry.SiblingId;
                return Saved(TimeRecording.Store(data, principal, user, changed));
            }, change: true);

        /// <summary>A shown break (a virtual entry) is saved as a real entry.</summary>
        public TimeEntrySaveResultDto ValidateAndSaveBreakReplacement(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) => Saved(TimeRecording.Store(data, principal, user, timeEntry)), change: true);

        public List<TimeEntryDto> LoadTimeEntries(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var entries = data.TimeEntries.Where(t => timeEntryIds.Contains(t.Id)).OrderBy(t => t.LogonTime).ToList();
                foreach (var entry in entries)
                {
                    TimeRecording.CheckOwner(principal, user, entry.UserId);
                }

                return entries;
            });

        /// <summary>
        /// Replaces an entry by the given ones. The entry may be the running one: then it ends when
        /// closeActiveTimeEntry is set, else it goes on from the end of the last new entry.
        /// </summary>
        public void SplitTimeEntry(out TpFault fault, TpAuthentication authentication, Guid timeEntryId, List<TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var stored = data.TimeEntries.FirstOrDefault(t => t.Id == timeEntryId);
                var active = data.ActiveTimeEntries.FirstOrDefault(a => a.Id == timeEntryId);
                if (stored == null && active == null)
                {
                    throw new NoTimeEntriesFoundException();
                }

                var owner = data.Find(stored?.UserId ?? active.UserId);
                TimeRecording.CheckOwner(principal, user, owner.Id);
                if (stored != null)
                {
                    TimeRecording.Delete(data, stored);
                }
                else if (closeActiveTimeEntry)
                {
                    data.ActiveTimeEntries.Remove(active);
                    data.CustomFieldContents.RemoveAll(c => c.SourceData == SourceData.ActiveTimeEntry && c.SourceDataId == active.Id);
                }
                else if (timeEntries.Any())
                {
                    active.LogonTime = timeEntries.Max(t => t.IsTimeFrameEntry() ? t.LogoffTime : t.LogonTime.AddHours(t.Duration));
                    active.BreakTime = 0;
                    active.LastUpdate = TimeHelper.Now();
                }

                var ids = new HashSet<Guid> { timeEntryId };
                foreach (var entry in timeEntries)
                {
                    if (!ids.Add(entry.Id))
                    {
                        entry.Id = Guid.NewGuid();
                    }

                    entry.LogonName = owner.LogonName;
                    TimeRecording.Store(data, principal, user, entry);
                }
            }, change: true);

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        private static TimeEntrySaveResultDto Saved(TimeEntryDto entry) =>
            new TimeEntrySaveResultDto { Result = TimeEntrySaveResult.Ok, TimeEntries = new List<TimeEntryDto> { entry } };

        #region Not called by any job of this project

        public TimeEntryDto CreateBreakTimeDummy(out TpFault fault, TpAuthentication authentication, DateTime startBreak, DateTime endBreak) => throw new NotSupportedException();
        public void DeleteTimeEntriesInRange(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, Guid[] userIds) => throw new NotSupportedException();
        public void DeleteTimeEntriesAtDates(out TpFault fault, TpAuthentication authentication, DateTime[] dates) => throw new NotSupportedException();
        public TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries) => throw new NotSupportedException();
        public TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesMultipleUsers(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, Guid[] userIds) => throw new NotSupportedException();
        public TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopies(out TpFault fault, TpAuthentication authentication, TimeEntryCopiesDto timeEntry) => throw new NotSupportedException();
        public TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesMultipleUsers(out TpFault fault, TpAuthentication authentication, TimeEntryCopiesDto timeEntry, Guid[] userIds) => throw new NotSupportedException();
        public void AssignTimeEntriesToCustomer(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, Guid customerId) => throw new NotSupportedException();
        public void AssignTimeEntriesToProjects(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, Guid projectId, Guid taskId) => throw new NotSupportedException();
        public void AssignAdditionsToTimeEntries(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, List<CustomFieldContentDto> customFieldContents, string description) => throw new NotSupportedException();
        public void ApproveAttendanceTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds) => throw new NotSupportedException();
        public void DeclineAttendanceTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, string declineReason) => throw new NotSupportedException();
        public void ApproveProjectTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds) => throw new NotSupportedException();
        public void DeclineProjectTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, string declineReason) => throw new NotSupportedException();
        public bool CheckTimeEntryOverlapping(out TpFault fault, TpAuthentication authentication, TimeEntryDto entryToCheckOverlapping) => throw new NotSupportedException();
        public void CopyTimeEntries(out TpFault fault, TpAuthentication authentication, List<TimeEntrySaveDto> entriesToCopy, DateTime insertAt) => throw new NotSupportedException();
        public void MarkTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> selectedIds, TimeEntryMarkAs markAs) => throw new NotSupportedException();
        public void UnmarkTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> selectedIds, TimeEntryMarkAs markAs) => throw new NotSupportedException();
        public void ImportTimeEntries(out TpFault fault, TpAuthentication authentication, List<TimeEntryDto> rows) => throw new NotSupportedException();
        public TimeEntrySearchDto SaveTimeEntryFilter(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto timeEntryFilter) => throw new NotSupportedException();
        public TimeEntrySearchDto LoadTimeEntryFilter(out TpFault fault, TpAuthentication authentication, Guid timeEntrySearchId) => throw new NotSupportedException();
        public List<TimeEntrySearchDto> SearchTimeEntryFilters(out TpFault fault, TpAuthentication authentication, TimeEntryFilterSearchDto searchFilterCriteria) => throw new NotSupportedException();
        public TpFault DeleteTimeEntryFilter(TpAuthentication authentication, Guid filterId) => throw new NotSupportedException();
        public TimeEntrySearchDto UpdateTimeEntryFilter(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto filter) => throw new NotSupportedException();
        public TpFault BatchFilterUpdate(TpAuthentication authentication, List<TimeEntrySearchDto> privateFilters, List<TimeEntrySearchDto> publicFilters) => throw new NotSupportedException();
        public TimeEntrySaveResultDto ValidatePermissionOfTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry) => throw new NotSupportedException();
        public void SetOvertimeLimit(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, SetOvertimeLimitDto overtimeLimitDto) => throw new NotSupportedException();
        public void DeleteOvertimeLimitEntry(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, DateTime date) => throw new NotSupportedException();
        public void ConvertOvertimeAndLeave(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ConvertOvertimeAndLeaveDto overtimeAndLeaveDto) => throw new NotSupportedException();
        public void DeleteConvertOvertimeAndLeaveEntry(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, DateTime date) => throw new NotSupportedException();

        #endregion
    }
}
