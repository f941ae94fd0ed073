using System;
using System.ServiceModel;
using System.Threading.Tasks;
using TellaLin.Enums.Reporting;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// Assignment of a user to a project. The nullable members stay empty when the assignment sets
    /// no value of its own.
    /// </summary>
    public interface IReportProjectUser : IReportAuditEntity
        , IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets UserProjectId property.
        /// </summary>
        Guid UserProjectId { get; }

        /// <summary>
        /// Gets ProjectUserId property.
        /// </summary>
        Guid ProjectUserId { get; }

        /// <summary>
        /// Gets IsAllowedToUseProject property.
        /// </summary>
        Nullable<bool> IsAllowedToUseProject { get; }
        /// <summary>
        /// Gets UserPricePerHour property.
        /// </summary>
        Nullable<double> UserPricePerHour { get; }
        /// <summary>
        /// Gets UserMaxWorkingTime property.
        /// </summary>
        Nullable<double> UserMaxWorkingTime { get; }
        /// <summary>
        /// Gets UserCustomerId property.
        /// </summary>
        Nullable<Guid> UserCustomerId { get; }

        /// <summary>
        /// Gets UserChargingJourneyTime property.
        /// </summary>
        Nullable<double> UserChargingJourneyTime { get; }

    }

    /// <summary>
    /// Payroll export settings: the shift boundaries as doubles and one wage type number string per
    /// kind of time. The night shift has one start but two end values (NightShiftEndTime1 and
    /// NightShiftEndTime2). SaturdaySplitTime sits beside the separate Saturday AM and PM type
    /// numbers.
    /// </summary>
    public interface IReportSalaryExport : IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets NightShiftStartTime property.
        /// </summary>
        double NightShiftStartTime { get; }
        /// <summary>
        /// Gets NightShiftEndTime1 property.
        /// </summary>
        double NightShiftEndTime1 { get; }
        /// <summary>
        /// Gets NightShiftEndTime2 property.
        /// </summary>
        double NightShiftEndTime2 { get; }
        /// <summary>
        /// Gets SaturdaySplitTime property.
        /// </summary>
        double SaturdaySplitTime { get; }
        /// <summary>
        /// Gets FixedSalaryTypeNo property.
        /// </summary>
        string FixedSalaryTypeNo { get; }
        /// <summary>
        /// Gets TemporaryHourlyWageTypeNo property.
        /// </summary>
        string TemporaryHourlyWageTypeNo { get; }
        /// <summary>
        /// Gets HourlyWageTypeNo property.
        /// </summary>
        string HourlyWageTypeNo { get; }
        /// <summary>
        /// Gets SicknessTypeNo property.
        /// </summary>
        string SicknessTypeNo { get; }
        /// <summary>
        /// Gets SicknessNotPaidTypeNo property.
        /// </summary>
        string SicknessNotPaidTypeNo { get; }
        /// <summary>
        /// Gets LeaveTypeNo property.
        /// </summary>
        string LeaveTypeNo { get; }
        /// <summary>
        /// Gets SpecialLeaveTypeNo property.
        /// </summary>
        string SpecialLeaveTypeNo { get; }
        /// <summary>
        /// Gets PaidOvertimeTypeNo property.
        /// </summary>
        string PaidOvertimeTypeNo { get; }
        /// <summary>
        /// Gets PaidOfficialBankHolidayTypeNo property.
        /// </summary>
        string PaidOfficialBankHolidayTypeNo { get; }
        /// <summary>
        /// Gets OfficialBankHolidayTypeNo property.
        /// </summary>
        string OfficialBankHolidayTypeNo { get; }
        /// <summary>
        /// Gets SaturdayWorkAmTypeNo property.
        /// </summary>
        string SaturdayWorkAmTypeNo { get; }
        /// <summary>
        /// Gets SaturdayWorkPmTypeNo property.
        /// </summary>
        string SaturdayWorkPmTypeNo { get; }
        /// <summary>
        /// Gets SundayWorkTypeNo property.
        /// </summary>
        string SundayWorkTypeNo { get; }
        /// <summary>
        /// Gets NightShiftTypeNo property.
        /// </summary>
        string NightShiftTypeNo { get; }
        /// <summary>
        /// Gets NightShiftCoreTypeNo property.
        /// </summary>
        string NightShiftCoreTypeNo { get; }
        /// <summary>
        /// Gets OvertimeTypeNo property.
        /// </summary>
        string OvertimeTypeNo { get; }
        /// <summary>
        /// Gets OnCallServiceTypeNo property.
        /// </summary>
        string OnCallServiceTypeNo { get; }
        /// <summary>
        /// Gets ShortTimeWorkTypeNo property.
        /// </summary>
        string ShortTimeWorkTypeNo { get; }
        /// <summary>
        /// Gets StatisticLeaveAsDaysTypeNo property.
        /// </summary>
        string StatisticLeaveAsDaysTypeNo { get; }
        /// <summary>
        /// Gets StatisticSickAsDaysTypeNo property.
        /// </summary>
        string StatisticSickAsDaysTypeNo { get; }
        /// <summary>
        /// Gets StatisticRemainingLeaveAsDaysTypeNo property.
        /// </summary>
        string StatisticRemainingLeaveAsDaysTypeNo { get; }
        /// <summary>
        /// Gets StatisticWorkAccountTypeNo property.
        /// </summary>
        string StatisticWorkAccountTypeNo { get; }
        /// <summary>
        /// Gets EveningShiftTypeNo property.
        /// </summary>
        string EveningShiftTypeNo { get; }
        /// <summary>
        /// Gets EveningShiftStartTime property.
        /// </summary>
        double EveningShiftStartTime { get; }
        /// <summary>
        /// Gets EveningShiftEndTime property.
        /// </summary>
        double EveningShiftEndTime { get; }
        /// <summary>
        /// Gets MorningShiftTypeNo property.
        /// </summary>
        string MorningShiftTypeNo { get; }
        /// <summary>
        /// Gets MorningShiftStartTime property.
        /// </summary>
        double MorningShiftStartTime { get; }
        /// <summary>
        /// Gets MorningShiftEndTime property.
        /// </summary>
        double MorningShiftEndTime { get; }

    }

    /// <summary>
    /// One payroll time record for a user, date and salary type. HourlyWage and Days are nullable,
    /// while Time always has a value.
    /// </summary>
    public interface IReportSalaryTime : TellaLin.Core.Services.ReportingService.Dto.IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets User property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportUser</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportUser User { get; }

        /// <summary>
        /// Gets ReportedDate property.
        /// </summary>
        DateTime ReportedDate { get; }

        /// <summary>
        /// Gets SalaryType property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        SalaryType SalaryType { get; }

        /// <summary>
        /// Gets HourlyWage property.
        /// </summary>
        Nullable<double> HourlyWage { get; }
        /// <summary>
        /// Gets CostCenter property.
        /// </summary>
        string CostCenter { get; }
        /// <summary>
        /// Gets PersonnelNumber property.
        /// </summary>
        string PersonnelNumber { get; }
        /// <summary>
        /// Gets BookingAccount property.
        /// </summary>
        string BookingAccount { get; }
        /// <summary>
        /// Gets Time property.
        /// </summary>
        double Time { get; }
        /// <summary>
        /// Gets Days property.
        /// </summary>
        Nullable<double> Days { get; }

    }

    /// <summary>
    /// Monthly summary per user. It inherits the yearly summary, user, payroll export code and work
    /// model members directly, and also exposes the same data as the nested YearlySummary, User and
    /// WorkModel objects, so the two routes have to be kept in step. Its User member re-declares
    /// the one from IReportYearlySummary with the same type, and an IReportSummary reference
    /// resolves to this declaration. Overtime is documented as including break time and Worktime as
    /// excluding it, so the two cannot be added together without counting breaks twice.
    /// IsWagePaymentBasedOnMaxQuotaOfHours is marked Obsolete, and any use of it raises a compiler
    /// warning. PaidTime, MaxPaidTime, PreviousRemainingLeave, WithinCalcPaidOvertime,
    /// EndCalcPaidOvertime and ConvertedLeaveMonthly are nullable, unlike their neighbouring
    /// totals, so readers must handle an absent value.
    /// </summary>
    public interface IReportSummary : IReportYearlySummary
        , IReportUser
        , IReportSalaryExport
        , IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
        , IReportAuditEntity
        , IReportWorkModel
    {

        /// <summary>
        /// Gets YearlySummary property.
        /// </summary>
        IReportYearlySummary YearlySummary { get; }
        /// <summary>
        /// Gets WorkModel property.
        /// </summary>
        IReportWorkModel WorkModel { get; }
        /// <summary>
        /// Gets User property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        IReportUser User { get; }
        /// <summary>
        /// Gets Month property.
        /// </summary>
        int Month { get; }
        /// <summary>
        /// Gets EstimatedWorkdaysPerMonth property.
        /// </summary>
        double EstimatedWorkdaysPerMonth { get; }
        /// <summary>
        /// Gets EstimatedWorktimePerMonth property.
        /// </summary>
        double EstimatedWorktimePerMonth { get; }
        /// <summary>
        /// Gets EstimatedPaidtimePerMonth property.
        /// </summary>
        double EstimatedPaidtimePerMonth { get; }
        /// <summary>
        /// Gets EstimatedWorktimePerMonthRegular property.
        /// </summary>
        double EstimatedWorktimePerMonthRegular { get; }
        /// <summary>
        /// Gets Overtime property in hours inclusive breaktime.
        /// </summary>
        double Overtime { get; }
        /// <summary>
        /// Gets CalculatedOvertime property.
        /// </summary>
        double CalculatedOvertime { get; }
        /// <summary>
        /// Gets Breaktime property.
        /// </summary>
        double Breaktime { get; }
        /// <summary>
        /// Gets Drivetime property.
        /// </summary>
        double Drivetime { get; }
        /// <summary>
        /// Gets Sparetime property.
        /// </summary>
        double Sparetime { get; }
        /// <summary>
        /// Gets Worktime property exclusive break time.
        /// </summary>
        double Worktime { get; }
        /// <summary>
        /// Gets TakenOvertime property.
        /// </summary>
        double TakenOvertime { get; }
        /// <summary>
        /// Gets Leave property.
        /// </summary>
        double Leave { get; }
        /// <summary>
        /// Gets PaidLeave property.
        /// </summary>
        double PaidLeave { get; }
        /// <summary>
        /// Gets LeaveAsDays property.
        /// </summary>
        double LeaveAsDays { get; }
        /// <summary>
        /// Gets SickComplete property.
        /// </summary>
        double SickComplete { get; }
        /// <summary>
        /// Gets SickCompleteAsDays property.
        /// </summary>
        double SickCompleteAsDays { get; }
        /// <summary>
        /// Gets Sick property.
        /// </summary>
        double Sick { get; }
        /// <summary>
        /// Gets PaidSick property.
        /// </summary>
        double PaidSick { get; }
        /// <summary>
        /// Gets SickAsDays property.
        /// </summary>
        double SickAsDays { get; }
        /// <summary>
        /// Gets SickNotPaid property.
        /// </summary>
        double SickNotPaid { get; }
        /// <summary>
        /// Gets SickNotPaidAsDays property.
        /// </summary>
        double SickNotPaidAsDays { get; }
        /// <summary>
        /// Gets TotalOvertime property.
        /// </summary>
        double TotalOvertime { get; }
        /// <summary>
        /// Gets Locked property.
        /// </summary>
        bool Locked { get; }
        /// <summary>
        /// Gets Date property.
        /// </summary>
        System.DateTime Date { get; }
        /// <summary>
        /// Gets OvertimeCutMode property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        TellaLin.Enums.Users.OvertimeCutMode OvertimeCutMode { get; }
        /// <summary>
        /// Gets IsPaidOvertimeCalculated property.
        /// </summary>
        bool IsPaidOvertimeCalculated { get; }
        /// <summary>
        /// Gets PaidOvertime property.
        /// </summary>
        double PaidOvertime { get; }
        /// <summary>
        /// Gets DecreasePaidTime property.
        /// </summary>
        double DecreasePaidTime { get; }
        /// <summary>
        /// Gets MissingHourCompensation property.
        /// </summary>
        double MissingHourCompensation { get; }
        /// <summary>
        /// Gets RegionId property.
        /// </summary>
        System.Guid RegionId { get; }
        /// <summary>
        /// Gets CountryId property.
        /// </summary>
        System.Guid CountryId { get; }
        /// <summary>
        /// Gets MaximumOvertime property.
        /// </summary>
        double MaximumOvertime { get; }
        /// <summary>
        /// Gets OvertimeStartsAt property.
        /// </summary>
        double OvertimeStartsAt { get; }
        /// <summary>
        /// Gets ExceptionForMinusWorkingTimeAccount property.
        /// </summary>
        bool ExceptionForMinusWorkingTimeAccount { get; }
        /// <summary>
        /// Gets WorkContract property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        TellaLin.Enums.Users.WorkContract WorkContract { get; }
        /// <summary>
        /// Gets IsEmployee property.
        /// </summary>
        bool IsEmployee { get; }
        /// <summary>
        /// Gets IsFreelancer property.
        /// </summary>
        bool IsFreelancer { get; }
        /// <summary>
        /// Gets IsWageworker property.
        /// </summary>
        bool IsWageworker { get; }
        /// <summary>
        /// Gets IsShiftworker property.
        /// </summary>
        bool IsShiftworker { get; }
        /// <summary>
        /// Gets PaidTime property.
        /// </summary>
        Nullable<double> PaidTime { get; }
        /// <summary>
        /// Gets IsPaidTimeCalculated property.
        /// </summary>
        bool IsPaidTimeCalculated { get; }
        /// <summary>
        /// Gets MaxPaidTime property.
        /// </summary>
        Nullable<double> MaxPaidTime { get; }
        /// <summary>
        /// Gets UnpaidTime property.
        /// </summary>
        double UnpaidTime { get; }
        /// <summary>
        /// Gets WagePayment property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        TellaLin.Enums.Users.WagePayment WagePayment { get; }
        /// <summary>
        /// Gets IsWagePaymentBasedOnWorkingTimeModel property.
        /// </summary>
        bool IsWagePaymentBasedOnWorkingTimeModel { get; }
        /// <summary>
        /// Gets IsWagePaymentBasedOnFixedQuotaOfHours property.
        /// </summary>
        bool IsWagePaymentBasedOnFixedQuotaOfHours { get; }
        /// <summary>
        /// Gets IsWagePaymentBasedOnMaxQuotaOfHours property.
        /// </summary>
        [Obsolete("Only used for backwards compatibility")]
        bool IsWagePaymentBasedOnMaxQuotaOfHours { get; }
        /// <summary>
        /// Gets IsWagePaymentBasedOnMaxQuotaOfPaidHours property.
        /// </summary>
        bool IsWagePaymentBasedOnMaxQuotaOfPaidHours { get; }
        /// <summary>
        /// Gets LowerOvertimeLimit property.
        /// </summary>
        double LowerOvertimeLimit { get; }
        /// <summary>
        /// Gets BankHoliday property.
        /// </summary>
        double BankHoliday { get; }
        /// <summary>
        /// Gets PaidBankHoliday property.
        /// </summary>
        double PaidBankHoliday { get; }
        /// <summary>
        /// Gets BankHolidayAsDays property.
        /// </summary>
        double BankHolidayAsDays { get; }
        /// <summary>
        /// Gets CountryName property.
        /// </summary>
        string CountryName { get; }
        /// <summary>
        /// Gets RegionName property.
        /// </summary>
        string RegionName { get; }
        /// <summary>
        /// Gets PreviousMonthOvertime property.
        /// </summary>
        double PreviousMonthOvertime { get; }
        /// <summary>
        /// Gets SpecialLeave property.
        /// </summary>
        double SpecialLeave { get; }
        /// <summary>
        /// Gets SpecialLeaveAsDays property.
        /// </summary>
        double SpecialLeaveAsDays { get; }
        /// <summary>
        /// Gets ShortTimeWork property.
        /// </summary>
        double ShortTimeWork { get; }
        /// <summary>
        /// Gets WorktimeOffset property.
        /// </summary>
        double WorktimeOffset { get; }
        /// <summary>
        /// Gets SummaryId property.
        /// </summary>
        System.Guid SummaryId { get; }
        /// <summary>
        /// Gets SurchargedOvertime property.
        /// </summary>
        double SurchargedOvertime { get; }
        /// <summary>
        /// Gets SurchargedCompleteOvertime property.
        /// </summary>
        double SurchargedCompleteOvertime { get; }
        /// <summary>
        /// Gets EstimatedTotalTimePerMonth property.
        /// </summary>
        double EstimatedTotalTimePerMonth { get; }
        /// <summary>
        /// Gets TotalTime property.
        /// </summary>
        double TotalTime { get; }
        /// <summary>
        /// Gets NightSurchargeCoreTime property.
        /// </summary>
        double NightSurchargeCoreTime { get; }
        /// <summary>
        /// Gets NightSurchargeTime property.
        /// </summary>
        double NightSurchargeTime { get; }
        /// <summary>
        /// Gets NightSurchargeTimeComplete property.
        /// </summary>
        double NightSurchargeTimeComplete { get; }
        /// <summary>
        /// Gets SaturdayWorkTime property.
        /// </summary>
        double SaturdayWorkTime { get; }
        /// <summary>
        /// Gets SundayWorkTime property.
        /// </summary>
        double SundayWorkTime { get; }
        /// <summary>
        /// Gets PublicHolidayWorkTime property.
        /// </summary>
        double PublicHolidayWorkTime { get; }
        /// <summary>
        /// Gets SaturdayWorkTimeAm property.
        /// </summary>
        double SaturdayWorkTimeAm { get; }
        /// <summary>
        /// Gets SaturdayWorkTimePm property.
        /// </summary>
        double SaturdayWorkTimePm { get; }
        /// <summary>
        /// Gets CutTime property.
        /// </summary>
        double CutTime { get; }
        /// <summary>
        /// Gets RemoteWork property.
        /// </summary>
        double RemoteWork { get; }
        /// <summary>
        /// Gets RemoteWorkAsDays property.
        /// </summary>
        double RemoteWorkAsDays { get; }
        /// <summary>
        /// Gets EveningSurchargeTime property.
        /// </summary>
        double EveningSurchargeTime { get; }
        /// <summary>
        /// Gets MorningSurchargeTime property.
        /// </summary>
        double MorningSurchargeTime { get; }
        /// <summary>
        /// Gets PreviousRemainingLeave property.
        /// </summary>
        Nullable<double> PreviousRemainingLeave { get; }
        /// <summary>
        /// Gets PreviousRemainingLeaveAsDays property.
        /// </summary>
        double PreviousRemainingLeaveAsDays { get; }
        /// <summary>
        /// Gets PreviousAggregatedSick property.
        /// </summary>
        double PreviousAggregatedSick { get; }
        /// <summary>
        /// Gets PreviousAggregatedSickAsDays property.
        /// </summary>
        double PreviousAggregatedSickAsDays { get; }
        /// <summary>
        /// Gets PreviousAggregatedSickNotPaid property.
        /// </summary>
        double PreviousAggregatedSickNotPaid { get; }
        /// <summary>
        /// Gets PreviousAggregatedSickNotPaidAsDays property.
        /// </summary>
        double PreviousAggregatedSickNotPaidAsDays { get; }
        /// <summary>
        /// Gets WithinCalcPaidOvertime property.
        /// </summary>
        Nullable<double> WithinCalcPaidOvertime { get; }
        /// <summary>
        /// Gets EndCalcPaidOvertime property.
        /// </summary>
        Nullable<double> EndCalcPaidOvertime { get; }
        /// <summary>
        /// Gets HasInMonthOvertimeLimit property.
        /// </summary>
        bool HasInMonthOvertimeLimit { get; }
        /// <summary>
        /// Gets ConvertedLeaveAsDaysMonthly property.
        /// </summary>
        double ConvertedLeaveAsDaysMonthly { get; }
        /// <summary>
        /// Gets ConvertedLeaveMonthly property.
        /// </summary>
        Nullable<double> ConvertedLeaveMonthly { get; }

    }

    /// <summary>
    /// Task within a project. CostFactor, WorktimeFactor and BudgetFactor are plain doubles with no
    /// nullable form. MaxTaskWorkingTimePerDay is nullable.
    /// </summary>
    public interface IReportTask : IReportAuditEntity
        , IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets ProjectId property.
        /// </summary>
        Guid ProjectId { get; }
        /// <summary>
        /// Gets TaskId property.
        /// </summary>
        Guid TaskId { get; }
        /// <summary>
        /// Gets TaskNameId property.
        /// </summary>
        string TaskNameId { get; }
        /// <summary>
        /// Gets TaskDescription property.
        /// </summary>
        string TaskDescription { get; }
        /// <summary>
        /// Gets IsTaskDeleted property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsTaskDeleted { get; }

        /// <summary>
        /// Gets TaskLifeCycle property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Enums.Projects.TaskLifeCycle</para>
        /// </summary>
        TellaLin.Enums.Projects.TaskLifeCycle TaskLifeCycle { get; }

        /// <summary>
        /// Gets Usage property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Enums.TimeEntries.TimeEntryType</para>
        /// </summary>
        TellaLin.Enums.TimeEntries.TimeEntryType Usage { get; }
        /// <summary>
        /// Gets CostFactor property.
        /// </summary>
        double CostFactor { get; }
        /// <summary>
        /// Gets TaskName property.
        /// </summary>
        string TaskName { get; }
        /// <summary>
        /// Gets TaskCode property.
        /// </summary>
        string TaskCode { get; }
        /// <summary>
        /// Gets WorktimeFactor property.
        /// </summary>
        double WorktimeFactor { get; }
        /// <summary>
        /// Gets BudgetFactor property.
        /// </summary>
        double BudgetFactor { get; }

        /// <summary>
        /// Gets WorkTypeNo property.
        /// </summary>
        string WorkTypeNo { get; }

        /// <summary>
        /// Gets OtherTypeNo property.
        /// </summary>
        string OtherTypeNo { get; }

        /// <summary>
        /// Gets WorkTimeRestriction property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Enums.Projects.TimeRestriction</para>
        /// </summary>
        TellaLin.Enums.Projects.TimeRestriction WorkTimeRestriction { get; }

        /// <summary>
        /// Gets MaxTaskWorkingTimePerDay property.
        /// </summary>
        Nullable<double> MaxTaskWorkingTimePerDay { get; }
        /// <summary>
        /// Gets TaskBackgroundColor property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        long TaskBackgroundColor { get; }

    }

    /// <summary>
    /// Single time entry, flattened with the user, payroll export codes, project assignment,
    /// project, customer, task and workday it belongs to. The same related records are also exposed
    /// as the nested Project, ProjectUser, User, Task, Workday and Customer objects, whose comments
    /// state they may not be null. WorktimeFactor and BudgetFactor are declared here and also in
    /// IReportTask. Through an IReportTimeEntry reference the entry's members are chosen, and
    /// through an IReportTask reference the task's are chosen. An implementing type may return
    /// different values for each, so pick the reference type on purpose. LogoffTime and the logoff
    /// geo fields are nullable, and LogonTime is not. Days is an int here but a nullable double on
    /// IReportSalaryTime, so the two must not be treated as the same value.
    /// </summary>
    public interface IReportTimeEntry : IReportUser
        , IReportSalaryExport
        , IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
        , IReportAuditEntity
        , IReportProjectUser
        , IReportProject
        , IReportCustomer
        , IReportTask
        , IReportWorkday
    {

        /// <summary>
        /// Gets Project property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportProject</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportProject Project { get; }
        /// <summary>
        /// Gets ProjectUser property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportProjectUser</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportProjectUser ProjectUser { get; }
        /// <summary>
        /// Gets User property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportUser</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportUser User { get; }
        /// <summary>
        /// Gets Task property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportTask</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportTask Task { get; }
        /// <summary>
        /// Gets Workday property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportWorkday</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportWorkday Workday { get; }
        /// <summary>
        /// Gets Customer property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportCustomer</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportCustomer Customer { get; }
        /// <summary>
        /// Gets Date property.
        /// </summary>
        DateTime Date { get; }
        /// <summary>
        /// Gets BookingDate property.
        /// </summary>
        DateTime BookingDate { get; }
        /// <summary>
        /// Gets LogonTime property.
        /// </summary>
        DateTime LogonTime { get; }
        /// <summary>
        /// Gets LogoffTime property.
        /// </summary>
        Nullable<DateTime> LogoffTime { get; }
        /// <summary>
        /// Gets IsPaid property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsPaid { get; }
        /// <summary>
        /// Gets IsNotInvoiced property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsNotInvoiced { get; }
        /// <summary>
        /// Gets BreakTime100 property.
        /// </summary>
        double BreakTime100 { get; }
        /// <summary>
        /// Gets Description property.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Gets TimeEntryId property.
        /// </summary>
        System.Guid TimeEntryId { get; }
        /// <summary>
        /// Gets Worktime100 property.
        /// </summary>
        double Worktime100 { get; }
        /// <summary>
        /// Gets WorktimeAsDays property.
        /// </summary>
        double WorktimeAsDays { get; }
        /// <summary>
        /// Gets IsImportant property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsImportant { get; }
        /// <summary>
        /// Gets IsOnSite property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsOnSite { get; }
        /// <summary>
        /// Gets IsWorkTime property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsWorkTime { get; }
        /// <summary>
        /// Gets IsTakeOvertime property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsTakeOvertime { get; }
        /// <summary>
        /// Gets IsCutTime property.
        /// </summary>
        bool IsCutTime { get; }

        /// <summary>
        /// Gets IsSpecialLeave property.
        /// </summary>
        bool IsSpecialLeave { get; }
        /// <summary>
        /// Gets IsAbsence property.
        /// </summary>
        bool IsAbsence { get; }
        /// <summary>
        /// Gets IsPublicHoliday property.
        /// </summary>
        bool IsPublicHoliday { get; }
        /// <summary>
        /// Gets IsSickness property.
        /// </summary>
        bool IsSickness { get; }
        /// <summary>
        /// Gets IsSicknessNotPaid property.
        /// </summary>
        bool IsSicknessNotPaid { get; }
        /// <summary>
        /// Gets IsLeave property.
        /// </summary>
        bool IsLeave { get; }
        /// <summary>
        /// Gets IsDrivingTime property.
        /// </summary>
        bool IsDrivingTime { get; }
        /// <summary>
        /// Gets IsDataPreview property.
        /// </summary>
        bool IsDataPreview { get; }
        /// <summary>
        /// Gets IsOnCallService property.
        /// </summary>
        bool IsOnCallService { get; }
        /// <summary>
        /// Gets IsRemoteWork property.
        /// </summary>
        bool IsRemoteWork { get; }
        /// <summary>
        /// Gets LeaveAsDays property.
        /// </summary>
        double LeaveAsDays { get; }
        /// <summary>
        /// Gets Leave100 property.
        /// </summary>
        double Leave100 { get; }
        /// <summary>
        /// Gets SickAsDays property.
        /// </summary>
        double SickAsDays { get; }
        /// <summary>
        /// Gets Sick100 property.
        /// </summary>
        double Sick100 { get; }
        /// <summary>
        /// Gets SickNotPaidAsDays property.
        /// </summary>
        double SickNotPaidAsDays { get; }
        /// <summary>
        /// Gets SickNotPaid100 property.
        /// </summary>
        double SickNotPaid100 { get; }
        /// <summary>
        /// Gets DrivingTimeAsDays property.
        /// </summary>
        double DrivingTimeAsDays { get; }
        /// <summary>
        /// Gets DrivingTime100 property.
        /// </summary>
        double DrivingTime100 { get; }
        /// <summary>
        /// Gets TakenOvertimeAsDays property.
        /// </summary>
        double TakenOvertimeAsDays { get; }
        /// <summary>
        /// Gets TakenOvertime100 property.
        /// </summary>
        double TakenOvertime100 { get; }
        /// <summary>
        /// Gets OnCallServiceAsDays property.
        /// </summary>
        double OnCallServiceAsDays { get; }
        /// <summary>
        /// Gets OnCallService100 property.
        /// </summary>
        double OnCallService100 { get; }
        /// <summary>
        /// Gets RemoteWorkAsDays property.
        /// </summary>
        double RemoteWorkAsDays { get; }
        /// <summary>
        /// Gets RemoteWork100 property.
        /// </summary>
        double RemoteWork100 { get; }
        /// <summary>
        /// Gets Days property.
        /// </summary>
        int Days { get; }
        /// <summary>
        /// Gets IsVirtual property in if Export was cut.
        /// </summary>
        bool IsVirtual { get; }
        /// <summary>
        /// Gets Duration100 property.
        /// </summary>
        double Duration100 { get; }
        /// <summary>
        /// Gets DurationAsDay property.
        /// </summary>
        double DurationAsDay { get; }
        /// <summary>
        /// Gets PricePerHour property.
        /// </summary>
        double PricePerHour { get; }
        /// <summary>
        /// Gets CalculatedPricePerHour property.
        /// </summary>
        double CalculatedPricePerHour { get; }
        /// <summary>
        /// Gets ChargingJourneyTime property.
        /// </summary>
        Nullable<double> ChargingJourneyTime { get; }
        /// <summary>
        /// Gets MaxWorkingTime property.
        /// </summary>
        Nullable<double> MaxWorkingTime { get; }
        /// <summary>
        /// Gets PaidWorkTime100 property.
        /// </summary>
        double PaidWorkTime100 { get; }
        /// <summary>
        /// Gets NetAmount property.
        /// </summary>
        double NetAmount { get; }
        /// <summary>
        /// Gets GrossAmount property.
        /// </summary>
        double GrossAmount { get; }
        /// <summary>
        /// Gets IsBankHolidayInherited property.
        /// </summary>
        bool IsBankHolidayInherited { get; }
        /// <summary>
        /// Gets IsNonRegularWorkday property.
        /// </summary>
        bool IsNonRegularWorkday { get; }
        /// <summary>
        /// Gets BankHoliday property.
        /// </summary>
        string BankHoliday { get; }
        /// <summary>
        /// Gets EveningSurchargeTime100 property.
        /// </summary>
        double EveningSurchargeTime100 { get; }
        /// <summary>
        /// Gets MorningSurchargeTime100 property.
        /// </summary>
        double MorningSurchargeTime100 { get; }
        /// <summary>
        /// Gets NightSurchargeCoretime100 property.
        /// </summary>
        double NightSurchargeCoretime100 { get; }
        /// <summary>
        /// Gets NightSurchargeTime100 property.
        /// </summary>
        double NightSurchargeTime100 { get; }
        /// <summary>
        /// Gets NightSurchargeTimeComplete100 property.
        /// </summary>
        double NightSurchargeTimeComplete100 { get; }
        /// <summary>
        /// Gets SaturdayWorktimeAm100 property.
        /// </summary>
        double SaturdayWorktimeAm100 { get; }
        /// <summary>
        /// Gets SaturdayWorktimePm100 property.
        /// </summary>
        double SaturdayWorktimePm100 { get; }
        /// <summary>
        /// Gets SaturdayWorktime100 property.
        /// </summary>
        double SaturdayWorktime100 { get; }
        /// <summary>
        /// Gets SundayWorktime100 property.
        /// </summary>
        double SundayWorktime100 { get; }
        /// <summary>
        /// Gets PublicHolidayWorktime100 property.
        /// </summary>
        double PublicHolidayWorktime100 { get; }
        /// <summary>
        /// Gets CutTime100 property.
        /// </summary>
        double CutTime100 { get; }
        /// <summary>
        /// Gets SurchargedOvertime100 property.
        /// </summary>
        double SurchargedOvertime100 { get; }
        /// <summary>
        /// Gets LogonLatitude property.
        /// </summary>
        Nullable<double> LogonLatitude { get; }
        /// <summary>
        /// Gets LogonLongitude property.
        /// </summary>
        Nullable<double> LogonLongitude { get; }
        /// <summary>
        /// Gets LogonGeoAccuracy property.
        /// </summary>
        Nullable<double> LogonGeoAccuracy { get; }
        /// <summary>
        /// Gets LogonGeoAddress property.
        /// </summary>
        string LogonGeoAddress { get; }
        /// <summary>
        /// Gets LogoffLatitude property.
        /// </summary>
        Nullable<double> LogoffLatitude { get; }
        /// <summary>
        /// Gets LogoffLongitude property.
        /// </summary>
        Nullable<double> LogoffLongitude { get; }
        /// <summary>
        /// Gets LogoffGeoAccuracy property.
        /// </summary>
        Nullable<double> LogoffGeoAccuracy { get; }
        /// <summary>
        /// Gets LogoffGeoAddress property.
        /// </summary>
        string LogoffGeoAddress { get; }
        /// <summary>
        /// Gets LogonOrigin property.
        /// </summary>
        string LogonOrigin { get; }
        /// <summary>
        /// Gets LogoffOrigin property.
        /// </summary>
        string LogoffOrigin { get; }
        /// <summary>
        /// Gets TechnicalTags property.
        /// </summary>
        string TechnicalTags { get; }
        /// <summary>
        /// Gets SiblingId property.
        /// </summary>
        System.Guid SiblingId { get; }
        /// <summary>
        /// Gets IsDurationEntry property.
        /// </summary>
        bool IsDurationEntry { get; }
        /// <summary>
        /// Gets IsActiveTimeEntry property.
        /// </summary>
        bool IsActiveTimeEntry { get; }
        /// <summary>
        /// Gets WorktimeFactor property.
        /// </summary>
        double WorktimeFactor { get; }
        /// <summary>
        /// Gets BudgetWorktime100 property.
        /// </summary>
        double BudgetWorktime100 { get; }
        /// <summary>
        /// Gets UnfactoredWorktime100 property.
        /// </summary>
        double UnfactoredWorktime100 { get; }

        /// <summary>
        /// Gets ProjectTimesApproval property.
        /// </summary>
        TellaLin.Enums.TimeEntries.TimesApproval ProjectTimesApproval { get; }
        /// <summary>
        /// Gets AttendanceTimesApproval property.
        /// </summary>
        TellaLin.Enums.TimeEntries.TimesApproval AttendanceTimesApproval { get; }
        /// <summary>
        /// Gets BudgetFactor property.
        /// </summary>
        double BudgetFactor { get; }

    }

    /// <summary>
    /// Employee master data as seen by reports. It inherits the payroll export codes, so every
    /// user-based view (time entry, summary, yearly summary) carries them too. Members with the
    /// Default prefix sit beside per-month counterparts on IReportSummary, for example
    /// OvertimeCutMode and WagePayment. IsDefaultWagePaymentBasedOnMaxQuotaOfHours is marked
    /// Obsolete, and using it raises a compiler warning. HourlyWage is a non-nullable double here,
    /// while IReportSalaryTime.HourlyWage is nullable.
    /// </summary>
    public interface IReportUser : IReportSalaryExport
        , IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
        , IReportAuditEntity
    {

        /// <summary>
        /// Gets UserId property.
        /// </summary>
        Guid UserId { get; }
        /// <summary>
        /// Gets LogonName property.
        /// </summary>
        string LogonName { get; }
        /// <summary>
        /// Gets UserName property.
        /// </summary>
        string UserName { get; }
        /// <summary>
        /// Gets PersonnelNumber property.
        /// </summary>
        string PersonnelNumber { get; }
        /// <summary>
        /// Gets DefaultOvertimeStartsAt property.
        /// </summary>
        double DefaultOvertimeStartsAt { get; }
        /// <summary>
        /// Gets DefaultExceptionForMinusWorkingTimeAccount property.
        /// </summary>
        bool DefaultExceptionForMinusWorkingTimeAccount { get; }
        /// <summary>
        /// Gets DefaultLeaveCarryForward property.
        /// </summary>
        TellaLin.Enums.Users.LeaveCarryForward DefaultLeaveCarryForward { get; }
        /// <summary>
        /// Gets DefaultLeaveExpiration property.
        /// </summary>
        TellaLin.Enums.Users.LeaveExpiration DefaultLeaveExpiration { get; }
        /// <summary>
        /// Gets Rights property.
        /// </summary>
        UserRights Rights { get; }
        /// <summary>
        /// Gets DefaultOvertimeCutMode property.
        /// </summary>
        TellaLin.Enums.Users.OvertimeCutMode DefaultOvertimeCutMode { get; }
        /// <summary>
        /// Gets DefaultIsPaidOvertimeCalculated property.
        /// </summary>
        bool DefaultIsPaidOvertimeCalculated { get; }
        /// <summary>
        /// Gets DefaultBeginOfWork property.
        /// </summary>
        DateTime DefaultBeginOfWork { get; }
        /// <summary>
        /// Gets PreviousOvertime property.
        /// </summary>
        double PreviousOvertime { get; }
        /// <summary>
        /// Gets PreviousSickdays property.
        /// </summary>
        double PreviousSickdays { get; }
        /// <summary>
        /// Gets SaveAsName property.
        /// </summary>
        string SaveAsName { get; }
        /// <summary>
        /// Gets DefaultChargingJourneyTime property.
        /// </summary>
        double DefaultChargingJourneyTime { get; }
        /// <summary>
        /// Gets DefaultRegionId property.
        /// </summary>
        Guid DefaultRegionId { get; }
        /// <summary>
        /// Gets DefaultRegion property.
        /// </summary>
        string DefaultRegion { get; }
        /// <summary>
        /// Gets DefaultCountryId property.
        /// </summary>
        Guid DefaultCountryId { get; }
        /// <summary>
        /// Gets DefaultCountry property.
        /// </summary>
        string DefaultCountry { get; }
        /// <summary>
        /// Gets DefaultAnnualLeaveAsDays property.
        /// </summary>
        double DefaultAnnualLeaveAsDays { get; }
        /// <summary>
        /// Gets DefaultAnnualLeave property.
        /// </summary>
        Nullable<double> DefaultAnnualLeave { get; }
        /// <summary>
        /// Gets DefaultLeaveCalculation property.
        /// </summary>
        LeaveCalculation DefaultLeaveCalculation { get; }
        /// <summary>
        /// Gets DefaultPreviousLeaveCalculation property.
        /// </summary>
        LeaveCalculation DefaultPreviousLeaveCalculation { get; }
        /// <summary>
        /// Gets DefaultLeavePerDay property.
        /// </summary>
        double DefaultLeavePerDay { get; }
        /// <summary>
        /// Gets DefaultPaidTime property.
        /// </summary>
        Nullable<double> DefaultPaidTime { get; }
        /// <summary>
        /// Gets DefaultWagePayment property.
        /// </summary>
        WagePayment DefaultWagePayment { get; }
        /// <summary>
        /// Gets DefaultLowerOvertimeLimit property.
        /// </summary>
        double DefaultLowerOvertimeLimit { get; }
        /// <summary>
        /// Gets IsDefaultWagePaymentBasedOnWorkingTimeModel property.
        /// </summary>
        bool IsDefaultWagePaymentBasedOnWorkingTimeModel { get; }
        /// <summary>
        /// Gets IsDefaultWagePaymentBasedOnFixedQuotaOfHours property.
        /// </summary>
        bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours { get; }
        /// <summary>
        /// Gets IsDefaultWagePaymentBasedOnMaxQuotaOfHours property.
        /// </summary>
        [Obsolete("Only used for backwards compatibility")]
        bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours { get; }
        /// <summary>
        /// Gets IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours property.
        /// </summary>
        bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours { get; }
        /// <summary>
        /// Gets IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit property.
        /// </summary>
        bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit { get; }
        /// <summary>
        /// Gets DefaultMaximumOvertime property.
        /// </summary>
        double DefaultMaximumOvertime { get; }
        /// <summary>
        /// Gets LeaveSettting property.
        /// </summary>
        LeaveSettting LeaveSettting { get; }
        /// <summary>
        /// Gets DefaultRemainingLeaveAsDays property.
        /// </summary>
        double DefaultRemainingLeaveAsDays { get; }
        /// <summary>
        /// Gets DefaultAdditionalLeaveAsDays property.
        /// </summary>
        double DefaultAdditionalLeaveAsDays { get; }
        /// <summary>
        /// Gets LastSyncTime property.
        /// </summary>
        DateTime? LastSyncTime { get; }

        /// <summary>
        /// Gets UserAccountType property.
        /// </summary>
        UserAccountType UserAccountType { get; }

        /// <summary>
        /// Gets Email property.
        /// </summary>
        String Email { get; }

        /// <summary>
        /// Gets IsUserInCoverage property.
        /// </summary>
        bool IsUserInCoverage { get; }

        /// <summary>
        /// Gets TimeZone property.
        /// </summary>
        String TimeZone { get; }
        /// <summary>
        /// Gets BirthName property.
        /// </summary>
        String BirthName { get; }
        /// <summary>
        /// Gets PrivatePostalAddress property.
        /// </summary>
        String PrivatePostalAddress { get; }
        /// <summary>
        /// Gets Birthday property.
        /// </summary>
        DateTime? Birthday { get; }
        /// <summary>
        /// Gets Birthplace property.
        /// </summary>
        String Birthplace { get; }
        /// <summary>
        /// Gets Nationality property.
        /// </summary>
        String Nationality { get; }
        /// <summary>
        /// Gets DateOfJoining property.
        /// </summary>
        DateTime? DateOfJoining { get; }
        /// <summary>
        /// Gets InsurancePolicyNumber property.
        /// </summary>
        String InsurancePolicyNumber { get; }
        /// <summary>
        /// Gets IsMainJob property.
        /// </summary>
        bool IsMainJob { get; }
        /// <summary>
        /// Gets HasOtherJobs property.
        /// </summary>
        bool HasOtherJobs { get; }
        /// <summary>
        /// Gets JobDescription property.
        /// </summary>
        String JobDescription { get; }
        /// <summary>
        /// Gets FurtherUserInformation property.
        /// </summary>
        String FurtherUserInformation { get; }
        /// <summary>
        /// Gets BankingInstitut property.
        /// </summary>
        String BankingInstitut { get; }
        /// <summary>
        /// Gets InternationalBankAccountNumber property.
        /// </summary>
        String InternationalBankAccountNumber { get; }
        /// <summary>
        /// Gets BankIdentifierCode property.
        /// </summary>
        String BankIdentifierCode { get; }
        /// <summary>
        /// Gets HourlyWage property.
        /// </summary>
        double HourlyWage { get; }
        /// <summary>
        /// Gets Salary property.
        /// </summary>
        double Salary { get; }
        /// <summary>
        /// Gets DefaultWorkContract property.
        /// </summary>
        WorkContract DefaultWorkContract { get; }
        /// <summary>
        /// Gets IsEmployeeByDefault property.
        /// </summary>
        bool IsEmployeeByDefault { get; }
        /// <summary>
        /// Gets IsFreelancerByDefault property.
        /// </summary>
        bool IsFreelancerByDefault { get; }
        /// <summary>
        /// Gets IsWageworkerByDefault property.
        /// </summary>
        bool IsWageworkerByDefault { get; }
        /// <summary>
        /// Gets IsShiftworkerByDefault property.
        /// </summary>
        bool IsShiftworkerByDefault { get; }
        /// <summary>
        /// Gets DefaultAdditionalLeave property.
        /// </summary>
        Nullable<double> DefaultAdditionalLeave { get; }
        /// <summary>
        /// Gets DefaultRemainingLeave property.
        /// </summary>
        Nullable<double> DefaultRemainingLeave { get; }
        /// <summary>
        /// Gets DefaultPreviousLeavePerDay property.
        /// </summary>
        double DefaultPreviousLeavePerDay { get; }
        /// <summary>
        /// Gets DateOfLeaving property.
        /// </summary>
        DateTime? DateOfLeaving { get; }
        /// <summary>
        /// Gets Team property.
        /// </summary>
        string Team { get; }
        /// <summary>
        /// Gets Department property.
        /// </summary>
        string Department { get; }
        /// <summary>
        /// Gets Branch property.
        /// </summary>
        string Branch { get; }
        /// <summary>
        /// Gets UserCode property.
        /// </summary>
        string UserCode { get; }
        /// <summary>
        /// Gets TeamId property.
        /// </summary>
        Guid TeamId { get; }
        /// <summary>
        /// Gets DepartmentId property.
        /// </summary>
        Guid DepartmentId { get; }
        /// <summary>
        /// Gets BranchId property.
        /// </summary>
        Guid BranchId { get; }
        /// <summary>
        /// Gets FirstEntry property.
        /// </summary>
        DateTime? FirstEntry { get; }
        /// <summary>
        /// Gets LastEntry property.
        /// </summary>
        DateTime? LastEntry { get; }
        /// <summary>
        /// Gets LockedUpTo property.
        /// </summary>
        DateTime? LockedUpTo { get; }
        /// <summary>
        /// Gets UserGender property.
        /// </summary>
        Gender UserGender { get; }
        /// <summary>
        /// Gets UserFirstName property.
        /// </summary>
        string UserFirstName { get; }
        /// <summary>
        /// Gets UserPrefix property.
        /// </summary>
        string UserPrefix { get; }
        /// <summary>
        /// Gets UserLastName property.
        /// </summary>
        string UserLastName { get; }
        /// <summary>
        /// Gets UserSuffix property.
        /// </summary>
        string UserSuffix { get; }
        /// <summary>
        /// Gets UserTitle property.
        /// </summary>
        string UserTitle { get; }
        /// <summary>
        /// Gets UserPhoneNumber property.
        /// </summary>
        string UserPhoneNumber { get; }
        /// <summary>
        /// Gets UserFaxNumber property.
        /// </summary>
        string UserFaxNumber { get; }
        /// <summary>
        /// Gets UserMobileNumber property.
        /// </summary>
        string UserMobileNumber { get; }
        /// <summary>
        /// Gets UserPostcode property.
        /// </summary>
        string UserPostcode { get; }
        /// <summary>
        /// Gets UserCity property.
        /// </summary>
        string UserCity { get; }
        /// <summary>
        /// Gets UserCountry property.
        /// </summary>
        string UserCountry { get; }
        /// <summary>
        /// Gets UserStreet property.
        /// </summary>
        string UserStreet { get; }
        /// <summary>
        /// Gets UserStreetNumber property.
        /// </summary>
        string UserStreetNumber { get; }
        /// <summary>
        /// Gets UserAddressAddition property.
        /// </summary>
        string UserAddressAddition { get; }
        /// <summary>
        /// Gets UserRoomNumber property.
        /// </summary>
        string UserRoomNumber { get; }
        /// <summary>
        /// Gets HealthInsuranceType property.
        /// </summary>
        HealthInsuranceType HealthInsuranceType { get; }
        /// <summary>
        /// Gets HealthInsuranceId property.
        /// </summary>
        string HealthInsuranceId { get; }
        /// <summary>
        /// Gets HealthInsuranceName property.
        /// </summary>
        string HealthInsuranceName { get; }
        /// <summary>
        /// Gets HealthInsurancePolicyNumber property.
        /// </summary>
        string HealthInsurancePolicyNumber { get; }
        /// <summary>
        /// Gets RegisteredInCountry property.
        /// </summary>
        string RegisteredInCountry { get; }
        /// <summary>
        /// Gets HasAttendanceTimesApproval property.
        /// </summary>
        bool HasAttendanceTimesApproval { get; }

    }

    /// <summary>
    /// User group. ParentUserGroupId is nullable; ParentUserGroupName is the matching name.
    /// </summary>
    public interface IReportUserGroup : IReportOrganizationUnit
        , IReportAuditEntity
        , TellaLin.Core.Services.ReportingService.Dto.IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets GroupName property.
        /// </summary>
        string GroupName { get; }

        /// <summary>
        /// Gets GroupType property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Enums.Groups.GroupType</para>
        /// </summary>
        TellaLin.Enums.Groups.GroupType GroupType { get; }
        /// <summary>
        /// Gets GroupLeader property.
        /// </summary>
        string GroupLeader { get; }
        /// <summary>
        /// Gets GroupLeaderId property.
        /// </summary>
        Guid GroupLeaderId { get; }

        /// <summary>
        /// Gets IsUserGroupInCoverage property.
        ///
        /// <para>May not be null</para>
        /// </summary>
        bool IsUserGroupInCoverage { get; }

        /// <summary>
        /// Gets HasOwnTaxData property.
        /// </summary>
        bool HasOwnTaxData { get; }

        /// <summary>
        /// Gets ParentUserGroupId property.
        /// </summary>
        Nullable<Guid> ParentUserGroupId { get; }
        /// <summary>
        /// Gets ParentUserGroupName property.
        /// </summary>
        string ParentUserGroupName { get; }

    }

    /// <summary>
    /// Membership of a user in a group. GroupType repeats the group's type so members can be
    /// filtered without loading the group.
    /// </summary>
    public interface IReportUserGroupMember : IReportAuditEntity
        , TellaLin.Core.Services.ReportingService.Dto.IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets UserGroupId property.
        /// </summary>
        Guid UserGroupId { get; }

        /// <summary>
        /// Gets GroupType property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Enums.Groups.GroupType</para>
        /// </summary>
        TellaLin.Enums.Groups.GroupType GroupType { get; }

        /// <summary>
        /// Gets UserId property.
        /// </summary>
        Guid UserId { get; }

        /// <summary>
        /// Gets MemberType property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Enums.Groups.GroupMemberType</para>
        /// </summary>
        TellaLin.Enums.Groups.GroupMemberType MemberType { get; }

        /// <summary>
        /// Gets IsDeleted property.
        /// </summary>
        bool IsDeleted { get; }

        /// <summary>
        /// Gets IsPrimaryGroup property.
        /// </summary>
        bool IsPrimaryGroup { get; }

    }

    /// <summary>
    /// Work model with one HasToWork flag and one estimated work time per weekday, Sunday first.
    /// HoursPerWeek and HoursPerWeekRegular are documented as decimal format.
    /// </summary>
    public interface IReportWorkModel : IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
    {

        /// <summary>
        /// Gets DisplayName property.
        /// </summary>
        string DisplayName { get; }
        /// <summary>
        /// Gets ValidSince property.
        /// </summary>
        DateTime ValidSince { get; }
        /// <summary>
        /// Gets WorkdaysPerWeek property.
        /// </summary>
        double WorkdaysPerWeek { get; }
        /// <summary>
        /// Gets HoursPerWeek property in decimal format.
        /// </summary>
        double HoursPerWeek { get; }
        /// <summary>
        /// Gets SundayHasToWork property.
        /// </summary>
        bool SundayHasToWork { get; }
        /// <summary>
        /// Gets SundayEstimatedWorkTime property.
        /// </summary>
        double SundayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets MondayHasToWork property.
        /// </summary>
        bool MondayHasToWork { get; }
        /// <summary>
        /// Gets MondayEstimatedWorkTime property.
        /// </summary>
        double MondayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets TuesdayHasToWork property.
        /// </summary>
        bool TuesdayHasToWork { get; }
        /// <summary>
        /// Gets TuesdayEstimatedWorkTime property.
        /// </summary>
        double TuesdayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets WednesdayHasToWork property.
        /// </summary>
        bool WednesdayHasToWork { get; }
        /// <summary>
        /// Gets WednesdayEstimatedWorkTime property.
        /// </summary>
        double WednesdayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets ThursdayHasToWork property.
        /// </summary>
        bool ThursdayHasToWork { get; }
        /// <summary>
        /// Gets ThursdayEstimatedWorkTime property.
        /// </summary>
        double ThursdayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets FridayHasToWork property.
        /// </summary>
        bool FridayHasToWork { get; }
        /// <summary>
        /// Gets FridayEstimatedWorkTime property.
        /// </summary>
        double FridayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets SaturdayHasToWork property.
        /// </summary>
        bool SaturdayHasToWork { get; }
        /// <summary>
        /// Gets SaturdayEstimatedWorkTime property.
        /// </summary>
        double SaturdayEstimatedWorkTime { get; }
        /// <summary>
        /// Gets IsShortTimeWork property.
        /// </summary>
        bool IsShortTimeWork { get; }
        /// <summary>
        /// Gets WorkdaysPerWeekRegular property.
        /// </summary>
        double WorkdaysPerWeekRegular { get; }
        /// <summary>
        /// Gets HoursPerWeekRegular property in decimal format.
        /// </summary>
        double HoursPerWeekRegular { get; }

    }

    /// <summary>
    /// Work model figures for one day. It is the only view here with no base interface, so it
    /// carries no entity, audit or custom field members of its own. Members with the Regular suffix
    /// mirror the unsuffixed ones, as with the Regular members on IReportWorkModel. BeginOfCoreTime
    /// and EndOfCoreTime are nullable, and the other times are not.
    /// </summary>
    public interface IReportWorkday
    {

        /// <summary>
        /// Gets HasToWork property in must work on this day of week.
        /// </summary>
        bool HasToWork { get; }
        /// <summary>
        /// Gets WorkmodelDefinedWorkTime property.
        /// </summary>
        double WorkmodelDefinedWorkTime { get; }
        /// <summary>
        /// Gets WorkmodelDefinedPaidTime property.
        /// </summary>
        double WorkmodelDefinedPaidTime { get; }
        /// <summary>
        /// Gets WorkmodelDefinedBreakTime property.
        /// </summary>
        double WorkmodelDefinedBreakTime { get; }
        /// <summary>
        /// Gets BeginOfWork property.
        /// </summary>
        DateTime BeginOfWork { get; }
        /// <summary>
        /// Gets EndOfWork property.
        /// </summary>
        DateTime EndOfWork { get; }
        /// <summary>
        /// Gets EstimatedWorkTime property.
        /// </summary>
        double EstimatedWorkTime { get; }
        /// <summary>
        /// Gets EstimatedPaidTime property.
        /// </summary>
        double EstimatedPaidTime { get; }
        /// <summary>
        /// Gets FractionOfDay property.
        /// </summary>
        double FractionOfDay { get; }
        /// <summary>
        /// Gets EstimatedFractionOfDay property.
        /// </summary>
        double EstimatedFractionOfDay { get; }
        /// <summary>
        /// Gets IsShortTimeWorkToday property.
        /// </summary>
        bool IsShortTimeWorkToday { get; }
        /// <summary>
        /// Gets HasToWorkRegular property in must work on this day of week.
        /// </summary>
        bool HasToWorkRegular { get; }
        /// <summary>
        /// Gets WorkmodelDefinedWorkTimeRegular property.
        /// </summary>
        double WorkmodelDefinedWorkTimeRegular { get; }
        /// <summary>
        /// Gets WorkmodelDefinedPaidTimeRegular property.
        /// </summary>
        double WorkmodelDefinedPaidTimeRegular { get; }
        /// <summary>
        /// Gets WorkmodelDefinedBreakTimeRegular property.
        /// </summary>
        double WorkmodelDefinedBreakTimeRegular { get; }
        /// <summary>
        /// Gets BeginOfWorkRegular property.
        /// </summary>
        DateTime BeginOfWorkRegular { get; }
        /// <summary>
        /// Gets EndOfWorkRegular property.
        /// </summary>
        DateTime EndOfWorkRegular { get; }
        /// <summary>
        /// Gets IsBreakDefinedRegular property.
        /// </summary>
        bool IsBreakDefinedRegular { get; }
        /// <summary>
        /// Gets ForceBreakAboveRegular property.
        /// </summary>
        double ForceBreakAboveRegular { get; }
        /// <summary>
        /// Gets EstimatedDurationRegular property.
        /// </summary>
        double EstimatedDurationRegular { get; }
        /// <summary>
        /// Gets EstimatedWorkTimeRegular property.
        /// </summary>
        double EstimatedWorkTimeRegular { get; }
        /// <summary>
        /// Gets EstimatedPaidTimeRegular property.
        /// </summary>
        double EstimatedPaidTimeRegular { get; }
        /// <summary>
        /// Gets EstimatedBreakTimeRegular property.
        /// </summary>
        double EstimatedBreakTimeRegular { get; }
        /// <summary>
        /// Gets FractionOfDayRegular property.
        /// </summary>
        double FractionOfDayRegular { get; }
        /// <summary>
        /// Gets EstimatedFractionOfDayRegular property.
        /// </summary>
        double EstimatedFractionOfDayRegular { get; }
        /// <summary>
        /// Gets WorktimeOffset property.
        /// </summary>
        double WorktimeOffset { get; }
        /// <summary>
        /// Gets DynamicWorktime property.
        /// </summary>
        bool DynamicWorktime { get; }
        /// <summary>
        /// Gets BeginOfCoreTime property.
        /// </summary>
        DateTime? BeginOfCoreTime { get; }
        /// <summary>
        /// Gets EndOfCoreTime property.
        /// </summary>
        DateTime? EndOfCoreTime { get; }

    }

    /// <summary>
    /// Yearly summary per user. It inherits the user and payroll export members and also exposes
    /// the same user as the nested User object, which may not be null. The leave totals come in
    /// pairs: a nullable hour value (AnnualLeave, AdditionalLeave, ConvertedLeave,
    /// RemainingLeaveUntilExpiration, RemainingLeaveNewPeriod,
    /// ConvertedReducedLeaveUntilExpiration) beside a non-nullable AsDays value. Code must not
    /// assume the hour value is present just because the day value is set.
    /// </summary>
    public interface IReportYearlySummary : IReportUser
        , IReportSalaryExport
        , IReportEntity
        , TellaLin.Core.Services.CustomFieldService.ICustomFields
        , IReportAuditEntity
    {

        /// <summary>
        /// Gets User property.
        ///
        /// <para>May not be null</para>
        /// <para>Type: TellaLin.Core.Services.ReportingService.Dto.IReportUser</para>
        /// </summary>
        TellaLin.Core.Services.ReportingService.Dto.IReportUser User { get; }
        /// <summary>
        /// Gets Year property.
        /// </summary>
        int Year { get; }
        /// <summary>
        /// Gets LeaveCarryForward property.
        /// </summary>
        TellaLin.Enums.Users.LeaveCarryForward LeaveCarryForward { get; }
        /// <summary>
        /// Gets LeaveExpiration property.
        /// </summary>
        TellaLin.Enums.Users.LeaveExpiration LeaveExpiration { get; }
        /// <summary>
        /// Gets StartOfYearlySummary property.
        /// </summary>
        DateTime StartOfYearlySummary { get; }
        /// <summary>
        /// Gets EndOfYearlySummary property.
        /// </summary>
        DateTime EndOfYearlySummary { get; }
        /// <summary>
        /// Gets LeaveExpirationDate property.
        /// </summary>
        DateTime LeaveExpirationDate { get; }
        /// <summary>
        /// Gets AdditionalLeaveAsDays property.
        /// </summary>
        double AdditionalLeaveAsDays { get; }
        /// <summary>
        /// Gets AdditionalLeave property.
        /// </summary>
        Nullable<double> AdditionalLeave { get; }
        /// <summary>
        /// Gets LeavePerDay property.
        /// </summary>
        double LeavePerDay { get; }
        /// <summary>
        /// Gets LeaveCalculation property.
        /// </summary>
        TellaLin.Enums.Users.LeaveCalculation LeaveCalculation { get; }
        /// <summary>
        /// Gets AnnualLeave property.
        /// </summary>
        Nullable<double> AnnualLeave { get; }
        /// <summary>
        /// Gets AnnualLeaveAsDays property.
        /// </summary>
        double AnnualLeaveAsDays { get; }
        /// <summary>
        /// Gets LeaveInYear property.
        /// </summary>
        double LeaveInYear { get; }
        /// <summary>
        /// Gets LeaveInYearUntilExpiration property.
        /// </summary>
        double LeaveInYearUntilExpiration { get; }
        /// <summary>
        /// Gets LeaveInYearNewPeriod property.
        /// </summary>
        double LeaveInYearNewPeriod { get; }
        /// <summary>
        /// Gets LeaveAsDaysInYear property.
        /// </summary>
        double LeaveAsDaysInYear { get; }
        /// <summary>
        /// Gets LeaveAsDaysInYearUntilExpiration property.
        /// </summary>
        double LeaveAsDaysInYearUntilExpiration { get; }
        /// <summary>
        /// Gets LeaveAsDaysInYearNewPeriod property.
        /// </summary>
        double LeaveAsDaysInYearNewPeriod { get; }
        /// <summary>
        /// Gets SickAsDaysInYear property.
        /// </summary>
        double SickAsDaysInYear { get; }
        /// <summary>
        /// Gets RemainingLeaveAsDaysUntilExpiration property.
        /// </summary>
        double RemainingLeaveAsDaysUntilExpiration { get; }
        /// <summary>
        /// Gets RemainingLeaveAsDaysNewPeriod property.
        /// </summary>
        double RemainingLeaveAsDaysNewPeriod { get; }
        /// <summary>
        /// Gets RemainingLeaveNewPeriod property.
        /// </summary>
        Nullable<double> RemainingLeaveNewPeriod { get; }
        /// <summary>
        /// Gets SickCompleteAsDaysInYear property.
        /// </summary>
        double SickCompleteAsDaysInYear { get; }
        /// <summary>
        /// Gets SickNotPaidAsDaysInYear property.
        /// </summary>
        double SickNotPaidAsDaysInYear { get; }
        /// <summary>
        /// Gets RemainingLeaveUntilExpiration property.
        /// </summary>
        Nullable<double> RemainingLeaveUntilExpiration { get; }
        /// <summary>
        /// Gets YearlySummaryStaticsId property.
        /// </summary>
        System.Guid YearlySummaryStaticsId { get; }
        /// <summary>
        /// Gets ConvertedLeaveAsDays property.
        /// </summary>
        double ConvertedLeaveAsDays { get; }
        /// <summary>
        /// Gets ConvertedLeave property.
        /// </summary>
        Nullable<double> ConvertedLeave { get; }
        /// <summary>
        /// Gets ConvertedReducedLeaveAsDaysUntilExpiration property.
        /// </summary>
        double ConvertedReducedLeaveAsDaysUntilExpiration { get; }
        /// <summary>
        /// Gets ConvertedReducedLeaveUntilExpiration property.
        /// </summary>
        Nullable<double> ConvertedReducedLeaveUntilExpiration { get; }

    }

}
