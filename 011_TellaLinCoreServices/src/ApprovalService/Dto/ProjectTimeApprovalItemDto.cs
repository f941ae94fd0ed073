/*
 * Describes one open project-time approval row as a pairing of a user and a project, each given by
 * id and display name, with all four required in the data contract.
 */
namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data transport object for project time approval element.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProjectTimeApprovalItemDto
    {
        [DataMember(IsRequired = true)]
        public Guid UserId { get; set; }

        [DataMember(IsRequired = true)]
        public String UserName { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ProjectId { get; set; }

        [DataMember(IsRequired = true)]
        public String ProjectName { get; set; }

        /// <summary>
        /// Excluded from the data contract, so its value is not transmitted with the other members.
        /// </summary>
        [IgnoreDataMember]
        public Boolean IsExpanded { get; set; }
    }
}
