/*
 * Translates between the app's sync DTOs and the generated TelteDor service client, which is
 * created from the configured URL and registered as a singleton through the IoC kernel. Pull
 * methods map the service's arrays into SyncedCloudDataDto lists and use empty lists where an
 * array is null. Push methods map the other way and use empty arrays. The bind, release and
 * register calls all finish by re-querying the binding state for the same device, so the DTO
 * passed in is updated in place and then returned. UpdateConnectedDeviceState is where raw binding
 * records are turned into SyncState and BindingState values.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Cloud.Exceptions;
using TellaLin.Cloud.Mappings;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.MobileSync;

namespace TellaLin.Cloud
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using TellaLin.Core.Services.AuthenticationService.Dto;

    /// <summary>
    /// Wraps the generated TelteDor client; every call throws SyncException when the service
    /// returns a fault, except the legacy methods, which report it through the out parameter.
    /// </summary>
    public class CloudSyncService : ICloudSyncService
    {
        #region public methods

        /// <summary>
        /// Registers the singleton binding for ICloudSyncService. The kernel is only touched when
        /// Mapper.TryRegister returns true for this type's full name; a false result returns early
        /// and binds nothing.
        /// </summary>
        public static void InitBinding()
        {
            if (!Mapper.TryRegister(typeof(CloudSyncService).FullName))
                return;
            IoC.Kernel
                .Bind<ICloudSyncService>()
                .To<CloudSyncService>()
                .InSingletonScope();
        }

        #endregion public methods
        #region ctor

        public CloudSyncService()
        {
            // The endpoint address comes from settings, overriding the one baked into the
            // generated client configuration; an http address gets the binding without transport
            // security.
            SyncService = new TelteDor.TpSyncServiceClient(
                Settings.Default.SyncURL.StartsWith("http:", StringComparison.OrdinalIgnoreCase)
                    ? TelteDor.TpSyncServiceClient.EndpointConfiguration.BasicHttpBinding_ITpSyncService
                    : TelteDor.TpSyncServiceClient.EndpointConfiguration.BasicHttpBinding_ITpSyncService1,
                Settings.Default.SyncURL);
        }

        #endregion ctor
        #region properties

        /// <summary>
        /// Holds the generated client, which is assigned once in the constructor and reused by
        /// every call on this instance.
        /// </summary>
        private TelteDor.ITpSyncService SyncService { get; }

        #endregion properties
        #region methods


        /// <summary>
        /// An error code that PullDataFromCloud does not turn into a SyncException. A response
        /// carrying this code makes that method return null instead of throwing.
        /// </summary>
        private const int NO_VALID_ACCESS_CODE = 1000;

        /// <summary>
        /// Pulls time entries and referenced data for one device connection. The request carries
        /// the DTO's Id together with its DeviceConnectionId.
        /// </summary>
        public SyncedCloudDataDto PullDataFromCloud(ConnectedDeviceDto connectedDevice)
        {
            if (!connectedDevice.DeviceConnectionId.HasValue)
                throw new ArgumentException("Device Connection Id is NULL", "connectedDevice");

            var request = new TelteDor.PullTimeEntries2Request(connectedDevice.Id, connectedDevice.DeviceConnectionId.Value);

            var result = SyncService.PullTimeEntries2(request);
            // A non-null result object signals a problem. Any code other than NO_VALID_ACCESS_CODE
            // throws. With that code, control falls through to the null return at the end of the
            // method.
            if (result.PullTimeEntries2Result != null && result.PullTimeEntries2Result.ErrorCode != NO_VALID_ACCESS_CODE)
                throw new SyncException(result.PullTimeEntries2Result.Reason, result.PullTimeEntries2Result.ErrorCode);

            // A null result object means success, so each returned array is mapped and a missing
            // array becomes an empty list. Callers therefore never see null collections on this
            // path.
            if (result.PullTimeEntries2Result == null)
            {
                return new SyncedCloudDataDto()
                           {
                               Customers = result.referencedCustomers?.Select(c => c.ToCustomerDto()).ToList() ?? new List<CustomerDto>(),
                               TimeEntries = result.timeEntries?.Select(t => t.ToTimeEntrySaveDto()).ToList() ?? new List<TimeEntrySaveDto>(),
                               Projects = result.referencedProjects?.Select(p => p.ToProjectDto()).ToList() ?? new List<ProjectDto>(),
                               Tasks = result.referencedCommonTasks?.Select(t => t.ToTaskDto()).ToList() ?? new List<TaskDto>(),
                           };
            }
            // Reached only when the result object is non-null and carries NO_VALID_ACCESS_CODE.
            return null;
        }



        /// <summary>
        /// Pushes one payload to every listed device connection in a single request. A null device
        /// list makes the method return silently without calling the service.
        /// </summary>
        public void PushDataToCloud(List<ConnectedDeviceDto> connectedDevices, SyncedCloudDataDto data)
        {
            if (connectedDevices == null)
                return;

            // The device connection uids sent here are the devices' Id values. activeTimeEntry is
            // always sent as null.
            var r = new TelteDor.PushTimeEntries2Request()
                        {
                            deviceConnectionUids = (from cd in connectedDevices select cd.Id).ToArray(),
                            activeTimeEntry = null,
                            timeEntries = data.TimeEntries?.Select(t => t.ToTimeEntryDto()).ToArray() ?? Array.Empty<TelteDor.TimeEntryDto>(),
                            referencedCustomers = data.Customers?.Select(c => c.ToCustomerDto()).ToArray() ?? Array.Empty<TelteDor.CustomerDto>(),
                            referencedProjects = data.Projects?.Select(p => p.ToProjectDto()).ToArray() ?? Array.Empty<TelteDor.ProjectDto>(),
                            referencedCommonTasks = data.Tasks?.Select(t => t.ToTaskDto()).ToArray() ?? Array.Empty<TelteDor.TaskDto>(),
                        };

            // When all four collections are empty after mapping, no request is sent. For example,
            // a payload with only null lists costs no service call.
            if (!r.timeEntries.Any() && !r.referencedCustomers.Any() && !r.referencedProjects.Any() && !r.referencedCommonTasks.Any())
                return;

            var result = SyncService.PushTimeEntries2(r);
            if (result.fault != null)
                throw new SyncException(result.fault.Reason, result.fault.ErrorCode);
        }

        /// <summary>
        /// Binds a client to a device under the user's SaveAsName. The DeviceConnectionId must be
        /// set beforehand, or an ArgumentException is thrown before any service call.
        /// </summary>
        public ConnectedDeviceDto BindClientToDevice(ConnectedDeviceDto connectedDevice)
        {
            if (!connectedDevice.DeviceConnectionId.HasValue)
                throw new ArgumentException("Device Connection Id is NULL", "connectedDevice");

            var result = SyncService.BindClientToDevice(connectedDevice.Id, connectedDevice.UserProfile.SaveAsName, connectedDevice.DeviceConnectionId.Value);
            // For this operation the service returns a fault object only on failure; null means
            // the bind succeeded.
            if (result != null)
                throw new SyncException(result.Reason, result.ErrorCode);

            // Refreshes SyncState and BindingState on the passed DTO itself. The returned object
            // is the same instance the caller passed in.
            UpdateConnectedDeviceBindingState(connectedDevice);
            return connectedDevice;
        }

        public ConnectedDeviceDto ReleaseClientFromDevice(ConnectedDeviceDto connectedDevice)
        {
            if (!connectedDevice.DeviceConnectionId.HasValue)
                throw new ArgumentException("Device Connection Id is NULL", "connectedDevice");

            // The release is requested with Id first and DeviceConnectionId second.
            var result = SyncService.ReleaseClientFromDevice(connectedDevice.Id, connectedDevice.DeviceConnectionId.Value);
            if (result != null)
                throw new SyncException(result.Reason, result.ErrorCode);

            // A second release is then sent with the two ids swapped. A fault from either call
            // throws, and the second call runs only if the first succeeded.
            result = SyncService.ReleaseClientFromDevice(connectedDevice.DeviceConnectionId.Value, connectedDevice.Id);
            if (result != null)
                throw new SyncException(result.Reason, result.ErrorCode);

            UpdateConnectedDeviceBindingState(connectedDevice);
            return connectedDevice;
        }

        /// <summary>
        /// Looks up the binding record for a device connection alone. Guid.Empty is rejected as if
        /// it were null.
        /// </summary>
        public ConnectedDeviceDto GetDeviceInfo(Guid deviceConnectionId)
        {
            if (deviceConnectionId == Guid.Empty)
                throw new ArgumentException("Device Connection Id is NULL", "deviceConnectionId");

            var result = SyncService.GetBindingState(new TelteDor.GetBindingStateRequest(
                                                            new[]
                                                            {
                                                                new TelteDor.BindingRequestDto()
                                                                {
                                                                    DeviceConnectionUid = deviceConnectionId,
                                                                }
                                                            }));
            // A non-null GetBindingStateResult carries the fault. On success the records are in
            // response.
            if (result.GetBindingStateResult != null)
                throw new SyncException(result.GetBindingStateResult.Reason, result.GetBindingStateResult.ErrorCode);

            // Only the first record is used. An empty response yields null rather than an
            // exception.
            var dr = result.response.FirstOrDefault();
            if (dr == null)
                return null;
            // DeviceConnectionId is taken from the argument, not from the record. A record without
            // a client uid gives Id = Guid.Empty.
            return new ConnectedDeviceDto()
            {
                DeviceConnectionId = deviceConnectionId,
                Id = dr.ClientConnectionUid ?? Guid.Empty,
                DeviceName = dr.DeviceName,
                DeviceUser = dr.UserName,
                SyncMail = dr.SyncedMail,
                BindingState = dr.BindingState.ToBindingState(),
            };
        }

        /// <summary>
        /// Looks up the binding for one specific device and client pair. Both ids must be
        /// non-empty.
        /// </summary>
        public ConnectedDeviceDto GetClientInfo(Guid deviceConnectionId, Guid clientConnectionId)
        {
            if (deviceConnectionId == Guid.Empty)
                throw new ArgumentException("Device Connection Id is NULL", "deviceConnectionId");
            if (clientConnectionId == Guid.Empty)
                throw new ArgumentException("Client Connection Id is NULL", "clientConnectionId");

            var result = SyncService.GetBindingState(new TelteDor.GetBindingStateRequest(
                                                            new[]
                                                            {
                                                                new TelteDor.BindingRequestDto
                                                                {
                                                                    ClientConnectionUid = clientConnectionId,
                                                                    DeviceConnectionUid = deviceConnectionId,
                                                                }
                                                            }));
            if (result.GetBindingStateResult != null)
                throw new SyncException(result.GetBindingStateResult.Reason, result.GetBindingStateResult.ErrorCode);

            // Unlike GetDeviceInfo, this filters the records by the requested client uid, so
            // records for other clients are ignored. If no record matches, the method returns
            // null.
            var dr = result.response.FirstOrDefault(c => c.ClientConnectionUid == clientConnectionId);
            if (dr == null)
                return null;

            return new ConnectedDeviceDto()
            {
                Id = dr.ClientConnectionUid ?? Guid.Empty,
                DeviceConnectionId = dr.DeviceConnectionUid,
                DeviceName = dr.DeviceName,
                DeviceUser = dr.UserName,
                SyncMail = dr.SyncedMail,
                BindingState = dr.BindingState.ToBindingState(),
            };
        }


        /// <summary>
        /// Registers the device connection with the user's email, SaveAsName and profile Id.
        /// deviceName defaults to "TellaLin".
        /// </summary>
        public ConnectedDeviceDto RegisterDeviceForSync(ConnectedDeviceDto connectedDevice, string culture, string deviceName = "TellaLin")
        {
            // The null-conditional check also rejects a missing UserProfile with the same
            // ArgumentException.
            if (string.IsNullOrEmpty(connectedDevice.UserProfile?.Email))
                throw new ArgumentException("Email address is mandatory for syncing");

            var result = SyncService.RegisterDeviceConnection(connectedDevice.Id, deviceName, culture,
                                                                connectedDevice.UserProfile.Email,
                                                                connectedDevice.UserProfile.SaveAsName,
                                                                connectedDevice.UserProfile.Id);
            if (result != null)
                throw new SyncException(result.Reason, result.ErrorCode);

            UpdateConnectedDeviceBindingState(connectedDevice);
            return connectedDevice;
        }

        /// <summary>
        /// Queries the binding state of all given devices in one request and writes SyncState and
        /// BindingState back onto each DTO. A null or empty list is returned as it is, without a
        /// service call.
        /// </summary>
        public List<ConnectedDeviceDto> UpdateConnectedDeviceState(List<ConnectedDeviceDto> connectedDevices)
        {
            if (connectedDevices == null || !connectedDevices.Any())
                return connectedDevices;

            // Each request entry pairs the DTO's Id as the client uid with its DeviceConnectionId
            // as the device uid.
            var result = SyncService.GetBindingState(new TelteDor.GetBindingStateRequest(
                                                            connectedDevices.Select(c => new TelteDor.BindingRequestDto
                                                                                        {
                                                                                            ClientConnectionUid = c.Id,
                                                                                            DeviceConnectionUid = c.DeviceConnectionId,
                                                                                        }).ToArray()));
            if (result.GetBindingStateResult != null)
                throw new SyncException(result.GetBindingStateResult.Reason, result.GetBindingStateResult.ErrorCode);

            var res = result.response;

            foreach (var connectedDevice in connectedDevices)
            {
                // Two records are looked up for each DTO: clientBinding is the record whose device
                // uid equals the DTO's Id, and deviceBinding is the record whose client uid equals
                // it.
                var clientBinding = res.FirstOrDefault(r => r.DeviceConnectionUid == connectedDevice.Id);
                var deviceBinding = res.FirstOrDefault(r => r.ClientConnectionUid == connectedDevice.Id);
                // When both records exist and point back at each other, the pair counts as
                // established. Two null uids also compare equal, and in that case the pair ends up
                // Unsynced and Unbindable.
                if (clientBinding != null && deviceBinding != null && clientBinding.ClientConnectionUid == deviceBinding.DeviceConnectionUid)
                {
                    connectedDevice.SyncState = clientBinding.ClientConnectionUid == null ? SyncState.Unsynced : SyncState.Synced;
                    connectedDevice.BindingState = clientBinding.ClientConnectionUid == null ? BindingState.Unbindable : BindingState.Bound;
                    continue;
                }

                // Otherwise the checks run in order and the first match wins. A clientBinding that
                // is not Bindable gives NoSync; else a deviceBinding that is not Bindable gives
                // AwaitingClient; else the DTO becomes Unsynced and Bindable.
                if (clientBinding != null && clientBinding.BindingState.ToBindingState() != BindingState.Bindable)
                {
                    connectedDevice.SyncState = SyncState.NoSync;
                    connectedDevice.BindingState = BindingState.Unbindable;
                }
                else if (deviceBinding != null && deviceBinding.BindingState.ToBindingState() != BindingState.Bindable)
                {
                    connectedDevice.SyncState = SyncState.AwaitingClient;
                    connectedDevice.BindingState = BindingState.Unbindable;
                }
                else
                {
                    connectedDevice.SyncState = SyncState.Unsynced;
                    connectedDevice.BindingState = BindingState.Bindable;
                }
            }

            // DTOs marked Unsynced are left out of the returned list. They are still mutated in
            // place, so the caller's original list keeps them with their new state.
            return connectedDevices.Where(cd => cd.SyncState != SyncState.Unsynced).ToList();
        }

        /// <summary>
        /// Reuses the list version for a single device. The filtered return value is discarded,
        /// because only the in-place update on the DTO matters here.
        /// </summary>
        private void UpdateConnectedDeviceBindingState(ConnectedDeviceDto connectedDevice)
        {
            UpdateConnectedDeviceState(new List<ConnectedDeviceDto>() { connectedDevice });
        }

        #region Legacy sync connection

        /// <summary>
        /// Sends data to an email address through the older endpoints. Faults are reported through
        /// the out parameter; an empty email still throws ArgumentNullException.
        /// </summary>
        public TelteDor.SyncTicketDto PushDataToLegacyCloud(string sender, String email, SyncedCloudDataDto data, out TpFault fault)
        {
            if (string.IsNullOrEmpty(email))
                throw new ArgumentNullException("email");

            // The choice of endpoint depends on whether there are time entries. With at least one,
            // PushTimeEntries sends them together with the referenced customers, projects and
            // tasks. Otherwise PushStaticData sends only those three collections.
            if(data.TimeEntries != null && data.TimeEntries.Any())
            {
                // The culture comes from the current thread's UI culture name, and the client name
                // is fixed.
                var r = new TelteDor.PushTimeEntriesRequest
                {
                    culture = Thread.CurrentThread.CurrentUICulture.Name,
                    client = "TellaLin",
                    timeEntries = data.TimeEntries.Select(t => t.ToTimeEntryDto()).ToArray(),
                    referencedCustomers = data.Customers?.Select(c => c.ToCustomerDto()).ToArray() ?? Array.Empty<TelteDor.CustomerDto>(),
                    referencedProjects = data.Projects?.Select(p => p.ToProjectDto()).ToArray() ?? Array.Empty<TelteDor.ProjectDto>(),
                    referencedCommonTasks = data.Tasks?.Select(t => t.ToTaskDto()).ToArray() ?? Array.Empty<TelteDor.TaskDto>(),
                    sender = sender,
                    emailAdress = email,
                };

                var res = SyncService.PushTimeEntries(r);
                if (res.fault != null)
                {
                    // On a fault the out parameter is filled and the method returns null. On
                    // success, fault is set to null before returning, so every return path assigns
                    // it.
                    fault = new TpFault(res.fault.ErrorCode, res.fault.Reason);
                    return null;
                }

                fault = null;
                return res.PushTimeEntriesResult;
            }
            else
            {
                var r = new TelteDor.PushStaticDataRequest
                {
                    culture = Thread.CurrentThread.CurrentUICulture.Name,
                    client = "TellaLin",
                    customers = data.Customers?.Select(c => c.ToCustomerDto()).ToArray() ?? Array.Empty<TelteDor.CustomerDto>(),
                    projects = data.Projects?.Select(p => p.ToProjectDto()).ToArray() ?? Array.Empty<TelteDor.ProjectDto>(),
                    commonTasks = data.Tasks?.Select(t => t.ToTaskDto()).ToArray() ?? Array.Empty<TelteDor.TaskDto>(),
                    sender = sender,
                    emailAdress = email,
                };

                var staticResponse = SyncService.PushStaticData(r);

                if (staticResponse.fault != null)
                {
                    fault = new TpFault(staticResponse.fault.ErrorCode, staticResponse.fault.Reason);
                    return null;
                }

                fault = null;
                return staticResponse.PushStaticDataResult;
            }
        }

        /// <summary>
        /// Pulls data for an access code and email through the older endpoints. It tries the
        /// time-entry endpoint first and falls back to the static-data endpoint only if that fails.
        /// </summary>
        public SyncedCloudDataDto PullDataFromLegacyCloud(String email, String accessCode, out TpFault fault)
        {
            var r = SyncService.PullTimeEntries(new TelteDor.PullTimeEntriesRequest(accessCode, email));

            // A null PullTimeEntriesResult means success. The returned arrays are mapped, and null
            // arrays become empty lists.
            if (r.PullTimeEntriesResult == null)
            {
                var res = new SyncedCloudDataDto()
                {
                    Customers = r.referencedCustomers?.Select(c => c.ToCustomerDto()).ToList() ?? new List<CustomerDto>(),
                    TimeEntries = r.timeEntries?.Select(t => t.ToTimeEntrySaveDto()).ToList() ?? new List<TimeEntrySaveDto>(),
                    Projects = r.referencedProjects?.Select(p => p.ToProjectDto()).ToList() ?? new List<ProjectDto>(),
                    Tasks = r.referencedCommonTasks?.Select(t => t.ToTaskDto()).ToList() ?? new List<TaskDto>(),
                };

                // The access code is marked as processed only after the response has been mapped,
                // and only on a successful pull.
                SyncService.MarkAsProcessed(accessCode);

                fault = null;
                return res;
            }
            else
            {
                // On this path the fault from the time-entry pull is not reported. Only a fault
                // from the static-data pull reaches the out parameter.
                var staticResponse = SyncService.PullStaticData(new TelteDor.PullStaticDataRequest(accessCode, email));
                if (staticResponse.PullStaticDataResult == null)
                {
                    // The static response carries no time entries, so TimeEntries is set to an
                    // empty list rather than null.
                    var staticRes = new SyncedCloudDataDto()
                    {
                        Customers= staticResponse.customers?.Select(c => c.ToCustomerDto()).ToList() ?? new List<CustomerDto>(),
                        Projects = staticResponse.projects?.Select(p => p.ToProjectDto()).ToList() ?? new List<ProjectDto>(),
                        Tasks = staticResponse.commonTasks?.Select(t => t.ToTaskDto()).ToList() ?? new List<TaskDto>(),

                        TimeEntries = new List<TimeEntrySaveDto>(),
                    };

                    SyncService.MarkAsProcessed(accessCode);

                    fault = null;
                    return staticRes;
                }

                // Reached only when both pulls failed. The out fault then holds the static-data
                // pull's error code and reason, and the method returns null.
                fault = new TpFault(staticResponse.PullStaticDataResult.ErrorCode, staticResponse.PullStaticDataResult.Reason);
                return null;
            }

       }

        #endregion Legacy sync connection
        #endregion methods
    }
}
