/*
 * Groups the report calculation settings as plain read-write properties with no logic: payout
 * methods for leave, sickness and bank holidays, overnight entry handling, surcharge rules and
 * booking restrictions.
 */
using System;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for the internal report calculation settings
    /// </summary>
    public interface ICalculationInternals
    {
        /// <summary>
        /// IMergedSalaryExport extends this interface, so any property added here must also be
        /// supplied by every implementation of the merged settings.
        /// </summary>
        bool ProhibitPaymentBelowRegularTime { get; set; }
        ContinuedPayment LeavePayoutCalculation { get; set;}
        ContinuedPayment SickPayoutCalculation { get; set; }
        ContinuedPayment BankHolidayPayoutCalculation { get; set; }
        OvernightEntries OvernightEntries { get; set; }
        bool IsDataPreview { get; set; }
        DateTime? OverbookingIsAllowedSince { get; set; }
        bool IsDayPartRounded { get; set; }
        SurchargePayment SurchargePayment { get; set; }
        OvertimeSurcharge DailyOvertimeSurcharge { get; set; }
        /// <summary>
        /// Each overtime surcharge mode is paired with its own nullable start value, so the daily
        /// and monthly surcharges are configured independently of each other.
        /// </summary>
        double? DailyOvertimeSurchargeStart { get; set; }
        OvertimeSurcharge MonthlyOvertimeSurcharge { get; set; }
        double? MonthlyOvertimeSurchargeStart { get; set; }
        bool UserCanOnlyBookInBetweenJoiningAndLeaving { get; set; }
        bool UserCanNotBookOnPlannedAbsence { get; set; }
        bool UserCanOnlyBookOnRegularWorkdays { get; set; }
        double PeriodForSeparatingDays { get; set; }
    }
}
