/*
 * Correlated job-initialization message that combines the consent and navigation path contracts
 * with an integer current state and a flag for adding the job.
 */
namespace Zennovik.Core.Component.Models.StateMachine
{
    using MassTransit;
    using Zennovik.Core.Domain.Contracts;
    using Zennovik.Core.Domain.Interfaces;

    public interface IInitializeJob : CorrelatedBy<Guid>, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath
    {
        int CurrentState { get; set; }

        bool AddJob { get; set; }
    }
}
