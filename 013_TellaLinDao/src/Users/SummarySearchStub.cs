/*
 * Serializable search criteria for summaries. They combine user and time-frame filter modes,
 * optional lists of user ids and summary ids, and a reporting window. They also carry a
 * last-calculation timestamp.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	[Serializable]
	public class SummarySearchStub : SearchCriteriaStub, ISummarySearch {
		public UserFiltering UserFiltering { get; set; }
		public TimeFrameFiltering TimeFrameFiltering { get; set; }

		/// <summary>
		/// A null list and an empty list are separate states for whoever builds the query.
		/// </summary>
		public List<Guid> FilterUsers { get; set; }
		public List<Guid> FilterSummaryIds { get; set; }

		public DateTime StartReporting { get; set; }
		public DateTime EndReporting { get; set; }
		public DateTime LastCalculationTime { get; set; }
	}
}
