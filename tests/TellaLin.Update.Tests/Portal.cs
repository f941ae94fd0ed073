using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Config;
using TellaLin.Business.Service.Implementation;
using TellaLin.Core.Services.MailingService;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Update.Services;

namespace TellaLin.Update.Tests
{
    /// <summary>
    /// The app server the timers call: the portal that start.sh runs on this machine
    /// (TELLALIN_PORT, else 8080), as its tenant in dbConnections.json. The core server stand-in's
    /// data file is seeded in-process; the Machine fixture puts it back afterwards.
    /// </summary>
    internal static class Portal
    {
        public static readonly string BaseUrl = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("TELLALIN_PORT") ?? "8080");

        /// <summary>A tenant handler with the portal's tenant only; with a base URL, the portal's tenant moved there.</summary>
        public static IMandantenConfigHandler Tenant(string baseUrl = null) =>
            Tenants(tenant =>
            {
                tenant.ApplicationBaseUrl = baseUrl ?? tenant.ApplicationBaseUrl;
                return new[] { tenant };
            });

        /// <summary>A tenant handler with the tenants made from the portal's tenant.</summary>
        public static IMandantenConfigHandler Tenants(Func<MandantenConfiguration, IEnumerable<MandantenConfiguration>> tenants)
        {
            TpUpdateProviderServiceLocator.Init();
            var handler = new TenantList(BaseUrl, tenants);
            IoC.Kernel.Rebind<IMandantenConfigHandler>().ToConstant(handler);
            return handler;
        }

        /// <summary>Runs the timer's work once, as its timer would when it fires, and stops the timer.</summary>
        public static void Fire(ServiceTimerBase timer)
        {
            timer.Dispose();
            timer.GetType().GetMethod("DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { null });
        }

        /// <summary>The tenants, fixed: unlike the file's handler it does not follow changes of the file.</summary>
        private sealed class TenantList : IMandantenConfigHandler
        {
            private readonly List<IMandantenConfiguration> tenants;

            public TenantList(string baseUrl, Func<MandantenConfiguration, IEnumerable<MandantenConfiguration>> configure)
            {
                var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin", "dbConnections.json");
                var tenant = new JsonFileHandler().ParseJsonToObject<MandantenConfigurationList>(file).Configurations.First(c => c.ApplicationBaseUrl.TrimEnd('/') == baseUrl);
                tenants = configure(tenant).Cast<IMandantenConfiguration>().ToList();
            }

            public event Action OnMandantenteConfigurationUpdate { add { } remove { } }

            public List<IMandantenConfiguration> GetAllMandantenConfigs() => tenants.ToList();

            public IMandantenConfiguration GetConfigurationByCustomerToken(string customerToken) => tenants.FirstOrDefault(t => t.CustomerToken == customerToken);

            public IMandantenConfiguration GetMandantenConfigByUrl(Uri url) => tenants.FirstOrDefault(t => new Uri(t.ApplicationBaseUrl).Authority == url.Authority);

            public string GetDbConnectionStringByCustomerToken(string customerToken) => throw new NotSupportedException();

            public bool IsCustomerTokenRegistered(string customerToken) => throw new NotSupportedException();

            public string GetDbConnectionStringByUrl(Uri url, out string customerToken) => throw new NotSupportedException();

            public void Initialize() => throw new NotSupportedException();

            public void AddMandantenConfigurationToJsonFile(IMandantenConfiguration config) => throw new NotSupportedException();

            public void EditMandantenConfiguration(IMandantenConfiguration config) => throw new NotSupportedException();

            public void DeleteMandantenConfiguration(string customerToken) => throw new NotSupportedException();
        }
    }

