/*
 * Serializable projection that carries only a user id and a logon and logoff time, each backed by
 * a private field with plain accessors.
 */
namespace TellaLin.Dao.TimeEntries {
	using System;

	[Serializable]
	public class TimeEntryRangeProjectionStub : ITimeEntryRangeProjection {

		private Guid userId;
		/// <summary>
		/// Backs LogonTime despite its name, and holds the full DateTime value.
		/// </summary>
		private DateTime logonDate;
		private DateTime logoffTime;

		#region ITimeEntryRangeProjection Members

		public Guid UserId {
			get { return this.userId; }
			set { this.userId = value; }
		}

		public DateTime LogonTime {
			get { return this.logonDate; }
			set { this.logonDate = value; }
		}

		public DateTime LogoffTime {
			get { return this.logoffTime; }
			set { this.logoffTime = value; }
		}

		#endregion
	}
}
