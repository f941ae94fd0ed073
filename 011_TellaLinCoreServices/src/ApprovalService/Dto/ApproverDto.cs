/*
 * Adds a user id, user name, approver name and group name to the inherited origin and approver id,
 * so one object can describe an approver or proxy when read back.
 */
namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data transport object for approvers and proxies.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ApproverDto : ApproverSaveDto
    {
        [DataMember(IsRequired = true)]
        public Guid UserId { get; set; }

        [DataMember(IsRequired = true)]
        public String UserName { get; set; }

        [DataMember(IsRequired = true)]
        public String ApproverName { get; set; }

        [DataMember(IsRequired = true)]
        public String GroupName { get; set; }

        /// <summary>
        /// Excluded from the data contract, so its value is not sent across the service boundary.
        /// </summary>
        [IgnoreDataMember]
        public String LogonName { get; set; }
    }
}
