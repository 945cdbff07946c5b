using System;
using Polly;

namespace CyneRex.Utility.Polly;

/// <summary>
/// Called before each wait of a retry policy made by <see cref="PolicyBuilderExtensions.WaitAndRetryAsync"/>.
/// </summary>
/// <param name="exception">The exception that the try ended with.</param>
/// <param name="delay">The time that the policy waits before the next try.</param>
/// <param name="retryNumber">The number of the retry that follows (1 for the first).</param>
/// <param name="context">The Polly context of the execution.</param>
public delegate void RetryHandler(Exception exception, TimeSpan delay, int retryNumber, Context context);
