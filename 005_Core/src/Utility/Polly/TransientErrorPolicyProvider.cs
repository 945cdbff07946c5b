using System;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Polly;
using Polly.Contrib.WaitAndRetry;
using Polly.Retry;
using Refit;

namespace CyneRex.Utility.Polly;

/// <summary>
/// Makes the retry policies for transient errors of the service clients.
/// </summary>
public class TransientErrorPolicyProvider
{
    private static readonly TimeSpan sMedianFirstRetryDelay = TimeSpan.FromSeconds(1);

    private readonly ILogger mLogger;

    public TransientErrorPolicyProvider(ILogger<TransientErrorPolicyProvider> logger)
    {
        mLogger = logger;
    }

    /// <summary>
    /// A policy for <see cref="HttpClient"/> calls: retries <see cref="HttpRequestException"/> and the responses
    /// 408, 429 and 5xx, with jittered exponential backoff (median first wait 1 s). When the retries are used up, the last
    /// response is returned (or the last exception thrown).
    /// </summary>
    /// <param name="retryOnTimeout">Also retry when a try times out (<see cref="TimeoutException"/>, or the
    /// <see cref="TaskCanceledException"/> that HttpClient throws when its timeout elapses).</param>
    /// <param name="retryCount">The most retries after the first try.</param>
    public IAsyncPolicy<HttpResponseMessage> GetTransientErrorPolicyForHttpClient(bool retryOnTimeout, int retryCount)
    {
        var policyBuilder = Policy<HttpResponseMessage>
            .Handle<HttpRequestException>()
            .OrResult(response => GetIsTransientStatusCode(response.StatusCode));

        if (retryOnTimeout)
        {
            policyBuilder = policyBuilder
                .Or<TimeoutException>()
                .Or<TaskCanceledException>(ex => ex.InnerException is TimeoutException);
        }

        return policyBuilder.WaitAndRetryAsync(
            Backoff.DecorrelatedJitterBackoffV2(sMedianFirstRetryDelay, retryCount),
            (outcome, delay, retryNumber, context) =>
            {
                if (outcome.Exception != null)
                {
                    mLogger.LogWarning(outcome.Exception, $"Transient error during HTTP request; retrying #{retryNumber}, delay {delay}.");
                }
                else
                {
                    mLogger.LogWarning($"Transient error response HTTP {(int)outcome.Result.StatusCode} {outcome.Result.ReasonPhrase}; retrying #{retryNumber}, delay {delay}.");
                    outcome.Result.Dispose();
                }
            });
    }

    /// <summary>
    /// Retries Refit calls that failed with a transient HTTP status or a network error.
    /// </summary>
    public AsyncRetryPolicy GetTransientErrorPolicyForRefit(int retryCount = 3) =>
        WaitAndRetryWithBackoff(
            Policy.Handle<ApiException>(ex => GetIsTransientStatusCode(ex.StatusCode)).Or<HttpRequestException>(),
            retryCount,
            "REST API");

    /// <summary>
    /// Retries SOAP calls that failed on the way (not with a SOAP fault) or timed out.
    /// </summary>
    public AsyncRetryPolicy GetTransientErrorPolicyForSoap(int retryCount = 3) =>
        WaitAndRetryWithBackoff(
            Policy.Handle<CommunicationException>(ex => ex is not FaultException).Or<TimeoutException>(),
            retryCount,
            "SOAP API");

    private AsyncRetryPolicy WaitAndRetryWithBackoff(PolicyBuilder policyBuilder, int retryCount, string apiName) =>
        policyBuilder.WaitAndRetryAsync(
            Backoff.DecorrelatedJitterBackoffV2(sMedianFirstRetryDelay, retryCount),
            (exception, delay, retryNumber, context) =>
                mLogger.LogWarning(exception, $"Transient error during {apiName} call; retrying #{retryNumber}, delay {delay}."));

    private static bool GetIsTransientStatusCode(HttpStatusCode statusCode) =>
        statusCode is HttpStatusCode.RequestTimeout or HttpStatusCode.TooManyRequests || (int)statusCode >= 500;
}
