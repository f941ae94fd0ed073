/*
 * Holds one task's reporting data as a data contract, adding task fields to the audit fields of
 * ReportAuditEntityDto. Stored values are serialized, while IsTaskDeleted and TaskName are
 * computed from them on each read and left out of serialization.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// IsReference = true keeps object identity, so an instance referenced several times is
    /// serialized once.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportTaskDto : ReportAuditEntityDto, IReportTask, ICustomFields
    {
        public ReportTaskDto()
        {
            // DataContractSerializer does not run this constructor, so these defaults apply only
            // to instances built in code.
            CostFactor = 1;
            Usage = TimeEntryType.WorkTime;
        }

        [DataMember]
        public Guid ProjectId { get; set; }

        [DataMember]
        public Guid TaskId { get; set; }

        [DataMember]
        public string TaskNameId { get; set; }

        [DataMember]
        public string TaskDescription { get; set; }

        /// <summary>
        /// Derived from TaskLifeCycle, so it cannot disagree with it.
        /// </summary>
        [IgnoreDataMember]
        public bool IsTaskDeleted { get { return TaskLifeCycle == TaskLifeCycle.Deleted; } }

        /// <summary>
        /// Members without Order serialize first, then ordered ones by ascending Order.
        /// </summary>
        [DataMember(Order = 350)]
        public double WorktimeFactor { get; set; }

        [DataMember]
        public TimeEntryType Usage { get; set; }

        [DataMember(Order = 350)]
        public string WorkTypeNo { get; set; }

        [DataMember(Order = 350)]
        public string OtherTypeNo { get; set; }

        [DataMember]
        public double CostFactor { get; set; }

        [IgnoreDataMember]
        public string TaskName
        {
            // TaskNameId "T1" with description "Design" gives "T1, Design"; a null or empty
            // TaskNameId gives the description alone.
            get { return String.IsNullOrEmpty(TaskNameId) ? TaskDescription : TaskNameId + ", " + TaskDescription; }
        }

        [DataMember]
        public string TaskCode { get; set; }

        [DataMember(Order = 370)]
        public TimeRestriction WorkTimeRestriction { get; set; }

        [DataMember(Order = 370)]
        public double? MaxTaskWorkingTimePerDay { get; set; }

        [DataMember(Order = 540)]
        public TaskLifeCycle TaskLifeCycle { get; set; }

        [DataMember(Order = 580)]
        public long TaskBackgroundColor { get; set; }

        [DataMember(Order = 630)]
        public double BudgetFactor { get; set; }
    }
}
