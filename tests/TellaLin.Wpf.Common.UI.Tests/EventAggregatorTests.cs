/*
 * Checks the client's event aggregator with plain message objects. A subscriber registers for a
 * message type, and publishing runs its handler on that same instance and hands the instance back,
 * so a handler can answer by setting a property. Subscribing twice still delivers once, a type
 * nobody handles passes without error, and unsubscribing stops delivery.
 */
using System.Collections.Generic;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Core;
using Xunit;

namespace TellaLin.Wpf.Common.UI.Tests
{
    /// <summary>
    /// The Watcher's view models, controller and windows talk only through the client's event
    /// aggregator (TpLoggingEventAggregator). WPF itself does not run here, so the aggregator is
    /// driven with plain messages.
    /// </summary>
    public class EventAggregatorTests
    {
        public class Question
        {
            public string Answer { get; set; }
        }

        public class Other
        {
        }

        /// <summary>
        /// Records every delivery and writes an answer into the message it was given.
        /// </summary>
        private class Subscriber : IHandleMessage<Question>
        {
            public List<Question> Received { get; } = new List<Question>();

            public void Handle(Question message)
            {
                Received.Add(message);
                message.Answer = "yes";
            }
        }

        [Fact]
        public void PublishedMessage_ReachesTheSubscribersOfItsType_AndComesBackWithTheirAnswer()
        {
            var aggregator = new TpLoggingEventAggregator();
            var subscriber = new Subscriber();
            aggregator.Subscribe(subscriber);
            // A second registration of the same object must not lead to a second delivery.
            aggregator.Subscribe(subscriber);

            var answered = aggregator.PublishMessage(new Question());
            // No handler exists for this type, so publishing it must neither throw nor reach the
            // subscriber.
            aggregator.PublishMessage(new Other());

            Assert.Equal("yes", answered.Answer);
            Assert.Single(subscriber.Received);
            // The async variant yields the same answered message through its task.
            Assert.Equal("yes", aggregator.PublishMessageAsync(new Question()).Result.Answer);
        }

        [Fact]
        public void UnsubscribedSubscriber_NoLongerReceives()
        {
            var aggregator = new TpLoggingEventAggregator();
            var subscriber = new Subscriber();
            aggregator.Subscribe(subscriber);
            aggregator.Unsubscribe(subscriber);

            var message = aggregator.PublishMessage(new Question());

            // A null answer shows that no handler ran.
            Assert.Null(message.Answer);
            Assert.Empty(subscriber.Received);
        }
    }
}
