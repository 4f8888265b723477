/*
 * Builds a Node DAG from keyed items and chain descriptions, then finds its critical path from a
 * start time and a duration.
 */
namespace Zennovik.Core.Component.Services
{
    using Zennovik.Core.Domain;
    using Zennovik.Core.Domain.Models;

    public interface ICriticalPathFinder
    {
        Node DAG(List<IKey> items, Node root, params ChainDag[] chains);

        List<Node> FindDagCriticalPath(Node root, TimeSpan duration, DateTime startTime, bool calculateDurationOnly = false);

        Action<ICriticalPath> CalculateDuration { get; set; }
    }
}
