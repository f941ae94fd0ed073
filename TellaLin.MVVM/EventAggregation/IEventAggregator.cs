using System.Threading.Tasks;

namespace TellaLin.MVVM.EventAggregation
{
    /// <summary>
    /// Passes messages from publishers to the subscribers that handle their type.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Hands the message to every subscriber on the calling thread and returns it, so
        /// handlers can answer through its properties.
        /// </summary>
        TMessage PublishMessage<TMessage>(TMessage message);

        /// <summary>
        /// Publishes on a pool thread; the task ends with the message after all handlers ran.
        /// </summary>
        Task<TMessage> PublishMessageAsync<TMessage>(TMessage message);

        void Subscribe(object subscriber);

        void Unsubscribe(object subscriber);
    }
}
