/*
 * Write-side data contract for a time entry, plus extension methods that keep a comma-separated
 * tag list in TechnicalTags. AddTechnicalTag appends only tags that ContainsTechnicalTag does not
 * already find, so repeated calls with the same tag leave the string unchanged. Both helpers read
 * the entry's TechnicalTags directly, so the entry must not be null.
 */
using System;
using System.Runtime.Serialization;
using System.Linq;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto {

	[Serializable]
	[DataContract]
	[KnownType(typeof(TimeEntryDto))] //need this, to pass children of TimeEntrySaveDto (e.g. TimeEntryDto) over wcf
	public class TimeEntrySaveDto : AuditEntityDto {
		[DataMember(IsRequired = true)]
		public Guid ProjectId { get; set; }

		[DataMember(IsRequired = false)]
		public Guid TaskId { get; set; }

		[DataMember(IsRequired = true)]
		public string LogonName { get; set; }

		[DataMember(IsRequired = true)]
		public DateTime LogonTime { get; set; }

		/// <summary>
		/// Leaving this at DateTime.MinValue marks a duration-only entry, which
		/// TimeEntryDtoHelper.IsDurationEntry tests for.
		/// </summary>
		[DataMember(IsRequired = true)]
		public DateTime LogoffTime { get; set; }

		[DataMember(IsRequired = true)]
		public bool HasBeenPaid { get; set; }
		
		[DataMember(IsRequired = true)]
		public TimeEntryType Usage { get; set; }

		[DataMember(IsRequired = true)]
		public double BreakTime { get; set; }

		[DataMember(IsRequired = false)]
		public string Description { get; set; }

        [DataMember(IsRequired = false, Order =3)]
        public Guid CustomerId { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public bool IsImportant { get; set; }

        [DataMember(IsRequired = false, Order =4)]
        public bool IsOnSite { get; set; }

        [DataMember(IsRequired = false, Order = 340)]
        public bool IsNotInvoiced { get; set; }

        [DataMember(IsRequired = false, Order = 350)]
		public double Duration { get; set; }

		[DataMember(IsRequired = false, Order = 360)]
		public double CutTime { get; set; }

        [DataMember(IsRequired = false, Order = 370)]
        public GeoLocationDto LogonLocation { get; set; }

        [DataMember(IsRequired = false, Order = 370)]
        public GeoLocationDto LogoffLocation { get; set; }

        [DataMember(Order = 400)]
        public Guid SiblingId { get; set; }

        /// <summary>
        /// A comma-separated list maintained by AddTechnicalTag, where null or empty means no tags.
        /// </summary>
        [DataMember(Order = 460)]
        public string TechnicalTags { get; set; }

        [DataMember(Order = 500)]
        public bool IsDeleted { get; set; }
    }

    public static class TimeEntrySaveDtoHelper {
        /// <summary>
        /// An empty list takes the tag as it is; otherwise ",tag" is appended only when no exact
        /// match exists. Example: "a,b" plus "c" gives "a,b,c", and "a,b" plus "b" stays "a,b".
        /// </summary>
        public static void AddTechnicalTag(this TimeEntrySaveDto timeEntry, string tag) {
            if(string.IsNullOrEmpty(timeEntry.TechnicalTags)) {
                timeEntry.TechnicalTags = tag;
            } else {
                if(!timeEntry.ContainsTechnicalTag(tag)) {
                    timeEntry.TechnicalTags = timeEntry.TechnicalTags + "," + tag;
                }
            }
        }
       /// <summary>
       /// Splits on commas and compares each piece by exact, case-sensitive equality, so "a,B" does
       /// not contain "b" and a null or empty list contains nothing.
       /// </summary>
       public static bool ContainsTechnicalTag(this TimeEntrySaveDto timeEntry, string tag) {
            if (string.IsNullOrEmpty(timeEntry.TechnicalTags)) {
                return false;
            } else {
                return timeEntry.TechnicalTags.Split(',').Any(t => t == tag);
            }
        }
    }
}
