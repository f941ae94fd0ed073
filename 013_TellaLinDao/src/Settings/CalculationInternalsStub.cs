/*
 * Keeps the calculation settings as a plain property bag: payout modes, surcharges with optional
 * start values, booking restrictions and overnight handling. It also adds an extension method that
 * decides from the OverbookingIsAllowedSince cutoff whether overbooking applies to a given date.
 */
namespace TellaLin.Dao.Settings {
	using TellaLin.Enums.Settings;
	using System;
	using PrilaVia;
	using TellaLin.Enums.TimeEntries;

	public class CalculationInternalsStub : ICalculationInternals {
		public ContinuedPayment LeavePayoutCalculation { get; set; }
		public ContinuedPayment SickPayoutCalculation { get; set; }
		public ContinuedPayment BankHolidayPayoutCalculation { get; set; }
		public Boolean ProhibitPaymentBelowRegularTime { get; set; }
		public Boolean IsDataPreview { get; set; }
		/// <summary>
		/// Null makes IsOverbookingAllowedFor return false for every date.
		/// </summary>
		public DateTime? OverbookingIsAllowedSince { get; set; }

		public Boolean IsDayPartRounded { get; set; }

		public OvertimeSurcharge DailyOvertimeSurcharge { get; set; }
		public Double? DailyOvertimeSurchargeStart { get; set; }

		public OvertimeSurcharge MonthlyOvertimeSurcharge { get; set; }
		public Double? MonthlyOvertimeSurchargeStart { get; set; }

		public Boolean UserCanOnlyBookInBetweenJoiningAndLeaving { get; set; }
		public Boolean UserCanNotBookOnPlannedAbsence { get; set; }
		public bool UserCanOnlyBookOnRegularWorkdays { get; set; }
		public double PeriodForSeparatingDays { get; set; }
		public OvernightEntries OvernightEntries { get; set; }
		public SurchargePayment SurchargePayment { get; set; }
	}

	public static class CalculationInternalsHelper {
		/// <summary>
		/// Returns true only when the date and the cutoff are both set and the date is on or after
		/// the cutoff, so a date equal to the cutoff counts. A null internals object (through the
		/// ?. access), a null date or an unset cutoff all give false. The whole DateTime is
		/// compared, so a cutoff with a time part still rejects earlier times on the same day.
		/// </summary>
		public static Boolean IsOverbookingAllowedFor(this ICalculationInternals internals, DateTime? date) {
			if(!date.HasValue) return false;
			DateTime? overbookingIsAllowedSince = internals?.OverbookingIsAllowedSince;
			if(!date.HasValue || !overbookingIsAllowedSince.HasValue) return false;

			return date.Value >= overbookingIsAllowedSince.Value;
		}
	}
}
