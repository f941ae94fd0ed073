// Stand-in for the product's core server (not in these files): the summary service behind
// /Api/TpSummary.svc. Monthly summaries are calculated from the stored time entries and work
// models and kept in CoreServer.json; a changed entry marks its month and the later ones for
// recalculation. Operations no job of this project calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.SummaryService;
    using TellaLin.Core.Services.SummaryService.Dto;
    using TellaLin.Enums.TimeEntries;
    using TellaLin.Enums.Users;

    public class SummaryServiceImpl : ISummaryService
    {
        /// <summary>
        /// The monthly summaries of the searched users: in the time frame (Past: months begun by
        /// today) and, where LastCalculationTime is given, last calculated before it.
        /// </summary>
        public List<MonthlySummaryDto> SearchMonthlySummaries(out TpFault fault, TpAuthentication authentication, MonthlySummarySearchDto searchDto) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var userIds = data.Authorized(principal, user, new UserSearchDto { UserFiltering = searchDto.UserFiltering, UserIds = searchDto.UserIds })
                    .Select(u => u.Id).ToList();
                IEnumerable<MonthlySummaryDto> summaries = data.MonthlySummaries.Where(s => userIds.Contains(s.User.Id));
                var today = TimeRecording.Now(user).Date;
                switch (searchDto.TimeFrameFiltering)
                {
                    case TimeFrameFiltering.Past:
                        summaries = summaries.Where(s => s.Date <= today);
                        break;
                    case TimeFrameFiltering.AllEntries:
                        break;
                    case TimeFrameFiltering.UserDefined:
                        summaries = summaries.Where(s => (!searchDto.StartReporting.HasValue || s.Date >= TimeHelper.FirstDateInMonth(searchDto.StartReporting.Value)) &&
                                                         (!searchDto.EndReporting.HasValue || s.Date <= searchDto.EndReporting.Value));
                        break;
                    default:
                        searchDto.TimeFrameFiltering.CalculateTimeFrame(out var start, out var end);
                        summaries = summaries.Where(s => (!start.HasValue || s.Date >= TimeHelper.FirstDateInMonth(start.Value)) && (!end.HasValue || s.Date <= end.Value));
                        break;
                }

                if (searchDto.LastCalculationTime.HasValue)
                {
                    summaries = summaries.Where(s => s.LastCalculationTime < searchDto.LastCalculationTime.Value);
                }

                return summaries.OrderBy(s => s.User.SaveAsName).ThenBy(s => s.Date).ToList();
            });

        /// <summary>
        /// Calculates the monthly summaries of the filtered users anew from their entries, from the
        /// first month with an entry or a summary up to the reference date's month. Locked
        /// summaries stay as they are.
        /// </summary>
        public void ReCalculateAllSummaries(out TpFault fault, TpAuthentication authentication, UserSearchDto userFilter, DateTime? referenceDate = null) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
            {
                var until = TimeHelper.FirstDateInMonth(referenceDate ?? TimeRecording.Now(user));
                foreach (var summaryUser in data.Authorized(principal, user, userFilter))
                {
                    var months = data.TimeEntries.Where(t => t.UserId == summaryUser.Id).Select(t => TimeHelper.FirstDateInMonth(t.LogonTime))
                        .Concat(data.MonthlySummaries.Where(s => s.User.Id == summaryUser.Id).Select(s => s.Date))
                        .ToList();
                    var previousOvertime = 0.0;
                    for (var month = months.Any() ? months.Min() : until; month <= until; month = month.AddMonths(1))
                    {
                        var stored = data.MonthlySummaries.FirstOrDefault(s => s.User.Id == summaryUser.Id && s.Date == month);
                        if (stored?.Locked != true)
                        {
                            data.MonthlySummaries.Remove(stored);
                            stored = Calculate(data, summaryUser, month, previousOvertime, stored?.Id);
                            data.MonthlySummaries.Add(stored);
                        }

                        previousOvertime = stored.TotalOvertime ?? 0;
                    }
                }
            }, change: true);

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        /// <summary>A month's summary from its days, up to today for the running month.</summary>
        private static MonthlySummaryDto Calculate(CoreData data, UserRecord user, DateTime month, double previousOvertime, Guid? id)
        {
            var last = TimeHelper.LastDateInMonth(month);
            var today = TimeRecording.Now(user).Date;
            var days = Enumerable.Range(0, ((last < today ? last : today) - month).Days + 1)
                .Select(d => TimeRecording.DayOf(data, user, month.AddDays(d)))
                .ToList();
            var overtime = days.Sum(d => d.Overtime);
            return new MonthlySummaryDto
            {
                Id = id ?? Guid.NewGuid(),
                Date = month,
                User = TimeRecording.Profile(user),
                EstimatedWorktime = days.Sum(d => d.EstimatedWorktime),
                EstimatedPaidtime = days.Sum(d => d.EstimatedWorktime),
                Worktime = days.Sum(d => d.Worktime),
                PreviousOvertime = previousOvertime,
                Overtime = overtime,
                CalculatedOvertime = overtime,
                TakenOvertime = days.Sum(d => d.TakenOvertime),
                TotalOvertime = previousOvertime + overtime,
                Breaktime = days.Sum(d => d.Breaktime),
                Drivetime = days.Sum(d => d.DrivingTime),
                Leave = days.Sum(d => d.Leave),
                LeaveAsDays = days.Sum(d => d.AsDays(d.Leave)),
                PaidLeave = days.Sum(d => d.Leave),
                Sick = days.Sum(d => d.Sick),
                SickAsDays = days.Sum(d => d.AsDays(d.Sick)),
                PaidSick = days.Sum(d => d.Sick),
                SickNotPaid = days.Sum(d => d.SickNotPaid),
                SickNotPaidAsDays = days.Sum(d => d.AsDays(d.SickNotPaid)),
                SickComplete = days.Sum(d => d.Sick + d.SickNotPaid),
                SickCompleteAsDays = days.Sum(d => d.AsDays(d.Sick + d.SickNotPaid)),
                BankHoliday = days.Sum(d => d.BankHoliday),
                BankHolidayAsDays = days.Sum(d => d.AsDays(d.BankHoliday)),
                PaidBankHoliday = days.Sum(d => d.BankHoliday),
                SpecialLeave = days.Sum(d => d.SpecialLeave),
                SpecialLeaveAsDays = days.Sum(d => d.AsDays(d.SpecialLeave)),
                RemoteWork = days.Sum(d => d.RemoteWork),
                RemoteWorkAsDays = days.Sum(d => d.AsDays(d.RemoteWork)),
                CutTime = days.Sum(d => d.CutTime),
                LastCalculationTime = TimeHelper.Now(),
            };
        }

        #region Not called by any job of this project

        public List<DailySummaryDto> LoadDailySummaries(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate) => throw new NotSupportedException();
        public MonthlySummaryDto LoadMonthlySummary(out TpFault fault, TpAuthentication authentication, DateTime? referenceDate = null) => throw new NotSupportedException();
        public List<MonthlySummaryDto> LoadAllMonthlySummaries(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public List<MonthlySummaryDto> LoadMonthlySummaries(out TpFault fault, TpAuthentication authentication, List<Guid> summaryIds) => throw new NotSupportedException();
        public List<SummaryLockDto> GetSummaryLocks(out TpFault fault, TpAuthentication authentication, UserSearchDto userFilter = null) => throw new NotSupportedException();
        public List<Guid> SetSummaryLocks(out TpFault fault, TpAuthentication authentication, DateTime? lockedUpTo, List<Guid> userIds = null) => throw new NotSupportedException();
        public List<TimeAccountDto> LoadTimeAccounts(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearch, DateTime? referenceDate = null) => throw new NotSupportedException();
        public YearlySummaryDto LoadYearlySummary(out TpFault fault, TpAuthentication authentication, DateTime? referenceDate = null) => throw new NotSupportedException();
        public YearlySummaryDto LoadYearlySummaryByYear(out TpFault fault, TpAuthentication authentication, Int32 year) => throw new NotSupportedException();
        public List<YearlySummaryDto> LoadAllYearlySummaries(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public MonthlySummaryDto SaveMonthlySummary(out TpFault fault, TpAuthentication authentication, MonthlySummarySaveDto summary) => throw new NotSupportedException();
        public YearlySummaryDto SaveYearlySummary(out TpFault fault, TpAuthentication authentication, YearlySummarySaveDto summary) => throw new NotSupportedException();

        #endregion
    }
}
