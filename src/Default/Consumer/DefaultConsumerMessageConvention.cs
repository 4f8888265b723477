namespace Zennovik.Core.Component.Default.Consumer
{
    using MassTransit;
    using MassTransit.Configuration;

    /// <summary>
    /// Gives T one message type for each IHandler&lt;TMessage&gt; that it implements.
    /// </summary>
    public class DefaultConsumerMessageConvention<T> : IConsumerMessageConvention
        where T : class
    {
        public IEnumerable<IMessageInterfaceType> GetMessageTypes()
        {
            return typeof(T).GetInterfaces()
                .Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IHandler<>))
                .Select(x => (IMessageInterfaceType)Activator.CreateInstance(typeof(HandlerMessageInterfaceType<,>).MakeGenericType(typeof(T), x.GetGenericArguments()[0])));
        }
    }

    /// <summary>
    /// Connects TConsumer to TMessage, whether the consumer is connected by type or as an instance.
    /// </summary>
    public class HandlerMessageInterfaceType<TConsumer, TMessage> : IMessageInterfaceType
        where TConsumer : class, IHandler<TMessage>
        where TMessage : class
    {
        public Type MessageType => typeof(TMessage);

        public IConsumerMessageConnector<T> GetConsumerConnector<T>()
            where T : class
        {
            return (IConsumerMessageConnector<T>)new ConsumerMessageConnector<TConsumer, TMessage>(new HandlerMessageFilter<TConsumer, TMessage>());
        }

        public IInstanceMessageConnector<T> GetInstanceConnector<T>()
            where T : class
        {
            return (IInstanceMessageConnector<T>)new InstanceMessageConnector<TConsumer, TMessage>(new HandlerMessageFilter<TConsumer, TMessage>());
        }
    }

    /// <summary>
    /// Hands the message to the consumer's Handle, then passes the context on.
    /// </summary>
    public class HandlerMessageFilter<TConsumer, TMessage> : IFilter<ConsumerConsumeContext<TConsumer, TMessage>>
        where TConsumer : class, IHandler<TMessage>
        where TMessage : class
    {
        public Task Send(ConsumerConsumeContext<TConsumer, TMessage> context, IPipe<ConsumerConsumeContext<TConsumer, TMessage>> next)
        {
            context.Consumer.Handle(context.Message);

            return next.Send(context);
        }

        public void Probe(ProbeContext context)
        {
            context.CreateFilterScope("handler");
        }
    }
}
