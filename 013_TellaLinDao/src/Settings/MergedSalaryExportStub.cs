/*
 * Presents a user's salary export settings and a calculation internals object as one
 * IMergedSalaryExport by forwarding each property to one of the two objects passed to the
 * constructor. No values are copied in. Reads return whatever those objects hold at that moment,
 * and writes go straight to their setters. Only UserId is stored on this object itself. The salary
 * export region forwards to the first object and the calculation internals region to the second.
 */
namespace TellaLin.Dao.Settings {
	using System;
	using TellaLin.Enums.Settings;
	using TellaLin.Enums.TimeEntries;

	public class MergedSalaryExportStub : IMergedSalaryExport {
		/// <summary>
		/// Target of every property in the salary export region. It is set once in the constructor
		/// and never replaced.
		/// </summary>
		readonly ISalaryExportSettings salaryExport;
		/// <summary>
		/// Target of every property in the calculation internals region. It is set once in the
		/// constructor and never replaced.
		/// </summary>
		readonly ICalculationInternals calculationInternals;

		/// <summary>
		/// Both objects are stored as given, with no null check. A null argument only fails later,
		/// with a NullReferenceException on the first property read or written in that object's
		/// region.
		/// </summary>
		public MergedSalaryExportStub(Guid user, ISalaryExportSettings userSalaryExport, ICalculationInternals internals) {
			this.UserId = user;
			this.salaryExport = userSalaryExport;
			this.calculationInternals = internals;
		}

		#region IMergedSalaryExport Members

		/// <summary>
		/// The only value this object keeps itself. It starts as the constructor's user argument,
		/// and changing it affects neither wrapped object.
		/// </summary>
		public Guid UserId { get; set; }

		#endregion

		#region ISalaryExportSettings Members

		/// <summary>
		/// Every property from here through SaturdaySplitTime is a pass-through to the salary
		/// export settings. Setting FixedSalaryTypeNo here is the same as setting it on that object
		/// directly, and this class caches nothing.
		/// </summary>
		public String FixedSalaryTypeNo {
			get { return this.salaryExport.FixedSalaryTypeNo; }
			set { this.salaryExport.FixedSalaryTypeNo = value; }
		}

		public String TemporaryHourlyWageTypeNo {
			get { return this.salaryExport.TemporaryHourlyWageTypeNo; }
			set { this.salaryExport.TemporaryHourlyWageTypeNo = value; }
		}

		public String HourlyWageTypeNo {
			get { return this.salaryExport.HourlyWageTypeNo; }
			set { this.salaryExport.HourlyWageTypeNo = value; }
		}

		public String SicknessTypeNo {
			get { return this.salaryExport.SicknessTypeNo; }
			set { this.salaryExport.SicknessTypeNo = value; }
		}

		public String LeaveTypeNo {
			get { return this.salaryExport.LeaveTypeNo; }
			set { this.salaryExport.LeaveTypeNo = value; }
		}

		public String SicknessNotPaidTypeNo {
			get { return this.salaryExport.SicknessNotPaidTypeNo; }
			set { this.salaryExport.SicknessNotPaidTypeNo = value; }
		}

		public String SpecialLeaveTypeNo {
			get { return this.salaryExport.SpecialLeaveTypeNo; }
			set { this.salaryExport.SpecialLeaveTypeNo = value; }
		}

		public String PaidOvertimeTypeNo {
			get { return this.salaryExport.PaidOvertimeTypeNo; }
			set { this.salaryExport.PaidOvertimeTypeNo = value; }
		}

		public String PaidOfficialBankHolidayTypeNo {
			get { return this.salaryExport.PaidOfficialBankHolidayTypeNo; }
			set { this.salaryExport.PaidOfficialBankHolidayTypeNo = value; }
		}

		public String OfficialBankHolidayTypeNo {
			get { return this.salaryExport.OfficialBankHolidayTypeNo; }
			set { this.salaryExport.OfficialBankHolidayTypeNo = value; }
		}

		/// <summary>
		/// The two Saturday type numbers are forwarded independently. Any rule that splits Saturday
		/// work between them lives in the code that reads them, not here.
		/// </summary>
		public String SaturdayWorkAmTypeNo {
			get { return this.salaryExport.SaturdayWorkAmTypeNo; }
			set { this.salaryExport.SaturdayWorkAmTypeNo = value; }
		}

