using System;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Monthly summary per user. It also implements IYearlySummaryMonthMapping.
    /// </summary>
    public interface ISummary : IEntity, IYearlySummaryMonthMapping
    {
        Guid UserId { get; set; }

        /// <summary>
        /// Month and Year are stored apart. Date is derived from them as day 1 of that month, so
        /// Month 3 of a year gives the first day of month 3.
        /// </summary>
        int Month { get; set; }

        /// <summary>
        /// Together with UserId and Month this identifies the monthly summary.
        /// </summary>
        int Year { get; set; }

        /// <summary>
        /// Sum of estimated work time in hours
        /// </summary>
        double EstimatedWorktime { get; set; }

        /// <summary>
        /// Sum of overtime in hours
        /// </summary>
        double Overtime { get; set; }

        /// <summary>
        /// Sum of overtime in hours
        /// </summary>
        double CalculatedOvertime { get; set; }

        /// <summary>
        /// Sum of break time in hours
        /// </summary>
        double Breaktime { get; set; }

        /// <summary>
        /// Total number of drive time in hours
        /// </summary>
        double Drivetime { get; set; }

        /// <summary>
        /// Total number of spare time in hours
        /// </summary>
        double Sparetime { get; set; }

        /// <summary>
        /// Sum of work time in hours
        /// </summary>
        double Worktime { get; set; }

        /// <summary>
        /// Total number of taken overtime in hours
        /// </summary>
        double TakenOvertime { get; set; }

        /// <summary>
        /// Total number of leave time in hours
        /// </summary>
        double PaidLeave { get; set; }

        /// <summary>
        /// Total number of sickness time in hours (for users with sick payment) (complete possible sickness)
        /// </summary>
        double PaidSick { get; set; }

        /// <summary>
        /// Total number of paid bank holiday in hours
        /// </summary>
        double PaidBankHoliday { get; set; }

        /// <summary>
        /// Total number of leave time in hours (depends on availability)
        /// </summary>
        double Leave { get; set; }

        /// <summary>
        /// Total number of leave in days (depends on availability)
        /// </summary>
        double LeaveAsDays { get; set; }

        /// <summary>
        /// Total number of special leave in hours (depends on availability)
        /// </summary>
        double SpecialLeave { get; set; }

        /// <summary>
        /// Total number of special leave in days (depends on availability)
        /// </summary>
        double SpecialLeaveAsDays { get; set; }

        /// <summary>
        /// Total number of sickness time in hours (complete)
        /// </summary>
        double SickComplete { get; }

        /// <summary>
        /// Total number of sickness time in days (complete)
        /// </summary>
        double SickCompleteAsDays { get; }

        /// <summary>
        /// Total number of sickness time in hours (only for users WITHOUT WAGE PAYMENT)
        /// This is not users sickness!
        /// </summary>
        double Sick { get; set; }

        /// <summary>
        /// Total number of sickness time in days (only for users WITHOUT WAGE PAYMENT)
        /// This is not users sickness!
        /// </summary>
        double SickAsDays { get; set; }

        /// <summary>
        /// Total number of user sick leave!
        /// </summary>
        double SickNotPaid { get; set; }

        /// <summary>
        /// Total number of user sick in days
        /// </summary>
        double SickNotPaidAsDays { get; set; }

        /// <summary>
        /// Total number overtime = Overtime + Work Time Account
        /// Only for intern use
        /// </summary>
        double TotalOvertime { get; set; }

        /// <summary>
        /// True if summary is locked and no bookings may be changed anymore
        /// </summary>
        bool Locked { get; set; }

        /// <summary>
        /// First day of month from year and month
        /// </summary>
        DateTime Date { get; }

        /// <summary>
        /// OvertimeCutMode for Chefs only - PaidOvertime if OvertimeCutMode = none
        /// </summary>
        OvertimeCutMode OvertimeCutMode { get; set; }

        /// <summary>
        /// Has budget been taken in account, True if taken, false if not taken in account
        /// </summary>
        bool IsPaidOvertimeCalculated { get; set; }

        /// <summary>
        /// Payed overtime for this month in hours
        /// </summary>
        double PaidOvertime { get; set; }

        /// <summary>
        /// Decrease PaidTime if amount is above or below of User.LowerOvertimeLimit
        /// </summary>
        double DecreasePaidTime { get; set; }

        /// <summary>
        /// Hours, current month switch from parttimejob to fulltimejob, so user has to compensate hours.
        /// </summary>
        double MissingHourCompensation { get; set; }

        /// <summary>
        /// District at the moment summary was created
        /// </summary>
        Guid DistrictId { get; set; }

        /// <summary>
        /// Country at the moment summary was created
        /// </summary>
        Guid CountryId { get; set; }

        /// <summary>
        /// MaximumOvertime at the moment summary was created
        /// </summary>
        double MaximumOvertime { get; set; }

        /// <summary>
        /// OvertimeStartsAt at the moment summary was created
        /// </summary>
        double OvertimeStartsAt { get; set; }

        /// <summary>
        /// ExceptionForMinusWorkingTimeAccount for users overtime account
        /// </summary>
        bool ExceptionForMinusWorkingTimeAccount { get; set; }

        /// <summary>
        /// The bank holiday.
        /// </summary>
        double BankHoliday { get; set; }

        /// <summary>
        /// The bank holiday as days.
        /// </summary>
        double BankHolidayAsDays { get; set; }

        /// <summary>
        /// WorkContract refers to the hours the user is meant to work
        /// </summary>
        WorkContract WorkContract { get; set; }

        /// <summary>
        /// The paidtime (which can be less than 0 if TakenOvertime and PaidSick amount is below the threshold limit)
        /// </summary>
        double? PaidTime { get; set; }

        /// <summary>
        /// The max paid time
        /// </summary>
        double? MaxPaidTime { get; set; }

        /// <summary>
        /// Wage payment has been defined on user level
        /// </summary>
        WagePayment WagePayment { get; set; }

        /// <summary>
        /// Overtime can only be added if overtime account is above specified limit. 
        /// </summary>
        double LowerOvertimeLimit { get; set; }

        /// <summary>
        /// Sum of unpaid time in hours
        /// </summary>
        double UnpaidTime { get; set; }

        /// <summary>
        /// Sum of short time work in hours
        /// </summary>
        double ShortTimeWork { get; set; }

        /// <summary>
        /// Last time the summary was (re)calculated
        /// </summary>
        DateTime LastCalculationTime { get; set; }

        /// <summary>
        /// Sum of surcharged overtime in hours
        /// </summary>
        double SurchargedOvertime { get; set; }

        /// <summary>
        /// Returns complete surcharged overtime, including saturday & sundays' worktime.
        /// </summary>
        double SurchargedCompleteOvertime { get; set; }

        /// <summary>
        /// The WorktimeOffset.
        /// </summary>
        double WorktimeOffset { get; set; }

        /// <summary>
        /// Total number of night surcharge core time in hours
        /// </summary>
        double NightSurchargeCoreTime { get; set; }

        /// <summary>
        /// Total number of night surcharge time in hours
        /// </summary>
        double NightSurchargeTime { get; set; }

        /// <summary>
        /// Total number of night surcharge time in hours of core and normal time
        /// </summary>
        double NightSurchargeTimeComplete { get; }

        /// <summary>
        /// The Saturday Worktime equivalent before lunch
        /// </summary>
        double SaturdayWorkTimeAm { get; set; }

        /// <summary>
        /// The Saturday Worktime equivalent after lunch
        /// </summary>
        double SaturdayWorkTimePm { get; set; }

        /// <summary>
        /// The Saturday Worktime equivalent before lunch and after lunch
        /// </summary>
        double SaturdayWorkTime { get; }

        /// <summary>
        /// The Sunday related worktime in hours
        /// </summary>
        double SundayWorkTime { get; set; }

        /// <summary>
        /// The PublicHoliday related worktime in hours
        /// </summary>
        double PublicHolidayWorkTime { get; set; }

        /// <summary>
        /// The total cut time in hours (cut times)
        /// </summary>
        double CutTime { get; set; }

        /// <summary>
        /// The total remote worktime in hours
        /// </summary>
        double RemoteWork { get; set; }

        /// <summary>
        /// The total remote worktime in days (RemoteWork / WorkContract)
        /// </summary>
        double RemoteWorkAsDays { get; set; }
        
        /// <summary>
        /// The total number of evening surcharge workhours
        /// </summary>
        double EveningSurchargeTime { get; set; }

        /// <summary>
        /// The total number of morning surcharge workhours
        /// </summary>
        double MorningSurchargeTime { get; set; }

        /// <summary>
        /// Within calcPaidOvertime
        /// </summary>
        double? WithinCalcPaidOvertime { get; set; }

        /// <summary>
        /// EndCalcPaidOvertime
        /// </summary>
        double? EndCalcPaidOvertime { get; set; }

        /// <summary>
        /// Summary has max overtime in month property
        /// </summary>
        bool HasInMonthOvertimeLimit { get; set; }

        /// <summary>
        /// The overtime limit (max allowed overtime in month)
        /// </summary>
        double? OvertimeLimit { get; set; }

        /// <summary>
        /// The paid overtime limit (max allowed paid overtime in month)
        /// </summary>
        double? PaidOvertimeLimit { get; set; }

        /// <summary>
        /// The amount of vacation converted from annual leave in hours
        /// </summary>
        double? ConvertedAnnualLeave { get; set; }

        /// <summary>
        /// The amount of vacation converted from annual leave in days
        /// </summary>
        double? ConvertedAnnualLeaveAsDays { get; set; }

        /// <summary>
        /// The total overtime of the previous month
        /// </summary>
        double PreviousMonthOvertime { get; set; }

        /// <summary>
        /// The amount of workdays for the month
        /// </summary>
        double EstimatedWorkdays { get; set; }

        /// <summary>
        /// The preserved org lock state while starting the launcher
        /// </summary>
        bool? OrgLocked { get; set; }

        /// <summary>
        /// Indicates whhether locking changed
        /// </summary>
        bool LockingChanged { get; }

        /// <summary>
        /// Clears the state reported by LockingChanged. Call it after that change has been handled,
        /// or it stays reported.
        /// </summary>
        void ResetLockingChange();

        /// <summary>
        /// Total EstimatedPaidTime in hours
        /// </summary>
        double EstimatedPaidtime { get; set; }
    }
}
