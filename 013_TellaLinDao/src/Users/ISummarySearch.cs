using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    /// <summary>
    /// Search over monthly summaries by user scope, time frame, chosen users or ids, and last
    /// calculation time.
    /// </summary>
    public interface ISummarySearch : ISearchCriteria, IEntity
    {
        /// <summary>
        /// Includes sub-users. Default = <see cref="UserFiltering.IncludeSubUsers" />.
        /// </summary>
        UserFiltering UserFiltering { get; set; }

        /// <summary>
        /// Default <see cref="TimeFrameFiltering.StartAndEndDateBased" />.
        /// </summary>
        TimeFrameFiltering TimeFrameFiltering { get; set; }

        /// <summary>
        /// Filters summaries for specific users. Default: NULL
        /// </summary>
        List<Guid> FilterUsers { get; set; }

        /// <summary>
        /// Filters summaries for specific ids. Default: NULL
        /// </summary>
        List<Guid> FilterSummaryIds { get; set; }

        /// <summary>
        /// Start date for time frame if UserSpecific or TimeFrameFiltering <> <see cref="TimeFrameFiltering.Default" />
        /// </summary>
        DateTime StartReporting { get; set; }

        /// <summary>
        /// End date for time frame if UserSpecific or TimeFrameFiltering <> <see cref="TimeFrameFiltering.Default" />
        /// </summary>
        DateTime EndReporting { get; set; }

        /// <summary>
        /// Default: DateTime.Max
        /// </summary>
        DateTime LastCalculationTime { get; set; }
    }
}
