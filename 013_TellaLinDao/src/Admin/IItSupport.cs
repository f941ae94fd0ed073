using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Admin
{
    /// <summary>
    /// One granted IT support access: when it started, for how many minutes, why and by whom.
    /// </summary>
    public interface IItSupport : IEntity
    {
        DateTime StartTime { get; set; }

        /// <summary>
        /// Null while the access is still open.
        /// </summary>
        DateTime? EndTime { get; set; }

        /// <summary>
        /// Granted minutes.
        /// </summary>
        int SupportTime { get; set; }

        string Reason { get; set; }

        string Signature { get; set; }
    }
}
