namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using AuthenticationService.Dto;

    /// <summary>
    /// Cover person of one approver, with the cover person's profile loaded.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CoverPersonDto : CoverPersonSaveDto
    {
        [DataMember(IsRequired = true)]
        public Guid ApproverId { get; set; }

        [DataMember]
        public UserProfileDto DefaultCoverPerson { get; set; }
    }
}
