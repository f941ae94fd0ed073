/*
 * Holds one day's working-time figures for reports: whether work is due, the work, paid and break
 * times defined by the work model, begin and end of work, estimated times and day fractions. A
 * parallel set of members ending in Regular, grouped with IsShortTimeWorkToday at Order 390,
 * carries the same kinds of figures. The offset and core-time members come after it in the 430 and
 * 460 groups.
 */
using System;
using System.Runtime.Serialization;

using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <inheritdoc cref="IReportWorkday"/>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportWorkdayDto : ReportEntityDto, IReportWorkday
    {
        /// <summary>
        /// Like the work-model constructor, this one is skipped when DataContractSerializer
        /// deserializes an instance.
        /// </summary>
        public ReportWorkdayDto() : base() { }

        [DataMember]
        public bool HasToWork { get; set; }

        [DataMember]
        public double WorkmodelDefinedWorkTime { get; set; }

        [DataMember]
        public double WorkmodelDefinedPaidTime { get; set; }
        
        /// <summary>
        /// BeginOfWork and EndOfWork are non-nullable, so unset values are DateTime.MinValue,
        /// unlike the nullable core-time members at the end.
        /// </summary>
        [DataMember]
        public DateTime BeginOfWork { get; set; }
        
        [DataMember]
        public DateTime EndOfWork { get; set; }

        [DataMember]
        public double WorkmodelDefinedBreakTime { get; set; }

        [DataMember]
        public double EstimatedWorkTime { get; set; }

        [DataMember]
        public double EstimatedPaidTime { get; set; }

        [DataMember]
        public double FractionOfDay { get; set; }

        [DataMember]
        public double EstimatedFractionOfDay { get; set; }

        /// <summary>
        /// Inside the 390 group elements are written alphabetically, starting BeginOfWorkRegular,
        /// EndOfWorkRegular, EstimatedBreakTimeRegular, and ending WorkmodelDefinedWorkTimeRegular.
        /// </summary>
        [DataMember(Order = 390)]
        public bool IsShortTimeWorkToday { get; set; }

        [DataMember(Order = 390)]
        public bool HasToWorkRegular { get; set; }

        [DataMember(Order = 390)]
        public double WorkmodelDefinedWorkTimeRegular { get; set; }

        [DataMember(Order = 390)]
        public double WorkmodelDefinedPaidTimeRegular { get; set; }

        [DataMember(Order = 390)]
        public double WorkmodelDefinedBreakTimeRegular { get; set; }

        [DataMember(Order = 390)]
        public DateTime BeginOfWorkRegular { get; set; }

        [DataMember(Order = 390)]
        public DateTime EndOfWorkRegular { get; set; }

        [DataMember(Order = 390)]
        public bool IsBreakDefinedRegular { get; set; }

        [DataMember(Order = 390)]
        public double ForceBreakAboveRegular { get; set; }

        [DataMember(Order = 390)]
        public double EstimatedDurationRegular { get; set; }

        [DataMember(Order = 390)]
        public double EstimatedWorkTimeRegular { get; set; }

        [DataMember(Order = 390)]
        public double EstimatedPaidTimeRegular { get; set; }

        [DataMember(Order = 390)]
        public double EstimatedBreakTimeRegular { get; set; }

        [DataMember(Order = 390)]
        public double FractionOfDayRegular { get; set; }

        [DataMember(Order = 390)]
        public double EstimatedFractionOfDayRegular { get; set; }

        /// <summary>
        /// Order 430 puts these two after the whole 390 group, as DynamicWorktime then
        /// WorktimeOffset.
        /// </summary>
        [DataMember(Order = 430)]
        public double WorktimeOffset { get; set; }

        [DataMember(Order = 430)]
        public bool DynamicWorktime { get; set; }

        /// <summary>
        /// Nullable, so a day with no core time serializes as nil rather than DateTime.MinValue;
        /// Order 460 makes these the last two elements, BeginOfCoreTime before EndOfCoreTime.
        /// </summary>
        [DataMember(Order = 460)]
        public DateTime? BeginOfCoreTime { get; set; }

        [DataMember(Order = 460)]
        public DateTime? EndOfCoreTime { get; set; }
    }
}
