/*
 * Exercises CloudSyncService against a WCF host that the CloudHost fixture opens once per test
 * class, at the URL read from App.config. Each test registers devices in pairs whose Id and
 * DeviceConnectionId are swapped, binds one or both sides, and then pushes, pulls or queries state
 * through the service. Binding one side moves a device to AwaitingClient. Binding both sides makes
 * it Synced and Bound, and releasing returns it to Unsynced and Bindable. An unbound device pulls
 * null, and a pull by a bound client returns what was pushed and leaves nothing for the next pull.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using TellaLin.Cloud;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.MobileSync;
using Xunit;

namespace TellaLin.Cloud.Tests
{
    /// <summary>Hosts the cloud sync stand-in at the SyncURL of App.config for all tests.</summary>
    public class CloudHost : IDisposable
    {
        private readonly ServiceHost host;

        public CloudHost()
        {
            // Reads the raw SyncURL from the applicationSettings section, where the InnerText of
            // ValueXml holds the serialized string value.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/TellaLin.Cloud.Settings");
            var url = section.Settings.Get("SyncURL").Value.ValueXml.InnerText;
            // Mono reads settings from the entry program's config, which a test host lacks, so the
            // App.config value is handed to the settings here.
            var settings = (ApplicationSettingsBase)typeof(CloudSyncService).Assembly.GetType("TellaLin.Cloud.Settings").GetProperty("Default").GetValue(null);
            settings["SyncURL"] = url;
            // Open returns the ServiceHost that Dispose closes. xUnit builds this fixture once for
            // CloudSyncServiceTests and disposes it after the class's last test.
            host = CloudSync.CloudSyncStandIn.Open(url);
        }

        public void Dispose() => host.Close();
    }

    public class CloudSyncServiceTests : IClassFixture<CloudHost>
    {
        /// <summary>
        /// xUnit constructs the class anew for each test, so every test gets its own service
        /// object. Fresh Guids keep each test's devices apart from those that other tests
        /// registered against the same host.
        /// </summary>
        private readonly CloudSyncService cloud = new CloudSyncService();

        /// <summary>
        /// Registers a device whose own Id is id and whose partner is deviceConnectionId, under
        /// culture en-US and key TellaLin. Callers use the returned DTO, not the one built here,
        /// for all later calls.
        /// </summary>
        private ConnectedDeviceDto Register(Guid id, Guid deviceConnectionId)
        {
            var device = new ConnectedDeviceDto
            {
                Id = id,
                DeviceConnectionId = deviceConnectionId,
                UserProfile = new SyncUserProfileDto { Id = Guid.NewGuid(), Email = "jdoe@example.org", SaveAsName = "John Doe" },
            };
            return cloud.RegisterDeviceForSync(device, "en-US", "TellaLin");
        }

        private static SyncedCloudDataDto Data(string description) => new SyncedCloudDataDto
        {
            TimeEntries = new List<TimeEntrySaveDto>
            {
                new TimeEntrySaveDto { Id = Guid.NewGuid(), Description = description, LogonTime = new DateTime(2024, 5, 2, 8, 0, 0), LogoffTime = new DateTime(2024, 5, 2, 12, 0, 0), Duration = 4 },
            },
            Customers = new List<CustomerDto> { new CustomerDto { Id = Guid.NewGuid(), CustomerName = "ACME" } },
            Projects = new List<ProjectDto> { new ProjectDto { Id = Guid.NewGuid(), ProjectName = "Website", TaskList = new List<TaskDto>() } },
            Tasks = new List<TaskDto>(),
        };

        [Fact]
        public void PushedEntries_ArePulledBackByTheBoundClient()
        {
            // The two registrations swap the ids, so each side names the other as its connection.
            // Only the client side is bound, and the pull below still returns data.
            Guid client = Guid.NewGuid(), mobile = Guid.NewGuid();
            var device = Register(client, mobile);
            Register(mobile, client);
            cloud.BindClientToDevice(device);

            // The recipient list holds only the client device. That device then pulls back the
            // same time entry, customer and project.
            cloud.PushDataToCloud(new List<ConnectedDeviceDto> { device }, Data("Meeting"));
            var pulled = cloud.PullDataFromCloud(device);

            var entry = pulled.TimeEntries.Single();
            Assert.Equal("Meeting", entry.Description);
            Assert.Equal(new DateTime(2024, 5, 2, 12, 0, 0), entry.LogoffTime);
            Assert.Equal(4, entry.Duration);
            Assert.Equal("ACME", pulled.Customers.Single().CustomerName);
            Assert.Equal("Website", pulled.Projects.Single().ProjectName);
            // The pull empties the inbox.
            Assert.Empty(cloud.PullDataFromCloud(device).TimeEntries);
        }

        [Fact]
        public void Pull_WithoutBinding_GivesNull()
        {
            var device = Register(Guid.NewGuid(), Guid.NewGuid());
            // The device is registered but never bound, so the push names it yet its pull returns
            // null instead of data.
            cloud.PushDataToCloud(new List<ConnectedDeviceDto> { device }, Data("Unbound"));

            Assert.Null(cloud.PullDataFromCloud(device));
        }

        [Fact]
        public void BindingStates_FollowBindAndRelease()
        {
            Guid client = Guid.NewGuid(), mobile = Guid.NewGuid();
            var device = Register(client, mobile);
            var mobileSide = Register(mobile, client);
            // A freshly registered device starts Unsynced and Bindable, and the service changes
            // these on the same DTO object in the calls below.
            Assert.Equal(SyncState.Unsynced, device.SyncState);
            Assert.Equal(BindingState.Bindable, device.BindingState);

            cloud.BindClientToDevice(device);
            Assert.Equal(SyncState.AwaitingClient, device.SyncState);
            Assert.Equal(BindingState.Unbindable, device.BindingState);

            // Binding the partner side completes the pair. UpdateConnectedDeviceState then returns
            // the very same DTO object for the synced device, updated in place.
            cloud.BindClientToDevice(mobileSide);
            Assert.Same(device, cloud.UpdateConnectedDeviceState(new List<ConnectedDeviceDto> { device }).Single());
            Assert.Equal(SyncState.Synced, device.SyncState);
            Assert.Equal(BindingState.Bound, device.BindingState);
            // Looking up the mobile id gives the partner's view of the binding: the client's id
            // and BoundToDevice.
            var info = cloud.GetDeviceInfo(mobile);
            Assert.Equal(client, info.Id);
            Assert.Equal(BindingState.BoundToDevice, info.BindingState);

            // Releasing resets the DTO in place, and a released device is no longer returned by
            // UpdateConnectedDeviceState.
            cloud.ReleaseClientFromDevice(device);
            Assert.Equal(SyncState.Unsynced, device.SyncState);
            Assert.Equal(BindingState.Bindable, device.BindingState);
            Assert.Empty(cloud.UpdateConnectedDeviceState(new List<ConnectedDeviceDto> { device }));
        }
    }
}
