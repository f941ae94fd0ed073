/*
 * Builds a duplex WCF client for Ninject by taking the callback object from the request's
 * constructor arguments and wrapping it in an InstanceContext.
 */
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
    public class WcfCallbackServiceProvider<T, TCallback> : WcfServiceProvider<T>
    {
        public WcfCallbackServiceProvider(string endpointConfigurationName, Func<string> urlFactory)
            : base(endpointConfigurationName, urlFactory)
        {
        }

        public override object Create(IContext context)
        {
            // First throws if no ConstructorArgument named callbackInstance was passed, and the
            // cast throws if its value is not a TCallback.
            var callback = (TCallback)context.Parameters.OfType<ConstructorArgument>().First(p => p.Name == "callbackInstance").GetValue(context);
            // T needs a public (InstanceContext, string, string) constructor, or GetConstructor
            // returns null and Invoke throws; urlFactory runs on each Create.
            return typeof(T).GetConstructor(new[] { typeof(InstanceContext), typeof(string), typeof(string) })
                .Invoke(new object[] { new InstanceContext(callback), endpointConfigurationName, urlFactory() });
        }
    }
}
