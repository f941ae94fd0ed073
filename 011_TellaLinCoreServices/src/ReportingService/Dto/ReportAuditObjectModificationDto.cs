/*
 * Represents one audited change to a whole object (kind of change, type, id, display name, extra
 * info) and links it to the audit log entry it belongs to. Its own members are serialized. The log
 * details, such as time, principal, identity, title and fault, are exposed through read-only
 * getters over AuditDataLog rather than copied. Reading any of those getters while AuditDataLog is
 * null throws NullReferenceException. Field-level records point at this object and reach the same
 * getters through it.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;
    using TellaLin.Core.Services.ReportingService.Dto;
    using TellaLin.Enums.Core;
    using TellaLin.Enums.Users;

    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportAuditObjectModificationDto : ReportEntityDto, IReportAuditObjectModification
    {
        /// <summary>
        /// The single serialized path to the log. With IsReference on the contract, several object
        /// changes pointing at one log instance are written once and come back sharing one
        /// instance.
        /// </summary>
        [DataMember]
        public ReportAuditDataLogDto AuditDataLog { get; set; }

        [DataMember]
        public Modification ObjectModification { get; set; }

        [DataMember]
        public string ObjectType { get; set; }

        [DataMember]
        public Guid ObjectId { get; set; }

        [DataMember]
        public string ObjectDisplayName { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        /// <summary>
        /// Log-derived members from here down are not serialized and hold no state of their own.
        /// Each reads the log at call time, so it reflects any later change to that log.
        /// </summary>
        [IgnoreDataMember]
        public DateTime Time
        {
            get
            {
                return this.AuditDataLog.Time;
            }
        }

        [IgnoreDataMember]
        public DateTime StartDate
        {
            get
            {
                return this.AuditDataLog.StartDate;
            }
        }

        [IgnoreDataMember]
        public DateTime EndDate
        {
            get
            {
                return this.AuditDataLog.EndDate;
            }
        }

        [IgnoreDataMember]
        public UserAccountType UserAccountType
        {
            get
            {
                return this.AuditDataLog.UserAccountType;
            }
        }

        [IgnoreDataMember]
        public Guid PrincipalId
        {
            get
            {
                return this.AuditDataLog.PrincipalId;
            }
        }

        [IgnoreDataMember]
        public string PrincipalName
        {
            get
            {
                return this.AuditDataLog.PrincipalName;
            }
        }

        [IgnoreDataMember]
        public Guid IdentityId
        {
            get
            {
                return this.AuditDataLog.IdentityId;
            }
        }

        [IgnoreDataMember]
        public string IdentityName
        {
            get
            {
                return this.AuditDataLog.IdentityName;
            }
        }

        [IgnoreDataMember]
        public string Title
        {
            get
            {
                return this.AuditDataLog.Title;
            }
        }

        [IgnoreDataMember]
        public string Description
        {
            get
            {
                return this.AuditDataLog.Description;
            }
        }

        /// <summary>
        /// Nullable like the log's own value, so an absent group stays null.
        /// </summary>
        [IgnoreDataMember]
        public Guid? GroupId
        {
            get
            {
                return this.AuditDataLog.GroupId;
            }
        }

        [IgnoreDataMember]
        public string Origin
        {
            get
            {
                return this.AuditDataLog.Origin;
            }
        }

        [IgnoreDataMember]
        public string Fault
        {
            get
            {
                return this.AuditDataLog.Fault;
            }
        }
    }
}
