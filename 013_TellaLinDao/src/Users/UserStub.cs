/*
 * Serializable, auditable user record holding logon data, password hashes, personal and payroll
 * details, and the defaults applied to that user's monthly summaries. Leave defaults are kept as
 * raw stored values and read or written through LeaveHelper, using the matching calculation mode
 * and hours per day. Work models and watcher settings are cloned when passed through the IUser
 * interface, so callers of that interface do not share instances with this record. Static helpers
 * resolve time zones with a fallback to the local zone, convert the current time to a user's zone,
 * and split a display name into first and last name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using TellaLin.Dao.Core;
using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	[Serializable]
	public class UserStub : AuditEntityStub, IUser {
		/// <summary>
		/// Starts workModels as an empty list so that the WorkModels getter has a collection to
		/// clone.
		/// </summary>
		public UserStub() {
			workModels = new List<IWorkModel>();
		}

		/// <summary>
		/// A guid that uniquely identifies the user.
		/// </summary>
		public Guid UserId { get { return Id; } set { Id = value; } }

		// Logon and user name
		public string LogonName { get; set; }
		public UserRights Rights { get; set; }
		public bool DefaultIsPaidOvertimeCalculated { get; set; }

		/// <summary>
		/// Default value for begin of work.
		/// </summary>
		public DateTime DefaultBeginOfWork { get; set; }

		/// <summary>
		/// True for exactly one contract value, EmployerBased.
		/// </summary>
		public bool SelfEmployed { get { return WorkContract == WorkContract.EmployerBased; } }
		/// <summary>
		/// True for any of three contract values. It does not overlap with SelfEmployed.
		/// </summary>
		public bool Employed { get { return ((WorkContract == WorkContract.NoRightToVacation) || (WorkContract == WorkContract.OnCallBackBasis) || (WorkContract == WorkContract.MiniJob)); } }
		public WorkContract WorkContract { get; set; }
		public double? DefaultPaidTime { get; set; }
		public WagePayment DefaultWagePayment { get; set; }
		public double DefaultLowerOvertimeLimit { get; set; }
		public double PreviousOvertime { get; set; }
		public double PreviousSickdays { get; set; }
		public string UserName { get; set; }
		public string SaveAsName { get { return GetSaveAsName(UserName, LogonName); } }
		/// <summary>
		/// Returns userName unless it is null or empty, then logonName, which can itself be null.
		/// </summary>
		public static string GetSaveAsName(string userName, string logonName) {
			if (string.IsNullOrEmpty(userName)) { return logonName; }
			return userName;
		}

		public double DefaultChargingJourneyTime { get; set; }
		public Guid DefaultDistrictId { get; set; }
		public Guid DefaultCountryId { get; set; }

		public double DefaultAnnualLeaveAsDays {
			// The result depends on DefaultLeaveCalculation, the stored days, the stored hours and
			// DefaultLeavePerDay.
			get { return LeaveHelper.GetLeaveAsDays(DefaultLeaveCalculation, storedDefaultAnnualLeaveAsDays, storedDefaultAnnualLeave, DefaultLeavePerDay); }
			// The days field is passed as out and the hours field as ref, so LeaveHelper must
			// assign the days and may rewrite the hours in the same call.
			set { LeaveHelper.SetLeaveAsDays(DefaultLeaveCalculation, out storedDefaultAnnualLeaveAsDays, ref storedDefaultAnnualLeave, DefaultLeavePerDay, value); }
		}
		public double? DefaultAnnualLeave {
			get { return LeaveHelper.GetLeave(DefaultLeaveCalculation, storedDefaultAnnualLeave); }
			set { LeaveHelper.SetLeave(DefaultLeaveCalculation, out storedDefaultAnnualLeave, value); }
		}
		public LeaveCalculation DefaultLeaveCalculation { get; set; }
		public double DefaultLeavePerDay { get; set; }
		
		public double DefaultMaximumOvertime { get; set; }
		public LeaveSettting LeaveSettting { get; set; }
		/// <summary>
		/// Remaining and additional leave use these previous-year mode and hours-per-day values,
		/// not the annual ones.
		/// </summary>
		public LeaveCalculation DefaultPreviousLeaveCalculation { get; set; }
		public double DefaultPreviousLeavePerDay { get; set; }
		public double DefaultRemainingLeaveAsDays {
			get { return LeaveHelper.GetLeaveAsDays(DefaultPreviousLeaveCalculation, storedDefaultRemainingLeaveAsDays, storedDefaultRemainingLeave, DefaultPreviousLeavePerDay); }
			set { LeaveHelper.SetLeaveAsDays(DefaultPreviousLeaveCalculation, out storedDefaultRemainingLeaveAsDays, ref storedDefaultRemainingLeave, DefaultPreviousLeavePerDay, value); }
		}
		public double? DefaultRemainingLeave {
			// When LeaveHelper gives no hours, falls back to days times DefaultLeavePerDay, which
			// is the annual rate, not DefaultPreviousLeavePerDay. For example, 3 days at 8 gives
			// 24.
			get { return LeaveHelper.GetLeave(DefaultPreviousLeaveCalculation, storedDefaultRemainingLeave) ?? (DefaultRemainingLeaveAsDays * DefaultLeavePerDay); }
			set { LeaveHelper.SetLeave(DefaultPreviousLeaveCalculation, out storedDefaultRemainingLeave, value); }
		}
		public double DefaultAdditionalLeaveAsDays {
			get { return LeaveHelper.GetLeaveAsDays(DefaultPreviousLeaveCalculation, storedDefaultAdditionalLeaveAsDays, storedDefaultAdditionalLeave, DefaultPreviousLeavePerDay); }
			set { LeaveHelper.SetLeaveAsDays(DefaultPreviousLeaveCalculation, out storedDefaultAdditionalLeaveAsDays, ref storedDefaultAdditionalLeave, DefaultPreviousLeavePerDay, value); }
		}
		public double? DefaultAdditionalLeave {
			// Uses the same fallback as DefaultRemainingLeave: days times DefaultLeavePerDay when
			// no hours are returned.
			get { return LeaveHelper.GetLeave(DefaultPreviousLeaveCalculation, storedDefaultAdditionalLeave) ?? (DefaultAdditionalLeaveAsDays * DefaultLeavePerDay); }
			set { LeaveHelper.SetLeave(DefaultPreviousLeaveCalculation, out storedDefaultAdditionalLeave, value); }
		}

		public string Md5PassHash { get; set; }

		public string Sha256PassHash { get; set; }
		public string PasswordSalt { get; set; }

		public WorkModelStub[] WorkModels {
			// Returns clones in a new array, so editing the result does not change the stored
			// list.
			get { return ObjectHelper.CloneCollection<WorkModelStub, IWorkModel>(workModels).ToArray(); }
			// Keeps the passed instances themselves, wrapped in a new list.
			set { workModels = value.Cast<IWorkModel>().ToList(); }
		}

		public WorkModelStub DefaultWorkModel { get; set; }

		/// <summary>
		/// Watcher settings.
		/// </summary>
		public TpWatcherSettingsStub WatcherSettings { get { return watcherSettings; } set { watcherSettings = value; WatcherSettingsId = value?.Id ?? Guid.Empty; } }

		/// <summary>
		/// Watcher settings of this user.
		/// </summary>
		public Guid WatcherSettingsId { get; set; }

		public DateTime LastSyncTime { get; set; }
		public UserAccountType UserAccountType { get; set; }
		public string Email { get; set; }
		public string PersonnelNumber { get; set; }
		public double DefaultOvertimeStartsAt { get; set; }
		public bool DefaultExceptionForMinusWorkingTimeAccount { get; set; }
		public LeaveCarryForward DefaultLeaveCarryForward { get; set; }
		public LeaveExpiration DefaultLeaveExpiration { get; set; }
		public string TimeZone { get; set; }
		public TimeZoneInfo TimeZoneInfo { get { return GetTimeZoneInfo(this); } }
		public string BirthName { get; set; }
		public string PrivatePostalAddress { get; set; }
		public DateTime? Birthday { get; set; }
		public string Birthplace { get; set; }
		public string Nationality { get; set; }
		public DateTime? DateOfJoining { get; set; }
		public DateTime? DateOfLeaving { get; set; }
		public string InsurancePolicyNumber { get; set; }
		public bool IsMainJob { get; set; }
		public bool HasOtherJobs { get; set; }
		public string JobDescription { get; set; }
		public string BankingInstitut { get; set; }
		public string InternationalBankAccountNumber { get; set; }
		public string BankIdentifierCode { get; set; }
		public double HourlyWage { get; set; }
		public double Salary { get; set; }
		public string FurtherUserInformation { get; set; }
		public Gender Gender { get; set; }
		public string FirstName { get; set; }
		public string Prefix { get; set; }
		public string LastName { get; set; }
		public string Suffix { get; set; }
		public string Title { get; set; }
		public string PhoneNumber { get; set; }
		public string FaxNumber { get; set; }
		public string MobileNumber { get; set; }
		public string Postcode { get; set; }
		public string City { get; set; }
		public string Country { get; set; }
		public string Street { get; set; }
		public string StreetNumber { get; set; }
		public string AddressAddition { get; set; }
		public string RoomNumber { get; set; }
		public HealthInsuranceType HealthInsuranceType { get; set; }
		public string HealthInsuranceId { get; set; }
		public string HealthInsuranceName { get; set; }
		public string HealthInsurancePolicyNumber { get; set; }
		public string RegisteredInCountry { get; set; }
		public string OAuth2UserId { get; set; }
		public string OAuth2Provider { get; set; }
		public bool? HasAttendanceTimesApproval { get; set; }
		public string UserCode { get; set; }

		/// <summary>
		/// The explicit interface list reads and writes the workModels field behind WorkModels.
		/// </summary>
		List<IWorkModel> IUser.WorkModels { get { return workModels; } set { workModels = ObjectHelper.CloneCollection<WorkModelStub, IWorkModel>(value).Cast<IWorkModel>().ToList(); } }

		/// <summary>
		/// Reading returns the stored instance. Writing stores a clone of the given work model.
		/// </summary>
		IWorkModel IUser.DefaultWorkModel { get { return DefaultWorkModel; } set { DefaultWorkModel = ObjectHelper.Clone<WorkModelStub, IWorkModel>(value); } }

		/// <summary>
		/// The clone goes through the public WatcherSettings setter, so WatcherSettingsId is
		/// updated as well.
		/// </summary>
		ITpWatcherSettings IUser.WatcherSettings { get { return WatcherSettings; } set { WatcherSettings = ObjectHelper.Clone<TpWatcherSettingsStub, ITpWatcherSettings>(value); } }

		public OvertimeCutMode DefaultOvertimeCutMode { get; set; }

		/// <summary>
		/// Label for audit entries: UserName, or LogonName when UserName is null or empty.
		/// </summary>
		public string ToAuditString() {
			if (!string.IsNullOrEmpty(UserName)) { return UserName; }
			return LogonName;
		}

		/// <summary>
		/// Uses the local zone when the user has no time zone id. It also uses the local zone when
		/// lookup of the id throws, for example for an unknown id.
		/// </summary>
		public static TimeZoneInfo GetTimeZoneInfo(IUser user) {
			if (string.IsNullOrEmpty(user.TimeZone)) { return TimeZoneInfo.Local; }
			try { return TimeZoneInfo.FindSystemTimeZoneById(user.TimeZone); }
			catch (Exception) { return TimeZoneInfo.Local; }
		}

		/// <summary>
		/// Same lookup and local fallback as the IUser overload, but taking the id string directly.
		/// </summary>
		public static TimeZoneInfo GetTimeZoneInfo(string timeZone) {
			if (string.IsNullOrEmpty(timeZone)) { return TimeZoneInfo.Local; }
			try { return TimeZoneInfo.FindSystemTimeZoneById(timeZone); }
			catch (Exception) { return TimeZoneInfo.Local; }
		}

		/// <summary>
		/// Takes the given time, or TimeHelper.Now(), and converts it to the user's zone only when
		/// the user is non-null and has a non-empty TimeZone. An unknown id still converts, to the
		/// local zone through TimeZoneInfo.
		/// </summary>
		public static DateTime GetCurrentUserTime(IUser user, DateTime? time = null) {
			DateTime now = time ?? TimeHelper.Now();
			if (user == null) { return now; }
			if (!string.IsNullOrEmpty(user.TimeZone)) {
				now = TimeHelper.ConvertToTargetTimeZone(now, user.TimeZoneInfo);
			}
			return now;
		}

		/// <summary>
		/// A comma takes precedence over a space. "Surname, Given" gives last "Surname" and first
		/// "Given". "Given Middle Surname" splits at the first space into first "Given" and last
		/// "Middle Surname". Text with neither comma nor space goes entirely to lastName, with
		/// firstName empty.
		/// </summary>
		public static void SplitUserName(string userName, out string firstName, out string lastName) {
			if (userName == null) { firstName = null; lastName = null; return; }
			if (userName.Contains(",")) {
				string[] split = userName.Split(new[] { ',' }, 2);
				lastName = split[0].Trim();
				firstName = split.Length > 1 ? split[1].Trim() : string.Empty;
				return;
			}
			if (userName.Contains(" ")) {
				string[] split = userName.Split(new[] { ' ' }, 2);
				firstName = split[0].Trim();
				lastName = split.Length > 1 ? split[1].Trim() : string.Empty;
				return;
			}
			firstName = string.Empty;
			lastName = userName;
		}

		/// <summary>
		/// Raw stored value behind DefaultAnnualLeaveAsDays. It is only touched through
		/// LeaveHelper.
		/// </summary>
		private double storedDefaultAnnualLeaveAsDays;

		/// <summary>
		/// Raw stored hours behind DefaultAnnualLeave. Null is a valid state.
		/// </summary>
		private double? storedDefaultAnnualLeave;

		/// <summary>
		/// Raw stored days behind DefaultAdditionalLeaveAsDays.
		/// </summary>
		private double storedDefaultAdditionalLeaveAsDays;

		/// <summary>
		/// Raw stored hours behind DefaultAdditionalLeave.
		/// </summary>
		private double? storedDefaultAdditionalLeave;

		/// <summary>
		/// Raw stored days behind DefaultRemainingLeaveAsDays.
		/// </summary>
		private double storedDefaultRemainingLeaveAsDays;

		/// <summary>
		/// Raw stored hours behind DefaultRemainingLeave.
		/// </summary>
		private double? storedDefaultRemainingLeave;

		/// <summary>
		/// Shared by the public WorkModels array view and the explicit IUser list view. The IUser
		/// getter returns this list itself.
		/// </summary>
		private List<IWorkModel> workModels;

		private TpWatcherSettingsStub watcherSettings;
	}
}
