using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TellaLin.AppServer
{
    /// <summary>
    /// The WCF operation the current thread serves, if any.
    /// </summary>
    public static class ServiceOperationContext
    {
        /// <summary>
        /// True while the current thread serves a WCF request.
        /// </summary>
        public static bool IsRequestContext => OperationContext.Current?.RequestContext != null;

        /// <summary>
        /// The address the current request was sent to.
        /// </summary>
        public static Uri RequestUri => OperationContext.Current.IncomingMessageHeaders.To
                                        ?? OperationContext.Current.RequestContext.RequestMessage.Headers.To;

        public static MessageProperties IncomingMessageProperties => OperationContext.Current.IncomingMessageProperties;
    }
}
