/*
 * Outcome of a save: a required result value plus an optional list of the resulting time entries,
 * which is null when the sender leaves it out.
 */
using TellaLin.Core.Services.Core.Dto;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService.Dto {
	[Serializable]
	[DataContract]
	public class TimeEntrySaveResultDto {
		[DataMember(IsRequired = true)]
		public TimeEntrySaveResult Result { get; set; }

		[DataMember(IsRequired = false)]
		public List<TimeEntryDto> TimeEntries { get; set; }
	}
}
