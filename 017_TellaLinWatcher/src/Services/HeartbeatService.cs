/*
 * Keeps a liveness timestamp in a registry value named "Heartbeat". Pulsebeat writes the local
 * time, passed through TimeHelper.Round with argument 1 and formatted in invariant culture.
 * CheckHeartbeat reads the value back and returns null when it is blank or unparsable. Reset
 * blanks it. InitBinding registers the service as a singleton and gives it RegWatcherSettings as
 * its registry.
 */
using System;
using System.Globalization;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using TellaLin.Watcher.Entities;
using PrilaVia.Utils;

namespace TellaLin.Watcher.Services
{
    public class HeartbeatService : IHeartbeatService
    {
        private readonly IRegistry registry;

        #region Binding

        public static void InitBinding()
        {
            // The kernel bindings are added only when Mapper.TryRegister returns true for this
            // type's full name; otherwise the method returns at once.
            if (!Mapper.TryRegister(typeof(HeartbeatService).FullName))
            {
                return;
            }

            IoC.Kernel.Bind<IHeartbeatService>().To<HeartbeatService>().InSingletonScope();
            // WhenInjectedInto limits this IRegistry binding to HeartbeatService, so the singleton
            // reads and writes through RegWatcherSettings.
            IoC.Kernel.Bind<IRegistry>().To<RegWatcherSettings>().WhenInjectedInto<HeartbeatService>();
        }

        #endregion Binding

        public HeartbeatService(IRegistry registry)
        {
            this.registry = registry;
        }

        public void Pulsebeat()
        {
            // The invariant format matches the one CheckHeartbeat parses with, so the round trip
            // does not depend on the user's culture.
            registry.SetValue("Heartbeat", TimeHelper.Round(DateTime.Now, 1).ToString(CultureInfo.InvariantCulture.DateTimeFormat));
        }

        public DateTime? CheckHeartbeat()
        {
            IoC.TechLogService.LogMethodInvocation(GetType(), "CheckHeartbeat");

            // Prüft ob ein Heartbeat vorhanden ist. Wenn ja, steht im Result der letzte Heartbeat, wenn nein steht 
            // im Result 'null'.
            var result = registry.GetValue("Heartbeat", string.Empty);
            IoC.TechLogService.LogFieldContent(GetType(), "heartbeat", result);
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            // A stored value that fails to parse is treated like a missing heartbeat and yields
            // null.
            if (DateTime.TryParse(result, CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None, out DateTime lastHeartbeat))
            {
                return lastHeartbeat;
            }
            return null;
        }

        public void Reset()
        {
            IoC.TechLogService.LogMethodInvocation(GetType(), "Reset");
            // After this, CheckHeartbeat returns null until the next Pulsebeat.
            registry.SetValue("Heartbeat", string.Empty);
        }
    }
}
