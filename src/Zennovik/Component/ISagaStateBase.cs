/*
 * Three layered saga contracts: a base with a parent correlation and an active flag, a state that
 * adds tracking, versioning and status ids, and a state base that adds a creation time and child
 * states.
 */
namespace Zennovik.Component
{
    using MassTransit;
    using Zennovik.Core.Component;
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Interfaces;

    public interface ISagaBase : ISaga, SagaStateMachineInstance, ISagaVersion
    {
        Guid? ParentCorrelationId { get; set; }

        bool IsActive { get; set; }
    }

    public interface ISagaState : ISagaBase, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul
    {
        Guid? CurrenStatusId { get; set; }

        Guid? CurrentCommStatusId { get; set; }
    }

    public interface ISagaStateBase : ISagaState
    {
        DateTime Created { get; set; }

        List<ChildState> ChildStates { get; set; }
    }
}
