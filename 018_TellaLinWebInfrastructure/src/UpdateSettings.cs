/*
 * Typed accessors over an IRegistry for the update schedule. Each property reads a named value
 * with a default, and some also write it back. InitBindings continues only when Mapper.TryRegister
 * returns true for the type's full name. It then binds AppUpdateSection as the IRegistry injected
 * into UpdateSettings, and UpdateSettings itself, as singletons. Derived values build on each
 * other: UpdateTime feeds DueServerUpdateTime, which feeds DueModuleUpdateTime, while DayOfWeek
 * and WeekOfMonth determine UpdateDay.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using System;
using System.Globalization;
using System.Linq;
using PrilaVia.Utils.IoC;

namespace TellaLin.Web.Infrastructure
{
    /// <summary>
    /// Update schedule settings read from the UpdateCheck section of TellaLin.ini under the common
    /// application data folder.
    /// </summary>
    public class UpdateSettings
    {
        public class AppUpdateSection : RegistryBase
        {
            public AppUpdateSection()
                : base(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "UpdateCheck", true)
            {
            }
        }

        public const string INSTALLSERVER = "InstallServer";
        public IRegistry Registry { get; }

        // random time between 1h and 23h
        static readonly int DefaultDueTime = (int)(60 + new Random().NextDouble() * 22 * 60);

        public UpdateSettings(IRegistry registry)
        {
            Registry = registry;
        }

        public static void InitBindings()
        {
            if (!Mapper.TryRegister(typeof(UpdateSettings).FullName)) return;
            IoC.Kernel.Bind<IRegistry>().To<AppUpdateSection>().WhenInjectedInto<UpdateSettings>().InSingletonScope();
            IoC.Kernel.Bind<UpdateSettings>().ToSelf().InSingletonScope();
        }

        /// <summary>
        /// Return time after the update is due
        /// </summary>
        /// <remarks>
        /// This time is used to randomly distribute the point in time when the update should occur.
        /// </remarks>
        public TimeSpan DueTime
        {
            // The value is in minutes. The static default is drawn once per process and lies
            // between 60 and 1379 minutes; a draw of 0.5 gives 60 + 660 = 720 minutes, which is 12
            // hours.
            get
            {
                // get the DueTime from configuration or use the random default value
                return TimeSpan.FromMinutes(Registry.GetValue("DueTime", DefaultDueTime));
            }
        }

        public TimeSpan Period
        {
            get
            {
                // The default is 1440 minutes, one day.
                return TimeSpan.FromMinutes(Registry.GetValue("Period", (int)TimeSpan.FromDays(1).TotalMinutes));
            }
        }

        public DayOfWeek DayOfWeek
        {
            get
            {
                DayOfWeek dayOfWeek;
                // Enum.TryParse also accepts numeric strings, so the default "-1" parses to
                // (DayOfWeek)(-1), which UpdateDay treats as "every day". The setter stores the
                // enum name, for example "Monday".
                if (Enum.TryParse(Registry.GetValue("DayOfWeek", "-1"), out dayOfWeek))
                    return dayOfWeek;
                return (DayOfWeek)(-1);
            }
            set
            {
                Registry.SetValue("DayOfWeek", value.ToString());
            }
        }

        public int WeekOfMonth
        {
            // Zero or a negative value means weekly updates in UpdateDay.
            get { return Registry.GetValue("WeekOfMonth", 0); }
            set { Registry.SetValue("WeekOfMonth", value); }
        }

        public DateTime UpdateDay
        {
            get
            {
                // Each month case starts at the first chosen weekday on or after the 1st, then
                // adds whole weeks. The result is not compared with today, so it can be an earlier
                // date in the month.
                if (DayOfWeek == (DayOfWeek)(-1))
                    // every day
                    return DateTime.Today;

                if (WeekOfMonth <= 0)
                    // every week
                    return TimeHelper.NextWeekday(DayOfWeek, DateTime.Today);

                // first day of the month
                var dt = TimeHelper.FirstDateInMonth(DateTime.Today);

                // first selected day of the month
                dt = TimeHelper.NextWeekday(DayOfWeek, dt);

                // WeekOfMonth 3 adds 14 days; if the first chosen weekday is the 3rd, the result
                // is the 17th.
                dt = dt.AddDays((WeekOfMonth - 1) * 7);
                return dt;
            }
        }

        public TimeSpan MaxInstallationTime
        {
            get
            {
                // The default is 60 minutes.
                return TimeSpan.FromMinutes(Registry.GetValue("MaxUpdateTime", 60));
            }
        }

        public TimeSpan DueModuleUpdateTime
        {
            get
            {
                // After a server install the delay counts from now, with a default of 5 minutes.
                // Otherwise it is the server delay plus 5 minutes.
                if (Action == INSTALLSERVER)
                    // wait a little bit for the server to restart
                    return TimeSpan.FromMinutes(Registry.GetValue("WaitAfterInstallServer", 5));
                return DueServerUpdateTime.Add(TimeSpan.FromMinutes(5)); // modules are always updated after the server
            }
        }

        public TimeSpan DueServerUpdateTime
        {
            get
            {
                // Takes today's date with the configured clock time and moves it to tomorrow if
                // that moment has passed. With UpdateTime 03:00 and now 14:00, the target is
                // tomorrow at 03:00 and the result is 13 hours.
                var ret = TimeHelper.MergeDateTime(DateTime.Today, UpdateTime);
                if (ret < TimeHelper.Now()) ret = ret.AddDays(1);
                return ret - TimeHelper.Now();
            }
        }

        public UpdateBehaviour UpdateBehaviour
        {
            get
            {
                UpdateBehaviour updateBehaviour;
                // A missing or unparseable value falls back to Install.
                if (Enum.TryParse(Registry.GetValue("UpdateBehaviour", UpdateBehaviour.Install.ToString()), out updateBehaviour))
                    return updateBehaviour;
                return UpdateBehaviour.Install;
            }
            set { Registry.SetValue("UpdateBehaviour", value.ToString()); }
        }

        public DateTime UpdateTime
        {
            get
            {
                // get update time from registry settings or use default value
                var defaultSinceMidnight = DateTime.Today.AddHours(3);
                // The default text is "03:00", because the invariant "t" pattern is "HH:mm". A
                // stored "14:30" gives today at 14:30; the setter stores only hours and minutes
                // and drops the date.
                var value = Registry.GetValue("UpdateTime", defaultSinceMidnight.ToString("t", CultureInfo.InvariantCulture));
                TimeSpan updateTime;
                if (TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out updateTime))
                    return DateTime.Today.Add(updateTime);
                return defaultSinceMidnight;
            }
            set
            {
                // set update time to registry settings
                Registry.SetValue("UpdateTime", value.ToString("t", CultureInfo.InvariantCulture));
            }
        }

        public string Action
        {
            get { return Registry.GetValue("Action", string.Empty); }
            set { Registry.SetValue("Action", value); }
        }

        public string GetLastCheckedVersion(string module)
        {
            // Spaces become underscores to form the key, so "My Module" is stored as "My_Module".
            var moduleNameWithUnderscore = module.Replace(' ', '_');
            return Registry.GetValue(moduleNameWithUnderscore, string.Empty);
        }

        public void SetLastCheckedVersion(string module, string version)
        {
            var moduleNameWithUnderscore = module.Replace(' ', '_');
            Registry.SetValue(moduleNameWithUnderscore, version);
        }

        public bool ForceDatabaseBackup
        {
            // The backup flag defaults to true.
            get { return Registry.GetValue("Backup", true); }
            set { Registry.SetValue("Backup", value); }
        }
    }
}
