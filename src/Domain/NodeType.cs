/*
 * Declares the NodeType enum, which defines no named members.
 */
namespace Zennovik.Core.Domain.Models
{
    public enum NodeType
    {
    }
}
