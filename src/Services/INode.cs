/*
 * Tree node contracts for critical-path work: the generic form wraps a keyed entity with ids,
 * dependency ids, children and display data, and the non-generic form fixes the entity to IKey and
 * uses INode children.
 */
namespace Zennovik.Core.Component.Services
{
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Contracts;
    using Zennovik.Core.Domain.Interfaces;
    using Zennovik.Core.Domain.Models;

    public interface INode : INode<IKey>, ICriticalPath, IBasicCriticalPath, ITimeDuration, ITime, IDurationCriticalPath, IJsonEntity, IJsonEntityType, IProposerConsentPath, IObjectConsentPath, ITransactionConsentPath, INavigationAccessPath
    {
        /// <summary>
        /// Has the same type as the inherited member, so one implementing property can satisfy
        /// both.
        /// </summary>
        new ICollection<Guid> Dependencies { get; set; }

        /// <summary>
        /// The type differs from the inherited ICollection&lt;INode&lt;IKey&gt;&gt;, so an
        /// implementer must supply the inherited member separately, usually by explicit
        /// implementation.
        /// </summary>
        new ICollection<INode> Children { get; set; }
    }

    public interface INode<T> : ICriticalPath, IBasicCriticalPath, ITimeDuration, ITime, IDurationCriticalPath, IJsonEntity, IJsonEntityType, IProposerConsentPath, IObjectConsentPath, ITransactionConsentPath, INavigationAccessPath
        where T : IKey
    {
        Guid Id { get; set; }

        Guid TemplateId { get; set; }

        T Entity { get; set; }

        ICollection<Guid> Dependencies { get; set; }

        ICollection<INode<T>> Children { get; set; }

        bool IsRootNode { get; set; }

        /// <summary>
        /// Get-only, so implementers derive it rather than store it.
        /// </summary>
        bool HasChildren { get; }

        bool Autorun { get; set; }

        string Name { get; set; }

        string Title { get; set; }

        string ExtendedData { get; set; }
    }
}
