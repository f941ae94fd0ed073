using System;
using System.Linq;
using System.ServiceModel;
using Ninject.Activation;
using Ninject.Parameters;

namespace TellaLin.Core.Wcf.Client.WCF
{
    /// <summary>
    /// Creates the duplex WCF client T; the callback object comes from the request's
    /// "callbackInstance" constructor argument.
    /// </summary>
    public class WcfCallbackServiceProvider<T, TCallback> : IProvider
    {
        private readonly string endpointConfigurationName;
        private readonly Func<string> urlFactory;

        public WcfCallbackServiceProvider(string endpointConfigurationName, Func<string> urlFactory)
        {
            this.endpointConfigurationName = endpointConfigurationName;
            this.urlFactory = urlFactory;
        }

        public Type Type => typeof(T);

        public object Create(IContext context)
        {
            var callback = (TCallback)context.Parameters.OfType<ConstructorArgument>().First(p => p.Name == "callbackInstance").GetValue(context);
            return typeof(T).GetConstructor(new[] { typeof(InstanceContext), typeof(string), typeof(string) })
                .Invoke(new object[] { new InstanceContext(callback), endpointConfigurationName, urlFactory() });
        }
    }
}
