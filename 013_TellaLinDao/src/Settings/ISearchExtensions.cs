/*
 * Declares criteria for looking up extension records, mirroring the key fields of ITpExtension
 * with every id left nullable.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public interface ISearchExtensions
    {
        bool IsLookupUniqueKeys { get; set; }

        string GroupKey { get; set; }

        Guid? UserId { get; set; }

        Guid? ProjectId { get; set; }

        Guid? TaskId { get; set; }

        Guid? CustomerId { get; set; }

        Guid? TimeEntryId { get; set; }

        Guid? OtherId { get; set; }

        string Parameter { get; set; }

        /// <summary>
        /// Nullable here, while ITpExtension.SequenceNr is a plain int.
        /// </summary>
        int? SequenceNr { get; set; }
    }
}