		public String SaturdayWorkPmTypeNo {
			get { return this.salaryExport.SaturdayWorkPmTypeNo; }
			set { this.salaryExport.SaturdayWorkPmTypeNo = value; }
		}

		public String SundayWorkTypeNo {
			get { return this.salaryExport.SundayWorkTypeNo; }
			set { this.salaryExport.SundayWorkTypeNo = value; }
		}

		public String NightShiftTypeNo {
			get { return this.salaryExport.NightShiftTypeNo; }
			set { this.salaryExport.NightShiftTypeNo = value; }
		}

		public String NightShiftCoreTypeNo {
			get { return this.salaryExport.NightShiftCoreTypeNo; }
			set { this.salaryExport.NightShiftCoreTypeNo = value; }
		}

		public String OvertimeTypeNo {
			get { return this.salaryExport.OvertimeTypeNo; }
			set { this.salaryExport.OvertimeTypeNo = value; }
		}

		public String OnCallServiceTypeNo {
			get { return this.salaryExport.OnCallServiceTypeNo; }
			set { this.salaryExport.OnCallServiceTypeNo = value; }
		}

		public String ShortTimeWorkTypeNo {
			get { return this.salaryExport.ShortTimeWorkTypeNo; }
			set { this.salaryExport.ShortTimeWorkTypeNo = value; }
		}

		public String EveningShiftTypeNo {
			get { return this.salaryExport.EveningShiftTypeNo; }
			set { this.salaryExport.EveningShiftTypeNo = value; }
		}

		public String MorningShiftTypeNo {
			get { return this.salaryExport.MorningShiftTypeNo; }
			set { this.salaryExport.MorningShiftTypeNo = value; }
		}

		/// <summary>
		/// The shift boundaries are TimeSpan values passed through unchanged. This class does not
		/// check that a start comes before its end or that a value lies within one day.
		/// </summary>
		public TimeSpan MorningShiftStartTime {
			get { return this.salaryExport.MorningShiftStartTime; }
			set { this.salaryExport.MorningShiftStartTime = value; }
		}

		public TimeSpan MorningShiftEndTime {
			get { return this.salaryExport.MorningShiftEndTime; }
			set { this.salaryExport.MorningShiftEndTime = value; }
		}

		public TimeSpan EveningShiftStartTime {
			get { return this.salaryExport.EveningShiftStartTime; }
			set { this.salaryExport.EveningShiftStartTime = value; }
		}

		public TimeSpan EveningShiftEndTime {
			get { return this.salaryExport.EveningShiftEndTime; }
			set { this.salaryExport.EveningShiftEndTime = value; }
		}

		public TimeSpan NightShiftStartTime {
			get { return this.salaryExport.NightShiftStartTime; }
			set { this.salaryExport.NightShiftStartTime = value; }
		}

		/// <summary>
		/// The two night shift end times are separate values on the export settings. They are
		/// forwarded independently, and no order between them is enforced here.
		/// </summary>
		public TimeSpan NightShiftEndTime1 {
			get { return this.salaryExport.NightShiftEndTime1; }
			set { this.salaryExport.NightShiftEndTime1 = value; }
		}

		public TimeSpan NightShiftEndTime2 {
			get { return this.salaryExport.NightShiftEndTime2; }
			set { this.salaryExport.NightShiftEndTime2 = value; }
		}

		/// <summary>
		/// Forwarded unchanged like the shift times. Any split logic is done by the readers of this
		/// value.
		/// </summary>
		public TimeSpan SaturdaySplitTime {
			get { return this.salaryExport.SaturdaySplitTime; }
			set { this.salaryExport.SaturdaySplitTime = value; }
		}

		#endregion

		#region ICalculationInternals Members

		/// <summary>
		/// Every property from here to the end forwards to the calculation internals object. A
		/// value set through this merged view is set on that object, so IsOverbookingAllowedFor
		/// called directly on that internals object sees the same change.
		/// </summary>
		public Boolean ProhibitPaymentBelowRegularTime {
			get { return this.calculationInternals.ProhibitPaymentBelowRegularTime; }
			set { this.calculationInternals.ProhibitPaymentBelowRegularTime = value; }
		}

