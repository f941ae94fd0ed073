namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using Enums.Approval;

    /// <summary>
    /// Data transport object for approvers and proxies when saving.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ApproverSaveDto
    {
        /// <summary>
        /// Both fields are required, so a save without an origin or approver id fails
        /// deserialization.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ApprovalOrigin Origin { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ApproverId { get; set; }
    }
}
