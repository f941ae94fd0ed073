using System;

namespace TellaLin.Module.Infrastructure.Core
{
    /// <summary>
    /// Callback reference gives possibility for backend to log exception occuring in backend code.
    /// </summary>
    /// <param name="exception">Exception occuring in backend code.</param>
    public delegate void LogExceptionDelegate(Exception exception);
}
