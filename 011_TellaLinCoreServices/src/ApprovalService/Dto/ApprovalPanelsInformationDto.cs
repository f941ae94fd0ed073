/*
 * Pairs an open-item count with the TimesApprovalFilter value it belongs to; both members are
 * required in the data contract.
 */
namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using Enums.TimeEntries;

    [Serializable]
    [DataContract]
    public class ApprovalPanelsInformationDto
    {
        [DataMember(IsRequired = true)]
        public Int32 Count { get; set; }

        [DataMember(IsRequired = true)]
        public TimesApprovalFilter Origin { get; set; }
    }
}
