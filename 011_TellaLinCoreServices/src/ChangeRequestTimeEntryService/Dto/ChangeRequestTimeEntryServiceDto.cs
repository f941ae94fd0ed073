/*
 * Carries time-entry change requests and the paged criteria used to search them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto
{
    [Serializable]
    [DataContract]
    public class ChangeRequestTimeEntryDto : TimeEntryDto
    {
        [DataMember(IsRequired = true)]
        public ChangeRequestType ChangeRequestType { get; set; }

        [DataMember(IsRequired = false)]
        public string DeclineReason { get; set; }

        [DataMember(IsRequired = false)]
        public string ChangeReason { get; set; }

        [DataMember(IsRequired = false)]
        public string UserName { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps IsExpanded out of the serialized contract, so it is never
        /// transmitted and reads as false after deserialization.
        /// </summary>
        [IgnoreDataMember]
        public bool IsExpanded { get; set; }
    }

    [Serializable]
    [DataContract]
    public class ChangeRequestTimeEntrySearchDto : PagingContextDto
    {
        [DataMember(IsRequired = false)]
        public List<Guid> UserIds { get; set; }

        [DataMember(IsRequired = false)]
        public List<Guid> ApproverIds { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable, so when omitted they keep DateTime's default
        /// (MinValue) rather than null; only ChangeRequestType among the filters here can be left
        /// unset as null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime StartDate { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime EndDate { get; set; }

        [DataMember(IsRequired = false)]
        public ChangeRequestType? ChangeRequestType { get; set; }

        [DataMember(IsRequired = false)]
        public string DeclineReason { get; set; }

        [DataMember(IsRequired = false)]
        public string ChangeReason { get; set; }
    }
}
