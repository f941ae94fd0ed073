/*
 * Minimal fields for saving a yearly summary: user, year, carry-forward and expiration modes,
 * annual leave in both forms, leave per day, and calculation mode.
 */
using System;

using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
	public interface IYearlySummarySave
	{
		Guid UserId { get; set; }
		Int32 Year { get; set; }
		LeaveCarryForward LeaveCarryForward { get; set; }
		LeaveExpiration LeaveExpiration { get; set; }
		// Leave per year: General
		Double AnnualLeaveAsDays { get; set; }
		Double? AnnualLeave { get; set; }
		Double LeavePerDay { get; set; }
		LeaveCalculation LeaveCalculation { get; set; }
	}
}