		public ContinuedPayment LeavePayoutCalculation {
			get { return this.calculationInternals.LeavePayoutCalculation; }
			set { this.calculationInternals.LeavePayoutCalculation = value; }
		}

		public ContinuedPayment SickPayoutCalculation {
			get { return this.calculationInternals.SickPayoutCalculation; }
			set { this.calculationInternals.SickPayoutCalculation = value; }
		}

		public ContinuedPayment BankHolidayPayoutCalculation {
			get { return this.calculationInternals.BankHolidayPayoutCalculation; }
			set { this.calculationInternals.BankHolidayPayoutCalculation = value; }
		}

		public OvernightEntries OvernightEntries {
			get { return this.calculationInternals.OvernightEntries; }
			set { this.calculationInternals.OvernightEntries = value; }
		}

		public bool IsDataPreview {
			get { return this.calculationInternals.IsDataPreview; }
			set { this.calculationInternals.IsDataPreview = value; }
		}

		/// <summary>
		/// The same nullable cutoff that IsOverbookingAllowedFor reads. Setting null here turns
		/// overbooking off for every date on the wrapped internals.
		/// </summary>
		public DateTime? OverbookingIsAllowedSince {
			get => this.calculationInternals.OverbookingIsAllowedSince;
			set => this.calculationInternals.OverbookingIsAllowedSince = value;
		}

		public Boolean IsDayPartRounded {
			get { return this.calculationInternals.IsDayPartRounded; }
			set { this.calculationInternals.IsDayPartRounded = value; }
		}

		public SurchargePayment SurchargePayment {
			get { return this.calculationInternals.SurchargePayment; }
			set { this.calculationInternals.SurchargePayment = value; }
		}

		public OvertimeSurcharge DailyOvertimeSurcharge {
			get { return this.calculationInternals.DailyOvertimeSurcharge; }
			set { this.calculationInternals.DailyOvertimeSurcharge = value; }
		}
		/// <summary>
		/// Null is passed through as is in both directions. This wrapper supplies no default start
		/// value.
		/// </summary>
		public Double? DailyOvertimeSurchargeStart {
			get { return this.calculationInternals.DailyOvertimeSurchargeStart; }
			set { this.calculationInternals.DailyOvertimeSurchargeStart = value; }
		}
		public OvertimeSurcharge MonthlyOvertimeSurcharge {
			get { return this.calculationInternals.MonthlyOvertimeSurcharge; }
			set { this.calculationInternals.MonthlyOvertimeSurcharge = value; }
		}
		public Double? MonthlyOvertimeSurchargeStart {
			get { return this.calculationInternals.MonthlyOvertimeSurchargeStart; }
			set { this.calculationInternals.MonthlyOvertimeSurchargeStart = value; }
		}
		/// <summary>
		/// The three booking restriction flags below are forwarded without any combined check, so
		/// each can be switched on or off on its own.
		/// </summary>
		public Boolean UserCanOnlyBookInBetweenJoiningAndLeaving {
			get { return this.calculationInternals.UserCanOnlyBookInBetweenJoiningAndLeaving; }
			set { this.calculationInternals.UserCanOnlyBookInBetweenJoiningAndLeaving = value; }
		}
		public Boolean UserCanNotBookOnPlannedAbsence {
			get { return this.calculationInternals.UserCanNotBookOnPlannedAbsence; }
			set { this.calculationInternals.UserCanNotBookOnPlannedAbsence = value; }
		}
		public bool UserCanOnlyBookOnRegularWorkdays {
			get => this.calculationInternals.UserCanOnlyBookOnRegularWorkdays;
			set => this.calculationInternals.UserCanOnlyBookOnRegularWorkdays = value;
		}
		/// <summary>
		/// A plain double forwarded without range checks. Zero or negative values reach the
		/// internals object unchanged.
		/// </summary>
		public double PeriodForSeparatingDays {
			get => this.calculationInternals.PeriodForSeparatingDays;
			set => this.calculationInternals.PeriodForSeparatingDays = value;
		}

		#endregion
	}
}
