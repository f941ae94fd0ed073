// Stand-in for the product's core server (not in these files): the reporting service behind
// /Api/TpReporting.svc. Daily summaries and today's attendance are computed from the stored time
// entries, running entries, attendance states and work models in CoreServer.json; operations no
// job of this project calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuditTrailService.Dto;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.CustomerService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.ReportingService;
    using TellaLin.Core.Services.ReportingService.Dto;
    using TellaLin.Core.Services.TimeEntryService;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Core.Services.UserGroupService.Dto;
    using TellaLin.Enums.Reporting;
    using TellaLin.Enums.TimeEntries;

    public class ReportingServiceImpl : IReportingService
    {
        /// <summary>One summary per searched user and day of the range, from the stored entries and work models.</summary>
        public List<ReportDailySummaryDto> GetDailySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
                data.Authorized(principal, user, userSearchDto)
                    .SelectMany(u => Enumerable.Range(0, Math.Max(0, (endDate.Date - startDate.Date).Days + 1))
                        .Select(d => DailySummary(TimeRecording.DayOf(data, u, startDate.Date.AddDays(d)))))
                    .ToList());

        /// <summary>
        /// Where the searched users are today: present while an entry runs, else on vacation, ill
        /// or on time off by today's absence entries, else the state last set today, else outside
        /// of work.
        /// </summary>
        public List<ReportAttendanceDto> GetUserAttendance(out TpFault fault, TpAuthentication authentication, UserSearchDto searchDto) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
                data.Authorized(principal, user, searchDto).Select(u =>
                {
                    var today = TimeRecording.Now(u).Date;
                    var day = TimeRecording.DayOf(data, u, today);
                    var set = data.AttendanceStates.FirstOrDefault(s => s.UserId == u.Id && s.ChangeTime.Date == today);
                    bool Has(params TimeEntryType[] usages) => day.Entries.Any(e => usages.Contains(e.Usage));
                    var state = data.ActiveTimeEntries.Any(a => a.UserId == u.Id) ? AttendanceState.Present
                        : Has(TimeEntryType.Leave) ? AttendanceState.OnVacation
                        : Has(TimeEntryType.Sickness, TimeEntryType.SicknessNotPaid) ? AttendanceState.Ill
                        : Has(TimeEntryType.TakeOvertime, TimeEntryType.SpecialLeave) ? AttendanceState.TimeOff
                        : set?.AttendanceState ?? AttendanceState.OutsideOfWork;
                    return new ReportAttendanceDto
                    {
                        Id = u.Id,
                        User = ReportUser(u),
                        Date = today,
                        AttendanceState = state,
                        LastLogOn = day.LogonTime,
                        LastLogOff = day.LogoffTime,
                        DailySummary = DailySummary(day),
                    };
                }).ToList());

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        private static ReportUserDto ReportUser(UserRecord user) => new ReportUserDto
        {
            Id = user.Id,
            UserId = user.Id,
            LogonName = user.LogonName,
            UserName = user.UserName,
            SaveAsName = user.SaveAsName,
            UserFirstName = user.FirstName,
            UserLastName = user.LastName,
            Email = user.Email,
            TimeZone = user.TimeZone,
            Rights = user.Rights,
            UserAccountType = user.UserAccountType,
            PersonnelNumber = user.PersonnelNumber,
            UserCode = user.UserCode,
            DateOfJoining = user.DateOfJoining,
            DateOfLeaving = user.DateOfLeaving,
        };

        private static ReportDailySummaryDto DailySummary(TimeRecording.Day day)
        {
            var timed = day.Entries.Where(e => e.IsTimeFrameEntry()).ToList();
            var durations = day.Entries.Where(e => e.IsDurationEntry()).ToList();
            var workday = day.Workday;
            var summary = new ReportDailySummaryDto
            {
                Id = Guid.NewGuid(),
                Date = day.Date,
                LogonTime = day.LogonTime,
                LogoffTime = day.LogoffTime,
                LogonTimeUncut = day.LogonTime,
                LogoffTimeUncut = day.LogoffTime,
                Description = string.Join(", ", day.Entries.Select(e => e.Description).Where(d => !string.IsNullOrEmpty(d))),
                DailyEstimatedWorktime = day.EstimatedWorktime,
                DailyEstimatedPaidtime = day.EstimatedWorktime,
                DailyEstimatedTotalTime = day.EstimatedWorktime,
                DailyWorktime = day.Worktime,
                DailyWorktimeAsDays = day.AsDays(day.Worktime),
                DailyTotalTime = day.Worktime + day.Leave + day.SpecialLeave + day.Sick + day.SickNotPaid + day.BankHoliday,
                DailyOvertime = day.Overtime,
                AbsDailyOvertime = Math.Max(0, day.Overtime),
                AbsDailyMinustime = Math.Max(0, -day.Overtime),
                DailyBreaktime = day.Breaktime,
                DailyDrivingTime = day.DrivingTime,
                DailyLeave = day.Leave,
                DailyPaidLeave = day.Leave,
                DailyLeaveAsDays = day.AsDays(day.Leave),
                DailySpecialLeave = day.SpecialLeave,
                DailySpecialLeaveAsDays = day.AsDays(day.SpecialLeave),
                DailySick = day.Sick,
                DailyPaidSick = day.Sick,
                DailySickAsDays = day.AsDays(day.Sick),
                DailySickNotPaid = day.SickNotPaid,
                DailySickNotPaidAsDays = day.AsDays(day.SickNotPaid),
                DailySickComplete = day.Sick + day.SickNotPaid,
                DailySickCompleteAsDays = day.AsDays(day.Sick + day.SickNotPaid),
                DailyTakenOvertime = day.TakenOvertime,
                DailyTakenOvertimeAsDays = day.AsDays(day.TakenOvertime),
                DailyBankHoliday = day.BankHoliday,
                DailyPaidBankHoliday = day.BankHoliday,
                DailyBankHolidayAsDays = day.AsDays(day.BankHoliday),
                DailyRemoteWork = day.RemoteWork,
                DailyRemoteWorkAsDays = day.AsDays(day.RemoteWork),
                DailyCutTime = day.CutTime,
                DailyDurationAsDays = day.AsDays(day.Entries.Sum(e => e.Duration)),
                DailyTimeFrameEntries = timed.Count,
                FirstTimeFrameEntry = timed.FirstOrDefault()?.Id,
                DailyDurationEntries = durations.Count,
                FirstDurationEntry = durations.FirstOrDefault()?.Id,
                DailyUsage = day.Entries.FirstOrDefault()?.Usage ?? TimeEntryType.Undefined,
                DailyProjectName = day.Entries.FirstOrDefault()?.ProjectName,
                DailyTaskName = day.Entries.FirstOrDefault()?.TaskName,
                DailyWorktimeOffset = workday.WorktimeOffset,
                BeginOfCoreTime = workday.BeginOfCoreTime,
                EndOfCoreTime = workday.EndOfCoreTime,
            };
            summary.Summary.YearlySummary.User = ReportUser(day.User);
            summary.Workday = new ReportWorkdayDto
            {
                Id = workday.Id,
                HasToWork = workday.HasToWork,
                WorkmodelDefinedWorkTime = workday.WorkingTime,
                WorkmodelDefinedPaidTime = workday.WorkingTime,
                EstimatedWorkTime = day.EstimatedWorktime,
                EstimatedPaidTime = day.EstimatedWorktime,
                BeginOfWork = workday.BeginOfWork,
                EndOfWork = workday.BeginOfWork.AddHours(workday.WorkingTime),
                FractionOfDay = workday.FractionOfDay,
                EstimatedFractionOfDay = workday.EstimatedDurationAsDay,
                IsShortTimeWorkToday = workday.IsShortTimeWorkToday,
                WorktimeOffset = workday.WorktimeOffset,
                DynamicWorktime = workday.DynamicWorktime,
                BeginOfCoreTime = workday.BeginOfCoreTime,
                EndOfCoreTime = workday.EndOfCoreTime,
            };
            return summary;
        }

        #region Not called by any job of this project

        public List<ReportSummaryDto> GetMonthlySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto) => throw new NotSupportedException();
        public List<ReportYearlySummaryDto> GetYearlySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto) => throw new NotSupportedException();
        public List<ReportDailySummaryDto> GetDailySummariesAnonymized(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, UserSearchDto userSearchDto) => throw new NotSupportedException();
        public List<ReportActiveTimeEntryDto> GetReportActiveTimeEntries(out TpFault fault, TpAuthentication authentication, UserSearchDto searchDto) => throw new NotSupportedException();
        public List<ReportTimeEntryDto> GetReportTimeEntriesUserBased(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto searchDto) => throw new NotSupportedException();
        public List<ReportTimeEntryDto> GetReportTimeEntriesProjectBased(out TpFault fault, TpAuthentication authentication, out List<ReportProjectTimeDto> projectTimes, TimeEntrySearchDto searchDto) => throw new NotSupportedException();
        public List<ReportProjectTimeDto> GetReportProjectTimes(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchDto) => throw new NotSupportedException();
        public List<ReportDSGVOInfoDto> GetReportDSGVOInfo(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto) => throw new NotSupportedException();
        public List<ReportCustomerDto> GetReportCustomers(out TpFault fault, TpAuthentication authentication, CustomerSearchDto customerSearchDto) => throw new NotSupportedException();
        public List<ReportProjectDto> GetReportProjects(out TpFault fault, TpAuthentication authentication, ProjectSearchDto searchDto) => throw new NotSupportedException();
        public List<ReportUserDto> GetReportUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto searchDto) => throw new NotSupportedException();
        public List<ReportSalaryTimeDto> GetSalaryTimes(out TpFault fault, TpAuthentication authentication, DateTime monthToExport, UserSearchDto searchDto) => throw new NotSupportedException();
        public List<ReportSalaryTimeDto> ExportSalaryTimes(out TpFault fault, TpAuthentication authentication, DateTime monthToExport, Guid userGroupId) => throw new NotSupportedException();
        public List<ReportUserGroupDto> GetReportUserGroups(out TpFault fault, TpAuthentication authentication, UserGroupSearchDto searchDto) => throw new NotSupportedException();
        public List<ReportAuditFieldModificationDto> GetAuditFieldModifications(out TpFault fault, TpAuthentication authentication, AuditDataSearchDto searchDto) => throw new NotSupportedException();

        #endregion
    }
}
