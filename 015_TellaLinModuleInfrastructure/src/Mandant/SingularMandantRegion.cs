/*
 * Lets one client process at a time work on a tenant. The base class first takes that tenant's
 * database lock and culture, then a machine-wide mutex with one fixed name shared by all tenants
 * is taken. While both are held, the configuration is bound as the constant
 * IMandantenConfiguration in the IoC kernel, and Dispose unbinds it and releases both.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using PrilaVia.Utils.IoC;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.Configuration;
using System.Threading;

namespace TellaLin.Module.Infrastructure.Mandant
{
    public class SingularMandantRegion : SingularMandantRegionServerProcess
    {
        private const string MUTEX_NAME = "SingularMandantRegion";
        private Mutex globalMutex;
        private readonly bool lockWasTaken;
        private readonly string mutexName;
        private readonly string customerToken;
        private static MutexSecurity mutexSecurity;

        static SingularMandantRegion()
        {
            // Grants everyone full control so processes under other accounts can open and wait on
            // the same named mutex.
            var rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
            mutexSecurity = new MutexSecurity();
            mutexSecurity.AddAccessRule(rule);
        }

        private readonly TimeSpan lockTimeOut = TimeSpan.FromMinutes(10);


        public SingularMandantRegion(IMandantenConfiguration configuration, TimeSpan? optionalLockTimeOut = null) : base(configuration, optionalLockTimeOut)
        {
            try
            {
                mutexName = MUTEX_NAME;

                customerToken = configuration.CustomerToken;
                // Asking for initial ownership sets lockWasTaken only when this call created the
                // mutex; otherwise WaitOne below must grant it.
                globalMutex = MutexAcl.Create(true, mutexName, out lockWasTaken, mutexSecurity);


                if (!lockWasTaken)
                {
                    lockWasTaken = globalMutex.WaitOne(optionalLockTimeOut ?? lockTimeOut);
                }

                if (lockWasTaken)
                {
                    IoC.TechLogService.LogMethodResult(GetType(), "Acquire Region: " + customerToken + "-" + mutexName);

                    IoC.Kernel.Rebind<IMandantenConfiguration>()
                            .ToConstant(configuration);
                }
                else
                {
                    throw new Exception("SingularMandantRegion: Not able to acquire lock for " + customerToken);
                }
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogError(GetType(), "Can't lock " + customerToken + ": " + ex.Message);
                // Undoes the base class's lock and culture before dropping this mutex, then
                // rethrows.
                base.Dispose();
                if (lockWasTaken || ex is AbandonedMutexException)
                {
                    globalMutex?.ReleaseMutex();
                }
                globalMutex?.Dispose();
                globalMutex = null;
                throw;
            }

        }

        public override void Dispose()
        {
            base.Dispose();
            if (lockWasTaken)
            {
                IoC.TechLogService.LogMethodResult(GetType(), "Free Region: " + customerToken);
                // Unbinds IMandantenConfiguration only when this region had bound it, that is,
                // when the lock was taken.
                IoC.Kernel.Unbind<IMandantenConfiguration>();
                globalMutex?.ReleaseMutex();
            }

            globalMutex?.Dispose();
            globalMutex = null;
        }
    }
}
