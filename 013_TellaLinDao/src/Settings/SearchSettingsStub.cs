/*
 * Lookup criteria for settings, keyed by GroupKey, Parameter and SequenceNr. A user is given
 * either as a single UserId or as a UserIds list.
 */
namespace TellaLin.Dao.Settings
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Module.Infrastructure;

    public class SearchSettingsStub : ISearchSettings
    {
        public bool IsLookupUniqueKeys { get; set; }

        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public List<Guid> UserIds { get; set; }

        public string Parameter { get; set; }

        public int? SequenceNr { get; set; }
    }
}
