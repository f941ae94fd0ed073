/*
 * Declares a stored setting identified by GroupKey, optional UserId, Parameter and SequenceNr. It
 * has a string ParameterType and six nullable typed value slots.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Implements non-generic IComparable, so CompareTo takes an object.
    /// </summary>
    public interface ITpSetting : IEntity, IComparable
    {
        string GroupKey { get; set; }

        Guid? UserId { get; set; }

        string Parameter { get; set; }

        string ParameterType { get; set; }

        int SequenceNr { get; set; }

        string StringValue { get; set; }

        int? IntValue { get; set; }

        DateTime? DateTimeValue { get; set; }

        double? DoubleValue { get; set; }

        TimeSpan? TimeSpanValue { get; set; }

        bool? BooleanValue { get; set; }

        /// <summary>
        /// The only read-only member, with no setter alongside the value slots.
        /// </summary>
        bool IsNull { get; }
    }
}
