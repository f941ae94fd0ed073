/*
 * Rebinds the OWIN host's HttpListener to one prefix for each distinct host among the configured
 * base URLs. Each prefix uses the configured authentication port, with https or http chosen by a
 * setting. Each request's authentication scheme comes from GetAuthenticationScheme. Requests then
 * pass through UpdateProviderWinAuth and end in a fixed plain-text response.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Net;
using PrilaVia.Utils.IoC;
using Microsoft.Owin;
using Microsoft.Owin.Extensions;
using MoreLinq.Extensions;
using Ninject;
using Owin;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Update.Authentication
{
    public class UpdateProviderStartup
    {
        public void Configuration(IAppBuilder app)
        {
            var listener = (HttpListener)app.Properties["System.Net.HttpListener"];
            // The listener calls this selector once for each incoming request.
            listener.AuthenticationSchemeSelectorDelegate = request => this.GetAuthenticationScheme(request);

            var serviceSettings = IoC.Kernel.Get<ServiceSettings>();
            int port = serviceSettings.AuthenticationPort;

            var scheme = serviceSettings.UseIntegratedWindowsAuthSsl ? "https" : "http";

            app.Properties.TryGetValue("host.Addresses", out var addressdictionaryobj);
            var addressdictionary = addressdictionaryobj as List<IDictionary<string, object>>;
            // Emptying the host address list here, and the listener prefixes below, leaves only
            // the prefixes built in the loop.
            addressdictionary.Clear();

            var configuredUrls = IoC.Kernel.Get<IMandantenConfigHandler>()
                                         .GetAllMandantenConfigs()
                                         .Select(x => new Uri(x.ApplicationBaseUrl))
                                         .DistinctBy(x => x.Host);
            listener.Prefixes.Clear();
            foreach (var url in configuredUrls)
            {
                var prefix = $"{scheme}://{url.Host}:{port}";
                if (!prefix.EndsWith("/"))
                {
                    prefix += "/";
                }

                listener.Prefixes.Add(prefix);
            }

            foreach (string prefix in listener.Prefixes)
            {
                IoC.TechLogService.LogFieldContent(typeof(UpdateProviderStartup), "Listener:", prefix);
            }

            app.Use<UpdateProviderWinAuth>();
            app.UseStageMarker(PipelineStage.Authenticate);
            app.Run(context =>
            {
                context.Response.ContentType = "text/plain";
                return context.Response.WriteAsync("...");
            });
        }

        private AuthenticationSchemes GetAuthenticationScheme(HttpListenerRequest request)
        {
            try
            {
                // The returned domain is not used; the call matters only because it throws when
                // the computer is not in a domain, which sends the request to the anonymous
                // branch.
                var checkaddomain = Domain.GetComputerDomain();
                return request.RemoteEndPoint != null ? AuthenticationSchemes.IntegratedWindowsAuthentication
                                                                : AuthenticationSchemes.Anonymous;
            }
            catch (Exception)

            {
                IoC.TechLogService.LogFieldContent(typeof(UpdateProviderStartup), "GetAuthenticationScheme", "Anonymous");
                return AuthenticationSchemes.Anonymous;
            }
        }
    }
}
