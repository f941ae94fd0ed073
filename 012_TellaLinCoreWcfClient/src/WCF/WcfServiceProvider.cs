using System;
using Ninject.Activation;

namespace TellaLin.Core.Wcf.Client.WCF
{
    /// <summary>
    /// Creates the WCF client T from its endpoint configuration and the address the URL factory
    /// gives at the time of the request.
    /// </summary>
    public class WcfServiceProvider<T> : IProvider
    {
        private readonly string endpointConfigurationName;
        private readonly Func<string> urlFactory;

        public WcfServiceProvider(string endpointConfigurationName, Func<string> urlFactory)
        {
            this.endpointConfigurationName = endpointConfigurationName;
            this.urlFactory = urlFactory;
        }

        public Type Type => typeof(T);

        public object Create(IContext context)
        {
            return typeof(T).GetConstructor(new[] { typeof(string), typeof(string) })
                .Invoke(new object[] { endpointConfigurationName, urlFactory() });
        }
    }
}
