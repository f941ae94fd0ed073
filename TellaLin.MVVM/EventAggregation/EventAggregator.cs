using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TellaLin.MVVM.EventAggregation
{
    /// <summary>
    /// Keeps subscribers by weak reference, so a subscriber that is never unsubscribed can still be
    /// collected. A message reaches the subscribers that implement IHandleMessage of the type it
    /// was published as, in the order they subscribed.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly List<WeakReference> subscribers = new List<WeakReference>();

        public virtual void Subscribe(object subscriber)
        {
            lock (subscribers)
            {
                subscribers.RemoveAll(reference => !reference.IsAlive);
                if (subscribers.All(reference => !ReferenceEquals(reference.Target, subscriber)))
                {
                    subscribers.Add(new WeakReference(subscriber));
                }
            }
        }

        public virtual void Unsubscribe(object subscriber)
        {
            lock (subscribers)
            {
                subscribers.RemoveAll(reference => !reference.IsAlive || ReferenceEquals(reference.Target, subscriber));
            }
        }

        public virtual TMessage PublishMessage<TMessage>(TMessage message)
        {
            List<IHandleMessage<TMessage>> handlers;
            lock (subscribers)
            {
                // The handlers are copied first, so a handler may subscribe or unsubscribe.
                handlers = subscribers.Select(reference => reference.Target).OfType<IHandleMessage<TMessage>>().ToList();
            }
            foreach (var handler in handlers)
            {
                handler.Handle(message);
            }
            return message;
        }

        public virtual Task<TMessage> PublishMessageAsync<TMessage>(TMessage message)
        {
            return Task.Run(() => PublishMessage(message));
        }
    }
}
