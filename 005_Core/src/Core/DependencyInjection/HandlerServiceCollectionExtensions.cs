/*
 * Lets a plain synchronous callback be registered as the singleton handler for one message type.
 * The wrapper runs the callback inline inside HandleAsync and then returns an already completed
 * task, so an exception from the callback reaches the caller directly rather than through the
 * task.
 */
namespace CyneRex.Core.DependencyInjection;

using System;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Registers a delegate as a handler of one kind of message.
/// </summary>
public static class HandlerServiceCollectionExtensions
{
    public static IServiceCollection AddHandler<TMessage>(this IServiceCollection services, Action<TMessage> handle) =>
        services.AddSingleton<IHandler<TMessage>>(new DelegateHandler<TMessage>(handle));

    private class DelegateHandler<TMessage> : IHandler<TMessage>
    {
        private readonly Action<TMessage> mHandle;

        public DelegateHandler(Action<TMessage> handle) => this.mHandle = handle;

        public Task HandleAsync(TMessage message, CancellationToken cancellationToken = default)
        {
            this.mHandle(message);
            return Task.CompletedTask;
        }
    }
}
