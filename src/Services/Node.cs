/*
 * Declares Node and ChainDag, two empty classes with no members.
 */
namespace Zennovik.Core.Component.Services
{
    public class Node
    {
    }

    public class ChainDag
    {
    }
}
