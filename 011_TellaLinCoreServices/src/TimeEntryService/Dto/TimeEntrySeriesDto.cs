/*
 * Describes a series of time entries for one project and logon name: a date range, a logon and a
 * logoff time of day, weekdays, usage, break time, a description, and an optional task and
 * customer. Dates and times of day are held in separate members.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.TimeEntries;


namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [DataContract]
    [Serializable]
    public class TimeEntrySeriesDto : EntityDto
    {
        public TimeEntrySeriesDto()
        {           
        }
          
        [DataMember(IsRequired = true)]
        public Guid ProjectId { get; set; }
                
        /// <summary>
        /// TaskId and CustomerId are optional non-nullable Guids, so absent ones keep their type's
        /// default rather than null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid TaskId { get; set; }

        [DataMember(IsRequired = true)]
        public string LogonName { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime LogonDate { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime LogoffDate { get; set; }

        [DataMember(IsRequired = true)]
        public TimeOfDay LogonTimeOfDay { get; set; }

        [DataMember(IsRequired = true)]
        public TimeOfDay LogoffTimeOfDay { get; set; }

        [DataMember(IsRequired = true)]
        public TimeEntryType Usage { get; set; }

        [DataMember(IsRequired = true)]
        public double BreakTime { get; set; }

        [DataMember(IsRequired = false)]
        public string Description { get; set; }

        [DataMember(IsRequired = false)]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Weekdays has Order 520 and no IsRequired setting, so it is optional and is written after
        /// all the unordered members.
        /// </summary>
        [DataMember(Order = 520)]
        public Weekdays Weekdays { get; set; }        
    }
}
