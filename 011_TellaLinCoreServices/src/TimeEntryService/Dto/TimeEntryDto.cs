/*
 * Read-side form of a time entry that adds to the saved fields the project, task and customer
 * texts, the amounts per time category, colours, users, approvals and worktime factors. Most
 * additions are optional, and a missing optional member deserializes to its default: 0, null,
 * false or DateTime.MinValue. Two properties are never serialized: IsMerged is recomputed from the
 * inherited SiblingId, and HasChangeRequest is lost on transfer.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto {

	[Serializable]
	[DataContract]
    public class TimeEntryDto : TimeEntrySaveDto { 
        [DataMember(IsRequired = true)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = false)]
        public string TaskName { get; set; }

		[DataMember(IsRequired = true)]
		public double WorkTime { get; set; }

		[DataMember(IsRequired = true)]
		public double Leave { get; set; }

		[DataMember(IsRequired = true)]
		public double Sick { get; set; }

		[DataMember(IsRequired = true)]
		public double DrivingTime { get; set; }

        /// <summary>
        /// Unlike the neighbouring time amounts this one is optional and ordered at 350, so a
        /// message without it deserializes to 0.
        /// </summary>
        [DataMember(IsRequired = false, Order = 350)]
        public double OnCallServiceTime { get; set; }

        [DataMember(IsRequired = true)]
		public double TakenOvertime { get; set; }

		[DataMember(IsRequired = true)]
		public long BackgroundColor { get; set; }

		[DataMember(IsRequired = true)]
		public long TextColor { get; set; }

        /// <summary>
        /// The serializer writes inherited members first, then the members without Order by name,
        /// then the rest by ascending Order with ties broken by name, so UserId at 2 comes before
        /// the members at 3.
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public Guid UserId { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public string CustomerName { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public string CustomerRefNr { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public bool IsVirtual { get; set; }

        /// <summary>
        /// Required despite its late Order of 4, so a message without it fails deserialization.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public double DurationAsDay { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public string ProjectDescription { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public string TaskNameId { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public string TaskDescription { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public UserProfileDto CreatedBy { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public UserProfileDto LastUpdatedBy { get; set; }

        [DataMember(IsRequired = false, Order = 370)]
        public string LogonOrigin { get; set; }

        [DataMember(IsRequired = false, Order = 370)]
        public string LogoffOrigin { get; set; }

        /// <summary>
        /// When absent this reads as default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [DataMember(IsRequired = false, Order = 600)]
        public DateTime BookingDate { get; set; }

        [DataMember(IsRequired = false, Order = 610)]
        public double WorktimeFactor { get; set; }

        [DataMember(IsRequired = false, Order = 610)]
        public double BudgetWorktime { get; set; }

        [DataMember(IsRequired = false, Order = 610)]
        public double UnfactoredWorktime { get; set; }

        [DataMember(IsRequired = false, Order = 630)]
        public TimesApproval ProjectTimesApproval { get; set; }

        [DataMember(IsRequired = false, Order = 630)]
        public TimesApproval AttendanceTimesApproval { get; set; }

        [DataMember(IsRequired = false, Order = 630)]
        public double BudgetFactor { get; set; }

        /// <summary>
        /// Any non-empty SiblingId, such as a freshly created Guid, gives true, and Guid.Empty
        /// gives false. A receiver using this class gets the same value from the transmitted
        /// SiblingId.
        /// </summary>
        [IgnoreDataMember]
        public bool IsMerged { get => SiblingId != Guid.Empty; }

        /// <summary>
        /// The flag is not serialized, so a value set before sending reads false after
        /// deserialization.
        /// </summary>
        [IgnoreDataMember]
        public bool HasChangeRequest { get; set; }
    }
}
