/*
 * Adds technical logging around message publishing: the message is logged before the base
 * aggregator publishes it, and the returned result after. If publishing throws, only the
 * invocation is logged.
 */
namespace TellaLin.Wpf.Common.UI.Core
{
    using PrilaVia.Utils.IoC;

    using TellaLin.MVVM.EventAggregation;

    public class TpLoggingEventAggregator : EventAggregator
    {
        public override TMessage PublishMessage<TMessage>(TMessage message)
        {
            IoC.TechLogService.LogMethodInvocation(typeof(TpLoggingEventAggregator),
                                                   "PublishMessage",
                                                   new object[] { message });
            var result = base.PublishMessage(message);
            IoC.TechLogService.LogMethodResult(typeof(TpLoggingEventAggregator), "PublishMessage", new object[] { result });
            return result;
        }
    }
}
