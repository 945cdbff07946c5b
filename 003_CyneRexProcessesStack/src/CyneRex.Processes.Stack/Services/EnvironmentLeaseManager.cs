/*
 * Acquires exclusive locks on named environments of the current stack and returns them as an
 * EnvironmentLease, retrying until a timeout runs out. Each attempt reads and sets the lock flags
 * inside one ModifyCurrentStackAsync callback. It either marks every requested environment locked
 * or throws EnvironmentsLockedException naming the ones already held, without setting any flag.
 * After the first failed attempt the registered delay handlers are notified once. Retries wait at
 * most 20 seconds, or the remaining timeout if that is shorter. The returned lease unlocks the
 * environments when disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Stacks.Data.Models;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services;

internal sealed class EnvironmentLeaseManager : IEnvironmentLeaseManager
{
    /// <summary>
    /// Upper bound on the wait between attempts: 20000 ms, that is 20 seconds.
    /// </summary>
    private const int mAcquireLeaseRetryDelayMs = 20000;

    private readonly ILogger mLogger;
    private readonly ILoggerFactory mLoggerFactory;
    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    /// <summary>
    /// Told once, on the first failed attempt, that acquisition is waiting on locked environments.
    /// </summary>
    private readonly IEnumerable<IHandler<EnvironmentsLockedDelayMessage>> mDelayHandlers;

    public EnvironmentLeaseManager(ILogger<EnvironmentLeaseManager> logger, ILoggerFactory loggerFactory,
        ICurrentStackAccessor currentStackAccessor, IEnumerable<IHandler<EnvironmentsLockedDelayMessage>> delayHandlers)
    {
        mLogger = logger;
        mLoggerFactory = loggerFactory;
        mCurrentStackAccessor = currentStackAccessor;
        mDelayHandlers = delayHandlers;
    }

    public async Task<EnvironmentLease> AcquireLeaseAsync(TimeSpan timeout, CancellationToken cancellationToken = default,
        params string[] environmentNames)
    {
        // Zero is allowed and means a single attempt with no retry.
        if (timeout < TimeSpan.Zero)
        {
            throw new ArgumentOutOfRangeException(nameof(timeout), "Timeout duration must not be negative.");
        }

        if (environmentNames == null || environmentNames.Length == 0)
        {
            throw new ArgumentException("environmentNames must not be null or an empty array.", nameof(environmentNames));
        }

        var environmentNamesString = string.Join(", ", environmentNames.Select(x => $"'{x}'"));

        mLogger.LogDebug("Trying to acquire exclusive lease on environments [" + environmentNamesString + "].");

        try
        {
            IEnumerable<Environment>? environments = null;

            var attemptCount = 0;
            var sw = new Stopwatch();
            sw.Start();

            while (true)
            {
                try
                {
                    environments = await LockEnvironmentsAsync(cancellationToken, environmentNames).ConfigureAwait(false);

                    mLogger.LogDebug("Acquired exclusive lease on environments [" + environmentNamesString + "].");

                    return new EnvironmentLease(mLoggerFactory.CreateLogger<EnvironmentLease>(), mCurrentStackAccessor, environments);
                }
                catch (EnvironmentsLockedException ex)
                {
                    // With a zero timeout the lock exception is rethrown; the outer catch still
                    // wraps it in a general Exception.
                    if (timeout == TimeSpan.Zero)
                    {
                        throw;
                    }

                    // The timeout is checked only after a failed attempt. For a 50 s timeout: fail
                    // at 0, wait 20; fail at about 20, wait 20; fail at about 40, wait the
                    // remaining 10; a failure after 50 s throws.
                    if (sw.ElapsedMilliseconds > timeout.TotalMilliseconds)
                    {
                        throw new TimeoutException(
                            $"Could not acquire lease within the specified timeout period ({timeout}).", ex);
                    }

                    // Clamped at zero, so when elapsed time equals the timeout the delay is 0 and
                    // the next attempt runs at once.
                    var remainingTimeoutMs = Math.Max(timeout.TotalMilliseconds - sw.ElapsedMilliseconds, 0);
                    // The result is at most 20000, so the cast to int cannot overflow.
                    var delayMs = (int)Math.Min(mAcquireLeaseRetryDelayMs, remainingTimeoutMs);

                    // The post-increment makes this true only for the first failure.
                    var isFirstAttempt = attemptCount++ == 0;
                    if (isFirstAttempt)
                    {
                        var message = new EnvironmentsLockedDelayMessage(ex.EnvironmentNames,
                            TimeSpan.FromMilliseconds(remainingTimeoutMs), TimeSpan.FromMilliseconds(delayMs));
                        await mDelayHandlers.HandleAsync(message).ConfigureAwait(false);
                    }

                    mLogger.LogDebug($"Environments [{ex.EnvironmentNamesString}] are locked; retrying in {delayMs / 1000d:0.###}s.");
                    // If the caller cancels during the wait, the resulting
                    // OperationCanceledException carries the caller's token and passes through the
                    // filter below unwrapped.
                    await Task.Delay(delayMs, cancellationToken: cancellationToken)
                        .ConfigureAwait(false);
                }
            }
        }
        catch (OperationCanceledException ex) when(ex.CancellationToken == cancellationToken)
        {
            throw;
        }
        catch (Exception ex)
        {
            // Everything else, including the TimeoutException and the zero-timeout lock exception,
            // reaches the caller wrapped with the environment names in the message.
            throw new Exception("Failed to acquire exclusive lease on environments [" + environmentNamesString + "].",
                ex);
        }
    }

    private async Task<IEnumerable<Environment>> LockEnvironmentsAsync(CancellationToken cancellationToken = default,
        params string[] environmentNames)
    {
        IList<Environment>? environments = null;

        try
        {
            // Checking and setting happen in the same callback. The first loop only reads, so when
            // it throws, no environment has been marked locked.
            await mCurrentStackAccessor.ModifyCurrentStackAsync(stack =>
                {
                    var lockedEnvironmentNames = new List<string>();
                    // Collects every locked name rather than stopping at the first one, so the
                    // exception and delay message list them all.
                    foreach (var environmentName in environmentNames)
                    {
                        var environment = stack.GetEnvironmentByName(environmentName,true);
                        if (environment.IsLocked)
                        {
                            lockedEnvironmentNames.Add(environmentName);
                        }
                    }
                    if (lockedEnvironmentNames.Any())
                    {
                        throw new EnvironmentsLockedException(lockedEnvironmentNames);
                    }

                    environments = new List<Environment>();
                    foreach (var environmentName in environmentNames)
                    {
                        var environment = stack.GetEnvironmentByName(environmentName, true);
                        environment.IsLocked = true;
                        environments.Add(environment);
                    }
                }, cancellationToken)
                .ConfigureAwait(false);
        }
        catch (Exception ex) when (ex.GetBaseException() is EnvironmentsLockedException e)
        {
            throw e;
        }

        // Filled inside the callback; reached only when that callback finished without throwing.
        return environments;
    }
}
