/*
 * Declares a stored extension record keyed by GroupKey, Parameter, SequenceNr and optional user,
 * project, task, customer, time entry or other ids. It offers six typed value slots, all nullable.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Settings
{
    public interface ITpExtension : IEntity
    {
        string GroupKey { get; set; }

        Guid? UserId { get; set; }

        Guid? ProjectId { get; set; }

        Guid? TaskId { get; set; }

        Guid? CustomerId { get; set; }

        Guid? TimeEntryId { get; set; }

        Guid? OtherId { get; set; }

        string Parameter { get; set; }

        /// <summary>
        /// Unlike on the search interfaces, SequenceNr is not nullable on the stored record.
        /// </summary>
        int SequenceNr { get; set; }

        string StringValue { get; set; }

        int? IntValue { get; set; }

        DateTime? DateTimeValue { get; set; }

        double? DoubleValue { get; set; }

        TimeSpan? TimeSpanValue { get; set; }

        bool? BooleanValue { get; set; }
    }
}
