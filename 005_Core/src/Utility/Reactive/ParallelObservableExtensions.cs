using System;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

// In System.Reactive.Linq, the namespace that every caller already imports for the Rx operators.
namespace System.Reactive.Linq;

/// <summary>
/// Rx helpers that run an asynchronous selector for several elements at once.
/// </summary>
public static class ParallelObservableExtensions
{
    private static readonly int sMaxConcurrency = Math.Max(4, Environment.ProcessorCount);

    /// <summary>
    /// Projects each element through an asynchronous selector, running several at once; results arrive as they complete.
    /// </summary>
    public static IObservable<TOut> SelectParallelAsync<TIn, TOut>(this IObservable<TIn> source, Func<TIn, Task<TOut>> selector, IScheduler scheduler) =>
        source.SelectParallelAsync((item, _) => selector(item), scheduler);

    /// <summary>
    /// Projects each element through an asynchronous selector that observes cancellation of the subscription.
    /// </summary>
    public static IObservable<TOut> SelectParallelAsync<TIn, TOut>(this IObservable<TIn> source, Func<TIn, CancellationToken, Task<TOut>> selector, IScheduler scheduler) =>
        source
            .Select(item => Observable.FromAsync(cancellationToken => selector(item, cancellationToken), scheduler))
            .Merge(sMaxConcurrency);

    /// <summary>
    /// Projects each element to an observable through an asynchronous selector, running several at once, and flattens the results.
    /// </summary>
    public static IObservable<TOut> SelectManyParallelAsync<TIn, TOut>(this IObservable<TIn> source, Func<TIn, Task<IObservable<TOut>>> selector, IScheduler scheduler) =>
        source
            .Select(item => Observable.FromAsync(() => selector(item), scheduler).Merge())
            .Merge(sMaxConcurrency);

    /// <summary>
    /// Collects all elements of the sequence into an array when it completes.
    /// </summary>
    public static Task<T[]> ToArrayAsync<T>(this IObservable<T> source, CancellationToken cancellationToken = default) =>
        source.ToArray().ToTask(cancellationToken);
}
