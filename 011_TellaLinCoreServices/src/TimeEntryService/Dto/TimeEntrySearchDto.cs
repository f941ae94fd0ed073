/*
 * Describes a time entry search: a time window, payment and filter lists, display switches, a
 * modification window, flags, group and text filters, and an approval filter, plus a report title
 * and confidentiality used to name it. Setting TimeFrame recalculates LogonTime and LogoffTime
 * through TimeFrameFilteringHelper, which ties those three members together.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Projects;
using System.ComponentModel;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [DataContract]
    [Serializable]
    public class TimeEntrySearchDto :PagingContextDto
    {
        /// <summary>
        /// These defaults apply only to objects built in code. DataContractSerializer skips
        /// constructors, so a deserialized search holds only what the payload carries, and absent
        /// lists stay null.
        /// </summary>
        public TimeEntrySearchDto(): base()
        {
            ShowWorkingTime = true;
            // The assignment goes through the property, not the field, so the setter runs and a
            // new search starts with LogonTime and LogoffTime set for Today wherever the helper
            // returns them.
            TimeFrame = TimeFrameFiltering.Today;
            FilteredProjects = new List<Guid>();
            FilteredUsers = new List<Guid>();
            FilteredCustomers = new List<Guid>();
            FilteredTasks = new List<Guid>();
        }

        [DataMember(IsRequired = false)]
        public Guid Id { get; set; }

        [DataMember]
        public Guid CreatedBy { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember(IsRequired = false)]
        public string ReportTitle { get; set; }

        [DataMember]
        public Confidentiality Confidentiality { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime? LogonTime { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime? LogoffTime { get; set; }

        [DataMember(IsRequired = true)]
        public TimeEntrySearchPayment Payment { get; set; }

        [DataMember(IsRequired = false)]
        public List<Guid> FilteredProjects { get; set; }
        
        [DataMember(IsRequired = false)]
        public List<Guid> FilteredTasks { get; set; }
        
        [DataMember(IsRequired = false)]
        public List<Guid> FilteredUsers { get; set; }

        [DataMember(IsRequired = true)]
        public bool ShowPublicHolidays { get; set; }

        [DataMember(IsRequired = true)]
        public bool ShowWeekends { get; set; }

        [DataMember(IsRequired = true)]
        public bool ShowBreaks { get; set; }

        [DataMember(IsRequired = true)]
        public bool ShowWorkingTime { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public List<Guid> FilteredCustomers { get;set; }

        /// <summary>
        /// DefaultValue(false) is metadata only and assigns nothing; the false value comes from
        /// bool's default.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2), DefaultValue(false)]
        public bool ShowWeekdays { get; set; }

        [DataMember(IsRequired = true, Order = 2), DefaultValue(false)]
        public bool ShowMissingdays { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public DateTime? FirstModificationTime { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public DateTime? LastModificationTime { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public bool? IsImportant { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public bool? IsOnSite { get; set; }

        [DataMember(IsRequired = false, Order = 340)]
        public bool? IsNotInvoiced { get; set; }

        [DataMember(IsRequired = false, Order = 5)]
        public bool EnhanceWithAuditTrail { get; set; }

        /// <summary>
        /// TimeFrame has Order 6 while LogonTime and LogoffTime have none, so the serializer sets
        /// the two times first and this setter may then overwrite them. Code that sets LogonTime
        /// and then TimeFrame loses its own value the same way.
        /// </summary>
        [DataMember(IsRequired = false, Order = 6), DefaultValue(TimeFrameFiltering.Today)]
        public TimeFrameFiltering TimeFrame 
        { 
            get { return timeFrame; }
            set 
            { 
                timeFrame = value;
                DateTime? logonTime, logoffTime;
                TimeFrameFilteringHelper.CalculateTimeFrame(timeFrame, out logonTime, out logoffTime);
                // A time is replaced only when the helper returns a value for it. A null output
                // leaves the earlier LogonTime or LogoffTime in place, so a frame without that
                // bound keeps the time left by a previous frame.
                if (logonTime.HasValue) LogonTime = logonTime.Value;
                if (logoffTime.HasValue) LogoffTime = logoffTime.Value;
            }
        }

        private TimeFrameFiltering timeFrame;
        
        [DataMember(Order = 400)]
        public bool MergeOvernightEntries { get; set; }
        
        [DataMember(Order = 470)]
        public bool PreventDataPreview { get; set; }

        [DataMember(Order = 500)]
        public Guid[] IsNotInGroupIds { get; set; }
        
        [DataMember(Order = 500)]
        public Guid[] IsInGroupIds { get; set; }
        
        [DataMember(Order = 500)]
        public string GenericSearch { get; set; }
        
        [DataMember(Order = 500)]
        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        [IgnoreDataMember]
        public string DisplayName
        {
            get
            {
                // For example, ReportTitle "Monthly" with Confidentiality Private gives "Monthly
                // (" plus ConfidentialityRes.Private plus ")", and any other Confidentiality value
                // uses the Public text. A null or empty title gives an empty string.
                if (!string.IsNullOrEmpty(ReportTitle))
                {
                    return ReportTitle + " (" + (Confidentiality == Enums.Core.Confidentiality.Private ? ConfidentialityRes.Private : ConfidentialityRes.Public) + ")";
                }

                return string.Empty;
            }
        }

        [DataMember(Order = 550)]
        public bool? DescriptionFilter { get; set; }

        [DataMember(Order = 630)]
        public TimesApprovalFilter TimesApprovalFilter { get; set; }

        /// <summary>
        /// ToString returns DisplayName, so an untitled search shows as an empty string wherever
        /// ToString is used for display.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
