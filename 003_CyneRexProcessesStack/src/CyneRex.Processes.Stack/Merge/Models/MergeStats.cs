/*
 * Holds a merge's timing: the total elapsed time of the run.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.Processes.Stack.Merge.Models;

public class MergeStats
{
    public MergeStats(TimeSpan totalTime)
    {
        TotalTime = totalTime;
    }

    public TimeSpan TotalTime { get; }
}
