/*
 * Joins the stored and save fields of a yearly summary. It adds read-only start and leave
 * expiration dates, and remaining leave split into the part until expiration and the part for the
 * new period. EndOfYearlySummary is the only settable addition.
 */
using System;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IYearlySummary : IYearlySummaryDbFields, IYearlySummarySave, IEntity
	{
		DateTime StartOfYearlySummary { get; }
		DateTime LeaveExpirationDate { get; }
		Double RemainingLeaveAsDaysUntilExpiration { get; }
		Double RemainingLeaveAsDaysNewPeriod { get; }
		Double? RemainingLeaveUntilExpiration { get; }
		Double? RemainingLeaveNewPeriod { get; }
		Double SickCompleteAsDaysInYear { get; }
		DateTime EndOfYearlySummary { get; set; }
	}
}
