/*
 * Describes, through delegates, how to pull TChild items from a list of T and read each child's
 * id, entity, duration and correlation, and how to map a child to a Node.
 */
namespace Zennovik.Core.Component.Services
{
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Interfaces;
    using Zennovik.Core.Domain.Models;

    public interface IChainDag<T, TChild>
        where T : IKey
        where TChild : IKey
    {
        Func<List<T>, T, List<TChild>> GetItems { get; set; }

        Func<TChild, Guid> Id { get; set; }

        /// <summary>
        /// Nullable, so a child can report no parent entity.
        /// </summary>
        Func<TChild, Guid?> ParentEntityId { get; set; }

        Func<TChild, Guid> EntityId { get; set; }

        Func<TChild, ITimeDuration> TimeDuration { get; set; }

        Func<TChild, Guid> CorrelationId { get; set; }

        NodeType NodeType { get; set; }

        Func<TChild, Node> SetNode { get; set; }
    }
}
