/*
 * Declares paged search criteria for change requests: an optional type, reason texts, lists of
 * user and approver ids, and a date range.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
    public interface IChangeRequestTimeEntryFilter : IPagingContext, ISearchCriteria, IEntity
    {
        /// <summary>
        /// Nullable here, unlike the ChangeRequestType on IChangeRequestTimeEntry.
        /// </summary>
        ChangeRequestType? ChangeRequestType { get; set; }

        string DeclineReason { get; set; }
        string ChangeReason { get; set; }

        List<Guid> UserIds { get; set; }

        List<Guid> ApproverIds { get; set; }

        DateTime StartDate { get; set; }

        DateTime EndDate { get; set; }
    }
}
