// Stand-in for Microsoft.Owin.Host.SystemWeb.dll (Katana; not served here): runs the OWIN
// pipeline of the application's startup class inside ASP.NET. The whole pipeline runs when
// ASP.NET authenticates the request (the user it sets becomes HttpContext.User); the
// "sending headers" callbacks run when the response headers go out, and what they change
// (status, Location, Set-Cookie) is copied to the ASP.NET response.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Web;
using System.Web.Compilation;
using Microsoft.Owin;
using Microsoft.Owin.Builder;

[assembly: PreApplicationStartMethod(typeof(Microsoft.Owin.Host.SystemWeb.PreApplicationStart), nameof(Microsoft.Owin.Host.SystemWeb.PreApplicationStart.Initialize))]

namespace Microsoft.Owin.Host.SystemWeb
{
    public static class PreApplicationStart
    {
        public static void Initialize() => HttpApplication.RegisterModule(typeof(OwinHttpModule));
    }

    public sealed class OwinHttpModule : IHttpModule
    {
        internal const string EnvironmentKey = "owin.Environment";
        private const string CallbacksKey = "Microsoft.Owin.Host.SystemWeb.Callbacks";
        private const string StatusKey = "Microsoft.Owin.Host.SystemWeb.Status";
        private static readonly object Sync = new object();
        private static Func<IDictionary<string, object>, Task> app;
        private static bool built;

        public void Init(HttpApplication context)
        {
            if (App == null)
            {
                return;
            }

            // Every middleware here runs in one pass at AuthenticateRequest. Katana, by default,
            // runs middleware without stage markers at PreHandlerExecute and can split it across
            // integrated-pipeline stages with stage markers.
            context.AuthenticateRequest += (sender, e) => RunPipeline(new HttpContextWrapper(((HttpApplication)sender).Context));
            context.PreSendRequestHeaders += (sender, e) => SendingHeaders(new HttpContextWrapper(((HttpApplication)sender).Context));
            context.EndRequest += (sender, e) => SendingHeaders(new HttpContextWrapper(((HttpApplication)sender).Context));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Built once from the startup class: the appSetting owin:AppStartup (a type name), else an
        /// OwinStartup attribute of an application assembly. Without one OWIN stays off.
        /// </summary>
        private static Func<IDictionary<string, object>, Task> App
        {
            get
            {
                lock (Sync)
                {
                    if (!built)
                    {
                        built = true;
                        var typeName = ConfigurationManager.AppSettings["owin:AppStartup"];
                        var startupType = !string.IsNullOrEmpty(typeName)
                            ? Type.GetType(typeName) ?? BuildManager.GetType(typeName, true)
                            : BuildManager.GetReferencedAssemblies().Cast<System.Reflection.Assembly>()
                                .SelectMany(a => a.GetCustomAttributes(typeof(OwinStartupAttribute), false).Cast<OwinStartupAttribute>())
                                .Select(a => a.StartupType).FirstOrDefault();
                        if (startupType != null)
                        {
                            var builder = new AppBuilder();
                            builder.Properties["host.AppName"] = HttpRuntime.AppDomainAppId;
                            startupType.GetMethod("Configuration", new[] { typeof(global::Owin.IAppBuilder) })
                                .Invoke(Activator.CreateInstance(startupType), new object[] { builder });
                            app = (Func<IDictionary<string, object>, Task>)builder.Build(typeof(Func<IDictionary<string, object>, Task>));
                        }
                    }

                    return app;
                }
            }
        }

        internal static void RunPipeline(HttpContextBase httpContext)
        {
            var request = httpContext.Request;
            var callbacks = new List<Tuple<Action<object>, object>>();
            // The environment has no owin.RequestBody, owin.RequestProtocol, owin.CallCancelled or
            // owin.Version, so middleware here cannot read the request body. Katana supplies all
            // of these keys, which the OWIN specification requires.
            var environment = new Dictionary<string, object>(StringComparer.Ordinal)
            {
                ["owin.RequestScheme"] = request.Url.Scheme,
                ["owin.RequestMethod"] = request.HttpMethod,
                ["owin.RequestPathBase"] = request.ApplicationPath == "/" ? string.Empty : request.ApplicationPath,
                ["owin.RequestPath"] = request.AppRelativeCurrentExecutionFilePath.Substring(1) + request.PathInfo,
                ["owin.RequestQueryString"] = request.Url.Query.TrimStart('?'),
                ["owin.RequestHeaders"] = request.Headers.AllKeys.ToDictionary(k => k, k => request.Headers.GetValues(k), StringComparer.OrdinalIgnoreCase),
                ["owin.ResponseHeaders"] = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase),
                ["owin.ResponseBody"] = httpContext.Response.OutputStream,
                ["server.User"] = httpContext.User,
                ["server.OnSendingHeaders"] = new Action<Action<object>, object>((callback, state) => callbacks.Add(Tuple.Create(callback, state))),
            };
            httpContext.Items[EnvironmentKey] = environment;
            httpContext.Items[CallbacksKey] = callbacks;

            App(environment).GetAwaiter().GetResult();

            if (environment.TryGetValue("server.User", out var user) && user != httpContext.User)
            {
                httpContext.User = (IPrincipal)user;
            }
            ApplyResponse(httpContext, environment, null);
            httpContext.Items[StatusKey] = environment["owin.ResponseStatusCode"] = httpContext.Response.StatusCode;
        }

        /// <summary>
        /// Runs the callbacks once, latest registered first, then copies the OWIN response over. A
        /// status set through OWIN during the request (a challenge) wins over the ASP.NET one.
        /// </summary>
        private static void SendingHeaders(HttpContextBase httpContext)
        {
            if (!(httpContext.Items[CallbacksKey] is List<Tuple<Action<object>, object>> callbacks)
                || !(httpContext.Items[EnvironmentKey] is IDictionary<string, object> environment))
            {
                return;
            }

            httpContext.Items.Remove(CallbacksKey);
            var statusBefore = httpContext.Response.StatusCode;
            if (Equals(environment["owin.ResponseStatusCode"], httpContext.Items[StatusKey]))
            {
                environment["owin.ResponseStatusCode"] = statusBefore;
            }
            foreach (var callback in Enumerable.Reverse(callbacks))
            {
                callback.Item1(callback.Item2);
            }

            ApplyResponse(httpContext, environment, statusBefore);
        }

        private static void ApplyResponse(HttpContextBase httpContext, IDictionary<string, object> environment, int? statusBefore)
        {
            var response = httpContext.Response;
            if (environment.TryGetValue("owin.ResponseStatusCode", out var status) && (int)status != (statusBefore ?? response.StatusCode))
            {
                response.StatusCode = (int)status;
            }

            var headers = (IDictionary<string, string[]>)environment["owin.ResponseHeaders"];
            foreach (var header in headers)
            {
                foreach (var value in header.Value)
                {
                    if (string.Equals(header.Key, "Location", StringComparison.OrdinalIgnoreCase)) response.RedirectLocation = value;
                    else if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) response.ContentType = value;
                    else response.AppendHeader(header.Key, value);
                }
            }

            headers.Clear();
        }
    }
}

namespace System.Web
{
    public static class HttpContextBaseExtensions
    {
        public static IOwinContext GetOwinContext(this HttpContextBase context)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));
            if (!(context.Items[Microsoft.Owin.Host.SystemWeb.OwinHttpModule.EnvironmentKey] is IDictionary<string, object> environment))
            {
                throw new InvalidOperationException("No owin.Environment item was found in the context.");
            }

            return new OwinContext(environment);
        }
    }
}
