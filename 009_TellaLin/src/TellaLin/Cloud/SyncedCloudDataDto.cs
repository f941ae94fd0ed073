/*
 * Holds one sync payload as lists of time entries, customers, projects and tasks, the shape that
 * the cloud sync service pulls and pushes.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Cloud
{
    public class SyncedCloudDataDto
    {
        /// <summary>
        /// This property is marked obsolete as an error, so any code that reads or writes it fails
        /// to compile.
        /// </summary>
        [Obsolete("Not yet implemented", true)]
        public ActiveTimeEntryDto ActiveTimeEntry { get; set; }

        public List<TimeEntrySaveDto> TimeEntries { get; set; }

        public List<CustomerDto> Customers { get; set; }

        public List<ProjectDto> Projects { get; set; }

        public List<TaskDto> Tasks { get; set; }
    }
}
