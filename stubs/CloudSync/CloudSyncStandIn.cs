// Stand-in for the outside cloud sync service (TelteDor contract, Settings.SyncURL) that 009's
// CloudSyncService calls: device registration, binding and release, binding state, push and pull
// of time entries and static data per device, and the legacy exchange by e-mail and access code.
// It keeps what it is sent in memory and serves it over BasicHttpBinding.
// Run: mono CloudSync.exe [url]   (default http://localhost:8095/TpSyncService.svc)
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using TelteDor;

namespace CloudSync
{
    /// <summary>The server side of the operations of TelteDor.ITpSyncService that CloudSyncService calls.</summary>
    [ServiceContract(Name = "ITpSyncService", Namespace = "http://tempuri.org/")]
    public interface ICloudSyncContract
    {
        [OperationContract] TpSyncFault MarkAsProcessed(string accessCode);
        [OperationContract] PushTimeEntriesResponse PushTimeEntries(PushTimeEntriesRequest request);
        [OperationContract] PushTimeEntries2Response PushTimeEntries2(PushTimeEntries2Request request);
        [OperationContract] PullTimeEntriesResponse PullTimeEntries(PullTimeEntriesRequest request);
        [OperationContract] PullTimeEntries2Response PullTimeEntries2(PullTimeEntries2Request request);
        [OperationContract] PushStaticDataResponse PushStaticData(PushStaticDataRequest request);
        [OperationContract] PullStaticDataResponse PullStaticData(PullStaticDataRequest request);
        [OperationContract] TpSyncFault RegisterDeviceConnection(Guid deviceConnectionUid, string deviceName, string culture, string emailAddress, string userName, Guid? userId);
        [OperationContract] TpSyncFault BindClientToDevice(Guid clientUid, string clientName, Guid deviceConnectionUid);
        [OperationContract] TpSyncFault ReleaseClientFromDevice(Guid clientUid, Guid deviceConnectionUid);
        [OperationContract] GetBindingStateResponse GetBindingState(GetBindingStateRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class CloudSyncStandIn : ICloudSyncContract
    {
        /// <summary>Error code CloudSyncService treats as "no valid access": nothing to pull.</summary>
        public const int NoValidAccess = 1000;

        private class Parcel
        {
            public string Email;
            public ActiveTimeEntryDto ActiveTimeEntry;
            public List<TimeEntryDto> TimeEntries = new List<TimeEntryDto>();
            public List<ProjectDto> Projects = new List<ProjectDto>();
            public List<TaskDto> Tasks = new List<TaskDto>();
            public List<CustomerDto> Customers = new List<CustomerDto>();

            public void Add(TimeEntryDto[] timeEntries, ProjectDto[] projects, TaskDto[] tasks, CustomerDto[] customers)
            {
                TimeEntries.AddRange(timeEntries ?? new TimeEntryDto[0]);
                Projects.AddRange(projects ?? new ProjectDto[0]);
                Tasks.AddRange(tasks ?? new TaskDto[0]);
                Customers.AddRange(customers ?? new CustomerDto[0]);
            }
        }

        private readonly Dictionary<Guid, BindingResponseDto> devices = new Dictionary<Guid, BindingResponseDto>();
        private readonly HashSet<Tuple<Guid, Guid>> bindings = new HashSet<Tuple<Guid, Guid>>();
        private readonly Dictionary<Guid, Parcel> inboxes = new Dictionary<Guid, Parcel>();
        private readonly Dictionary<string, Parcel> legacy = new Dictionary<string, Parcel>();

        public static ServiceHost Open(string url)
        {
            var host = new ServiceHost(new CloudSyncStandIn());
            host.AddServiceEndpoint(typeof(ICloudSyncContract),
                new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max }, url);
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : "http://localhost:8095/TpSyncService.svc";
            using (Open(url))
            {
                Console.WriteLine($"Cloud sync stand-in listening on {url}");
                if (Console.IsInputRedirected)
                    Thread.Sleep(Timeout.Infinite);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }

        private static TpSyncFault Fault(int code, string reason) => new TpSyncFault { ErrorCode = code, Reason = reason };

        private static SyncTicketDto Ticket() =>
            new SyncTicketDto { AccessCode = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), ExpirationDate = DateTime.UtcNow.AddDays(7) };

        private static T[] Arr<T>(List<T> list) => list?.ToArray() ?? new T[0];

        public TpSyncFault RegisterDeviceConnection(Guid deviceConnectionUid, string deviceName, string culture, string emailAddress, string userName, Guid? userId)
        {
            devices[deviceConnectionUid] = new BindingResponseDto
            {
                DeviceConnectionUid = deviceConnectionUid, DeviceName = deviceName, Culture = culture, SyncedMail = emailAddress,
                UserName = userName, UserId = userId, Created = DateTime.UtcNow, BindingState = BindingState.Registered,
            };
            return null;
        }

        public TpSyncFault BindClientToDevice(Guid clientUid, string clientName, Guid deviceConnectionUid)
        {
            if (!devices.ContainsKey(deviceConnectionUid))
                return Fault(404, $"Device {deviceConnectionUid} is not registered.");
            bindings.Add(Tuple.Create(clientUid, deviceConnectionUid));
            return null;
        }

        public TpSyncFault ReleaseClientFromDevice(Guid clientUid, Guid deviceConnectionUid)
        {
            bindings.Remove(Tuple.Create(clientUid, deviceConnectionUid));
            return null;
        }

        /// <summary>
        /// One entry per registered Uid named in a request: the device, the client bound to it (the
        /// requested one first) and its state: BoundToDevice when a client is bound, else Registered.
        /// </summary>
        public GetBindingStateResponse GetBindingState(GetBindingStateRequest request)
        {
            var result = new List<BindingResponseDto>();
            foreach (var r in request.request ?? new BindingRequestDto[0])
            {
                foreach (var pair in new[] { Tuple.Create(r.DeviceConnectionUid, r.ClientConnectionUid), Tuple.Create(r.ClientConnectionUid, r.DeviceConnectionUid) })
                {
                    if (pair.Item1 == null || !devices.TryGetValue(pair.Item1.Value, out var device) || result.Any(e => e.DeviceConnectionUid == pair.Item1))
                        continue;
                    var clients = bindings.Where(b => b.Item2 == pair.Item1.Value).Select(b => b.Item1).ToList();
                    var client = clients.Contains(pair.Item2 ?? Guid.Empty) ? pair.Item2 : clients.Cast<Guid?>().FirstOrDefault();
                    result.Add(new BindingResponseDto
                    {
                        DeviceConnectionUid = device.DeviceConnectionUid, ClientConnectionUid = client, DeviceName = device.DeviceName,
                        Culture = device.Culture, SyncedMail = device.SyncedMail, UserName = device.UserName, UserId = device.UserId,
                        Created = device.Created, BindingState = client == null ? BindingState.Registered : BindingState.BoundToDevice,
                    });
                }
            }
            return new GetBindingStateResponse(null, result.ToArray());
        }

        /// <summary>Keeps the data in the inbox of each Uid it is sent to, until that Uid pulls it.</summary>
        public PushTimeEntries2Response PushTimeEntries2(PushTimeEntries2Request request)
        {
            var tickets = new List<SyncTicketDto>();
            foreach (var uid in request.deviceConnectionUids ?? new Guid[0])
            {
                if (!inboxes.TryGetValue(uid, out var parcel))
                    inboxes[uid] = parcel = new Parcel();
                parcel.ActiveTimeEntry = request.activeTimeEntry ?? parcel.ActiveTimeEntry;
                parcel.Add(request.timeEntries, request.referencedProjects, request.referencedCommonTasks, request.referencedCustomers);
                tickets.Add(Ticket());
            }
            return new PushTimeEntries2Response(tickets.ToArray(), null);
        }

        /// <summary>Hands out and empties the client's inbox; only a client bound to the device may pull.</summary>
        public PullTimeEntries2Response PullTimeEntries2(PullTimeEntries2Request request)
        {
            if (!bindings.Contains(Tuple.Create(request.clientUid, request.deviceConnectionUid)))
                return new PullTimeEntries2Response { PullTimeEntries2Result = Fault(NoValidAccess, "The client is not bound to this device.") };
            inboxes.TryGetValue(request.clientUid, out var parcel);
            inboxes.Remove(request.clientUid);
            parcel = parcel ?? new Parcel();
            return new PullTimeEntries2Response(null, parcel.ActiveTimeEntry, Arr(parcel.TimeEntries), Arr(parcel.Projects), Arr(parcel.Tasks), Arr(parcel.Customers));
        }

        public PushTimeEntriesResponse PushTimeEntries(PushTimeEntriesRequest request)
        {
            var parcel = new Parcel { Email = request.emailAdress };
            parcel.Add(request.timeEntries, request.referencedProjects, request.referencedCommonTasks, request.referencedCustomers);
            var ticket = Ticket();
            legacy[ticket.AccessCode] = parcel;
            return new PushTimeEntriesResponse(ticket, null);
        }

        public PushStaticDataResponse PushStaticData(PushStaticDataRequest request)
        {
            var parcel = new Parcel { Email = request.emailAdress };
            parcel.Add(null, request.projects, request.commonTasks, request.customers);
            var ticket = Ticket();
            legacy[ticket.AccessCode] = parcel;
            return new PushStaticDataResponse(ticket, null);
        }

        private Parcel Legacy(string accessCode, string email) =>
            accessCode != null && legacy.TryGetValue(accessCode, out var parcel) && string.Equals(parcel.Email, email, StringComparison.OrdinalIgnoreCase) ? parcel : null;

        /// <summary>Answers with a fault when the access code holds no time entries, so the caller tries the static data.</summary>
        public PullTimeEntriesResponse PullTimeEntries(PullTimeEntriesRequest request)
        {
            var parcel = Legacy(request.accessCode, request.emailAdress);
            if (parcel == null || !parcel.TimeEntries.Any())
                return new PullTimeEntriesResponse { PullTimeEntriesResult = Fault(NoValidAccess, "No time entries for this access code.") };
            return new PullTimeEntriesResponse(null, Arr(parcel.TimeEntries), Arr(parcel.Projects), Arr(parcel.Tasks), Arr(parcel.Customers));
        }

        public PullStaticDataResponse PullStaticData(PullStaticDataRequest request)
        {
            var parcel = Legacy(request.accessCode, request.emailAdress);
            if (parcel == null)
                return new PullStaticDataResponse { PullStaticDataResult = Fault(NoValidAccess, "Unknown access code or e-mail address.") };
            return new PullStaticDataResponse(null, Arr(parcel.Projects), Arr(parcel.Tasks), Arr(parcel.Customers));
        }

        public TpSyncFault MarkAsProcessed(string accessCode)
        {
            return accessCode != null && legacy.Remove(accessCode) ? null : Fault(NoValidAccess, "Unknown access code.");
        }
    }
}
