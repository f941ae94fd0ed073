/*
 * Describes the time entry currently running for a user: its project and task, start time, break
 * figures, logging state, display colours, customer, flags, time zone, and logon and logoff
 * locations and origins. It is a plain data contract with no logic. Project id and name, logon
 * time, break time, logging state and both colours are required when it is deserialized.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    [DataContract]
    [Serializable]
    public class ActiveTimeEntryDto: AuditEntityDto
    {
        /// <summary>
        /// The empty constructor does no setup, and DataContractSerializer does not call
        /// constructors when it deserializes, so any starting values come from the members' types.
        /// </summary>
        public ActiveTimeEntryDto()
        {
        }

        [DataMember(IsRequired = true)]
        public Guid  ProjectId { get; set; }

        [DataMember(IsRequired = true)]
        public string ProjectName { get; set; }
        
        /// <summary>
        /// TaskId, CustomerId and UserId are optional but non-nullable Guids, so when absent they
        /// keep their type's default rather than null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid  TaskId { get; set; }
        
        [DataMember(IsRequired = false)]
        public string  TaskName { get; set; }

        [DataMember(IsRequired = false)]
        public string  Description { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime LogonTime { get; set; }
        
        [DataMember(IsRequired = true)]
        public double  BreakTime { get; set; }
        
        /// <summary>
        /// BreakStartTime, BreakEndTime and LockTime are optional non-nullable DateTimes, so absent
        /// values read as DateTime.MinValue.
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime  BreakStartTime { get; set; }
        
        [DataMember(IsRequired = false)]
        public DateTime  BreakEndTime { get; set; }

        [DataMember(IsRequired = true)]
        public TimeEntryLoggingState LoggingState { get; set; }
        
        [DataMember(IsRequired = true)]
        public long  BackgroundColor { get; set; }
        
        [DataMember(IsRequired = true)]
        public long  TextColor { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime LockTime { get; set; }
        
        [DataMember(IsRequired = false, Order = 2)]
        public string LogonName { get; set; }
        
        [DataMember(IsRequired = false, Order = 2)]
        public Guid  UserId { get; set; }
        
        [DataMember(IsRequired = false, Order = 3)]
        public string CustomerName { get; set; }
        
        [DataMember(IsRequired = false, Order = 3)]
        public string CustomerRefNr { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public Guid CustomerId { get; set; }
        
        [DataMember(IsRequired = false, Order = 3)]
        public bool IsImportant { get; set; }
        
        [DataMember(IsRequired = false, Order = 4)]
        public bool  IsOnSite { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public string ProjectDescription { get; set; }
        
        [DataMember(IsRequired = false, Order = 5)]
        public string TaskNameId { get; set; }
        
        [DataMember(IsRequired = false, Order = 5)]
        public string TaskDescription { get; set; }

        /// <summary>
        /// DefaultValue is component-model metadata only and does not set Usage; the value is
        /// whatever the serializer or caller assigns.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5), DefaultValue(TimeEntryType.Undefined)]
        public TimeEntryType Usage { get; set; }
        
        [DataMember(IsRequired = false, Order = 5)]
        public string TimeZone { get; set; }
        
        [DataMember(IsRequired = false, Order = 340)]
        public bool IsNotInvoiced { get; set; }

        /// <summary>
        /// The location type is named with its full namespace because no using directive here
        /// imports the TimeEntryService namespace.
        /// </summary>
        [DataMember(IsRequired = false, Order = 370)]
        public Services.TimeEntryService.Dto.GeoLocationDto LogonLocation { get; set; }
        
        [DataMember(IsRequired = false, Order = 370)]
        public Services.TimeEntryService.Dto.GeoLocationDto LogoffLocation { get; set; }
        
        [DataMember(IsRequired = false, Order = 370)]
        public string LogonOrigin { get; set; }
        
        [DataMember(IsRequired = false, Order = 370)]
        public string LogoffOrigin { get; set; }
    }
}
