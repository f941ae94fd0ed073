/*
 * Carries one audit log entry to reports: when it happened, the period it covers, who acted, and
 * its title, origin and fault text. IsReference = true makes the serializer write each log once
 * and refer to it, so the object and field changes that point back to it neither duplicate it nor
 * loop.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using TellaLin.Enums.Users;

    /// <summary>
    /// One logged operation; its object and field changes point back to it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportAuditDataLogDto : ReportEntityDto, IReportAuditDataLog
    {
        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public UserAccountType UserAccountType { get; set; }

        /// <summary>
        /// Principal and Identity are each carried as an id plus a name.
        /// </summary>
        [DataMember]
        public Guid PrincipalId { get; set; }

        [DataMember]
        public string PrincipalName { get; set; }

        [DataMember]
        public Guid IdentityId { get; set; }

        [DataMember]
        public string IdentityName { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so an entry without a group has null here instead of Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid? GroupId { get; set; }

        [DataMember]
        public string Origin { get; set; }

        /// <summary>
        /// The fault arrives as plain text, not as a TpFault object.
        /// </summary>
        [DataMember]
        public string Fault { get; set; }
    }
}
