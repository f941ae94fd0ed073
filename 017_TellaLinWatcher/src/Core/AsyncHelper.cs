/*
 * Runs an async delegate to completion from synchronous code. The delegate starts on the thread
 * pool and its nested task is unwrapped. The caller blocks until the task finishes and receives
 * its result, or the original exception rather than an AggregateException.
 */
using System.Threading;

namespace TellaLin.Watcher.Core
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    ///     Helper Methods used when working with async code from sync methods
    /// </summary>
    internal static class AsyncHelper
    {
        /// <summary>
        /// The explicit TaskScheduler.Default keeps StartNew off whatever scheduler is current for
        /// the caller.
        /// </summary>
        private static readonly TaskFactory myTaskFactory = new TaskFactory(CancellationToken.None,
            TaskCreationOptions.None,
            TaskContinuationOptions.None,
            TaskScheduler.Default);

        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            return myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }

        public static void RunSync(Func<Task> func)
        {
            myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }
    }
}
