/*
 * Carries previous remaining leave and aggregated sick and unpaid sick values, each in two forms.
 * Only PreviousRemainingLeave is nullable.
 */
using System;

namespace TellaLin.Dao.Users
{
	public interface IYearlySummaryMonthMapping
	{
		Double? PreviousRemainingLeave { get; set; }
		Double PreviousRemainingLeaveAsDays { get; set; }

		Double PreviousAggregatedSick { get; set; }
		Double PreviousAggregatedSickAsDays { get; set; }

		Double PreviousAggregatedSickNotPaid { get; set; }
		Double PreviousAggregatedSickNotPaidAsDays { get; set; }
	}
}