    /// <summary>
    /// An SMTP server on this machine that keeps what it receives; the mail settings ([Mailing] of
    /// TellaLin.ini, read by the stand-in's mailing service) point at it while it runs.
    /// </summary>
    internal sealed class SmtpSink : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public SmtpSink()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            TpUpdateProviderServiceLocator.Init();
            var settings = IoC.Kernel.Get<MailingServiceRegistry>();
            settings.SmtpServer = "127.0.0.1";
            settings.SmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            settings.SmtpAdministratorMail = "tellalin@localhost";
            // The portal reads the settings again once its file watcher saw the change.
            Thread.Sleep(1000);
        }

        /// <summary>Each received mail: its envelope (RCPT TO lines) and its text.</summary>
        public BlockingCollection<string> Mails { get; } = new BlockingCollection<string>();

        /// <summary>The mails received within the given time.</summary>
        public List<string> Wait(int count, int seconds = 30)
        {
            var mails = new List<string>();
            while (mails.Count < count && Mails.TryTake(out var mail, TimeSpan.FromSeconds(seconds)))
            {
                mails.Add(mail);
            }

            return mails;
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }

                new Thread(() => Talk(client)) { IsBackground = true }.Start();
            }
        }

        private void Talk(TcpClient client)
        {
            using (client)
            {
                var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 localhost");
                var mail = new StringBuilder();
                var inData = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (inData)
                    {
                        if (line == ".")
                        {
                            inData = false;
                            Mails.Add(Decode(mail.ToString()));
                            mail.Clear();
                            writer.WriteLine("250 OK");
                        }
                        else
                        {
                            mail.AppendLine(line);
                        }
                    }
                    else if (line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase))
                    {
                        inData = true;
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    }
                    else if (line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase))
                    {
                        writer.WriteLine("221 Bye");
                        break;
                    }
                    else
                    {
                        if (line.StartsWith("RCPT", StringComparison.OrdinalIgnoreCase))
                        {
                            mail.AppendLine(line);
                        }

                        writer.WriteLine("250 OK");
                    }
                }
            }
        }

        /// <summary>The mail with its base64 body and encoded words written out.</summary>
        private static string Decode(string mail)
        {
            mail = Regex.Replace(mail, @"=\?utf-8\?B\?(.*?)\?=", m => Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[1].Value)), RegexOptions.IgnoreCase);
            var body = mail.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            if (body < 0 || !mail.Substring(0, body).Contains("Content-Transfer-Encoding: base64"))
            {
                return mail;
            }

            return mail.Substring(0, body) + "\r\n\r\n" + Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(body).Trim()));
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    /// <summary>
    /// An app server on this machine for the update timers: its module service offers the updates a
    /// test sets (the portal's asks an online update description), its mailing service is the core
    /// server stand-in's, and it serves the setups for download.
    /// </summary>
    internal sealed class UpdateServer : IDisposable
    {
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();
        private readonly HttpListener downloads = new HttpListener();

        public UpdateServer()
        {
            BaseUrl = "http://127.0.0.1:" + FreePort();
            // Opened outside the test's synchronization context, which is busy while a timer calls them.
            Task.Run(() =>
            {
                Host(new ServiceHost(Offer, new Uri(BaseUrl + "/Api/TpModules.svc")), typeof(IUpdateOffer));
                Host(new ServiceHost(typeof(MailingServiceImpl), new Uri(BaseUrl + "/Api/TpMailing.svc")), typeof(IMailingService));
            }).Wait();
            DownloadUrl = "http://127.0.0.1:" + FreePort() + "/";
            downloads.Prefixes.Add(DownloadUrl);
            downloads.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string BaseUrl { get; }

        /// <summary>Where the setups are served: a file name added to it gives its content.</summary>
        public string DownloadUrl { get; }

        public UpdateOffer Offer { get; } = new UpdateOffer();

        public Dictionary<string, byte[]> Setups { get; } = new Dictionary<string, byte[]>();

        private void Host(ServiceHost host, Type contract)
        {
            host.AddServiceEndpoint(contract, new WSHttpBinding(SecurityMode.None), "");
            host.Open();
            hosts.Add(host);
        }

        private void Serve()
        {
            while (downloads.IsListening)
            {
                try
                {
                    var context = downloads.GetContext();
                    if (Setups.TryGetValue(context.Request.Url.Segments.Last(), out var content))
                    {
                        context.Response.OutputStream.Write(content, 0, content.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }

                    context.Response.Close();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            downloads.Close();
            hosts.ForEach(h => h.Close());
        }
    }

    /// <summary>The module service operations the update timers call to learn of updates.</summary>
    [ServiceContract(Name = "IModuleService", Namespace = "http://tempuri.org/")]
    public interface IUpdateOffer
    {
        [OperationContract]
        TpModuleService.TellaLinServer GetServerUpdate(string culture);

        [OperationContract]
        TpModuleService.TellaLinModule[] GetModuleUpdates(string culture);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public sealed class UpdateOffer : IUpdateOffer
    {
        public TpModuleService.TellaLinServer Server { get; set; }

        public TpModuleService.TellaLinModule[] Modules { get; set; } = new TpModuleService.TellaLinModule[0];

        public TpModuleService.TellaLinServer GetServerUpdate(string culture) => Server;

        public TpModuleService.TellaLinModule[] GetModuleUpdates(string culture) => Modules;
    }
}
