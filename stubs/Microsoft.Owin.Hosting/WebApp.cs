// Stand-in for Microsoft.Owin.Hosting.dll together with Katana's HttpListener server
// (Microsoft.Owin.Host.HttpListener; neither is served here), with the members the update
// provider (016) calls: WebApp.Start builds the OWIN pipeline of the Microsoft.Owin stand-in and
// serves it on a System.Net.HttpListener. As in Katana, the startup finds the listener in the
// builder's properties ("System.Net.HttpListener") and the addresses from the start options in
// "host.Addresses"; prefixes the startup adds to the listener itself are kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Owin.Builder;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public class StartOptions
    {
        public StartOptions()
        {
        }

        public StartOptions(string url)
        {
            Urls.Add(url);
        }

        public IList<string> Urls { get; } = new List<string>();
    }

    public static class WebApp
    {
        public static IDisposable Start(StartOptions options, Action<IAppBuilder> startup)
        {
            var listener = new HttpListener();
            var addresses = options.Urls.Select(ToAddress).ToList();

            var builder = new AppBuilder();
            builder.Properties["System.Net.HttpListener"] = listener;
            builder.Properties["host.Addresses"] = addresses;
            startup(builder);
            var app = (Func<IDictionary<string, object>, Task>)builder.Build(typeof(Func<IDictionary<string, object>, Task>));

            if (listener.Prefixes.Count == 0)
            {
                foreach (var address in addresses)
                {
                    listener.Prefixes.Add($"{address["scheme"]}://{address["host"]}:{address["port"]}{address["path"]}");
                }
            }

            var server = new ListenerServer(listener, app);
            server.Start();
            return server;
        }

        /// <summary>Splits a URL into Katana's address entries; without a port, 80 (http) or 443 (https).</summary>
        private static IDictionary<string, object> ToAddress(string url)
        {
            var uri = new Uri(url);
            var path = uri.AbsolutePath.EndsWith("/") ? uri.AbsolutePath : uri.AbsolutePath + "/";
            return new Dictionary<string, object>
            {
                ["scheme"] = uri.Scheme,
                ["host"] = uri.Host,
                ["port"] = uri.Port.ToString(),
                ["path"] = path,
            };
        }

        private sealed class ListenerServer : IDisposable
        {
            private readonly HttpListener listener;
            private readonly Func<IDictionary<string, object>, Task> app;

            public ListenerServer(HttpListener listener, Func<IDictionary<string, object>, Task> app)
            {
                this.listener = listener;
                this.app = app;
            }

            public void Start()
            {
                listener.Start();
                listener.BeginGetContext(OnContext, null);
            }

            private void OnContext(IAsyncResult result)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.EndGetContext(result);
                    listener.BeginGetContext(OnContext, null);
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    return;
                }

                Task.Run(() => Serve(context));
            }

            private async Task Serve(HttpListenerContext context)
            {
                var request = context.Request;
                var response = context.Response;
                // The whole response body is buffered in memory and sent with a Content-Length
                // only after the pipeline finishes, and the sending-headers callbacks run only
                // then too. Katana's listener server streams the body and fires those callbacks
                // before the first write.
                var body = new MemoryStream();
                var sendingHeaders = new List<Tuple<Action<object>, object>>();
                var environment = new Dictionary<string, object>(StringComparer.Ordinal)
                {
                    ["owin.RequestScheme"] = request.Url.Scheme,
                    ["owin.RequestMethod"] = request.HttpMethod,
                    ["owin.RequestPathBase"] = string.Empty,
                    ["owin.RequestPath"] = request.Url.AbsolutePath,
                    ["owin.RequestQueryString"] = request.Url.Query.TrimStart('?'),
                    ["owin.RequestHeaders"] = request.Headers.AllKeys.ToDictionary(k => k, k => request.Headers.GetValues(k), StringComparer.OrdinalIgnoreCase),
                    ["owin.RequestBody"] = request.InputStream,
                    ["owin.ResponseHeaders"] = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase),
                    ["owin.ResponseBody"] = body,
                    ["server.User"] = context.User,
                    ["server.RemoteIpAddress"] = request.RemoteEndPoint?.Address.ToString(),
                    ["server.OnSendingHeaders"] = new Action<Action<object>, object>((callback, state) => sendingHeaders.Add(Tuple.Create(callback, state))),
                };

                try
                {
                    await app(environment);
                    foreach (var callback in sendingHeaders.AsEnumerable().Reverse())
                    {
                        callback.Item1(callback.Item2);
                    }

                    response.StatusCode = environment.TryGetValue("owin.ResponseStatusCode", out var code) && code is int status ? status : 200;
                    foreach (var header in (IDictionary<string, string[]>)environment["owin.ResponseHeaders"])
                    {
                        foreach (var value in header.Value)
                        {
                            if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) response.ContentType = value;
                            else if (string.Equals(header.Key, "Location", StringComparison.OrdinalIgnoreCase)) response.RedirectLocation = value;
                            else response.Headers.Add(header.Key, value);
                        }
                    }

                    response.ContentLength64 = body.Length;
                    body.Position = 0;
                    body.CopyTo(response.OutputStream);
                }
                catch (Exception)
                {
                    response.StatusCode = 500;
                }
                finally
                {
                    response.Close();
                }
            }

            public void Dispose()
            {
                if (listener.IsListening)
                {
                    listener.Stop();
                }

                listener.Close();
            }
        }
    }
}
