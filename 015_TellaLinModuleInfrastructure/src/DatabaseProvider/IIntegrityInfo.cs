namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Database integrity state enumeration.
    /// </summary>
    public enum IntegrityState
    {
        /// <summary>
        /// Table exists and its fields match.
        /// </summary>
        Ok,
        /// <summary>
        /// Table is absent from the database.
        /// </summary>
        MissingTable,
        /// <summary>
        /// Table exists but fields differ; see MismatchedFields.
        /// </summary>
        MismatchedFields
    }

    /// <summary>
    /// Integrity information interface.
    /// </summary>
    public interface IIntegrityInfo
    {
        /// <summary>
        /// Result of the check for this table.
        /// </summary>
        IntegrityState State { get; }
        /// <summary>
        /// Table the check refers to.
        /// </summary>
        string TableName { get; }
        /// <summary>
        /// Names of the fields that differ when State is MismatchedFields.
        /// </summary>
        string[] MismatchedFields { get; }
    }
}
