/*
 * Contracts for a message hub: any object can subscribe or unsubscribe, and messages are published
 * synchronously or asynchronously, with matching handler interfaces.
 */
using System.Threading.Tasks;

namespace TellaLin.Module.Infrastructure.Events
{
    public interface IBackendEventAggregator
    {
        void Subscribe(object subscriber);

        void Unsubscribe(object subscriber);

        TMessage PublishMessage<TMessage>(TMessage message);

        Task<TMessage> PublishMessageAsync<TMessage>(TMessage message);
    }

    public interface IHandleBackendMessageAsync<TMessage>
    {
        /// <summary>
        /// Unlike the sync handler, this returns a task yielding a TMessage, matching
        /// PublishMessageAsync's return type.
        /// </summary>
        Task<TMessage> Handle(TMessage message);
    }

    public interface IHandleBackendMessage<TMessage>
    {
        void Handle(TMessage message);
    }
}
