/*
 * Correlated message contract that carries a child's parent correlation id, integer state and
 * completion flag.
 */
namespace Zennovik.Core.Component.Contracts
{
    using MassTransit;

    public interface IInitializeChildState : CorrelatedBy<Guid>
    {
        Guid ParentCorrelationId { get; set; }

        int State { get; set; }

        bool IsCompleted { get; set; }
    }
}
