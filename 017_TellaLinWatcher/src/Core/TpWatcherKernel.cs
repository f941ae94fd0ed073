/*
 * Sets up the watcher's IoC bindings and singleton kernel, and exposes timer intervals from
 * appSettings in milliseconds. Init must run before the kernel is used: it binds
 * TpLoggingEventAggregator and TpWatcherController as singletons, then creates Instance and
 * initialises its controller. EventAggregator and Controller resolve from IoC on each access and
 * so return those singletons.
 */
namespace TellaLin.Watcher.Core
{
    using System;
    using System.Configuration;

    using PrilaVia.Utils.IoC;

    using TellaLin.Metro.Wpf.Controller;
    using TellaLin.MVVM.Controller;
    using TellaLin.MVVM.EventAggregation;
    using TellaLin.Wpf.Common.UI.Core;

    public class TpWatcherKernel : global::TellaLin.MVVM.Controller.Kernel
    {
        public static void Init()
        {
            IoC.Kernel.Bind<IEventAggregator>().To<TpLoggingEventAggregator>().InSingletonScope();
            IoC.Kernel.Bind<IBaseController>().To<TpWatcherController>().InSingletonScope();
            Instance = new TpWatcherKernel();
            Instance.Controller.Init();
        }
        
        public static double WorkTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_WORKTIME_TIMER", 1)).TotalMilliseconds;

        public static double ActivityTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_ACTIVITY_TIMER", 60)).TotalMilliseconds;

        public static double ContextTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_CONTEXT_TIMER", 300)).TotalMilliseconds;

        public static double ContextErrorTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_CONTEXT_ERROR_TIMER", 60)).TotalMilliseconds;

        public static double HeartbeatTimerConfig => TimeSpan.FromSeconds(GetAppSettingsValue("UPDATE_HEARTBEAT_TIMER", 60)).TotalMilliseconds;

        private static int GetAppSettingsValue(string key, int defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            // A missing, non-numeric or zero value falls back to the default. For example,
            // UPDATE_CONTEXT_TIMER set to "abc" gives 300, which ContextTimerConfig turns into
            // 300000 ms. Negative numbers are returned as they are.
            if (!int.TryParse(value, out int intValue) || intValue == 0)
            {
                intValue = defaultValue;
            }

            return intValue;
        }
        
        public override IEventAggregator EventAggregator => IoC.Kernel.Get<IEventAggregator>();

        public override IBaseController Controller => IoC.Kernel.Get<IBaseController>();
    }
}
