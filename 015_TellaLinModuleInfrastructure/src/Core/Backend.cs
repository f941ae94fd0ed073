using TellaLin.Module.Infrastructure.Events;

namespace TellaLin.Module.Infrastructure.Core
{
    /// <summary>
    /// Provides the shared backend event aggregator of this module
    /// </summary>
    public sealed class Backend
    {
        /// <summary>
        /// Gets the backend event aggregator
        /// </summary>
        public static IBackendEventAggregator Aggregator { get; } = new BackendBackendEventAggregator();
    }
}
