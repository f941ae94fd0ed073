/*
 * Three outcomes numbered 0 to 2. Ok is 0 and therefore the default.
 */
namespace TellaLin.Enums.Users
{
	public enum SummaryResult
	{
		Ok,
		Forecast,
		Backcast
	}
}
