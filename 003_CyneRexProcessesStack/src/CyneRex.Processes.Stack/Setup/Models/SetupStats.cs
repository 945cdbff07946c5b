/*
 * Timing of environment setup: only its total elapsed time.
 */
using System;

namespace CyneRex.Processes.Stack.Setup.Models;

public class SetupStats
{
    public SetupStats(TimeSpan totalTime)
    {
        TotalTime = totalTime;
    }

    public TimeSpan TotalTime { get; }
}
