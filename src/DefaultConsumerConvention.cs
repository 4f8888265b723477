/*
 * Gives MassTransit a consumer convention that, for any message type, returns the
 * DefaultConsumerMessageConvention typed to that message.
 */
using MassTransit.Clients;
using MassTransit.Configuration;
using MassTransit.Internals;
using MassTransit.Serialization;
using MassTransit.Serialization.JsonConverters;
using MassTransit.Topology;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Zennovik.Core.Component.Default;

namespace Zennovik.Core.Component
{
    public class DefaultConsumerConvention : IConsumerConvention
    {
        public IConsumerMessageConvention GetConsumerMessageConvention<T>()
            where T : class
        {
            // A new convention instance is built on every call for the requested message type T.
            return new Default.Consumer.DefaultConsumerMessageConvention<T>();
        }
    }
}
