using TellaLin.Core.Services.Core.Dto;
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Core;

namespace TellaLin.Core.Services.TimeEntryService.Dto {
	/// <summary>
	/// Search filter for bookings by confidentiality; DeepLoad asks for a fuller load.
	/// </summary>
	[Serializable]
	[DataContract]
	public class TimeEntryFilterSearchDto : AuditEntityDto
	{
		[DataMember]
		public Confidentiality Confidentiality { get; set; }

		[DataMember]
		public bool DeepLoad { get; set; }
	}
}
