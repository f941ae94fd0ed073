/*
 * Exception for sync failures that carries an integer sync error code beside the message, for
 * callers to inspect.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Cloud.Exceptions
{
    [Serializable]
    public class SyncException : TellaLinException
    {
        public SyncException(string message, int syncError) : base(message)
        {
            SyncError = syncError;
        }

        public int SyncError { get; }
    }
}
