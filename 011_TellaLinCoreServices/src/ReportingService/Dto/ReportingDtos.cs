/*
 * Data contracts that carry reporting data: a project with its embedded customer, task list and
 * user relations; per-user project settings; salary export settings; and single salary time
 * entries. Each class is marked DataContract with IsReference=true, so DataContractSerializer
 * writes an object that several entries share (for example one user or customer) once and links to
 * it by reference. Only DataMember properties travel on the wire. Every IgnoreDataMember property
 * is computed from serialized fields, so it is rebuilt on the receiving side rather than sent.
 * Explicit interface members expose the concrete DTO references and lists through the IReport*
 * interfaces.
 */
namespace TellaLin.Core.Services.ReportingService.Dto {
	using System.Linq;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// Flattened project row for reports. It holds the project's own settings and time figures,
	/// keeps the customer as a nested DTO, and repeats that customer's fields as read-only
	/// properties so that one object can serve as both IReportProject and IReportCustomer.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class ReportProjectDto : TellaLin.Core.Services.ReportingService.Dto.ReportAuditEntityDto, IReportProject, IReportCustomer, TellaLin.Core.Services.CustomFieldService.ICustomFields {
		public ReportProjectDto() {
			// The constructor creates an empty customer so that a newly built project never has a
			// null Customer. DataContractSerializer does not run constructors when it
			// deserializes, so Customer can still be null after a round trip if the sender had
			// none; the customer pass-through getters below guard against that with ?.
			this.Customer = new TellaLin.Core.Services.ReportingService.Dto.ReportCustomerDto();
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Core.Services.ReportingService.Dto.ReportCustomerDto Customer {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		IReportCustomer IReportProject.Customer {
			get {
				return Customer;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.Guid> ProjectCustomerId {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> ReportingDate {
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid ProjectId {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid ParentProjectId {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid ProjectOwnerId {
			get;
			set;
		}
		
		/// <summary>
		/// Serialized members that have no Order come first, in alphabetical order; members with an
		/// Order follow in ascending Order. This value therefore fixes where ProjectOwner appears
		/// in the serialized data.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=490)]
		public string ProjectOwner {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Currency {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double ProjectPricePerHour {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Vat {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long TextColor {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public long BackgroundColor {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProjectName {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string ProjectDisplayName {
			get {
				if (string.IsNullOrEmpty(ProjectDescription)) 
					return ProjectName;
				return ProjectName + ", " + ProjectDescription;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProjectDescription {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Enums.Projects.ProjectLifeCycle ProjectLifeCycle {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsProjectDeleted {
			get {
				return ProjectLifeCycle == TellaLin.Enums.Projects.ProjectLifeCycle.Deleted;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsProjectDone {
			get {
				return ProjectLifeCycle == TellaLin.Enums.Projects.ProjectLifeCycle.Done;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsProjectActive {
			get {
				return ProjectLifeCycle == TellaLin.Enums.Projects.ProjectLifeCycle.Active;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsProjectInPlanning {
			get {
				return ProjectLifeCycle == TellaLin.Enums.Projects.ProjectLifeCycle.Planning;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsProjectTimeLimited {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> StartDate {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> EndDate {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportTaskDto> TaskList {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		System.Collections.Generic.List<IReportTask> IReportProject.TaskList {
			get {
				return TaskList?.ToList<IReportTask>();
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string Tasks {
			get {
				if (TaskList == null) 
					return string.Empty;
				return string.Join("; ", TaskList.Select(t => t.TaskDescription));
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Enums.Projects.ProjectAvailability ProjectAvailability {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsAvailableForAll {
			get {
				return ProjectAvailability == TellaLin.Enums.Projects.ProjectAvailability.AvailableForAll;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsAvailableForSelected {
			get {
				return ProjectAvailability == TellaLin.Enums.Projects.ProjectAvailability.AvailableForSelected;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsAvailableForNone {
			get {
				return ProjectAvailability == TellaLin.Enums.Projects.ProjectAvailability.AvailableForNone;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<ReportProjectUserDto> UserRelations {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		System.Collections.Generic.List<IReportProjectUser> IReportProject.UserRelations {
			get {
				return UserRelations?.ToList<IReportProjectUser>();
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public int? ProjectMembersCount {
			get {
				if (ProjectAvailability != TellaLin.Enums.Projects.ProjectAvailability.AvailableForSelected)
					return null;
				return UserRelations?.Count;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double? ProjectMaxWorkingTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsProjectMaxWorkingTimeExceedable {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int RoundPrecisionInMinutes {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Enums.TimeEntries.Rounding Rounding {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double YellowTrafficLight {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double RedTrafficLight {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double? ProjectChargingJourneyTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public TellaLin.Enums.Projects.ProjectState ProjectState {
			get {
				if (ManualProjectState != TellaLin.Enums.Projects.ProjectState.Calculated)
					return ManualProjectState;
				if (!IsProjectTimeSet)
					return TellaLin.Enums.Projects.ProjectState.Green;
				if (ScheduledWork == 0)
					return TellaLin.Enums.Projects.ProjectState.Green;
				if (HoursWorked > ScheduledWork * RedTrafficLight)
					return TellaLin.Enums.Projects.ProjectState.Red;
				if (HoursWorked > ScheduledWork * YellowTrafficLight)
					return TellaLin.Enums.Projects.ProjectState.Yellow;
				return TellaLin.Enums.Projects.ProjectState.Green;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Enums.Projects.ProjectState ManualProjectState {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProjectStateDescription {
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool DontInheritCommonTasks {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsOrderBased {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Account {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CostCenter {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Enums.Projects.OrderType OrderType {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsPrivateSector {
			get {
				return OrderType == TellaLin.Enums.Projects.OrderType.PrivateSector;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsPublicService {
			get {
				return OrderType == TellaLin.Enums.Projects.OrderType.PublicService;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsSupplyOfTemporaryWorkers {
			get {
				return OrderType == TellaLin.Enums.Projects.OrderType.SupplyOfTemporaryWorkers;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsServiceContract {
			get {
				return OrderType == TellaLin.Enums.Projects.OrderType.ServiceContract;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsContractToProduceAWork {
			get {
				return OrderType == TellaLin.Enums.Projects.OrderType.ContractToProduceAWork;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ContractId {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PlaceOfServiceProvision {
			get;
			set;
		}

		[System.Runtime.Serialization.IgnoreDataMember()]
		public string ManualProjectImage {
			get {
				switch (ManualProjectState) {
					case TellaLin.Enums.Projects.ProjectState.Calculated: return string.Empty;
					case TellaLin.Enums.Projects.ProjectState.Green: return "green";
					case TellaLin.Enums.Projects.ProjectState.Yellow: return "yellow";
					case TellaLin.Enums.Projects.ProjectState.Red: return "red";
					default: throw new System.ArgumentOutOfRangeException();
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string AutomaticProjectImage {
			get {
				if (!IsProjectTimeSet) return string.Empty;
				if (ScheduledWork == 0) return "green";
				if (HoursWorked > ScheduledWork * RedTrafficLight) return "red";
				if (HoursWorked > ScheduledWork * YellowTrafficLight) return "yellow";
				return "green";
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsProjectTimeSet {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double SharedPool {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double PrivatePool {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double ScheduledWork {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double HoursWorked {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double AvailableWork {
			get;
			set;
		}

		[System.Runtime.Serialization.IgnoreDataMember()]
		public System.Guid CustomerId {
			get {
				return Customer?.CustomerId ?? System.Guid.Empty;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string CustomerName {
			get {
				return Customer?.CustomerName;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string CustomerRefNr {
			get {
				return Customer?.CustomerRefNr;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string Website {
			get {
				return Customer?.Website;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string ContactPerson {
			get {
				return Customer?.ContactPerson;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string ContactPersonJobPosition {
			get {
				return Customer?.ContactPersonJobPosition;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string EMailAddress {
			get {
				return Customer?.EMailAddress;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string PostalAddress {
			get {
				return Customer?.PostalAddress;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string PhoneNumber {
			get {
				return Customer?.PhoneNumber;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string FaxNumber {
			get {
				return Customer?.FaxNumber;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string MobileNumber {
			get {
				return Customer?.MobileNumber;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string Notes {
			get {
				return Customer?.Notes;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string VatRegNo {
			get {
				return Customer?.VatRegNo;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsCustomerDeleted {
			get {
				return Customer?.IsCustomerDeleted ?? false;
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		public string CustomerCode {
			get {
				return Customer?.CustomerCode;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FurtherAccountingDetails {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProjectCode {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsProjectInCoverage {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=510)]
		public TellaLin.Core.Services.ReportingService.Dto.ReportTaskDto DefaultTask {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		IReportTask IReportProject.DefaultTask {
			get {
				return DefaultTask;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=510)]
		public bool IsDescriptionMandatory {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=510)]
		public bool ShowAccountingDetails {
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute(Order=630)]
		public bool HasProjectTimesApproval {
			get;
			set;
		}
	}
	
	/// <summary>
	/// Relation between one project and one user. Its nullable members can be left unset, which is
	/// different from a stored zero or false. ProjectMembersCount counts how many of these objects
	/// ReportProjectDto.UserRelations holds.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class ReportProjectUserDto : TellaLin.Core.Services.ReportingService.Dto.ReportAuditEntityDto, IReportProjectUser, TellaLin.Core.Services.CustomFieldService.ICustomFields {
		public ReportProjectUserDto() {
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid UserProjectId {
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid ProjectUserId {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> IsAllowedToUseProject {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> UserPricePerHour {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> UserMaxWorkingTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.Guid> UserCustomerId {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> UserChargingJourneyTime {
			get;
			set;
		}
	}
	
	/// <summary>
	/// Salary export settings with no logic of their own: wage-type numbers kept as strings, plus
	/// shift boundary times kept as doubles. The Order values group the members, so the serialized
	/// sequence follows those groups rather than the order of declaration.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class ReportSalaryExportDto : TellaLin.Core.Services.ReportingService.Dto.ReportAuditEntityDto, IReportSalaryExport {
		public ReportSalaryExportDto() {
		}
		
		/// <summary>
		/// The night shift has one start time and two end values, NightShiftEndTime1 and
		/// NightShiftEndTime2, which travel together in the same Order group.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public double NightShiftStartTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public double NightShiftEndTime1 {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public double NightShiftEndTime2 {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public double SaturdaySplitTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string FixedSalaryTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string TemporaryHourlyWageTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string HourlyWageTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string SicknessTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string LeaveTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string SpecialLeaveTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string PaidOvertimeTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string OfficialBankHolidayTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string SaturdayWorkAmTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string SaturdayWorkPmTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string SundayWorkTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string NightShiftTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string NightShiftCoreTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string OvertimeTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string OnCallServiceTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=400)]
		public string ShortTimeWorkTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=430)]
		public string PaidOfficialBankHolidayTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=461)]
		public string StatisticLeaveAsDaysTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=480)]
		public string SicknessNotPaidTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=480)]
		public string StatisticSickAsDaysTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=480)]
		public string StatisticRemainingLeaveAsDaysTypeNo {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=480)]
		public string StatisticWorkAccountTypeNo {
			get;
			set;
		}
		
		/// <summary>
		/// Evening and morning shift boundaries, together with their type numbers, share Order 540.
		/// They are therefore serialized after every member that has a lower Order.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=540)]
		public double EveningShiftStartTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=540)]
		public double EveningShiftEndTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=540)]
		public string EveningShiftTypeNo {
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute(Order=540)]
		public double MorningShiftStartTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=540)]
		public double MorningShiftEndTime {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=540)]
		public string MorningShiftTypeNo {
			get;
			set;
		}
	}
	
	/// <summary>
	/// A single salary time line for one user. Unlike the other classes in this file, it derives
	/// from ReportEntityDto rather than ReportAuditEntityDto.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class ReportSalaryTimeDto : TellaLin.Core.Services.ReportingService.Dto.ReportEntityDto, IReportSalaryTime {
		public ReportSalaryTimeDto() {
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Core.Services.ReportingService.Dto.ReportUserDto User {
			get;
			set;
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		IReportUser IReportSalaryTime.User {
			get {
				return User;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.DateTime ReportedDate {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TellaLin.Enums.Reporting.SalaryType SalaryType {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<double> HourlyWage {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CostCenter {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PersonnelNumber {
			get;
			set;
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string BookingAccount {
			get;
			set;
		}
		
		/// <summary>
		/// Time is a plain double and is always present, while Days is nullable. A missing day
		/// value therefore stays distinguishable from zero.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public double Time {
			get;
			set;
		}

		/// <summary>
		/// Order 570 places Days after every other serialized member of this class.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=570)]
		public System.Nullable<double> Days {
			get;
			set;
		}
	}
}
