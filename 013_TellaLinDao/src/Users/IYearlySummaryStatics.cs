using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	/// <summary>
	/// Stored per-year leave settings of a user that feed the yearly summary.
	/// </summary>
	public interface IYearlySummaryStatics : IYearlySummarySave, IAuditEntity
	{
	}
}
