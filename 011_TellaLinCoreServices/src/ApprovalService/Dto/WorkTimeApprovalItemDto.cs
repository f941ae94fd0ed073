/*
 * Describes one open work-time approval row as a pairing of a user and an organisation unit, each
 * given by id and display name, with all four required in the data contract.
 */
namespace TellaLin.Core.Services.ApprovalService.Dto
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data transport object for work time approval element.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkTimeApprovalItemDto
    {
        [DataMember(IsRequired = true)]
        public Guid UserId { get; set; }

        [DataMember(IsRequired = true)]
        public String UserName { get; set; }

        [DataMember(IsRequired = true)]
        public Guid OrganisationUnitId { get; set; }

        [DataMember(IsRequired = true)]
        public String OrganisationUnitName { get; set; }

        /// <summary>
        /// Excluded from the data contract, so its value is not transmitted with the other members.
        /// </summary>
        [IgnoreDataMember]
        public Boolean IsExpanded { get; set; }
    }
}
