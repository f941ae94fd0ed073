/*
 * Describes one changed field inside an audited object change, with its old and new raw and
 * display values and some field metadata. Only AuditObjectModification and the field-level members
 * are serialized. Every object-level and log-level property is read through that reference: first
 * to ReportAuditObjectModificationDto, then on to its ReportAuditDataLogDto.
 * AuditObjectModification, and its AuditDataLog, must therefore be set before any of those
 * pass-through getters is read, or they throw NullReferenceException. IsReference on the contract
 * lets many field records share one serialized parent instead of each carrying a copy.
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
    public class ReportAuditFieldModificationDto : ReportEntityDto, IReportAuditFieldModification
    {
        /// <summary>
        /// The only serialized link to the parent change. The serializer follows it so the receiver
        /// rebuilds the same parent and log, which the ignored getters below then read.
        /// </summary>
        [DataMember]
        public ReportAuditObjectModificationDto AuditObjectModification { get; set; }

        /// <summary>
        /// Reads the log held by the parent object change, two references deep. It needs both
        /// AuditObjectModification and its AuditDataLog to be non-null, and it is not serialized on
        /// its own.
        /// </summary>
        [IgnoreDataMember]
        public ReportAuditDataLogDto AuditDataLog
        {
            get
            {
                return this.AuditObjectModification.AuditDataLog;
            }
        }

        /// <summary>
        /// Kind of change for this single field, kept apart from ObjectModification, which is the
        /// change recorded for the whole object.
        /// </summary>
        [DataMember]
        public Modification FieldModification { get; set; }

        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public string OldDisplayValue { get; set; }

        [DataMember]
        public string NewDisplayValue { get; set; }

        [DataMember]
        public string PropertyName { get; set; }

        [DataMember]
        public string FieldDisplayName { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        /// <summary>
        /// Set alongside ForeignType; nothing in this class checks that the two agree.
        /// </summary>
        [DataMember]
        public bool IsForeignKey { get; set; }

        [DataMember]
        public string ForeignType { get; set; }

        /// <summary>
        /// Object-level members from here down are not stored on this record. Each getter returns
        /// the parent's current value, so changing the parent changes what every field record under
        /// it reports.
        /// </summary>
        [IgnoreDataMember]
        public Modification ObjectModification
        {
            get
            {
                return this.AuditObjectModification.ObjectModification;
            }
        }

        [IgnoreDataMember]
        public string ObjectType
        {
            get
            {
                return this.AuditObjectModification.ObjectType;
            }
        }

        [IgnoreDataMember]
        public Guid ObjectId
        {
            get
            {
                return this.AuditObjectModification.ObjectId;
            }
        }

        [IgnoreDataMember]
        public string ObjectDisplayName
        {
            get
            {
                return this.AuditObjectModification.ObjectDisplayName;
            }
        }

        [IgnoreDataMember]
        public string AdditionalInfo
        {
            get
            {
                return this.AuditObjectModification.AdditionalInfo;
            }
        }

        /// <summary>
        /// Log-level members from here down go through AuditDataLog, two references deep. Their
        /// values are shared with every field and object record linked to the same log.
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
        /// Stays nullable as on the log, so a missing group id passes through as null rather than
        /// as an empty Guid.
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
