/*
 * Read-only daily report row that is at once a summary, a workday, a yearly summary and a user,
 * and that also exposes Summary and Workday as separate objects. Most members are doubles named
 * Daily…, many of them paired with a second member ending in AsDays. A few members are nullable
 * and may carry no value: DailyPaidTime, DailyRemainingLeave, the overtime limits and converted
 * leave. Log-on and log-off times appear twice, plain and Uncut. The row also counts its
 * time-frame and duration entries, each count paired with a nullable Guid of a first entry.
 */
using System;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportDailySummary
        : IReportSummary, IReportWorkday, IReportYearlySummary, IReportUser
    {
        /// <summary>
        /// Summary and Workday have the same types this interface inherits from, so an
        /// implementation provides both the inherited members and these nested objects.
        /// </summary>
        IReportSummary Summary { get; }
        IReportWorkday Workday { get; }
        DateTime? LogonTime { get; }
        DateTime? LogoffTime { get; }
        String Description { get; }
        double AbsDailyOvertime { get; }
        double AbsDailyMinustime { get; }
        double DailyEstimatedWorktime { get; }
        double DailyEstimatedPaidtime { get; }
        double DailyOvertime { get; }
        double DailyWorktime { get; }
        double DailyBankHoliday { get; }
        double DailyBankHolidayAsDays { get; }
        double DailySpecialLeave { get; }
        double DailySpecialLeaveAsDays { get; }
        double CurrentOvertime { get; }
        double DailySickComplete { get; }
        double DailySickCompleteAsDays { get; }
        double DailySickNotPaid { get; }
        double DailySickNotPaidAsDays { get; }
        double DailySick { get; }
        double DailySickAsDays { get; }
        double DailyTakenOvertime { get; }
        double DailyTakenOvertimeAsDays { get; }
        double DailyLeave { get; }
        double DailyPaidLeave { get; }
        double DailyLeaveAsDays { get; }
        double DailySpareTime { get; }
        double DailySpareTimeAsDays { get; }
        double DailyBreaktime { get; }
        double DailyAbsence { get; }
        double DailyAbsenceAsDays { get; }
        /// <summary>
        /// DailyUsage is a TimeEntryType, the only enum-typed member declared here.
        /// </summary>
        TimeEntryType DailyUsage { get; }
        DateTime? LogonTimeUncut { get; }
        DateTime? LogoffTimeUncut { get; }

        double DailyNightSurchargeCoretime { get; }
        double DailyNightSurchargeTime { get; }
        double DailyNightSurchargeTimeComplete { get; }

        double DailySaturdayWorktime { get; }
        double DailySundayWorktime { get; }
        double DailyPublicHolidayWorktime { get; }
        double DailySaturdayWorktimeAm { get; }
        double DailySaturdayWorktimePm { get; }
        double DailySurchargedOvertime { get; }

        double DailyOnCallServicetime { get; }
        double DailyOnCallServicetimeAsDays { get; }

        double DailyPaidSick { get; }
        double DailyPaidBankHoliday { get; }

        double DailyShortTimeWork { get; }

        double DailyWorktimeOffset { get; }

        double DailyEstimatedTotalTime { get; }

        double DailyTotalTime { get; }

        /// <summary>
        /// DailyPaidTime is nullable while DailyTotalTime and DailyEstimatedTotalTime are not, so
        /// code reading it must handle a missing value.
        /// </summary>
        double? DailyPaidTime { get; }

        double DailyCutTime { get; }

        double DailyRemoteWork { get; }
        double DailyRemoteWorkAsDays { get; }

        /// <summary>
        /// Each entry count sits next to a nullable Guid for a first entry, for time-frame and
        /// duration entries alike.
        /// </summary>
        int DailyTimeFrameEntries { get; }
        Guid? FirstTimeFrameEntry { get; }

        int DailyDurationEntries { get; }
        Guid? FirstDurationEntry { get; }

        double DailyEveningSurchargeTime { get; }
        double DailyMorningSurchargeTime { get; }

        /// <summary>
        /// DailyRemainingLeave is nullable, but its AsDays partner is a plain double.
        /// </summary>
        double? DailyRemainingLeave { get; }
        double DailyRemainingLeaveAsDays { get; }

        double DailyAggregatedSick { get; }
        double DailyAggregatedSickAsDays { get; }

        double DailyAggregatedSickNotPaid { get; }
        double DailyAggregatedSickNotPaidAsDays { get; }

        string DailyProjectName { get; }
        string DailyTaskName { get; }

        double DailyWorktimeAsDays { get; }
        double DailyDurationAsDays { get; }

        double DailyDrivingTime { get; }

        /// <summary>
        /// Overtime limits and converted leave are nullable doubles, so unlike most Daily members
        /// they can carry no value at all.
        /// </summary>
        double? DailyOvertimeLimit { get; }
        double? DailyPaidOvertimeLimit { get; }

        double? DailyConvertedLeaveAsDays { get; }
        double? DailyConvertedLeave { get; }

    }
}
