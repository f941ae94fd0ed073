/*
 * Describes a project for transfer: billing, colours, time limits, working-time caps, customer,
 * order and accounting data, lifecycle, owner, parent link and its tasks. The constructor gives a
 * newly built instance an empty task list. SaveAsName is computed from the name and description
 * and is kept out of the contract. Members flagged IsRequired must be present when deserializing,
 * and the Order values, from unordered up to 630, fix the element sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// represents the unified project schould be used for all features which need project data.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProjectDto : AuditEntityDto
    {
        /// <summary>
        /// Only objects created with new get the empty TaskList. DataContractSerializer builds
        /// instances without running constructors, so a deserialized project whose payload lacks
        /// TaskList has it null.
        /// </summary>
        public ProjectDto()
        {
            //create empty task list
            this.TaskList = new List<TaskDto>();
        }

        #region projectpropertys

        /// <summary>
        /// IsRequired = true makes deserialization throw a SerializationException when the element
        /// is missing, even though a bool would otherwise just default to false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsPaid { get; set; }

        [DataMember(IsRequired = false)]
        public double PricePerHour { get; set; }

        [DataMember(IsRequired = false)]
        public double Vat { get; set; }

        [DataMember(IsRequired = false)]
        public string Currency { get; set; }

        [DataMember(IsRequired = true)]
        public long TextColor { get; set; }

        [DataMember(IsRequired = true)]
        public long BackgroundColor { get; set; }

        /// <summary>
        /// Required means the element must be present. Because EmitDefaultValue is left true, a
        /// null name is still written and read back as null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = false)]
        public string ProjectDescription { get; set; }

        [DataMember(IsRequired = true)]
        public bool IsProjectTimeLimited { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime? StartDate { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime? EndDate { get; set; }

        [DataMember(IsRequired = false)]
        public List<TaskDto> TaskList { get; set; }

        [DataMember(IsRequired = true)]
        public bool IsWorkingTimeRestricted { get; set; }

        [DataMember(IsRequired = false)]
        public double MaxWorkingTime { get; set; }

        /// <summary>
        /// Members sharing Order 3 are sorted alphabetically among themselves: Customer,
        /// ManualProjectState, ProjectStateDescription.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public CustomerDto Customer { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public ProjectState ManualProjectState { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public string ProjectStateDescription { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public bool DontInheritCommonTasks { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public bool IsOrderBased { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public string Account { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public string CostCenter { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public OrderType OrderType { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public string ContractId { get; set; }
        
        [DataMember(IsRequired = false, Order = 5)]
        public string PlaceOfServiceProvision { get; set; }
        
        /// <summary>
        /// Nullable here, while UserProfileDetailsDto holds ChargingJourneyTime as a plain double,
        /// so a project's value can be null while a user's is always a number.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public double? ChargingJourneyTime { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public int RoundPrecisionInMinutes { get; set; }

        /// <summary>
        /// EmitDefaultValue = true, which is also the attribute's default, keeps the element in the
        /// output even when the property holds its type's default. The DefaultValue attribute is
        /// System.ComponentModel metadata and assigns nothing itself.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5, EmitDefaultValue = true)]
        [DefaultValue(Rounding.RoundUp)]
        public Rounding Rounding { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public double YellowTrafficLight { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public double RedTrafficLight { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public ProjectAvailability ProjectAvailability { get; set; }

        /// <summary>
        /// Qualified because AuthenticationService.Dto is not among this file's using directives;
        /// it resolves through the enclosing TellaLin.Core.Services namespace.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public AuthenticationService.Dto.UserProfileDto ProjectOwner {get; set;}

        /// <summary>
        /// Nullable, so a project without a parent carries null; the parent's name and description
        /// travel beside the id as separate strings.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public Guid? ParentProjectId { get; set; }
        
        [DataMember(IsRequired = false, Order = 5)]
        public string ParentProjectName { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public string ParentProjectDescription { get; set; }

        [DataMember(IsRequired = false, Order = 320)]
        public string FurtherAccountingDetails { get; set; }

        [DataMember(IsRequired = false, Order = 320)]
        public string ProjectCode { get; set; }

        [DataMember(IsRequired = false, Order = 340)]
        public bool IsMaxWorkingTimeExceedable { get; set; }

        /// <summary>
        /// Order 390 places BookingType after IsMaxWorkingTimeExceedable at 340 and before
        /// DefaultTaskId at 490. Like Rounding, it is written even at its default value.
        /// </summary>
        [DataMember(IsRequired = false, Order = 390, EmitDefaultValue = true)]
        [DefaultValue(BookingType.Timed)]
        public BookingType BookingType { get; set; }

        [DataMember(IsRequired = false, Order = 490)]
        public Guid? DefaultTaskId { get; set; }

        [DataMember(IsRequired = false, Order = 510)]
        public bool? IsDescriptionMandatory { get; set; }

        [DataMember(IsRequired = false, Order = 510)]
        public bool? ShowAccountingDetails { get; set; }

        /// <summary>
        /// Excluded from the contract and computed on each read. A project named "Alpha" with
        /// description "Beta" yields "Alpha, Beta", and a null or empty description yields just
        /// "Alpha".
        /// </summary>
        [IgnoreDataMember]
        public string SaveAsName
        {
            get
            {
                // A null ProjectName concatenates as empty text, so a null name with description
                // "Beta" returns ", Beta".
                return 
                    !String.IsNullOrEmpty(this.ProjectDescription) ?
                        this.ProjectName + ", " + this.ProjectDescription :
                        this.ProjectName;
            }
        }

        /// <summary>
        /// Non-nullable, unlike IsDescriptionMandatory and ShowAccountingDetails at the same Order
        /// 510, so it always serializes as true or false.
        /// </summary>
        [DataMember(IsRequired = false, Order = 510)]
        public bool IsTaskMandatory { get; set; }

        [DataMember(IsRequired = false, Order = 630)]
        public bool? HasProjectTimesApproval { get; set; }

        #endregion projectpropertys
    }
}
