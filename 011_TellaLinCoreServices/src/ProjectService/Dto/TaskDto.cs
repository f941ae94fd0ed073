/*
 * Describes a project task for transfer: description, usage type, cost, worktime and budget
 * factors, codes, daily time restriction, lifecycle and colour. The constructor sets TaskLifeCycle
 * to Active and CostFactor to 1 for new instances. SaveAsName builds a display label, and Grouping
 * is kept out of the contract. KnownType lets ProjectTaskDto instances be serialized where TaskDto
 * is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// represents the unified project task schould be used for all features which need time and projectinformation.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ProjectTaskDto))]
    public class TaskDto : AuditEntityDto
    {
        /// <summary>
        /// These defaults apply only to objects created with new. DataContractSerializer does not
        /// run constructors, so a deserialized task whose payload lacks CostFactor has 0, not 1.
        /// </summary>
        public TaskDto()
        {
            TaskLifeCycle = TaskLifeCycle.Active;
            CostFactor = 1;
        }

        #region tasktimepropertys

        [DataMember(IsRequired = true)]
        public string TaskDescription { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public TimeEntryType Usage { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public double CostFactor { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public string TaskNameId { get; set; }
             
        [DataMember(IsRequired = false)]
        public string TaskCode { get; set; }

        [DataMember(IsRequired = false, Order = 350)]
        public double WorktimeFactor { get; set; }

        [DataMember(IsRequired = false, Order = 350)]
        public string WorkTypeNo { get; set; }

        [DataMember(IsRequired = false, Order = 350)]
        public string OtherTypeNo { get; set; }

        [DataMember(Order = 370)]
        public TimeRestriction WorkTimeRestriction { get; set; }
        
        [DataMember(Order = 370)]
        public double? MaxTaskWorkingTimePerDay { get; set; }

        [DataMember(Order = 540)]
        public TaskLifeCycle TaskLifeCycle { get; set; }

        [DataMember(Order = 570)]
        public long TaskBackgroundColor { get; set; }

        [DataMember(IsRequired = false, Order = 630)]
        public double BudgetFactor { get; set; }

        /// <summary>
        /// Computed on each read. TaskNameId "T1" with description "Design" yields "T1, Design",
        /// and a null or empty TaskNameId yields just the description.
        /// </summary>
        [IgnoreDataMember]
        public string SaveAsName
        {
            get
            {
                return
                    !String.IsNullOrEmpty(this.TaskNameId) ?
                        this.TaskNameId + ", " + this.TaskDescription :
                        this.TaskDescription;
            }
        }

        /// <summary>
        /// A settable property outside the contract, so its value is lost whenever the task is
        /// serialized and read back.
        /// </summary>
        [IgnoreDataMember]
        public string Grouping { get; set; }

        #endregion tasktimepropertys
    }
}
