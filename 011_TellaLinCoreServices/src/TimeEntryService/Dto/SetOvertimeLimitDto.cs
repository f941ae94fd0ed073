/*
 * Same shape as the overtime-and-leave conversion contract, but without a day-based duration and
 * with a TimeEntryOvertimeLimitEnum usage. All four members are required when the message is
 * deserialized.
 */
using TellaLin.Core.Services.Core.Dto;
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [Serializable]
    [DataContract]
    public class SetOvertimeLimitDto
    {
        [DataMember(IsRequired = true)]
        public DateTime Date { get; set; }

        [DataMember(IsRequired = true)]
        public string Description { get; set; }

        [DataMember(IsRequired = true)]
        public double Duration { get; set; }

        [DataMember(IsRequired = true)]
        public TimeEntryOvertimeLimitEnum TimeEntryUsage { get; set; }
    }
}
