/*
 * Search input for running time entries that extends the paging context with optional project,
 * task and user id filters. The constructor sets nothing, so the lists stay null unless a caller
 * fills them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryLoggingService.Dto
{
    [DataContract]
    [Serializable]
    public class ActiveTimeEntrySearchDto : PagingContextDto
    {
        public ActiveTimeEntrySearchDto(): base()
        {
        }

        [DataMember(IsRequired = false)]
        public List<Guid> FilteredProjects { get; set; }

        [DataMember(IsRequired = false)]
        public List<Guid> FilteredTasks { get; set; }

        [DataMember(IsRequired = false)]
        public List<Guid> FilteredUsers { get; set; }
    }
}
