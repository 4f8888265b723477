/*
 * Correlated message contract that carries a root Node with an optional start time, duration and
 * parent correlation, plus flags for job scheduling and for an existing root job.
 */
namespace Zennovik.Core.Component.Contracts
{
    using MassTransit;
    using Zennovik.Core.Component.Services;
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Contracts;

    public interface IInitializeEvent : IKey, IJsonEntity, IJsonEntityType, CorrelatedBy<Guid>
    {
        Node Root { get; set; }

        DateTime? StartDateTime { get; set; }

        Guid? ParentCorrelationId { get; set; }

        TimeSpan? TimeDuration { get; set; }

        bool ScheduleJobs { get; set; }

        int State { get; set; }

        bool IsRootJobExists { get; set; }
    }
}
