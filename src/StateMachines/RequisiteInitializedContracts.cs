namespace Zennovik.Core.Component.StateMachines
{
    using MassTransit;
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Contracts;
    using Zennovik.Core.Domain.Entities.StateManagement;

    /// <summary>
    /// Correlated by Guid, and carries the argument type names as strings.
    /// </summary>
    public interface IRequisiteArguments : CorrelatedBy<Guid>
    {
        string[] ArgumentTypes { get; set; }
    }

    /// <summary>
    /// Carries the tracking number, variables, status and state code used to start a requisite.
    /// </summary>
    public interface IRequisiteInitialize : IJsonModel, IJsonEntityType
    {
        Guid? TrackingNumber { get; set; }

        List<ActivityVariableCommonDto> Variables { get; set; }

        /// <summary>
        /// Not nullable, unlike TrackingNumber and ProposerId, so a status id is always present.
        /// </summary>
        Guid CurrentStatusId { get; set; }

        StateCode StateCode { get; set; }

        Guid? ProposerId { get; set; }

        /// <summary>
        ///  Identifies a the stateful activity associated with a job or order.
        /// </summary>
        Guid ActivityId { get; set; }

        /// <summary>
        ///  Identifies a the Event associated with a job or order.
        /// </summary>
        Guid EventId { get; set; }

        Guid? SubCategoryId { get; set; }

        /// <summary>
        /// Identifies whether this is an initialization entity
        /// </summary>
        bool IsInitial { get; set; }

        /// <summary>
        /// Says whether an instance already exists.
        /// </summary>
        bool InstanceExists { get; set; }
    }
}
