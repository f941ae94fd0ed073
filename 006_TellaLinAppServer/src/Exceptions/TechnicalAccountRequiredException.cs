using System;

namespace TellaLin.AppServer.Exceptions
{
    /// <summary>
    /// Thrown by the module service when an operation that only a technical account may call is
    /// called with another account.
    /// </summary>
    [Serializable]
    public class TechnicalAccountRequiredException : Exception
    {
        public TechnicalAccountRequiredException()
            : base("This operation requires a technical account.")
        {
        }
    }
}
