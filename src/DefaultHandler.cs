/*
 * Completes a shared TaskCompletionSource with the handled message, so an awaiting caller receives
 * it.
 */
using System.Threading.Tasks;

namespace Zennovik.Core.Component
{
    public class DefaultHandler<T> : IHandler<T>
    {
        private readonly TaskCompletionSource<T> _message;

        public DefaultHandler(TaskCompletionSource<T> message)
        {
            _message = message;
        }

        public void Handle(T message)
        {
            // TrySetResult keeps only the first message, and later calls return false without
            // throwing.
            _message.TrySetResult(message);
        }
    }
}
