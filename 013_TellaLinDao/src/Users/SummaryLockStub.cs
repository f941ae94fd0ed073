/*
 * Entity record that holds the time at which a summary lock was taken.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	public class SummaryLockStub : EntityStub, ISummaryLock {
		public DateTime Locked { get; set; }
	}
}
