/*
 * Data contract for one request carrying a date, a description, a duration in two units and a
 * usage value. All five members are required, so the DataContractSerializer rejects a message that
 * leaves any of them out.
 */
using TellaLin.Core.Services.Core.Dto;
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [Serializable]
    [DataContract]
    public class ConvertOvertimeAndLeaveDto
    {
        [DataMember(IsRequired = true)]
        public DateTime Date { get; set; }

        [DataMember(IsRequired = true)]
        public string Description { get; set; }

        [DataMember(IsRequired = true)]
        public double Duration { get; set; }

        /// <summary>
        /// Sent alongside Duration and not derived from it here, so nothing in this class keeps the
        /// two values consistent.
        /// </summary>
        [DataMember(IsRequired = true)]
        public double DurationAsDay { get; set; }

        [DataMember(IsRequired = true)]
        public TimeEntryConvertOvertimeLeaveEnum TimeEntryUsage { get; set; }
    }
}
