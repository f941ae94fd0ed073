/*
 * Serializes work on one tenant database across processes with a named system mutex built from the
 * connection's HardenedDisplayName, and switches the current thread's culture to the tenant's
 * while it is held. Either constructor records the current cultures, applies the tenant's culture
 * when IApplicationServerSettings is registered, then creates or waits for the mutex. If the lock
 * is not taken, it logs, undoes its steps and throws, except when TimeSpan.Zero was passed.
 * Dispose releases the mutex if owned and restores the cultures, so it must run on the thread that
 * constructed the object.
 */
using PrilaVia.Utils.IoC;
using System;
using System.Globalization;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Module.Infrastructure.Mandant
{
    /// <summary>
    /// use the <see cref="SingularMandantRegion"/> in clients
    /// </summary>
    public class SingularMandantRegionServerProcess : IDisposable
    {
        /// <summary>
        /// The placeholder takes the display name with directory separators replaced, e.g. srv\db
        /// gives SingularMandantRegion:srv_db, because Windows treats a backslash in a mutex name
        /// as a namespace separator.
        /// </summary>
        private const string MUTEX_NAME = "SingularMandantRegion:{0}";
        private Mutex globalMutex;
        private readonly bool lockWasTaken;
        private readonly string mutexName;
        private readonly string customerToken;

        /// <summary>
        /// Captured before any change so Dispose and ReleaseAfterFailedLock can put the thread
        /// back; null means the constructor failed before this point.
        /// </summary>
        private readonly CultureInfo previousCulture;
        private readonly CultureInfo previousUiCulture;

        private static MutexSecurity mutexSecurity;

        static SingularMandantRegionServerProcess()
        {
            var rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
            mutexSecurity = new MutexSecurity();
            mutexSecurity.AddAccessRule(rule);
        }

        /// <summary>
        /// Default wait when no timeout is passed: a waiting caller blocks up to ten minutes before
        /// the constructor throws.
        /// </summary>
        private readonly TimeSpan lockTimeOut = TimeSpan.FromMinutes(10);


        /// <param name="optionalLockTimeOut">if TimeSpan.Zero, there won't be exception in any case</param>
        public SingularMandantRegionServerProcess(IMandantenConfiguration configuration, TimeSpan? optionalLockTimeOut = null)
        {
            try
            {
                var database = new TellaLinConnection(configuration.ConnectionString);
                mutexName = string.Format(MUTEX_NAME, database.HardenedDisplayName.Replace(Path.DirectorySeparatorChar, '_'));

                customerToken = configuration.CustomerToken;

                previousCulture = Thread.CurrentThread.CurrentCulture;
                previousUiCulture = Thread.CurrentThread.CurrentUICulture;

                if (IoC.Kernel.IsRegistered<IApplicationServerSettings>())
                {
                    // Culture and UI culture both become the tenant's culture from the application
                    // server settings; without that registration the thread keeps its own.
                    var myCultureInfo = IoC.Kernel.Get<IApplicationServerSettings>().GetCultureInfo(customerToken);
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = myCultureInfo;
                }

                globalMutex = MutexAcl.Create(true, mutexName, out lockWasTaken, mutexSecurity);

                if (!lockWasTaken)
                {
                    // Blocks up to the timeout. If the last owner exited without releasing,
                    // WaitOne throws AbandonedMutexException while still granting ownership, which
                    // the catch handles.
                    lockWasTaken = globalMutex.WaitOne(optionalLockTimeOut ?? lockTimeOut);
                }

                if (lockWasTaken)
                {
                    IoC.TechLogService.LogMethodResult(GetType(), "Acquire Region: " + customerToken);
                }
                else
                {
                    // An explicit TimeSpan.Zero makes this a single try. The constructor returns
                    // with IsLocked false, the mutex handle kept and the culture still switched,
                    // so the caller must check IsLocked and still dispose. A null timeout waits
                    // ten minutes and then throws.
                    if (optionalLockTimeOut == TimeSpan.Zero)
                    {
                        return;
                    }
                    throw new Exception("SingularMandantRegionServerProcess: Not able to acquire lock for " + customerToken);
                }
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogError(GetType(), "Can't lock " + customerToken + ": " + ex.Message);
                ReleaseAfterFailedLock(ex);
                throw;
            }

        }

        /// <summary>
        /// Same flow keyed by a connection alone: the database name is used as the token for
        /// culture lookup and logging.
        /// </summary>
        public SingularMandantRegionServerProcess(ITellaLinConnection connection, TimeSpan? optionalLockTimeOut = null)
        {
            try
            {
                
                mutexName = string.Format(MUTEX_NAME, connection.HardenedDisplayName.Replace(Path.DirectorySeparatorChar, '_'));

                customerToken = connection.DatabaseName;

                previousCulture = Thread.CurrentThread.CurrentCulture;
                previousUiCulture = Thread.CurrentThread.CurrentUICulture;

                if (IoC.Kernel.IsRegistered<IApplicationServerSettings>())
                {
                    var myCultureInfo = IoC.Kernel.Get<IApplicationServerSettings>().GetCultureInfo(customerToken);
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = myCultureInfo;
                }

                globalMutex = MutexAcl.Create(true, mutexName, out lockWasTaken, mutexSecurity);

                if (!lockWasTaken)
                {
                    lockWasTaken = globalMutex.WaitOne(optionalLockTimeOut ?? lockTimeOut);
                }

                if (lockWasTaken)
                {
                    IoC.TechLogService.LogMethodResult(GetType(), "Acquire Region: " + customerToken);
                }
                else
                {
                    if (optionalLockTimeOut == TimeSpan.Zero)
                    {
                        return;
                    }
                    throw new Exception("SingularMandantRegionServerProcess: Not able to acquire lock for " + customerToken);
                }
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogError(GetType(), "Can't lock " + customerToken + ": " + ex.Message);
                ReleaseAfterFailedLock(ex);
                throw;
            }

        }


        /// <summary>
        /// Undoes what a constructor took before it failed: the mutex when owned (an abandoned
        /// one is owned although WaitOne threw), its handle and the thread's cultures.
        /// </summary>
        private void ReleaseAfterFailedLock(Exception ex)
        {
            if (lockWasTaken || ex is AbandonedMutexException)
            {
                globalMutex?.ReleaseMutex();
            }
            globalMutex?.Dispose();
            globalMutex = null;
            if (previousCulture != null)
            {
                Thread.CurrentThread.CurrentCulture = previousCulture;
                Thread.CurrentThread.CurrentUICulture = previousUiCulture;
            }
        }

        /// <remarks>
        /// for the server we don't bind the connection string.
        /// </remarks>
        /// <returns>
        /// returns if we were able to gain the lock but doesn't have any exception scheme
        /// </returns>
        public bool IsLocked => lockWasTaken;

        public virtual void Dispose()
        {
            // The mutex is released only when owned, since releasing one not held by this thread
            // throws.
            if (lockWasTaken)
            {
                IoC.TechLogService.LogMethodResult(GetType(), "Free Region: " + customerToken);
                globalMutex?.ReleaseMutex();
            }

            globalMutex?.Dispose();
            globalMutex = null;

            // Restored unconditionally, also after a TimeSpan.Zero attempt that did not get the
            // lock.
            Thread.CurrentThread.CurrentCulture = previousCulture;
            Thread.CurrentThread.CurrentUICulture = previousUiCulture;
        }
    }
}
