// Stand-in for the product's core server (not in these files): the mobile sync service behind
// /Api/TpSync.svc. The devices bound to the users' profiles are kept in CoreServer.json; their
// binding state, pull and push go through 009's CloudSyncService. Operations no job of this
// project calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using PrilaVia.Utils;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Cloud;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.CustomerService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;
    using TellaLin.Core.Services.SyncService;
    using TellaLin.Core.Services.SyncService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Enums.MobileSync;
    using TellaLin.Enums.Projects;
    using TellaLin.Module.Infrastructure.Core;
    using UserNotFoundException = TellaLin.Interfaces.UserService.UserNotFoundException;

    public class TpSyncServiceImpl : ITpSyncService
    {
        /// <summary>
        /// The stored devices (the caller's own; all of them for an administrator or the technical
        /// account) whose binding the cloud sync service reports in both directions: those can be
        /// synced.
        /// </summary>
        public List<ConnectedDeviceDto> GetUseableConnectedDevicesForSync(out TpFault fault, TpAuthentication authentication) =>
            OutsideTheStore(out fault, authentication, (principal, user) =>
            {
                var devices = CoreStore.Read(data => data.ConnectedDevices.Where(d => d.UserProfile.Id == user.Id || CoreAuth.IsAdministrator(principal)).ToList());
                Refresh(devices);
                return devices.Where(d => d.SyncState == SyncState.Syncable).ToList();
            });

        /// <summary>
        /// Syncs the user's bound devices through the cloud sync service: pulls what the devices
        /// recorded (time entries and the projects, tasks and customers they refer to) into the
        /// stored data, then pushes the user's entries changed since the last sync and the data
        /// the user books on.
        /// </summary>
        public void PullAndSyncConnectedDevices(out TpFault fault, TpAuthentication authentication, Guid userProfileId) =>
            OutsideTheStore(out fault, authentication, (principal, user) =>
            {
                TimeRecording.CheckOwner(principal, user, userProfileId);
                var devices = CoreStore.Read(data => data.ConnectedDevices.Where(d => d.UserProfile.Id == userProfileId).ToList());
                Refresh(devices);
                devices = devices.Where(d => d.SyncState == SyncState.Syncable).ToList();
                if (!devices.Any())
                {
                    return false;
                }

                var pulled = devices.Select(d => Cloud.PullDataFromCloud(d)).Where(d => d != null).ToList();
                var syncTime = TimeHelper.Now();
                var lastSync = devices.Select(d => d.UserProfile.LastSyncTime).Min();
                var push = CoreStore.Write(data =>
                {
                    var owner = data.Find(userProfileId) ?? throw new UserNotFoundException(userProfileId.ToString());
                    foreach (var cloudData in pulled)
                    {
                        data.Projects.AddRange((cloudData.Projects ?? new List<ProjectDto>()).Where(p => data.Projects.All(s => s.Id != p.Id)));
                        data.CommonTasks.AddRange((cloudData.Tasks ?? new List<TaskDto>()).Where(t => data.CommonTasks.All(s => s.Id != t.Id)));
                        data.Customers.AddRange((cloudData.Customers ?? new List<CustomerDto>()).Where(c => data.Customers.All(s => s.Id != c.Id)));
                        foreach (var entry in cloudData.TimeEntries ?? new List<TimeEntrySaveDto>())
                        {
                            entry.LogonName = owner.LogonName;
                            TimeRecording.Store(data, principal, user, entry);
                        }
                    }

                    return new SyncedCloudDataDto
                    {
                        TimeEntries = data.TimeEntries.Where(t => t.UserId == owner.Id && (!lastSync.HasValue || t.LastUpdate >= lastSync.Value))
                            .Cast<TimeEntrySaveDto>().ToList(),
                        Projects = TimeRecording.BookableProjects(data, owner),
                        Tasks = data.CommonTasks.Where(t => t.TaskLifeCycle == TaskLifeCycle.Active).ToList(),
                        Customers = data.Customers.Where(c => !c.IsCustomerDeleted).ToList(),
                    };
                });
                Cloud.PushDataToCloud(devices, push);
                CoreStore.Write(data =>
                {
                    foreach (var device in data.ConnectedDevices.Where(d => devices.Any(s => s.Id == d.Id)))
                    {
                        device.UserProfile.LastSyncTime = syncTime;
                    }
                });
                return true;
            });

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        /// <summary>
        /// Signs the caller in (ServiceCall), then runs the operation outside the store's lock, as
        /// it waits for the cloud sync service; it reads and writes the store itself.
        /// </summary>
        private T OutsideTheStore<T>(out TpFault fault, TpAuthentication authentication, Func<UserRecord, UserRecord, T> operation)
        {
            var caller = ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) => Tuple.Create(principal, user));
            if (caller == null)
            {
                return default(T);
            }

            var result = default(T);
            fault = ServiceHelper.ExecuteSafeCall(e => IoC.TechLogService.LogException(GetType(), e), () => result = operation(caller.Item1, caller.Item2));
            return result;
        }

        private static ICloudSyncService Cloud
        {
            get
            {
                UseConfiguredSyncUrl();
                CloudSyncService.InitBinding();
                return IoC.Kernel.Get<ICloudSyncService>();
            }
        }

        /// <summary>
        /// Mono's application settings come from the host program's config, not from web.config:
        /// the SyncURL that web.config gives 009's settings is handed to them here (read through
        /// the opened configuration, as Mono's GetSection fails on settings sections).
        /// </summary>
        private static void UseConfiguredSyncUrl()
        {
            if (!System.Web.Hosting.HostingEnvironment.IsHosted)
            {
                return;
            }

            var section = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration(System.Web.Hosting.HostingEnvironment.ApplicationVirtualPath).GetSection("applicationSettings/TellaLin.Cloud.Settings") as ClientSettingsSection;
            var url = section?.Settings.Get("SyncURL")?.Value.ValueXml.InnerText;
            if (url != null)
            {
                var settings = (ApplicationSettingsBase)typeof(CloudSyncService).Assembly.GetType("TellaLin.Cloud.Settings").GetProperty("Default").GetValue(null);
                settings["SyncURL"] = url;
            }
        }

        /// <summary>Takes the devices' binding states from the cloud sync service; a device bound both ways is syncable.</summary>
        private static void Refresh(List<ConnectedDeviceDto> devices)
        {
            Cloud.UpdateConnectedDeviceState(devices);
            CoreStore.Write(data =>
            {
                foreach (var device in devices)
                {
                    var stored = data.ConnectedDevices.FirstOrDefault(d => d.Id == device.Id);
                    if (stored != null)
                    {
                        stored.SyncState = device.SyncState;
                        stored.BindingState = device.BindingState;
                    }
                }
            });
        }

        #region Not called by any job of this project

        public List<SyncUserProfileDto> GetUseableSyncUserProfiles(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public void BindClientToDevice(out TpFault fault, TpAuthentication authentication, ConnectedDeviceDto connectedDevice) => throw new NotSupportedException();
        public void ReleaseClientFromDevice(out TpFault fault, TpAuthentication authentication, ConnectedDeviceDto connectedDevice) => throw new NotSupportedException();
        public ConnectedDeviceDto GetDeviceInfo(out TpFault fault, TpAuthentication authentication, Guid deviceConnectionId) => throw new NotSupportedException();
        public ConnectedDeviceDto GetClientInfo(out TpFault fault, TpAuthentication authentication, Guid deviceConnectionId, Guid clientConnectionId) => throw new NotSupportedException();
        public void SearchTimeEntriesForSynchronisation(out TpFault fault, TpAuthentication authentication, DateTime? lastSyncTime, out IEnumerable<TimeEntryDto> timeEntries, out IEnumerable<ProjectDto> projects, out IEnumerable<TaskDto> commonTasks, out IEnumerable<CustomerDto> customers) => throw new NotSupportedException();
        public IEnumerable<ProjectDto> SearchProjectsForSynchronisation(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public void UpdateLastSyncDate(out TpFault fault, DateTime? syncDate, TpAuthentication authentication) => throw new NotSupportedException();
        public void ApplyStaticData(out TpFault fault, TpAuthentication authentication, IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, IEnumerable<CustomerDto> customers) => throw new NotSupportedException();
        public void ApplyTimeEntries(out TpFault fault, TpAuthentication authentication, IEnumerable<TimeEntrySaveDto> timeEntries, IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, IEnumerable<CustomerDto> customers) => throw new NotSupportedException();

        #endregion
    }
}
