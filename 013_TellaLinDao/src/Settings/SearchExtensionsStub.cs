/*
 * Lookup criteria for extension entries. The keys mirror those of TpExtensionStub, except that
 * SequenceNr is nullable here and there are no value properties.
 */
using System;

using TellaLin.Module.Infrastructure;

namespace TellaLin.Dao.Settings
{
    public class SearchExtensionsStub : ISearchExtensions
    {
        public bool IsLookupUniqueKeys { get; set; }

        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public Guid? ProjectId { get; set; }

        public Guid? TaskId { get; set; }

        public Guid? CustomerId { get; set; }

        public Guid? TimeEntryId { get; set; }

        public Guid? OtherId { get; set; }

        public string Parameter { get; set; }

        public int? SequenceNr { get; set; }
    }
}
