using System;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// One row per user and day. It holds the day's worktime, absences, surcharges and overtime
    /// limits for payroll export and leave accounting.
    /// </summary>
    public interface IDailyBasedSummary : IEntity
    {
        /// <summary>
        /// Owner of the row. Together with Date it identifies the day being summarized.
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// The report date.
        /// </summary>
        DateTime Date { get; set; }

        /// <summary>
        /// The logon time.
        /// </summary>
        DateTime? LogonTime { get; set; }

        /// <summary>
        /// The logoff time.
        /// </summary>
        DateTime? LogoffTime { get; set; }

        /// <summary>
        /// The logon time.
        /// </summary>
        DateTime? LogonTimeUncut { get; set; }

        /// <summary>
        /// The logoff time.
        /// </summary>
        DateTime? LogoffTimeUncut { get; set; }

        /// <summary>
        /// The booking description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// The estimated paid time.
        /// </summary>
        double EstimatedPaidtime { get; set; }

        /// <summary>
        /// The estimated work time.
        /// </summary>
        double EstimatedWorktime { get; set; }

        /// <summary>
        /// The work time.
        /// </summary>
        double Worktime { get; set; }

        /// <summary>
        /// The calculated overtime.
        /// </summary>
        double CalculatedOvertime { get; set; }

        /// <summary>
        /// The manual overtime.
        /// </summary>
        double Overtime { get; set; }

        /// <summary>
        /// The unpaid time.
        /// </summary>
        double UnpaidTime { get; set; }

        /// <summary>
        /// The Sick.
        /// </summary>
        double Sick { get; set; }

        /// <summary>
        /// The Sick as days.
        /// </summary>
        double SickAsDays { get; set; }

        /// <summary>
        /// The SickNotPaid.
        /// </summary>
        double SickNotPaid { get; set; }

        /// <summary>
        /// The SickNotPaid as days.
        /// </summary>
        double SickNotPaidAsDays { get; set; }

        /// <summary>
        /// The taken overtime.
        /// </summary>
        double TakenOvertime { get; set; }

        /// <summary>
        /// The taken overtime as days.
        /// </summary>
        double TakenOvertimeAsDays { get; set; }

        /// <summary>
        /// The paid leave.
        /// </summary>
        double PaidLeave { get; set; }

        /// <summary>
        /// The leave.
        /// </summary>
        double Leave { get; set; }

        /// <summary>
        /// The leave as days.
        /// </summary>
        double LeaveAsDays { get; set; }

        /// <summary>
        /// The break time.
        /// </summary>
        double Breaktime { get; set; }

        /// <summary>
        /// The bank holiday.
        /// </summary>
        double BankHoliday { get; set; }

        /// <summary>
        /// The bank holiday as days.
        /// </summary>
        double BankHolidayAsDays { get; set; }

        /// <summary>
        /// The SpecialLeave.
        /// </summary>
        double SpecialLeave { get; set; }

        /// <summary>
        /// The SpecialLeave as days.
        /// </summary>
        double SpecialLeaveAsDays { get; set; }

        /// <summary>
        /// The Absence.
        /// </summary>
        double Absence { get; set; }

        /// <summary>
        /// The Absence as days.
        /// </summary>
        double AbsenceAsDays { get; set; }

        /// <summary>
        /// The usage of the time entry.
        /// </summary>
        TimeEntryType Usage { get; set; }

        /// <summary>
        /// The core night surcharge time.
        /// </summary>
        double NightSurchargeCoretime { get; set; }

        /// <summary>
        /// The night surcharge time.
        /// </summary>
        double NightSurchargeTime { get; set; }

        /// <summary>
        /// The saturday worktime.
        /// </summary>
        double SaturdayWorktime { get; set; }

        /// <summary>
        /// The sunday worktime.
        /// </summary>
        double SundayWorktime { get; set; }

        /// <summary>
        /// The public holiday worktime.
        /// </summary>
        double PublicHolidayWorktime { get; set; }

        /// <summary>
        /// The saturday worktime before lunch.
        /// </summary>
        double SaturdayWorktimeAm { get; set; }

        /// <summary>
        /// The saturday worktime after lunch.
        /// </summary>
        double SaturdayWorktimePm { get; set; }

        /// <summary>
        /// The surcharged overtime.
        /// </summary>
        double SurchargedOvertime { get; set; }

        /// <summary>
        /// The on call service time.
        /// </summary>
        double OnCallServicetime { get; set; }

        /// <summary>
        /// The OnCallService as days.
        /// </summary>
        double OnCallServicetimeAsDays { get; set; }

        /// <summary>
        /// The PaidBankHoliday.
        /// </summary>
        double PaidBankHoliday { get; set; }

        /// <summary>
        /// The PaidSick.
        /// </summary>
        double PaidSick { get; set; }

        /// <summary>
        /// The ShortTimeWork.
        /// </summary>
        double ShortTimeWork { get; set; }

        /// <summary>
        /// The WorktimeOffset.
        /// </summary>
        double WorktimeOffset { get; set; }

        /// <summary>
        /// The PaidTime.
        /// </summary>
        double PaidTime { get; set; }

        /// <summary>
        /// The CutTime.
        /// </summary>
        double CutTime { get; set; }

        /// <summary>
        /// The remote worktime.
        /// </summary>
        double RemoteWork { get; set; }

        /// <summary>
        /// The RemoteWork as days.
        /// </summary>
        double RemoteWorkAsDays { get; set; }

        /// <summary>
        /// The amount of daily timeframe related entries.
        /// </summary>
        int DailyTimeFrameEntries { get; set; }

        /// <summary>
        /// The first timeframe specific entry.
        /// </summary>
        Guid? FirstTimeFrameEntry { get; set; }

        /// <summary>
        /// The amount of daily durationbased related entries.
        /// </summary>
        int DailyDurationEntries { get; set; }

        /// <summary>
        /// The first duration specific entry.
        /// </summary>
        Guid? FirstDurationEntry { get; set; }

        /// <summary>
        /// The evening surcharge time.
        /// </summary>
        double EveningSurchargeTime { get; set; }
        
        /// <summary>
        /// The morning surcharge time.
        /// </summary>
        double MorningSurchargeTime { get; set; }

        /// <summary>
        /// The aggregated leave.
        /// </summary>
        double? AggregatedLeave { get; set; }

        /// <summary>
        /// The aggregated leave as days.
        /// </summary>
        double AggregatedLeaveAsDays { get; set; }

        /// <summary>
        /// The aggregated sickness.
        /// </summary>
        double AggregatedSick { get; set; }

        /// <summary>
        /// The aggregated sickness as days.
        /// </summary>
        double AggregatedSickAsDays { get; set; }

        /// <summary>
        /// The aggregated unpaid sickness.
        /// </summary>
        double AggregatedSickNotPaid { get; set; }

        /// <summary>
        /// The aggregated unpaid sickness as days.
        /// </summary>
        double AggregatedSickNotPaidAsDays { get; set; }

        /// <summary>
        /// The project name.
        /// </summary>
        string ProjectName { get; set; }

        /// <summary>
        /// The task name.
        /// </summary>
        string TaskName { get; set; }

        /// <summary>
        /// The worktime as days.
        /// </summary>
        double WorktimeAsDays { get; set; }

        /// <summary>
        /// The duration as days.
        /// </summary>
        double DurationAsDays { get; set; }

        /// <summary>
        /// The driving time.
        /// </summary>
        double DrivingTime { get; set; }

        /// <summary>
        /// Within calcPaidOvertime
        /// </summary>
        double? WithinCalcPaidOvertime { get; set; }

        /// <summary>
        /// EndCalcPaidOvertime
        /// </summary>
        double? EndCalcPaidOvertime { get; set; }

        /// <summary>
        /// The overtime limit.
        /// </summary>
        double? OvertimeLimit { get; set; }
        /// <summary>
        /// The paid overtime limit.
        /// </summary>
        double? PaidOvertimeLimit { get; set; }

        /// <summary>
        /// Converted leave to daily based approach
        /// </summary>
        double? DailyConvertedLeaveAsDays { get; set; }

        /// <summary>
        /// Converted leave to daily based approach
        /// </summary>
        double? DailyConvertedLeave { get; set; }
    }
}
