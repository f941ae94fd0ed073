/*
 * Builds WCF service hosts whose base addresses come from the per-mandant configuration rather
 * than from the addresses the host is started on. The string overload resolves the service type
 * and hands it to the type overload. That overload maps the first http and first https listen
 * address to a configured base URL plus the request's application path. It then creates the host
 * from those base URLs, removes any endpoints it already has, and adds one endpoint per address. A
 * binding is picked by scheme and by whether the address ends in "soap" or "TpReporting.svc". Each
 * binding property builds a new binding from the application configuration every time it is read.
 */
namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Configuration;
    using PrilaVia.Utils.IoC;

    /// <summary>
    /// ServiceHost provider for WCF Services.
    /// </summary>
    public class CoreServiceFactory : ServiceHostFactory
    {
        /// <summary>
        /// Filters the configured base URIs before they reach the base factory, so only http and
        /// https base addresses are registered.
        /// </summary>
        private static readonly List<string> AllowedSchemes = new(new[] { Uri.UriSchemeHttp, Uri.UriSchemeHttps });

        /// <summary>
        /// Gets https wsHttp Binding.
        /// </summary>
        protected Binding HttpsBinding => Configured(new WSHttpBinding(), "wsHttpsBindingConfig");

        /// <summary>
        /// Gets http wsHttp Binding.
        /// </summary>
        protected Binding HttpBinding => Configured(new WSHttpBinding(), "wsHttpBindingConfig");
        
        /// <summary>
        /// Gets Binding for text based http binding for SOAP
        /// </summary>
        protected Binding BasicHttpBinding => new BasicHttpBinding("basicHttpBindingConfig");

        /// <summary>
        /// Gets Binding for text based https binding for SOAP
        /// </summary>
        protected Binding BasicHttpsBinding => new BasicHttpBinding("basicHttpsBindingConfig");

        /// <summary>
        /// Gets Binding for binary and compressed based http binding for SOAP
        /// </summary>
        protected Binding BinaryHttpBinding => Configured(new CustomBinding(), "httpBinaryCompressionBindingConfig");

        /// <summary>
        /// Gets Binding for binary and compressed based https binding for SOAP
        /// </summary>
        protected Binding BinaryHttpsBinding => Configured(new CustomBinding(), "httpsBinaryCompressionBindingConfig");

        /// <summary>
        /// Applies the named binding configuration, as the bindings' configName constructors do (under
        /// Mono WSHttpBinding's throws and CustomBinding's ignores the name). Mono cannot apply a
        /// wsHttpBinding element, so its security mode and message size are taken over here; a custom
        /// binding is built again from its configured elements, which give it its scheme.
        /// </summary>
        private static Binding Configured(Binding binding, string configName)
        {
            // The bindings section is read again on every call. First throws
            // InvalidOperationException when no binding of this runtime type carries the given
            // name.
            var bindings = (BindingsSection)ConfigurationManager.GetSection("system.serviceModel/bindings");
            var element = bindings.BindingCollections.Where(c => c.BindingType == binding.GetType())
                .SelectMany(c => c.ConfiguredBindings).First(b => b.Name == configName);
            // For a wsHttp binding, only the security mode and the maximum received message size
            // are copied from the element; its other settings are not applied.
            if (element is WSHttpBindingElement wsElement && binding is WSHttpBinding wsBinding)
            {
                wsBinding.Security.Mode = wsElement.Security.Mode;
                wsBinding.MaxReceivedMessageSize = wsElement.MaxReceivedMessageSize;
                return wsBinding;
            }

            element.ApplyConfiguration(binding);
            // A custom binding is returned as a new instance built from the elements that
            // ApplyConfiguration added.
            return binding is CustomBinding custom ? new CustomBinding(custom.Elements) : binding;
        }

        /// <summary>
        /// Resolves the .svc's service type by name; Mono's base class leaves this unimplemented.
        /// </summary>
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            // Passing true makes an unresolvable type name throw instead of producing a null type.
            return CreateServiceHost(System.Web.Compilation.BuildManager.GetType(constructorString, true), baseAddresses);
        }

        /// <inheritdoc />
        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] listenAddresses)
        {
            IoC.TechLogService.LogMethodInvocation(typeof(CoreServiceFactory), "CreateServiceHost", serviceType.Name);
            try
            {
                var configHandler = IoC.Kernel.Get<Module.Infrastructure.Configuration.IMandantenConfigHandler>();

                // Either address may be null when the host has no listen address with that scheme;
                // the matching configured URL then stays null below.
                var uri = listenAddresses.FirstOrDefault(l => l.Scheme == Uri.UriSchemeHttp);
                var uriSecure = listenAddresses.FirstOrDefault(l => l.Scheme == Uri.UriSchemeHttps);

                var mandantConfig = uri != null ? configHandler.GetMandantenConfigByUrl(uri) : null;
                var mandantConfigSecure = uriSecure != null ? configHandler.GetMandantenConfigByUrl(uriSecure) : null;

                // Joins the path segments of the https address, or of the http address when there
                // is no https one. For example, /app/Areas/Foo/Svc.svc gives the segments "/",
                // "app/", "Areas/", "Foo/" and "Svc.svc", which join back to that path.
                var appPattern = string.Join(string.Empty, (uriSecure ?? uri)?.Segments ?? Array.Empty<string>());
                // The prefix ends where the later of "Areas/" or "Api/" begins: "/app/" for the
                // example. If neither occurs, Math.Max yields -1 and Substring throws, which the
                // catch logs and rethrows.
                var pathPrefix = appPattern.Substring(0,
                    Math.Max(appPattern.IndexOf("Areas/", StringComparison.InvariantCulture),
                        appPattern.IndexOf("Api/", StringComparison.InvariantCulture)));
                // Starts one character before the prefix's end, so the leading slash is kept. In
                // the example this is 0 + 5 - 1 = 4, giving /Areas/Foo/Svc.svc.
                var appPath = appPattern.IndexOf(pathPrefix, StringComparison.InvariantCulture) >= 0
                    ? appPattern.Substring(appPattern.IndexOf(pathPrefix, StringComparison.InvariantCulture) +
                                           pathPrefix.Length - 1)
                    : appPattern;

                // The mandant's application base URL replaces the scheme, host and prefix of the
                // listen address; the service path is appended to it.
                var configuredBaseUrl = uri != null ? mandantConfig.ApplicationBaseUrl + appPath : null;
                var configuredBaseUrlSoap = uri != null ? configuredBaseUrl + "/soap" : null;

                var configuredSecureBaseUrl = uriSecure != null ? mandantConfigSecure.ApplicationBaseUrl + appPath : null;
                var configuredSecureBaseUrlSoap = uriSecure != null ? configuredSecureBaseUrl + "/soap" : null;

                var baseUris = new List<Uri>();
                if (configuredBaseUrl != null) { baseUris.Add(new Uri(configuredBaseUrl)); }
                if (configuredSecureBaseUrl != null) { baseUris.Add(new Uri(configuredSecureBaseUrl)); }
                
                listenAddresses = baseUris.Where(uri => AllowedSchemes.Contains(uri.Scheme)).ToArray();
                // Only the http and https base URIs are given to the host. Clearing afterwards
                // ensures the host has only the endpoints added in the loop below.
                var serviceHost = base.CreateServiceHost(serviceType, listenAddresses);
                serviceHost.Description.Endpoints.Clear();

                // The soap URLs are appended after the base URLs, so the loop sees at most four
                // addresses. The soap URLs do not pass through the AllowedSchemes filter.
                if (configuredBaseUrlSoap != null)
                {
                    Array.Resize(ref listenAddresses, listenAddresses.Length + 1);
                    listenAddresses[listenAddresses.Length - 1] = new Uri(configuredBaseUrlSoap);
                }

                if (configuredSecureBaseUrlSoap != null)
                {
                    Array.Resize(ref listenAddresses, listenAddresses.Length + 1);
                    listenAddresses[listenAddresses.Length - 1] = new Uri(configuredSecureBaseUrlSoap);
                }

                foreach (var listenAddress in listenAddresses)
                {
                    string[] optionalExtension = { string.Empty };
                    Binding binding;
                    // A soap address ends in the segment "soap". It gets the relative endpoint
                    // address "soap", so that endpoint sits at the base address plus /soap. Other
                    // addresses use the empty relative address, which is the base address itself.
                    var soapService = listenAddress.Segments.Last() == "soap";
                    if (soapService)
                    {
                        optionalExtension = new[] { "soap" };
                    }

                    if (listenAddress.Scheme == Uri.UriSchemeHttp)
                    {
                        // The soap endpoint uses the text basic binding, TpReporting.svc uses the
                        // binary compressed binding, and every other service uses wsHttp.
                        binding = soapService
                            ? this.BasicHttpBinding
                            : listenAddress.Segments.Last() == "TpReporting.svc"
                                ? this.BinaryHttpBinding
                                : this.HttpBinding;
                    }
                    else if (listenAddress.Scheme == Uri.UriSchemeHttps)
                    {
                        binding = soapService
                            ? this.BasicHttpsBinding
                            : listenAddress.Segments.Last() == "TpReporting.svc"
                                ? this.BinaryHttpsBinding
                                : this.HttpsBinding;
                    }
                    else
                    {
                        // Only an unfiltered soap address built on a base URL with another scheme
                        // can reach this branch.
                        throw new NotImplementedException("Listen Uri Scheme " + listenAddress.Scheme + " is not supported.");
                    }

                    foreach (var extension in optionalExtension)
                    {
                        // The endpoint's contract is the first interface returned for the service
                        // type.
                        serviceHost.AddServiceEndpoint(serviceType.GetInterfaces()[0], binding, extension);
                    }
                }

                return serviceHost;
            }
            catch (Exception e)
            {
                // The exception is logged and then rethrown with its original stack trace.
                IoC.TechLogService.LogException(this.GetType(), e);
                throw;
            }
        }
    }
}
