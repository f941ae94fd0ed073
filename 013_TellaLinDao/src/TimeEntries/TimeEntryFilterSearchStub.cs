/*
 * Serializable search criteria that add a user id, a Confidentiality level and a deep-load flag to
 * SearchCriteriaStub. Each value sits in a private backing field behind a plain getter and setter,
 * with no checks.
 */
namespace TellaLin.Dao.TimeEntries {
	using TellaLin.Dao.Core;
	using System;
	using TellaLin.Enums.Core;

	[Serializable]
	public class TimeEntryFilterSearchStub : SearchCriteriaStub, ITimeEntryFilterSearch {
		
		private Guid userId;
		private Confidentiality confidentiality;
		private Boolean deepLoad;

		public Guid UserId {
			get { return this.userId; }
			set { this.userId = value; }
		}
		public Confidentiality Confidentiality {
			get { return this.confidentiality; }
			set { this.confidentiality = value; }
		}

		public Boolean DeepLoad {
			get { return this.deepLoad; }
			set { this.deepLoad = value; }
		}
	}
}
