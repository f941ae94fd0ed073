using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Implemenation of <see cref="IIntegrityInfo"/> (to use for unit tests)
    /// </summary>
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.IIntegrityInfo" />
    [Serializable]
    public class IntegrityInfoStub : IIntegrityInfo
    {
        /// <summary>
        /// Plain holder; MismatchedFields stays null, not an empty array, until set.
        /// </summary>
        public IntegrityState State { get; set; }

        public string TableName { get; set; }

        public string[] MismatchedFields { get; set; }
    }
}
