/*
 * Serializable entity holding settings for assigning times to projects after the fact: a default
 * accounting project, a day limit, optional reminder delays, a minimum unassigned time and a
 * break-project flag.
 */
namespace TellaLin.Dao.Settings {
	using System;
	using TellaLin.Module.Infrastructure.DatabaseProvider;

	[Serializable]
	public class RetroactiveProjectAssignmentStub : EntityStub, IRetroactiveProjectAssignment {
		#region IRetroactiveProjectAssignment Members

		public Guid DefaultAccountingProjectId { get; set; }
		public Int32 DaysForRetroactiveAccounting { get; set; }
		/// <summary>
		/// These two delays are nullable, unlike the other counts, so they can stay unset rather
		/// than default to zero.
		/// </summary>
		public Int32? RemindUserAfterDays { get; set; }
		public Int32? InformProjectLeadAfterDays { get; set; }
		public Int32 MinimumUnassignedTimeInMinutes { get; set; }
		public bool IsDefaultBreakProjectAllowed { get; set; }

		#endregion
	}
}
