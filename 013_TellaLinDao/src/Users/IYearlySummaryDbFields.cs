/*
 * Stored fields of a yearly summary, beyond the save fields. They hold additional leave, leave
 * taken in the year split into until-expiration and new-period parts, sick days paid and unpaid,
 * the previous leave calculation, converted leave, and default annual leave. Amounts again pair an
 * AsDays Double with a second Double, which is nullable in several pairs.
 */
using System;

using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
	public interface IYearlySummaryDbFields : IYearlySummarySave
	{
		Guid StaticsId { get; set; }
		// Additional leave
		Double AdditionalLeaveAsDays { get; set; }
		Double? AdditionalLeave { get; set; }
		// Leave in year: General
		Double LeaveAsDaysInYearUntilExpiration { get; set; }
		Double LeaveAsDaysInYearNewPeriod { get; set; }
		Double LeaveInYearUntilExpiration { get; set; }
		Double LeaveInYearNewPeriod { get; set; }
		// Sick
		Double SickAsDaysInYear { get; set; }
		Double SickNotPaidAsDaysInYear { get; set; }

		LeaveCalculation PreviousLeaveCalculation { get; set; }
		Double PreviousLeavePerDay { get; set; }
		Double? ConvertedLeave { get; set; }
		Double? ConvertedLeaveAsDays { get; set; }

		Double DefaultAnnualLeaveAsDays { get; set; }
		Double? DefaultAnnualLeave { get; set; }

		/// <summary>
		/// Follows the same pairing: a non-nullable AsDays value beside a nullable value.
		/// </summary>
		Double ConvertedReducedLeaveAsDaysUntilExpiration { get; set; }
		Double? ConvertedReducedLeaveUntilExpiration { get; set; }
	}
}
