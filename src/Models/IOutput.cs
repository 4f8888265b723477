/*
 * Entity contract that joins several domain base interfaces and adds a boolean result.
 */
namespace Zennovik.Core.Component.Models
{
    using Zennovik.Core.Domain;

    public interface IOutput : IKey, IBaseEntity, IApprobationBase, IMainBaseEntity
    {
        bool Result { get; set; }
    }
}
