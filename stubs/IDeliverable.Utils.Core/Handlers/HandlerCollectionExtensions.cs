// Stand-in for the maker's unpublished IDeliverable.Utils.Core library: hands a message to every registered handler.
namespace IDeliverable.Utils.Core.Handlers;

public static class HandlerCollectionExtensions
{
    /// <summary>
    /// Hands the message to each handler in turn. With <paramref name="continueOnError"/> a failing handler
    /// neither stops the handlers after it nor the caller; otherwise its exception ends the call.
    /// </summary>
    public static async Task HandleAsync<TMessage>(this IEnumerable<IHandler<TMessage>> handlers, TMessage message, bool continueOnError = false, CancellationToken cancellationToken = default)
    {
        foreach (var handler in handlers)
        {
            cancellationToken.ThrowIfCancellationRequested();
            try
            {
                await handler.HandleAsync(message, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex) when (continueOnError && ex is not OperationCanceledException)
            {
            }
        }
    }
}
