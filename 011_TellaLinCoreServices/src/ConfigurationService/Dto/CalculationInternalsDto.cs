/*
 * Bundles settings that steer time-entry and payout calculation: payout modes for leave, sickness
 * and bank holidays, overtime surcharge rules with their start values, overnight handling and
 * booking restrictions. Nullable members keep "not set" apart from zero.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
  [Serializable]
  [DataContract]
  public class CalculationInternalsDto
  {
    /// <summary>
    /// Members without an Order, such as this one and IsDataPreview, are written first. The
    /// numbered groups 3, 4, 400, 430, 461, 540 and 620 follow, alphabetical within each group.
    /// </summary>
    [DataMember]
    public ContinuedPayment LeavePayoutCalculation { get; set; }

    [DataMember(Order = 400)]
    public ContinuedPayment SickPayoutCalculation { get; set; }

    [DataMember(Order = 400)]
    public ContinuedPayment BankHolidayPayoutCalculation { get; set; }

    [DataMember]
    public bool IsDataPreview { get; set; }

    [DataMember(Order = 3)]
    public DateTime? OverbookingIsAllowedSince { get; set; }

    /// <summary>
    /// Null means no start value was supplied, which differs from 0. The same holds for
    /// MonthlyOvertimeSurchargeStart.
    /// </summary>
    [DataMember(Order = 4)]
    public double? DailyOvertimeSurchargeStart { get; set; }

    [DataMember(Order = 400)]
    public OvernightEntries OvernightEntries { get; set; }

    [DataMember(Order = 430)]
    public bool ProhibitPaymentBelowRegularTime { get; set; }

    [DataMember(Order = 430)]
    public OvertimeSurcharge DailyOvertimeSurcharge { get; set; }

    [DataMember(Order = 430)]
    public double? MonthlyOvertimeSurchargeStart { get; set; }

    [DataMember(Order = 430)]
    public OvertimeSurcharge MonthlyOvertimeSurcharge { get; set; }

    [DataMember(Order = 461)]
    public SurchargePayment SurchargePayment { get; set; }

    [DataMember(Order = 540)]
    public bool IsDayPartRounded { get; set; }

    [DataMember(Order = 620)]
    public bool UserCanOnlyBookInBetweenJoiningAndLeaving { get; set; }

    [DataMember(Order = 620)]
    public bool UserCanNotBookOnPlannedAbsence { get; set; }

    [DataMember(Order = 620)]
    public bool UserCanOnlyBookOnRegularWorkdays { get; set; }

    /// <summary>
    /// Not nullable, so an absent value arrives as 0.
    /// </summary>
    [DataMember(Order = 620)]
    public double PeriodForSeparatingDays { get; set; }
  }
}
