/*
 * One stored extension entry. It is located by GroupKey, Parameter and SequenceNr plus optional
 * user, project, task, customer, time entry or other ids, and it carries its value in nullable
 * string, int, date, double, time span and boolean properties.
 */
namespace TellaLin.Dao.Settings
{
    using System;

    using TellaLin.Module.Infrastructure;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    /// <summary>
    /// This class holds a single extension.
    /// Like SettingStub: NOT inheriting from ObjectWithCollectionsStub to fix problems with grids and multithreading
    /// </summary>
    public class TpExtensionStub : EntityStub, ITpExtension
    {
        #region properties
        public string GroupKey { get; set; }

        public Guid? UserId { get; set; }

        public Guid? ProjectId { get; set; }

        public Guid? TaskId { get; set; }

        public Guid? CustomerId { get; set; }

        public Guid? TimeEntryId { get; set; }

        public Guid? OtherId { get; set; }

        public string Parameter { get; set; }

        /// <summary>
        /// Non-nullable here, so an unset entry reads 0, unlike the nullable SequenceNr used in the
        /// search criteria.
        /// </summary>
        public int SequenceNr { get; set; }

        public string StringValue { get; set; }

        public int? IntValue { get; set; }

        public DateTime? DateTimeValue { get; set; }

        public double? DoubleValue { get; set; }

        public TimeSpan? TimeSpanValue { get; set; }

        public Boolean? BooleanValue { get; set; }

        #endregion
    }
}
