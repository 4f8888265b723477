/*
 * Declares an empty StateCode enum and an empty ActivityVariableCommonDto class.
 */
namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public enum StateCode
    {
    }

    public class ActivityVariableCommonDto
    {
    }
}
