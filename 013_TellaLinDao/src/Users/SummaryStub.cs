/*
 * Serializable monthly summary for one user, identified by UserId, Month and Year. It holds work,
 * leave, sick, overtime and surcharge totals together with the contract settings in force for that
 * month. WorktimeCompensation is one signed value that PaidOvertime and MissingHourCompensation
 * expose as its positive and negative parts. OrgLocked records the first lock value assigned, so
 * that LockingChanged can report whether the lock flag moved since then. ResetLockingChange starts
 * a new baseline.
 */
using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	[Serializable]
	public class SummaryStub : EntityStub, ISummary {
		/// <summary>
		/// Backing field for Locked, so the setter can also set the OrgLocked baseline.
		/// </summary>
		private bool locked;
		
		public Guid UserId { get; set; }
		public int Month { get; set; }
		public int Year { get; set; }

		public double EstimatedWorktime { get; set; }
		public double Overtime { get; set; }
		public double CalculatedOvertime { get; set; }
		public double Breaktime { get; set; }
		public double Drivetime { get; set; }
		public double Sparetime { get; set; }
		public double Worktime { get; set; }
		public double TakenOvertime { get; set; }

		public double PaidLeave { get; set; }
		public double PaidSick { get; set; }
		public double PaidBankHoliday { get; set; }

		public double Leave { get; set; }
		public double LeaveAsDays { get; set; }
		public double SpecialLeave { get; set; }
		public double SpecialLeaveAsDays { get; set; }
		/// <summary>
		/// Totals paid and unpaid sick hours. The result is not stored, so it always follows the
		/// two parts.
		/// </summary>
		public double SickComplete => Sick + SickNotPaid;
		public double SickCompleteAsDays => SickAsDays + SickNotPaidAsDays;
		public double Sick { get; set; }
		public double SickAsDays { get; set; }
		public double SickNotPaid { get; set; }
		public double SickNotPaidAsDays { get; set; }
		public double TotalOvertime { get; set; }

		public bool Locked {
			get { return locked; }
			set {
				locked = value;
				// Only the first assignment sets the baseline. Later assignments leave OrgLocked
				// alone until ResetLockingChange is called.
				if (!OrgLocked.HasValue) { OrgLocked = locked; }
			}
		}

		/// <summary>
		/// First day of the summary month. The DateTime constructor throws
		/// ArgumentOutOfRangeException if Month is outside 1 to 12 or Year is out of range, which
		/// includes a zero Month on a fresh instance.
		/// </summary>
		public DateTime Date { get { return new DateTime(Year, Month, 1); } }

		public bool IsPaidOvertimeCalculated { get; set; }

		public OvertimeCutMode OvertimeCutMode { get; set; }

		public double WorktimeCompensation { get; set; }

		public double PaidOvertime {
			// Positive part of WorktimeCompensation. For example, 3.5 yields 3.5, while -2 yields
			// 0.
			get { return Math.Max(WorktimeCompensation, 0); }
			// The write is applied only for a non-negative value while the stored compensation is
			// not negative. With compensation at -2, setting 3 is silently ignored.
			set { if ((value >= 0) && (WorktimeCompensation >= 0)) { WorktimeCompensation = value; } }
		}
		public double? WithinCalcPaidOvertime { get; set; }
		public double? EndCalcPaidOvertime { get; set; }
		public bool HasInMonthOvertimeLimit { get; set; }
		public double DecreasePaidTime { get; set; }
		public double MissingHourCompensation {
			// Negative part of WorktimeCompensation, returned as a positive number. For example,
			// -2.5 yields 2.5, while 4 yields 0.
			get { return -Math.Min(WorktimeCompensation, 0); }
			// Stores the value negated, but only if it is non-negative and the current
			// compensation is zero or below. At zero, either setter can claim the sign.
			set { if (value >= 0 && WorktimeCompensation <= 0) { WorktimeCompensation = -value; } }
		}

		public double ChargingJourneyTime { get; set; }
		public Guid DistrictId { get; set; }
		public Guid CountryId { get; set; }

		public double MaximumOvertime { get; set; }
		public double OvertimeStartsAt { get; set; }
		public bool ExceptionForMinusWorkingTimeAccount { get; set; }
		public double BankHoliday { get; set; }
		public double BankHolidayAsDays { get; set; }
		public WorkContract WorkContract { get; set; }
		public double? PaidTime { get; set; }
		public double? MaxPaidTime { get; set; }
		public WagePayment WagePayment { get; set; }
		public double LowerOvertimeLimit { get; set; }
		public double UnpaidTime { get; set; }
		public double ShortTimeWork { get; set; }

		public DateTime LastCalculationTime { get; set; }
		public double SurchargedOvertime { get; set; }
		public double SurchargedCompleteOvertime { get; set; }
		public double WorktimeOffset { get; set; }

		public double NightSurchargeCoreTime { get; set; }
		public double NightSurchargeTime { get; set; }
		public double NightSurchargeTimeComplete { get; set; }
		public double SaturdayWorkTime { get; set; }
		public double SundayWorkTime { get; set; }
		public double PublicHolidayWorkTime { get; set; }
		public double CutTime { get; set; }
		public double RemoteWork { get; set; }
		public double RemoteWorkAsDays { get; set; }
		public double EveningSurchargeTime { get; set; }
		public double MorningSurchargeTime { get; set; }

		public double? OvertimeLimit { get; set; }
		public double? PaidOvertimeLimit { get; set; }
		public double? ConvertedAnnualLeave { get; set; }
		public double? ConvertedAnnualLeaveAsDays { get; set; }
		public double? PreviousRemainingLeave { get; set; }
		public double PreviousRemainingLeaveAsDays { get; set; }
		public double PreviousAggregatedSick { get; set; }
		public double PreviousAggregatedSickAsDays { get; set; }
		public double PreviousAggregatedSickNotPaid { get; set; }
		public double PreviousAggregatedSickNotPaidAsDays { get; set; }
		public double SaturdayWorkTimeAm { get; set; }
		public double SaturdayWorkTimePm { get; set; }
		public double PreviousMonthOvertime { get; set; }
		public double EstimatedWorkdays { get; set; }
		public double EstimatedPaidtime { get; set; }

		/// <summary>
		/// Null until Locked is first assigned. After that it holds the baseline lock value.
		/// </summary>
		public bool? OrgLocked { get; set; }
		/// <summary>
		/// This is a lifted bool/bool? comparison. While OrgLocked is still null, it yields true
		/// even though Locked reads false.
		/// </summary>
		public bool LockingChanged { get { return Locked != OrgLocked; } }

		/// <summary>
		/// Makes the current lock state the new baseline, so LockingChanged reads false until
		/// Locked changes again.
		/// </summary>
		public void ResetLockingChange() { OrgLocked = Locked; }
	}
}
