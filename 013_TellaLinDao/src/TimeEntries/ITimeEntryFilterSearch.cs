using System;
using TellaLin.Dao.Core;
using TellaLin.Enums.Core;

namespace TellaLin.Dao.TimeEntries
{
    using Module.Infrastructure.DatabaseProvider;
    
    /// <summary>
    /// Light search by user and confidentiality, with DeepLoad choosing between a partial and a
    /// full load.
    /// </summary>
    public interface ITimeEntryFilterSearch : ISearchCriteria, IEntity
    {
        Guid UserId { get; set; }

        Confidentiality Confidentiality { get; set; }

        /// <summary>
        /// True if all properties are to be loaded from database
        /// </summary>
        bool DeepLoad { get; set; }
    }
}
