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
        protected readonly string endpointConfigurationName;
        protected readonly Func<string> urlFactory;

        public WcfServiceProvider(string endpointConfigurationName, Func<string> urlFactory)
        {
            this.endpointConfigurationName = endpointConfigurationName;
            this.urlFactory = urlFactory;
        }

        public Type Type => typeof(T);

        public virtual object Create(IContext context)
        {
            return typeof(T).GetConstructor(new[] { typeof(string), typeof(string) })
                .Invoke(new object[] { endpointConfigurationName, urlFactory() });
        }
    }
}
