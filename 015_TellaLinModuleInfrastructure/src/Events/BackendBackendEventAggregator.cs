/*
 * Keeps a list of subscriber objects under a lock and runs a published message through those that
 * implement IHandleBackendMessage or IHandleBackendMessageAsync for the message's type. Publishing
 * snapshots the list, then calls handlers outside the lock; each async handler's result replaces
 * the message for later handlers and for the caller. PublishMessage blocks on the async path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TellaLin.Module.Infrastructure.Events
{
    /// <summary>
    /// Hands each published message to the subscribers that handle its type, in subscription order.
    /// </summary>
    public class BackendBackendEventAggregator : IBackendEventAggregator
    {
        private readonly List<object> subscribers = new List<object>();

        public void Subscribe(object subscriber)
        {
            lock (subscribers)
            {
                // Subscribing the same object twice keeps one entry, so it is never called twice
                // per message.
                if (!subscribers.Contains(subscriber))
                {
                    subscribers.Add(subscriber);
                }
            }
        }

        public void Unsubscribe(object subscriber)
        {
            lock (subscribers)
            {
                subscribers.Remove(subscriber);
            }
        }

        public TMessage PublishMessage<TMessage>(TMessage message)
        {
            return PublishMessageAsync(message).GetAwaiter().GetResult();
        }

        public async Task<TMessage> PublishMessageAsync<TMessage>(TMessage message)
        {
            object[] handlers;
            lock (subscribers)
            {
                // The snapshot lets a handler subscribe or unsubscribe while a message runs
                // without deadlocking or changing the loop.
                handlers = subscribers.ToArray();
            }

            foreach (var handler in handlers)
            {
                (handler as IHandleBackendMessage<TMessage>)?.Handle(message);
                // A subscriber with both interfaces gets the synchronous call first, then the
                // asynchronous one.
                if (handler is IHandleBackendMessageAsync<TMessage> asyncHandler)
                {
                    message = await asyncHandler.Handle(message).ConfigureAwait(false);
                }
            }

            return message;
        }
    }
}
