/*
 * Contravariant contract for a handler that processes one message of type T.
 */
namespace Zennovik.Core.Component
{
	public interface IHandler<in T>
	{
		void Handle(T message);
	}
}
