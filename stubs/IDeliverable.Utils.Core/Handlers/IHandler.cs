// Stand-in for the maker's unpublished IDeliverable.Utils.Core library: a handler of one kind of message.
namespace IDeliverable.Utils.Core.Handlers;

public interface IHandler<in TMessage>
{
    Task HandleAsync(TMessage message, CancellationToken cancellationToken = default);
}
