/*
 * Defines the full user record on top of ICoreUser. It covers rights, default settings for
 * overtime, leave, wages and work time, password hash fields, work models, watcher settings, and
 * personal, address, bank and health insurance data. Leave amounts come in pairs: a Double with
 * AsDays in its name beside a nullable Double. SelfEmployed, Employed, SaveAsName and TimeZoneInfo
 * have only getters, so implementers derive their values. TimeZoneInfo sits next to a settable
 * TimeZone string.
 */
using System;
using System.Collections.Generic;

using TellaLin.Dao.Settings;
using TellaLin.Enums.Users;

using TellaLin.Module.Infrastructure.DatabaseProvider;



namespace TellaLin.Dao.Users
{
	public interface IUser : ICoreUser
	{
		UserRights Rights { get; set; }
		OvertimeCutMode DefaultOvertimeCutMode { get; set; }
		Boolean DefaultIsPaidOvertimeCalculated { get; set; }
		DateTime DefaultBeginOfWork { get; set; }
		/// <summary>
		/// Neither getter is tied here to WorkContract, so an implementation may compute them from
		/// any state.
		/// </summary>
		Boolean SelfEmployed { get; }
		Boolean Employed { get; }
		WorkContract WorkContract { get; set; }
		Double? DefaultPaidTime { get; set; }
		WagePayment DefaultWagePayment { get; set; }
		Double DefaultLowerOvertimeLimit { get; set; }
		Double PreviousOvertime { get; set; }
		Double PreviousSickdays { get; set; }
		String SaveAsName { get; }
		Double DefaultChargingJourneyTime { get; set; }
		Guid DefaultDistrictId { get; set; }
		Guid DefaultCountryId { get; set; }
		Double DefaultAnnualLeaveAsDays { get; set; }
		Double? DefaultAnnualLeave { get; set; }
		LeaveCalculation DefaultLeaveCalculation { get; set; }
		Double DefaultLeavePerDay { get; set; }
		Double DefaultMaximumOvertime { get; set; }
		/// <summary>
		/// LeaveSettting keeps its spelling as a member name, and implementations and callers must
		/// match it exactly.
		/// </summary>
		LeaveSettting LeaveSettting { get; set; }
		/// <summary>
		/// Holds the leave calculation mode and per-day value for the previous period, next to
		/// DefaultLeaveCalculation and DefaultLeavePerDay.
		/// </summary>
		LeaveCalculation DefaultPreviousLeaveCalculation { get; set; }
		Double DefaultPreviousLeavePerDay { get; set; }

		// Remaining leave
		Double DefaultRemainingLeaveAsDays { get; set; }
		Double? DefaultRemainingLeave { get; set; }
		// Additional leave
		Double DefaultAdditionalLeaveAsDays { get; set; }
		Double? DefaultAdditionalLeave { get; set; }

		/// <summary>
		/// Md5PassHash, Sha256PassHash and PasswordSalt are three independent settable strings, and
		/// nothing here says which of them is checked.
		/// </summary>
		String Md5PassHash { get; set; }
		String Sha256PassHash { get; set; }
		String PasswordSalt { get; set; }

		/// <summary>
		/// WorkModels and DefaultWorkModel are set separately, and nothing here requires the
		/// default to be in the list.
		/// </summary>
		List<IWorkModel> WorkModels { get; set; }

		IWorkModel DefaultWorkModel { get; set; }

		/// <summary>
		/// The WatcherSettings object and WatcherSettingsId can be set apart, so keeping them
		/// consistent falls to whoever sets them.
		/// </summary>
		ITpWatcherSettings WatcherSettings { get; set; }
		Guid WatcherSettingsId { get; set; }
		DateTime LastSyncTime { get; set; }
		UserAccountType UserAccountType { get; set; }
		String Email { get; set; }
		String PersonnelNumber { get; set; }
		Double DefaultOvertimeStartsAt { get; set; }
		Boolean DefaultExceptionForMinusWorkingTimeAccount { get; set; }
		LeaveCarryForward DefaultLeaveCarryForward { get; set; }
		LeaveExpiration DefaultLeaveExpiration { get; set; }
	
		String TimeZone { get; set; }
		TimeZoneInfo TimeZoneInfo { get; }
		String BirthName { get; set; }
		String PrivatePostalAddress { get; set; }
		DateTime? Birthday { get; set; }
		String Birthplace { get; set; }
		String Nationality { get; set; }
		DateTime? DateOfJoining { get; set; }
		DateTime? DateOfLeaving { get; set; }
		String InsurancePolicyNumber { get; set; }
		Boolean IsMainJob { get; set; }
		Boolean HasOtherJobs { get; set; }
		String JobDescription { get; set; }
		String BankingInstitut { get; set; }
		String InternationalBankAccountNumber { get; set; }
		String BankIdentifierCode{ get; set; }
		Double HourlyWage { get; set; }
		Double Salary { get; set; }
		String FurtherUserInformation { get; set; }

		Gender Gender { get; set; }

		String FirstName { get; set; }

		String Prefix { get; set; }

		String LastName { get; set; }

		String Suffix { get; set; }

		String Title { get; set; }

		String PhoneNumber { get; set; }

		String FaxNumber { get; set; }

		String MobileNumber { get; set; }

		String Postcode { get; set; }

		String City { get; set; }

		String Country { get; set; }

		String Street { get; set; }

		String StreetNumber { get; set; }

		String AddressAddition { get; set; }

		String RoomNumber { get; set; }

		HealthInsuranceType HealthInsuranceType { get; set; }

		String HealthInsuranceId { get; set; }

		String HealthInsuranceName { get; set; }

		String HealthInsurancePolicyNumber { get; set; }
		
		String RegisteredInCountry { get; set; }

		String OAuth2UserId { get; set; }
		String OAuth2Provider { get; set; }
		/// <summary>
		/// Nullable, so it holds three states: true, false, or not set.
		/// </summary>
		Boolean? HasAttendanceTimesApproval { get; set; }
	}
}
