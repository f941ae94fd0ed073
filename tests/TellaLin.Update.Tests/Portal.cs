using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Business.Config;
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

        /// <summary>A tenant handler with the portal's tenant only.</summary>
        public static IMandantenConfigHandler Tenant()
        {
            Setup.InitializeClient("TpUpdateTests"); // EXPLORE
            TpUpdateProviderServiceLocator.Init();
            var handler = new OneTenant(BaseUrl);
            IoC.Kernel.Rebind<IMandantenConfigHandler>().ToConstant(handler);
            return handler;
        }

        /// <summary>Runs the timer's work once, as its timer would when it fires, and stops the timer.</summary>
        public static void Fire(ServiceTimerBase timer)
        {
            timer.Dispose();
            timer.GetType().GetMethod("DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { null });
        }

        private sealed class OneTenant : MandantenConfigHandler
        {
            public OneTenant(string baseUrl) : base(new JsonFileHandler(), IoC.TechLogService)
            {
                var tenant = MandantenConfigurations.First(c => c.ApplicationBaseUrl.TrimEnd('/') == baseUrl);
                MandantenConfigurationList = new MandantenConfigurationList { Configurations = new List<MandantenConfiguration> { tenant } };
            }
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
                                Mails.Add(mail.ToString());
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

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
