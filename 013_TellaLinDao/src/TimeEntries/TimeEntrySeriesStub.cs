/*
 * Entity describing a time entry series: project, task, user and customer ids, a logon and logoff
 * range, duration and break values, a paid flag, the usage type, a description, and TimeOfDay and
 * Weekdays values.
 */
namespace TellaLin.Dao.TimeEntries {
	using System;
	using TellaLin.Enums.TimeEntries;
	using TellaLin.Module.Infrastructure.DatabaseProvider;

	public  class TimeEntrySeriesStub : EntityStub, ITimeEntrySeries {

		public Guid ProjectId { get; set; }
		public Guid TaskId { get; set; }
		
		public Guid UserId { get; set; }

		public DateTime LogonTime { get; set; }
		public DateTime LogoffTime { get; set; }

		public double Duration100 { get; set; }
		public bool IsPaid { get; set; }

		public TimeEntryType Usage { get; set; }
		public double BreakTime100 { get; set; }
		public string Description { get; set; }

		public Guid CustomerId { get; set; }

		/// <summary>
		/// The TimeOfDay pair is stored apart from the full LogonTime and LogoffTime values.
		/// Nothing in this class keeps the two in step.
		/// </summary>
		public TimeOfDay LogonTimeOfDay { get; set; }
		public TimeOfDay LogoffTimeOfDay { get; set; }
		public Weekdays Weekdays { get; set; }
	}
}
