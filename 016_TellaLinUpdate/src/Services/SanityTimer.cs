/*
 * Periodically checks that the TellaLin web application answers and runs `iisreset` when it
 * reports an internal server error. Each timer tick first waits for the service host to start and
 * takes a non-blocking guard so checks never overlap. It then confirms the IIS application pool is
 * started and reads the base URL from the first update configuration. Finally it requests the
 * `ApiSetup/Sanity` endpoint, optionally through the configured proxy.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Microsoft.Web.Administration;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Update.Services
{
    [Obsolete]
    public class SanityTimer : ServiceTimerBase {
        public SanityTimer(AppSettings appSettings,Func<bool> serviceHostStarted) : base(appSettings,appSettings.SanityPeriod, appSettings.SanityPeriod,serviceHostStarted) {
        }
        /// <summary>
        /// Starts signaled, so the first tick can take it; `WaitOne(0)` then acts as a try-lock
        /// that the `finally` block releases.
        /// </summary>
        private AutoResetEvent SanityCheckIsActive { get; } = new AutoResetEvent(true);
        protected override void DoWork(object state) {
            if (!ServiceHostStarted) {
                return;
            }
            // A tick arriving while an earlier check (or an `iisreset`) is still running returns
            // at once instead of queuing behind it.
            if (!SanityCheckIsActive.WaitOne(0)) {
                return;
            }
            try {
                using (var serverManager = new ServerManager()) {
                    IoC.TechLogService.LogMethodInvocation(GetType(), "DoSanityCheck");
                    // A missing pool and a pool in any state other than Started are treated alike:
                    // the warning is logged and no HTTP request is made.
                    var applicationPool = serverManager.ApplicationPools.FirstOrDefault(pool => pool.Name == InstallationService.ApplicationPoolName);
                    if (applicationPool == null || applicationPool.State != ObjectState.Started) {
                        IoC.TechLogService.LogWarning(GetType(), "TellaLin Application Pool has not been started : ", InstallationService.ApplicationPoolName);
                        return;
                    }
                    var firstConfiguration = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
                    if (firstConfiguration == null) {
                        return;
                    }
                    var applicationBaseUrl = firstConfiguration.ApplicationBaseUrl;
                    if (string.IsNullOrEmpty(applicationBaseUrl)) {
                        IoC.TechLogService.LogWarning(GetType(), "TellaLin Core Service Base URL has not been set.");
                        return;
                    }
                    using (var webClient = new WebClient()) {
                        if (this.AppSettings.GetProxySettings(null).UseProxy) {
                            webClient.Proxy = this.AppSettings.GetWebProxy();
                        }
                        try {
                            var url = $"{applicationBaseUrl}/ApiSetup/Sanity";
                            var testResult = webClient.DownloadString(url);
                            IoC.TechLogService.LogMethodResult(GetType(), "DoSanityCheck",url,testResult.Limit(100));
                        } catch (WebException ex) {
                            IoC.TechLogService.LogException(GetType(), ex);
                            // Only an HTTP 500 response triggers a restart; timeouts, DNS failures
                            // and other status codes such as 404 are just logged.
                            if (ex.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse) ex.Response).StatusCode == HttpStatusCode.InternalServerError) {
                                RestartIIS();
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                IoC.TechLogService.LogException(GetType(), ex);
            } finally {
                // Runs on the early returns inside the `try` block too, so a skipped check never
                // leaves the guard held.
                SanityCheckIsActive.Set();
            }
        }

        /// <summary>
        /// Blocks the timer thread for up to 30 minutes (1,800,000 ms) while `iisreset` runs, and
        /// overlapping ticks are skipped meanwhile.
        /// </summary>
        static void RestartIIS() {
            IoC.TechLogService.LogMethodInvocation(typeof(AppService), nameof(RestartIIS));
            var process = new Process { StartInfo = new ProcessStartInfo("iisreset") };
            if (process.Start()) {
                process.WaitForExit((int)TimeSpan.FromMinutes(30).TotalMilliseconds);
            }
        }
    }
}
