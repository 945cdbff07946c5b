using System;
using System.Linq;
using System.Threading.Tasks;
using Polly;
using Polly.Contrib.WaitAndRetry;
using Polly.Retry;
using Polly.Timeout;

namespace CyneRex.Utility.Polly;

public static class PolicyBuilderExtensions
{
    private static readonly TimeSpan sMedianFirstRetryDelay = TimeSpan.FromSeconds(1);

    /// <summary>
    /// Makes a retry policy that waits between tries with jittered exponential backoff (median first wait 1 s), each wait at
    /// most <paramref name="timeout"/>.
    /// </summary>
    /// <param name="retryCount">The most retries after the first try; null retries for as long as the handled errors last.</param>
    /// <param name="timeout">The longest wait between two tries.</param>
    /// <param name="retryOnTimeout">Also retry when a try times out (<see cref="TimeoutException"/>, Polly's
    /// <see cref="TimeoutRejectedException"/>, or a <see cref="TaskCanceledException"/> caused by a timeout, as HttpClient
    /// throws it), besides the errors that <paramref name="policyBuilder"/> handles.</param>
    /// <param name="onRetry">Called before each wait.</param>
    public static AsyncRetryPolicy WaitAndRetryAsync(this PolicyBuilder policyBuilder, int? retryCount, TimeSpan timeout, bool retryOnTimeout, RetryHandler onRetry)
    {
        if (retryOnTimeout)
        {
            policyBuilder
                .Or<TimeoutException>()
                .Or<TimeoutRejectedException>()
                .Or<TaskCanceledException>(ex => ex.InnerException is TimeoutException);
        }

        var medianFirstRetryDelay = timeout < sMedianFirstRetryDelay ? timeout : sMedianFirstRetryDelay;

        // The sequence is lazy, so int.MaxValue costs nothing; past the cap every wait is the cap.
        var sleepDurations = Backoff.DecorrelatedJitterBackoffV2(medianFirstRetryDelay, retryCount ?? int.MaxValue)
            .Select(delay => delay > TimeSpan.Zero && delay < timeout ? delay : timeout);

        return policyBuilder.WaitAndRetryAsync(sleepDurations, (exception, delay, retryNumber, context) => onRetry(exception, delay, retryNumber, context));
    }
}
