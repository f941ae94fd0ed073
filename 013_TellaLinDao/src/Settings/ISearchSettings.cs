/*
 * Declares criteria for looking up settings records by GroupKey, Parameter and SequenceNr, for one
 * UserId or a list of UserIds.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Dao.Settings
{
    public interface ISearchSettings
    {
        bool IsLookupUniqueKeys { get; set; }

        string GroupKey { get; set; }

        Guid? UserId { get; set; }

        List<Guid> UserIds { get; set; }

        string Parameter { get; set; }

        int? SequenceNr { get; set; }
    }
}
