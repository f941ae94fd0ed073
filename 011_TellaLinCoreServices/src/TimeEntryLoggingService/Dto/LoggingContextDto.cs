/*
 * Bundles, in one contract, the active projects, common tasks, the running entry, logging
 * settings, today's entries, a proposed project and task, time account, customers, workday, time
 * zone and user profile. Only ActiveProjects and Settings are required, so any other member may
 * arrive null.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.WorkModelService.Dto;


namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    [DataContract]
    [Serializable]
    public class LoggingContextDto 
    {
        [DataMember(IsRequired = true)]
        public List<ProjectDto> ActiveProjects { get; set; }

        [DataMember(IsRequired = false)]
        public List<TaskDto> CommonTasks { get; set; }

        [DataMember(IsRequired = false)]
        public ActiveTimeEntryDto ActiveTimeEntry { get; set; }

        [DataMember(IsRequired = true)]
        public LoggingSettingsDto Settings { get; set; }
        
        [DataMember(IsRequired = false)]
        public List<TimeEntryDto> TodayEntries { get; set; }
        
        /// <summary>
        /// ProposedProjectId and ProposedTaskId are nullable, so null means no proposal rather than
        /// a default Guid.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid? ProposedProjectId { get; set; }
        
        [DataMember(IsRequired = false)]
        public Guid? ProposedTaskId { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public TimeAccountDto TimeAccount { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public List<CustomerDto> Customers { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public WorkdayDto Workday { get; set; }
        
        /// <summary>
        /// This context and ActiveTimeEntryDto each carry their own TimeZone string, and nothing
        /// here keeps the two in step.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public string TimeZone { get; set; }

        [DataMember(IsRequired = false, Order = 400)]
        public UserProfileDto UserProfile { get; set; }
    }
}
