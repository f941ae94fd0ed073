/*
 * Report view of a project that is also a customer record: it inherits every IReportCustomer
 * member and also holds the Customer itself and a nullable ProjectCustomerId. It covers identity
 * and ownership, pricing and colors, life cycle flags and time limits, tasks and availability, and
 * user relations. It also carries working-time limits with rounding, traffic-light thresholds,
 * order and contract data, and time pools. Tasks come both as a list of IReportTask and as a
 * single string.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportProject
        : IReportCustomer
    {

        /// <summary>
        /// Customer and ProjectCustomerId sit beside the inherited customer members, and
        /// ProjectCustomerId is nullable so it may be absent.
        /// </summary>
        IReportCustomer Customer { get; }
        Guid? ProjectCustomerId { get; }
        DateTime? ReportingDate { get; }

        Guid ProjectId { get; }
        Guid ParentProjectId { get; }
        Guid ProjectOwnerId { get; }
        string ProjectOwner { get;  }

        string Currency { get; }
        double ProjectPricePerHour { get; }
        double Vat { get; }
        long TextColor { get; }
        long BackgroundColor { get; }

        string ProjectName { get; }
        string ProjectDisplayName { get; }
        string ProjectDescription { get; }
        /// <summary>
        /// Project state is given by booleans for deleted, done, active and in planning, next to
        /// the ProjectLifeCycle enum.
        /// </summary>
        bool IsProjectDeleted { get; }
        bool IsProjectDone { get; }
        bool IsProjectActive { get; }
        bool IsProjectInPlanning { get; }
        ProjectLifeCycle ProjectLifeCycle { get; }

        bool IsProjectTimeLimited { get; }
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }

        List<IReportTask> TaskList { get; }
        String Tasks { get; }

        /// <summary>
        /// Availability is given once as a ProjectAvailability value and again as three booleans,
        /// for all, for selected and for none.
        /// </summary>
        ProjectAvailability ProjectAvailability { get; }
        bool IsAvailableForAll { get; }
        bool IsAvailableForSelected { get; }
        bool IsAvailableForNone { get; }
        List<IReportProjectUser> UserRelations { get; }
        int? ProjectMembersCount { get; }
        double? ProjectMaxWorkingTime { get; }
        bool IsProjectMaxWorkingTimeExceedable { get; }
        int RoundPrecisionInMinutes { get; }
        Rounding Rounding { get; }
        double YellowTrafficLight { get; }
        double RedTrafficLight { get; }
        /// <summary>
        /// The Obsolete attribute makes the compiler warn wherever ProjectChargingJourneyTime is
        /// used, but the member is still part of the interface and must be implemented.
        /// </summary>
        [Obsolete("Won't be used in UI, so it can be removed")]
        double? ProjectChargingJourneyTime { get; }
        
        /// <summary>
        /// ProjectState and ManualProjectState share one enum type; ManualProjectImage and
        /// AutomaticProjectImage further down form a similar manual and automatic pair of strings.
        /// </summary>
        ProjectState ProjectState { get; }
        ProjectState ManualProjectState { get;}
        String ProjectStateDescription { get; }

        Boolean DontInheritCommonTasks { get; }

        Boolean IsOrderBased { get; }
        String Account { get; }
        String CostCenter { get; }
        OrderType OrderType { get; }
        Boolean IsPrivateSector { get; }
        Boolean IsPublicService { get; }
        Boolean IsSupplyOfTemporaryWorkers { get; }
        Boolean IsServiceContract { get; }
        Boolean IsContractToProduceAWork { get; }
        String ContractId { get; }
        String PlaceOfServiceProvision { get; }
        String ManualProjectImage { get; }
        String AutomaticProjectImage { get; }

        bool IsProjectTimeSet { get; }
        double SharedPool { get; }
        double PrivatePool { get; }
        double ScheduledWork { get; }
        double HoursWorked { get; }
        double AvailableWork { get; }

        String FurtherAccountingDetails { get; }

        string ProjectCode { get; }

        bool IsProjectInCoverage { get; }

        IReportTask DefaultTask { get; }

        bool IsDescriptionMandatory { get; }
        bool ShowAccountingDetails { get; }

        bool HasProjectTimesApproval { get; }

    }
}
