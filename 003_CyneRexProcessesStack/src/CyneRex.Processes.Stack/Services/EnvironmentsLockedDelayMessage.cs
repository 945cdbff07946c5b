/*
 * Tells the delay handlers which environments blocked the first attempt, how much of the caller's
 * timeout remains, and how long until the next retry. Names are formatted the same way as in
 * EnvironmentsLockedException.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.Processes.Stack.Services;

public class EnvironmentsLockedDelayMessage
{
    public EnvironmentsLockedDelayMessage(IEnumerable<string> environmentNames, TimeSpan remainingTimeout, TimeSpan delay)
    {
        EnvironmentNames = environmentNames;
        RemainingTimeout = remainingTimeout;
        Delay = delay;
    }

    public IEnumerable<string> EnvironmentNames { get; }
    public TimeSpan RemainingTimeout { get; }
    public TimeSpan Delay { get; }
    public string EnvironmentNamesString =>(EnvironmentsLockedException.GetEnvironmentNamesString(EnvironmentNames));
}
