namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using Enums.Approval;

    /// <summary>
    /// Data transport object for cover persons when saving.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CoverPersonSaveDto
    {
        /// <summary>
        /// Both fields are required; the origin picks whether project or work time approval is set.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ApprovalOrigin Origin { get; set; }

        [DataMember(IsRequired = true)]
        public Guid DefaultCoverPersonId { get; set; }
    }
}
