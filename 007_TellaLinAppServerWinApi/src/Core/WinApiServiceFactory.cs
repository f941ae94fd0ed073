/*
 * Creates WCF hosts for the .svc services. The service type is resolved by name, and the host
 * listens only on the first http and first https base address. Its configured endpoints are
 * replaced by ITpWinAuthenticationService endpoints that use the named binding configurations.
 * Failures while building the host are logged and rethrown.
 */
using PrilaVia.Utils.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using TellaLin.Core.Services.AuthenticationService;

namespace TellaLin.AppServer.WinApi.Core
{
    public class WinApiServiceFactory : ServiceHostFactory
    {
        /// <summary>
        /// Each read builds a new binding from the named binding configuration.
        /// </summary>
        protected Binding BasicHttpBinding
        {
            get { return new BasicHttpBinding("winAuthHttpBindingConfig"); }
        }

        protected Binding BasicHttpsBinding
        {
            get { return new BasicHttpBinding("winAuthHttpsBindingConfig"); }
        }

        /// <summary>
        /// Resolves the .svc's service type by name; Mono's base class leaves this unimplemented.
        /// </summary>
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            // Passing true makes a type name that cannot be resolved throw instead of returning
            // null.
            return CreateServiceHost(System.Web.Compilation.BuildManager.GetType(constructorString, true), baseAddresses);
        }

        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] listenAddresses)
        {
            IoC.TechLogService.LogMethodInvocation(typeof(WinApiServiceFactory), "CreateServiceHost", serviceType.Name);
            try
            {
                var http = listenAddresses.FirstOrDefault(l => l.Scheme == Uri.UriSchemeHttp);
                var https = listenAddresses.FirstOrDefault(l => l.Scheme == Uri.UriSchemeHttps);
                List<Uri> addresses = new List<Uri>();
                if (http != null)
                {
                    addresses.Add(http);
                }
                if (https != null)
                {
                    addresses.Add(https);
                }

                var host = base.CreateServiceHost(serviceType, addresses.ToArray());
                // remove all inherited Endpoints
                host.Description.Endpoints.Clear();
                if (http != null)
                {
                    // An empty address places the endpoint at the base address of the binding's
                    // scheme.
                    host.AddServiceEndpoint(typeof(ITpWinAuthenticationService), this.BasicHttpBinding, string.Empty);
                }
                if (https != null)
                {
                    host.AddServiceEndpoint(typeof(ITpWinAuthenticationService), this.BasicHttpsBinding, string.Empty);
                }

                return host;
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogException(this.GetType(), e);
                // Rethrowing with throw; keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
