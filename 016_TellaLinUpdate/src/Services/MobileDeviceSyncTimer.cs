/*
 * Walks the mandant configurations on a timer, once per distinct connection string, and asks each
 * mandant's sync service which connected mobile devices are ready to sync. It then triggers one
 * pull-and-sync for each user profile that owns such devices. DoWork does nothing until the
 * service host reports started, and it uses a static lock so that a tick arriving while an earlier
 * one still runs is skipped, not queued. Each mandant is handled inside its own
 * SingularMandantRegion, with a technical user created for its customer token. A failed
 * per-profile sync is reported and the loop goes on, while any exception ends the whole tick.
 */
using System;
using System.Linq;
using System.Threading;
using MoreLinq;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure;
using TellaLin.Wcf.Api;
using TpSyncService;
using PrilaVia.Utils.IoC;

namespace TellaLin.Update.Services
{
    public class MobileDeviceSyncTimer : ServiceTimerBase
    {
        /// <summary>
        /// The first run is due at the time CalcDueTime derives from SyncMobileDevicesTime, and
        /// later runs follow every SyncMobileDevicesSpan.
        /// </summary>
        public MobileDeviceSyncTimer(AppSettings appSettings,
                                  Func<bool> serviceHostStarted,
                                  IMandantenConfigHandler mandantenConfigHandler) :
            base(
                appSettings,
                CalcDueTime(appSettings.SyncMobileDevicesTime),
                appSettings.SyncMobileDevicesSpan,
                serviceHostStarted)
        {
            MandantenConfigHandler = mandantenConfigHandler;
        }

        private IMandantenConfigHandler MandantenConfigHandler { get; }
        /// <summary>
        /// Static, so the guard in DoWork is shared by every instance of this timer in the process,
        /// not only by one.
        /// </summary>
        private static readonly object lockedObject = new object();

        protected override void DoWork(object state)
        {
            if (!ServiceHostStarted)
            {
                return;
            }

            // A zero timeout makes this a non-blocking check: if an earlier tick still holds the
            // lock, this tick returns at once. The return sits before the try, so the finally
            // never calls Exit on a lock this thread does not hold.
            if (!Monitor.TryEnter(lockedObject, TimeSpan.Zero))
            {
                return;
            }

            try
            {
                // Mandants whose connection strings differ only in letter case count as one
                // database. DistinctBy keeps the first config of each group, so that config's
                // token and URL are the ones used.
                foreach (var config in MandantenConfigHandler.GetAllMandantenConfigs()
                                                             .DistinctBy(m => m.ConnectionString.ToLower()))
                {
                    using (var mandantRegion = new SingularMandantRegion(config))
                    {
                        IoC.TechLogService.LogInformation(GetType(), "Sync mobile devices for " + config.CustomerToken);

                        var technicalUser = CreateTechnicalUser(config.CustomerToken);
                        var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                        TellaLinInstance.ExecuteWithCleanup(instance.CreateSyncService(),
                                                    syncService =>
                                                    {
                                                        var request = new GetUseableConnectedDevicesForSyncRequest(technicalUser);
                                                        var response = StaticServiceCallHelper.SecuredApiCall(() => syncService.GetUseableConnectedDevicesForSync(request), out var errorMsg, preventErrorText:false);
                                                        var connectedDevices = response?.GetUseableConnectedDevicesForSyncResult;
                                                        // A failed lookup is only logged here, and
                                                        // processing still falls through to the device check
                                                        // below.
                                                        if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                                                        {
                                                            IoC.TechLogService.LogError(GetType(), "Error finding connected devices for syncing at " + config.CustomerToken + ": " + errorMsg);
                                                        }

                                                        // The return leaves only this lambda, so the next
                                                        // mandant is still processed when none of this
                                                        // mandant's devices is both Syncable and
                                                        // BoundToDevice.
                                                        if (connectedDevices == null || !connectedDevices.Any(d => d.SyncState == TellaLin.Enums.MobileSync.SyncState.Syncable && d.BindingState == TellaLin.Enums.MobileSync.BindingState.BoundToDevice))
                                                        {
                                                            return;
                                                        }

                                                        connectedDevices = connectedDevices.Where(d => d.SyncState == TellaLin.Enums.MobileSync.SyncState.Syncable && d.BindingState == TellaLin.Enums.MobileSync.BindingState.BoundToDevice).ToList();

                                                        // One pull-and-sync call is made per user profile.
                                                        // For example, three devices under profile 7 and one
                                                        // under profile 9 give two calls, and each device is
                                                        // logged first.
                                                        foreach (var userProfileDevices in connectedDevices.GroupBy(d => d.UserProfile.Id))
                                                        {
                                                            foreach (var connectedDeviceDto in userProfileDevices)
                                                            {
                                                                IoC.TechLogService.LogInformation(GetType(), "Sync device " + connectedDeviceDto.DeviceName + " with " + connectedDeviceDto.SyncedUserProfileName);
                                                            }

                                                            var pullAndSyncRequest = new PullAndSyncConnectedDevicesRequest(technicalUser, userProfileDevices.Key);
                                                            var pullAndSyncResponse = StaticServiceCallHelper.SecuredApiCall(() => syncService.PullAndSyncConnectedDevices(pullAndSyncRequest), out errorMsg, preventErrorText:false);
                                                            if (!StaticServiceCallHelper.EvaluateFault(pullAndSyncResponse?.fault, pullAndSyncResponse != null, ref errorMsg))
                                                            {
                                                                // The error is reported and the next profile is
                                                                // still synced.
                                                                ReportError(technicalUser, "MobileDeviceSyncTimer.DoWork", new Exception(errorMsg));
                                                            }
                                                        }
                                                    });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, even one from a single mandant, skips all remaining mandants
                // until the next tick.
                IoC.TechLogService.LogException(GetType(), ex);
            }
            finally
            {
                Monitor.Exit(lockedObject);
            }
        }
    }
}
