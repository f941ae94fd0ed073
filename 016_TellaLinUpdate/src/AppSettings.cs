/*
 * Exposes the background service's schedule and interval settings, read from a registry-backed
 * section on every property access, with a fallback default for each. Register wires the type into
 * the IoC kernel once. Times of day are stored as strings and parsed, while periods are stored as
 * integer minutes or hours.
 */
using System;

using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;

using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Update
{
  public class AppSettings : ServerSettings
  {
    public const string ORIGIN = "Background service";

    public static void Register()
    {
      // Returns without binding when TryRegister reports false, so repeated calls do not rebind.
      if (!PrilaVia.Utils.Mapping.Mapper.TryRegister(typeof(AppSettings).FullName!))
      {
        return;
      }

      // This registry section is injected only into AppSettings, and other consumers of IRegistry
      // are unaffected.
      PrilaVia.Utils.IoC.IoC.Kernel.Bind<IRegistry>().To<AppServerSection>().WhenInjectedInto<AppSettings>().InSingletonScope();

      PrilaVia.Utils.IoC.IoC.Kernel.Bind<AppSettings>().ToSelf().InSingletonScope();
      // The same singleton instance also serves as IApplicationServerSettings. It is resolved
      // immediately, so its dependencies must already be bound.
      PrilaVia.Utils.IoC.IoC.Kernel.Rebind<IApplicationServerSettings>().ToConstant(PrilaVia.Utils.IoC.IoC.Kernel.Get<AppSettings>());
    }

    public AppSettings(IRegistry registry)
      : base(registry)
    {
    }

    public TimeSpan SanityPeriod
    {
      get
      {
        // The setting is in whole minutes and defaults to 5 minutes.
        return TimeSpan.FromMinutes(Registry.GetValue<int>("SanityPeriod", 5));
      }
    }

    public TimeSpan SyncMobileDevicesTime
    {
      get
      {
        // Parsed with TimeSpan.Parse, so "19:45" becomes 19 hours 45 minutes. An unparsable stored
        // value throws on every access.
        return TimeSpan.Parse(Registry.GetValue<string>("MobileSyncTime", "19:45"));
      }
    }

    public TimeSpan SyncMobileDevicesSpan
    {
      get
      {
        // Used as a duration, so "4:00" means four hours.
        return TimeSpan.Parse(Registry.GetValue<string>("MobileSyncSpan", "4:00"));
      }
    }

    public TimeSpan RecalcSummaryTime
    {
      get
      {
        return TimeSpan.Parse(Registry.GetValue<string>("RecalcTime", "22:00"));
      }
    }

    public TimeSpan SupportResetTime
    {
      get
      {
        return TimeSpan.Parse(Registry.GetValue<string>("ResetTime", "22:15"));
      }
    }

    public TimeSpan CoreTimeViolationCheckTime
    {
      get
      {
        return TimeSpan.Parse(Registry.GetValue<string>("CoreTimeViolation", "00:05"));
      }
    }

    public TimeSpan StartCoreTimeViolationDueTime
    {
      get
      {
        return TimeSpan.FromMinutes(Registry.GetValue<int>("StartCoreDueTime", 5));
      }
    }

    public TimeSpan EndCoreTimeViolationDueTime
    {
      get
      {
        // The setting is in minutes, and the default of 240 equals four hours.
        return TimeSpan.FromMinutes(Registry.GetValue<int>("EndCoreDueTime", 240));
      }
    }

    public TimeSpan FireAndHireCheckTime
    {
      get
      {
        return TimeSpan.Parse(Registry.GetValue<string>("FireAndHireCheckTime", "00:30"));
      }
    }

    public TimeSpan ProjectAssignmentCheckTime
    {
      get
      {
        return TimeSpan.Parse(Registry.GetValue<string>("ProjectAssignmentCheckTime", "00:35"));
      }
    }

    public TimeSpan CloseOverdueStartTime
    {
      get
      {
        // The setting is in whole hours, so the default of 10 means ten hours.
        return TimeSpan.FromHours(Registry.GetValue<int>("CloseOverdueStartTime", 10));
      }
    }

    public TimeSpan CloseOverdueActiveTime
    {
      get
      {
        return TimeSpan.FromHours(Registry.GetValue<int>("CloseOverdueActiveTime", 16));
      }
    }
  }
}
