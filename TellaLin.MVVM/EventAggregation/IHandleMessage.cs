namespace TellaLin.MVVM.EventAggregation
{
    /// <summary>
    /// A subscriber of the event aggregator receives every published message of this type.
    /// </summary>
    public interface IHandleMessage<TMessage>
    {
        void Handle(TMessage message);
    }
}
