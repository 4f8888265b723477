/*
 * Declares ChildState, an empty class with no members.
 */
namespace Zennovik.Core.Component
{
    public class ChildState
    {
    }
}
